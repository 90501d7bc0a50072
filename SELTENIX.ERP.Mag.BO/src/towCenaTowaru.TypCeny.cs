using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Cena towaru w kalkulatorze cen: dane jej typu ceny (nazwa, stała cena, waluta) i aktualny kurs waluty typu ceny
	/// (ostatni kurs jego tabeli kursów, rodzaju kursu typu ceny); czytane z cenami towaru, nie zapisywane.
	/// </summary>
	public partial class towCenaTowaru
	{
		public string NazwaTypuCeny
		{
			get { return GetProperty<string>(NazwaTypuCenyProperty); }
			set { LoadProperty<string>(NazwaTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty<string>(typeof(towCenaTowaru), new BusinessPropertyInfo<string>("NazwaTypuCeny"));

		public bool CzyStalaCena
		{
			get { return GetProperty<bool>(CzyStalaCenaProperty); }
			set { LoadProperty<bool>(CzyStalaCenaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyStalaCenaProperty = RegisterBusinessProperty<bool>(typeof(towCenaTowaru), new BusinessPropertyInfo<bool>("CzyStalaCena"));

		public string SymbolWaluty
		{
			get { return GetProperty<string>(SymbolWalutyProperty); }
			set { LoadProperty<string>(SymbolWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolWalutyProperty = RegisterBusinessProperty<string>(typeof(towCenaTowaru), new BusinessPropertyInfo<string>("SymbolWaluty"));

		public System.Nullable<decimal> KursWalutyAktualny
		{
			get { return GetProperty<System.Nullable<decimal>>(KursWalutyAktualnyProperty); }
			set { LoadProperty<System.Nullable<decimal>>(KursWalutyAktualnyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KursWalutyAktualnyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaTowaru), new BusinessPropertyInfo<System.Nullable<decimal>>("KursWalutyAktualny"));

		partial void OnFetched(DAL.towCenaTowaru data)
		{
			DAL.towTypCeny typ = data.towTypCeny;
			if (typ == null) return;
			NazwaTypuCeny = typ.Nazwa;
			CzyStalaCena = typ.CzyStalaCena;
			SymbolWaluty = typ.finWaluta == null ? null : typ.finWaluta.Symbol;
			if (typ.finTabelaKursow == null || typ.IdWaluty == null) return;
			DAL.finKursWalut kurs = typ.finTabelaKursow.finKursWaluts
				.Where(k => k.IdWaluty == typ.IdWaluty && (typ.IdBanku == null || k.IdBanku == typ.IdBanku))
				.OrderByDescending(k => k.Data).FirstOrDefault();
			if (kurs == null) return;
			switch ((finKursWalut.RodzajKursuWalutEnum)(typ.RodzajKursu ?? (int)finKursWalut.RodzajKursuWalutEnum.SrednioMiesieczny))
			{
				case finKursWalut.RodzajKursuWalutEnum.Zakupu: KursWalutyAktualny = kurs.KursZakupu; break;
				case finKursWalut.RodzajKursuWalutEnum.Sprzedazy: KursWalutyAktualny = kurs.KursSprzedazy; break;
				default: KursWalutyAktualny = kurs.KursSredni; break;
			}
		}
	}
}
