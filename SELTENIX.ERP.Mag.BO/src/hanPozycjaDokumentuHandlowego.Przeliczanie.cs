using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>
		/// Stawka VAT pozycji; ustawienie przepisuje jej identyfikator i wartość na pozycję.
		/// </summary>
		public sloStawkaVat sloStawkaVat
		{
			get { return Related(sloStawkaVatProperty, IdStawkiVat, () => sloStawkaVat.GetChild(IdStawkiVat.Value)); }
			set
			{
				SetProperty(sloStawkaVatProperty, value);
				IdStawkiVat = value == null ? (int?)null : value.IdStawkiVat;
				WartoscStawkiVat = value == null ? null : value.Wartosc;
			}
		}
		public static BusinessPropertyInfo<sloStawkaVat> sloStawkaVatProperty = RegisterBusinessProperty<sloStawkaVat>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<sloStawkaVat>("sloStawkaVat"));

		/// <summary>
		/// Towar pozycji; ustawienie przepisuje jego identyfikator, nazwę, indeks, stawkę VAT sprzedaży
		/// i jednostkę sprzedaży (lub podstawową) na pozycję.
		/// </summary>
		public towTowar towTowar
		{
			get { return Related(towTowarProperty, IdTowaru, () => towTowar.GetChild(IdTowaru.Value)); }
			set
			{
				SetProperty(towTowarProperty, value);
				if (value == null)
					return;
				IdTowaru = value.IdTowaru;
				Nazwa = value.Nazwa;
				Indeks = value.Indeks;
				IdStawkiVat = value.IdStawkiVatSprzedazy;
				if (value.sloStawkaVatSprzedazy != null)
					WartoscStawkiVat = value.sloStawkaVatSprzedazy.Wartosc;
				towJednostkaMiary jednostka = value.towJednostkaMiarySprzedazy ?? value.towJednostkaMiary;
				if (jednostka != null)
				{
					IdJednostkiMiary = jednostka.IdJednostkiMiary;
					Przelicznik = jednostka.Przelicznik;
				}
			}
		}
		public static BusinessPropertyInfo<towTowar> towTowarProperty = RegisterBusinessProperty<towTowar>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<towTowar>("towTowar"));

		/// <summary>
		/// Liczy ceny po rabacie pozycji i dokumentu oraz wartości pozycji: od ceny brutto (odBrutto)
		/// albo netto; wartości bazowe przeliczone kursem.
		/// </summary>
		internal void Przelicz(bool odBrutto, decimal? kurs)
		{
			int z = Konfig.Zaokraglanie;
			decimal vat = WartoscStawkiVat ?? 0;
			decimal ilosc = Ilosc ?? 0;
			if (odBrutto)
			{
				decimal cenaBrutto = CenaBrutto ?? 0;
				CenaNetto = KalkulacjeCen.ObliczNetto(cenaBrutto, vat, z);
				CenaBruttoPoRabacie = KalkulacjeCen.ObliczKwotePoRabacie(cenaBrutto, Rabat ?? 0, RabatDokumentu ?? 0);
				CenaNettoPoRabacie = KalkulacjeCen.ObliczNetto(CenaBruttoPoRabacie.Value, vat, z);
				WartoscBrutto = Zaokragl(CenaBruttoPoRabacie.Value * ilosc, z);
				WartoscNetto = KalkulacjeCen.ObliczNetto(WartoscBrutto.Value, vat, z);
			}
			else
			{
				decimal cenaNetto = CenaNetto ?? 0;
				CenaBrutto = KalkulacjeCen.ObliczBrutto(cenaNetto, vat, z);
				CenaNettoPoRabacie = KalkulacjeCen.ObliczKwotePoRabacie(cenaNetto, Rabat ?? 0, RabatDokumentu ?? 0);
				CenaBruttoPoRabacie = KalkulacjeCen.ObliczBrutto(CenaNettoPoRabacie.Value, vat, z);
				WartoscNetto = Zaokragl(CenaNettoPoRabacie.Value * ilosc, z);
				WartoscBrutto = KalkulacjeCen.ObliczBrutto(WartoscNetto.Value, vat, z);
			}
			IloscWJednostcePodstawowej = ilosc * (Przelicznik ?? 1);
			WartoscNettoBazowa = Zaokragl(WartoscNetto.Value * (kurs ?? 1), z);
			WartoscBruttoBazowa = Zaokragl(WartoscBrutto.Value * (kurs ?? 1), z);
		}

		private static decimal Zaokragl(decimal kwota, int z)
		{
			return Math.Round(kwota, z, MidpointRounding.AwayFromZero);
		}
	}
}
