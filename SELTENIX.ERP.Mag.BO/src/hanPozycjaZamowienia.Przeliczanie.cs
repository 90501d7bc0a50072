using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaZamowienia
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
		public static BusinessPropertyInfo<sloStawkaVat> sloStawkaVatProperty = RegisterBusinessProperty<sloStawkaVat>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<sloStawkaVat>("sloStawkaVat"));

		/// <summary>
		/// Towar pozycji; ustawienie przepisuje jego identyfikator, nazwę, indeks, stawkę VAT sprzedaży
		/// i jednostkę sprzedaży (lub podstawową) na pozycję.
		/// </summary>
		public towTowar towTowar
		{
			get { return Related(towTowarProperty, IdTowaru == 0 ? (object)null : IdTowaru, () => towTowar.GetChild(IdTowaru)); }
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
		public static BusinessPropertyInfo<towTowar> towTowarProperty = RegisterBusinessProperty<towTowar>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<towTowar>("towTowar"));

		/// <summary>
		/// Liczy ceny i wartości pozycji wg sposobu wyliczania i kursu jej zamówienia.
		/// </summary>
		public void ObliczWartosciPozycji()
		{
			Csla.Core.IParent lista = GetParent();
			hanZamowienie zamowienie = lista == null ? null : lista.Parent as hanZamowienie;
			if (zamowienie == null)
				Przelicz(false, null);
			else
				Przelicz(zamowienie.SposobWyliczaniaDokumentu == (byte)TypWyliczaniaDokumentu.Brutto, zamowienie.KursWaluty);
		}

		/// <summary>
		/// Liczy ceny po rabacie i wartości pozycji: od ceny brutto (odBrutto) albo netto, w walucie
		/// zamówienia i przeliczone kursem na walutę bazową.
		/// </summary>
		internal void Przelicz(bool odBrutto, decimal? kursWaluty)
		{
			int z = Konfig.Zaokraglanie;
			decimal vat = WartoscStawkiVat ?? 0;
			decimal ilosc = Ilosc ?? 0;
			if (odBrutto)
			{
				decimal cenaBrutto = CenaBrutto ?? 0;
				CenaNetto = KalkulacjeCen.ObliczNetto(cenaBrutto, vat, z);
				CenaBruttoPoRabacie = KalkulacjeCen.ObliczKwotePoRabacie(cenaBrutto, Rabat ?? 0, 0);
				CenaNettoPoRabacie = KalkulacjeCen.ObliczNetto(CenaBruttoPoRabacie.Value, vat, z);
				WartoscBrutto = Zaokragl(CenaBruttoPoRabacie.Value * ilosc, z);
				WartoscNetto = KalkulacjeCen.ObliczNetto(WartoscBrutto.Value, vat, z);
			}
			else
			{
				decimal cenaNetto = CenaNetto ?? 0;
				CenaBrutto = KalkulacjeCen.ObliczBrutto(cenaNetto, vat, z);
				CenaNettoPoRabacie = KalkulacjeCen.ObliczKwotePoRabacie(cenaNetto, Rabat ?? 0, 0);
				CenaBruttoPoRabacie = KalkulacjeCen.ObliczBrutto(CenaNettoPoRabacie.Value, vat, z);
				WartoscNetto = Zaokragl(CenaNettoPoRabacie.Value * ilosc, z);
				WartoscBrutto = KalkulacjeCen.ObliczBrutto(WartoscNetto.Value, vat, z);
			}
			IloscWJednostcePodstawowej = ilosc * (Przelicznik ?? 1);
			WartoscNettoBazowa = Zaokragl(WartoscNetto.Value * (kursWaluty ?? 1), z);
			WartoscBruttoBazowa = Zaokragl(WartoscBrutto.Value * (kursWaluty ?? 1), z);
		}

		private static decimal Zaokragl(decimal kwota, int z)
		{
			return Math.Round(kwota, z, MidpointRounding.AwayFromZero);
		}
	}
}
