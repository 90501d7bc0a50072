using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Definicja kalkulatora cen w kalkulatorze towaru: jej zapytanie (SQL, z parametrem @IdTowaru), wartość obliczona
	/// dla towaru i znacznik kalkulacji domyślnej towaru.
	/// </summary>
	public partial class towDefinicjaKalkulatoraCen
	{
		public string SQL
		{
			get { return GetProperty<string>(SQLProperty); }
		}
		public static BusinessPropertyInfo<string> SQLProperty = RegisterBusinessProperty<string>(typeof(towDefinicjaKalkulatoraCen), new BusinessPropertyInfo<string>("SQL"));

		public System.Nullable<decimal> WartoscObliczona
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscObliczonaProperty); }
			internal set { LoadProperty<System.Nullable<decimal>>(WartoscObliczonaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscObliczonaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towDefinicjaKalkulatoraCen), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscObliczona"));

		public bool CzyDomyslna
		{
			get { return GetProperty<bool>(CzyDomyslnaProperty); }
			set { SetProperty<bool>(CzyDomyslnaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyDomyslnaProperty = RegisterBusinessProperty<bool>(typeof(towDefinicjaKalkulatoraCen), new BusinessPropertyInfo<bool>("CzyDomyslna"));

		partial void OnFetched(DAL.towDefinicjaKalkulatoraCen data)
		{
			LoadProperty<string>(SQLProperty, data.SQL);
		}
	}
}
