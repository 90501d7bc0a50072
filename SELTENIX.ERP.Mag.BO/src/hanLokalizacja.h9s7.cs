using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanLokalizacja
	{
		/// <summary>Kod lokalizacji (kolumna Kod).</summary>
		public string Kod
		{
			get { return GetProperty<string>(KodProperty); }
			set { SetProperty<string>(KodProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("Kod"));

		/// <summary>Numer GLN lokalizacji (kolumna NumerGLN).</summary>
		public string NumerGLN
		{
			get { return GetProperty<string>(NumerGLNProperty); }
			set { SetProperty<string>(NumerGLNProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerGLNProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("NumerGLN"));
	}
}
