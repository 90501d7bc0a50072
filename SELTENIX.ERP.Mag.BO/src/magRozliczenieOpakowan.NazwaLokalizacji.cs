using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magRozliczenieOpakowan
	{
		/// <summary>Kolumna wyświetlana: nazwa magazynu rozliczenia.</summary>
		public string NazwaLokalizacji
		{
			get { return GetProperty<string>(NazwaLokalizacjiProperty); }
			set { SetProperty<string>(NazwaLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaLokalizacjiProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("NazwaLokalizacji"));

	}
}
