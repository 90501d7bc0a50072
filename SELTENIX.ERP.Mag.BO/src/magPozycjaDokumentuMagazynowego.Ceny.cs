using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaDokumentuMagazynowego
	{
		/// <summary>
		/// Towar pozycji; ustawienie przepisuje jego identyfikator, nazwę i indeks na pozycję.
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
			}
		}
		public static BusinessPropertyInfo<towTowar> towTowarProperty = RegisterBusinessProperty<towTowar>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<towTowar>("towTowar"));

		/// <summary>
		/// Stawka VAT pozycji (IdStawkiVat, WartoscStawkiVat).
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
		public static BusinessPropertyInfo<sloStawkaVat> sloStawkaVatProperty = RegisterBusinessProperty<sloStawkaVat>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<sloStawkaVat>("sloStawkaVat"));

		/// <summary>
		/// Jednostka miary pozycji (IdJednostkiMiary, Przelicznik).
		/// </summary>
		public towJednostkaMiary towJednostkaMiary
		{
			get { return Related(towJednostkaMiaryProperty, IdJednostkiMiary, () => towJednostkaMiary.GetChild(IdJednostkiMiary.Value)); }
			set
			{
				SetProperty(towJednostkaMiaryProperty, value);
				if (value == null)
					return;
				IdJednostkiMiary = value.IdJednostkiMiary;
				Przelicznik = value.Przelicznik;
			}
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiaryProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiary"));

		/// <summary>
		/// Liczy uzgodnione ceny po rabatach pozycji i dokumentu oraz wartości pozycji: od ceny brutto
		/// (odBrutto) albo netto; wartości bazowe przeliczone kursem.
		/// </summary>
		internal void Przelicz(bool odBrutto, decimal? kurs)
		{
			int z = Konfig.Zaokraglanie;
			decimal vat = WartoscStawkiVat ?? 0;
			decimal ilosc = Ilosc ?? 0;
			if (odBrutto)
			{
				decimal cenaBrutto = CenaBruttoUzgodniona ?? 0;
				CenaNettoUzgodniona = KalkulacjeCen.ObliczNetto(cenaBrutto, vat, z);
				CenaBruttoUzgodnionaPoRabacie = KalkulacjeCen.ObliczKwotePoRabacie(cenaBrutto, RabatUzgodniony ?? 0, RabatUzgodnionyDokumentu ?? 0);
				CenaNettoUzgodnionaPoRabacie = KalkulacjeCen.ObliczNetto(CenaBruttoUzgodnionaPoRabacie.Value, vat, z);
				WartoscBrutto = Zaokragl(CenaBruttoUzgodnionaPoRabacie.Value * ilosc, z);
				WartoscNetto = KalkulacjeCen.ObliczNetto(WartoscBrutto.Value, vat, z);
			}
			else
			{
				decimal cenaNetto = CenaNettoUzgodniona ?? 0;
				CenaBruttoUzgodniona = KalkulacjeCen.ObliczBrutto(cenaNetto, vat, z);
				CenaNettoUzgodnionaPoRabacie = KalkulacjeCen.ObliczKwotePoRabacie(cenaNetto, RabatUzgodniony ?? 0, RabatUzgodnionyDokumentu ?? 0);
				CenaBruttoUzgodnionaPoRabacie = KalkulacjeCen.ObliczBrutto(CenaNettoUzgodnionaPoRabacie.Value, vat, z);
				WartoscNetto = Zaokragl(CenaNettoUzgodnionaPoRabacie.Value * ilosc, z);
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

		/// <summary>Cena netto pozycji: uzgodniona cena netto (CenaNettoUzgodniona).</summary>
		public System.Nullable<decimal> CenaNetto
		{
			get { return CenaNettoUzgodniona; }
			set { CenaNettoUzgodniona = value; }
		}

		/// <summary>Cena brutto pozycji: uzgodniona cena brutto (CenaBruttoUzgodniona).</summary>
		public System.Nullable<decimal> CenaBrutto
		{
			get { return CenaBruttoUzgodniona; }
			set { CenaBruttoUzgodniona = value; }
		}

		/// <summary>Rabat pozycji: uzgodniony rabat (RabatUzgodniony).</summary>
		public System.Nullable<decimal> Rabat
		{
			get { return RabatUzgodniony; }
			set { RabatUzgodniony = value; }
		}

		/// <summary>Cena netto po rabacie: uzgodniona (CenaNettoUzgodnionaPoRabacie).</summary>
		public System.Nullable<decimal> CenaNettoPoRabacie
		{
			get { return CenaNettoUzgodnionaPoRabacie; }
			set { CenaNettoUzgodnionaPoRabacie = value; }
		}

		/// <summary>Cena brutto po rabacie: uzgodniona (CenaBruttoUzgodnionaPoRabacie).</summary>
		public System.Nullable<decimal> CenaBruttoPoRabacie
		{
			get { return CenaBruttoUzgodnionaPoRabacie; }
			set { CenaBruttoUzgodnionaPoRabacie = value; }
		}

		/// <summary>Magazyn pozycji (wiersz pozycji go nie zapisuje; magazyn dokumentu to jego IdLokalizacji).</summary>
		public System.Nullable<long> IdLokalizacjiMagazynu
		{
			get { return GetProperty(IdLokalizacjiMagazynuProperty); }
			set { SetProperty(IdLokalizacjiMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiMagazynuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacjiMagazynu"));
	}
}
