using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// The employee's first name and surname, as the employee lookups show them ("Imie1 Nazwisko").
	/// </summary>
	public partial class praPracownik
	{
		public string Imie1
		{
			get { return GetProperty<string>(Imie1Property); }
			set { SetProperty<string>(Imie1Property, value); }
		}
		public static BusinessPropertyInfo<string> Imie1Property = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("Imie1"));

		public string Nazwisko
		{
			get { return GetProperty<string>(NazwiskoProperty); }
			set { SetProperty<string>(NazwiskoProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwiskoProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("Nazwisko"));

		partial void OnFetched(DAL.praPracownik data)
		{
			LoadProperty<string>(Imie1Property, data.Imie1);
			LoadProperty<string>(NazwiskoProperty, data.Nazwisko);
			Wczytaj(data);
		}
	}
}
