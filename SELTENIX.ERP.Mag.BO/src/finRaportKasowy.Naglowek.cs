using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finRaportKasowy
	{
		/// <summary>Początek okresu raportu.</summary>
		public DateTime? DataPoczatkowa
		{
			get { return GetProperty<DateTime?>(DataPoczatkowaProperty); }
			set { SetProperty<DateTime?>(DataPoczatkowaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataPoczatkowaProperty = RegisterBusinessProperty<DateTime?>(typeof(finRaportKasowy), new BusinessPropertyInfo<DateTime?>("DataPoczatkowa"));

		/// <summary>Koniec okresu raportu.</summary>
		public DateTime? DataKoncowa
		{
			get { return GetProperty<DateTime?>(DataKoncowaProperty); }
			set { SetProperty<DateTime?>(DataKoncowaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataKoncowaProperty = RegisterBusinessProperty<DateTime?>(typeof(finRaportKasowy), new BusinessPropertyInfo<DateTime?>("DataKoncowa"));

		/// <summary>Kolumna wyboru kasy raportu (symbol).</summary>
		public string Kasa
		{
			get { return GetProperty<string>(KasaProperty); }
			set { SetProperty<string>(KasaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KasaProperty = RegisterBusinessProperty<string>(typeof(finRaportKasowy), new BusinessPropertyInfo<string>("Kasa"));

		/// <summary>Czy raport ma pozycje (wtedy nagłówka nie zmienia się).</summary>
		public bool CzySaPozycje
		{
			get { return GetProperty<bool>(CzySaPozycjeProperty); }
			set { SetProperty<bool>(CzySaPozycjeProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzySaPozycjeProperty = RegisterBusinessProperty<bool>(typeof(finRaportKasowy), new BusinessPropertyInfo<bool>("CzySaPozycje"));

		partial void OnFetched(DAL.finRaportKasowy data)
		{
			LoadProperty<DateTime?>(DataPoczatkowaProperty, data.DataPoczatkowa);
			LoadProperty<DateTime?>(DataKoncowaProperty, data.DataKoncowa);
			WczytajSzczegoly(data);
		}
	}
}
