using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finStopienWezwaniaDoZaplaty
	{
		/// <summary>Treść nagłówka wezwania tego stopnia.</summary>
		public string TrescNaglowka
		{
			get { return GetProperty<string>(TrescNaglowkaProperty); }
			set { SetProperty<string>(TrescNaglowkaProperty, value); }
		}
		public static BusinessPropertyInfo<string> TrescNaglowkaProperty = RegisterBusinessProperty<string>(typeof(finStopienWezwaniaDoZaplaty), new BusinessPropertyInfo<string>("TrescNaglowka"));
	}
}
