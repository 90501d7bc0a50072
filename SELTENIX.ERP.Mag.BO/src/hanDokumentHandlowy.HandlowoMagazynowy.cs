using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy : IDokumentHandlowoMagazynowy
	{
		/// <summary>Nazwa punktu handlowego (lokalizacji sprzedaży) w wyborze punktu: {0} jego nazwa krótka.</summary>
		public static LocalizationPattern1 lkPunkttHandlowy = new LocalizationPattern1("SELTENIX.ERP.Mag.BO") { PurposeEnum = LocalizationPurposeEnum.UiBusiness, Pattern = "PunktHandlowy{0}", PL = "{0}" };

		/// <summary>Waluta dokumentu (po IdWaluty).</summary>
		public finWaluta finWaluta
		{
			get { return Related(finWalutaProperty, IdWaluty, () => finWaluta.GetChild(IdWaluty.Value)); }
			set { SetProperty(finWalutaProperty, value); IdWaluty = value == null ? (int?)null : value.IdWaluty; }
		}
		public static BusinessPropertyInfo<finWaluta> finWalutaProperty = RegisterBusinessProperty<finWaluta>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<finWaluta>("finWaluta"));

		/// <summary>Płatnik dokumentu (po IdPlatnika).</summary>
		public konKontrahent konPlatnik
		{
			get { return Related(konPlatnikProperty, IdPlatnika == 0 ? (object)null : IdPlatnika, () => konKontrahent.GetChild(IdPlatnika)); }
			set { SetProperty(konPlatnikProperty, value); if (value != null) IdPlatnika = value.IdKontrahenta; }
		}
		public static BusinessPropertyInfo<konKontrahent> konPlatnikProperty = RegisterBusinessProperty<konKontrahent>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<konKontrahent>("konPlatnik"));

		/// <summary>Typ dokumentu (wiersz wspTypDokumentu wczytany do pamięci modułu).</summary>
		public wspTypDokumentu wspDokumentTyp
		{
			get
			{
				wspTypDokumentu typ;
				return IdTypuDokumentu.HasValue && wspTypDokumentu.Typy.TryGetValue(IdTypuDokumentu.Value, out typ) ? typ : null;
			}
		}

		/// <summary>Kolumna wyboru kontrahenta: jego nazwa na dokumencie.</summary>
		public string NazwaKontrahentaLookup
		{
			get { return NazwaKontrahenta; }
			set { NazwaKontrahenta = value; OnPropertyChanged(NazwaKontrahentaLookupProperty.Name); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaLookupProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NazwaKontrahentaLookup"));

		/// <summary>Kolumna wyboru płatnika: jego nazwa na dokumencie.</summary>
		public string NazwaPlatnikaLookup
		{
			get { return NazwaPlatnika; }
			set { NazwaPlatnika = value; OnPropertyChanged(NazwaPlatnikaLookupProperty.Name); }
		}
		public static BusinessPropertyInfo<string> NazwaPlatnikaLookupProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NazwaPlatnikaLookup"));

		// Wartości, które okno dokumentu pokazuje w swoich polach (jego powiązania je czytają); bez nich okno nie powstaje.
		/// <summary>Wartość zamówienia, do którego wystawiono fakturę zaliczkową.</summary>
		public decimal? WartoscZamowienia
		{
			get { return GetProperty(WartoscZamowieniaProperty); }
			set { SetProperty(WartoscZamowieniaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WartoscZamowieniaProperty = RegisterBusinessProperty<decimal?>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<decimal?>("WartoscZamowienia"));

		/// <summary>Suma zaliczek rozliczanych dokumentem.</summary>
		public decimal? SumaZaliczek
		{
			get { return GetProperty(SumaZaliczekProperty); }
			set { SetProperty(SumaZaliczekProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> SumaZaliczekProperty = RegisterBusinessProperty<decimal?>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<decimal?>("SumaZaliczek"));

		/// <summary>Wartość brutto dokumentu korygowanego (przed korektą).</summary>
		public decimal? WartoscBruttoPrzedKorekta
		{
			get { return GetProperty(WartoscBruttoPrzedKorektaProperty); }
			set { SetProperty(WartoscBruttoPrzedKorektaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WartoscBruttoPrzedKorektaProperty = RegisterBusinessProperty<decimal?>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<decimal?>("WartoscBruttoPrzedKorekta"));

		/// <summary>Opis wartości korekty pokazywany obok niej.</summary>
		public string WartoscKorektyTekst
		{
			get { return GetProperty(WartoscKorektyTekstProperty); }
			set { SetProperty(WartoscKorektyTekstProperty, value); }
		}
		public static BusinessPropertyInfo<string> WartoscKorektyTekstProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("WartoscKorektyTekst"));

		/// <summary>Suma kwot potrąceń na fundusze (faktura VAT RR).</summary>
		public decimal? SumaKwotPotracenNaFundusze
		{
			get { return GetProperty(SumaKwotPotracenNaFunduszeProperty); }
			set { SetProperty(SumaKwotPotracenNaFunduszeProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> SumaKwotPotracenNaFunduszeProperty = RegisterBusinessProperty<decimal?>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<decimal?>("SumaKwotPotracenNaFundusze"));

		/// <summary>Liczba pozycji dokumentu.</summary>
		public int IloscPozycjiDokumentu
		{
			get { return hanPozycjaDokumentuHandlowegos.Count; }
			set { OnPropertyChanged(IloscPozycjiDokumentuProperty.Name); }
		}
		public static BusinessPropertyInfo<int> IloscPozycjiDokumentuProperty = RegisterBusinessProperty<int>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<int>("IloscPozycjiDokumentu"));

		/// <summary>Wartość korekty (brutto) dokumentu korygującego; kolumna wyświetlana, nie zapisywana.</summary>
		public decimal? WartoscKorekty
		{
			get { return GetProperty<decimal?>(WartoscKorektyProperty); }
			set { SetProperty<decimal?>(WartoscKorektyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WartoscKorektyProperty = RegisterBusinessProperty<decimal?>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<decimal?>("WartoscKorekty"));

		/// <summary>Typ dokumentu oryginalnego (dla korekty); kolumna wyświetlana, nie zapisywana.</summary>
		public int? IdTypuDokumentuOryginalnego
		{
			get { return GetProperty<int?>(IdTypuDokumentuOryginalnegoProperty); }
			set { SetProperty<int?>(IdTypuDokumentuOryginalnegoProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDokumentuOryginalnegoProperty = RegisterBusinessProperty<int?>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<int?>("IdTypuDokumentuOryginalnego"));

		/// <summary>Liczba dni od wystawienia do terminu płatności; ustawienie przesuwa termin.</summary>
		public int? IloscDniTerminuPlatnosci
		{
			get { return TerminPlatnosci.HasValue && DataWystawienia.HasValue ? (int?)(TerminPlatnosci.Value.Date - DataWystawienia.Value.Date).Days : null; }
			set
			{
				TerminPlatnosci = value.HasValue ? (DataWystawienia ?? DateTime.Today).Date.AddDays(value.Value) : (DateTime?)null;
				OnPropertyChanged(IloscDniTerminuPlatnosciProperty.Name);
			}
		}
		public static BusinessPropertyInfo<int?> IloscDniTerminuPlatnosciProperty = RegisterBusinessProperty<int?>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<int?>("IloscDniTerminuPlatnosci"));

		/// <summary>Kierunek dokumentu (z typu dokumentu).</summary>
		public KierunekDokumentuEnum KierunekDokumentuE
		{
			get { return wspTypDokumentu.KierunekTypu(IdTypuDokumentu); }
		}

		/// <summary>Czy dokument jest korektą (typ dokumentu).</summary>
		public bool CzyKorekta()
		{
			return wspTypDokumentu.CzyKorekta(IdTypuDokumentu);
		}

		/// <summary>Czy dokument jest korektą faktury zaliczkowej (jej waluty nie zmienia się).</summary>
		public bool CzyFakturaZakiczkowaZKorekta()
		{
			return CzyKorekta() && IdTypuDokumentuOryginalnego >= (int)TypDokumentuEnum.FakturaZaliczkowaCz754 && IdTypuDokumentuOryginalnego <= (int)TypDokumentuEnum.FakturaZaliczkowa625A;
		}

		/// <summary>
		/// Czy sposoby płatności ograniczać do dozwolonych płatnikowi: na dokumentach sprzedaży (rozchód), nie na korektach.
		/// </summary>
		public bool CzySprawdzicPlatnosci()
		{
			return KierunekDokumentuE == KierunekDokumentuEnum.Rozchod && !CzyKorekta();
		}

		/// <summary>
		/// Sposób nadawania numeru: z numeracji typu dokumentu w konfiguracji (UstawSposobNumeracji); bez niej automatyczny.
		/// </summary>
		public SposobNadawaniaNumeruEnum SposobNumeracji
		{
			get { return GetProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty); }
			set { SetProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty, value); }
		}
		public static BusinessPropertyInfo<SposobNadawaniaNumeruEnum> SposobNumeracjiProperty = RegisterBusinessProperty<SposobNadawaniaNumeruEnum>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<SposobNadawaniaNumeruEnum>("SposobNumeracji"));

		/// <summary>Numeracja typu dokumentu (klucz "Numeracja.Handlowe.Dokument_{IdTypuDokumentu}"); null, gdy jej nie zdefiniowano.</summary>
		public Numeracja PobierzNumeracje()
		{
			return Numeracja.Pobierz("Handlowe", IdTypuDokumentu);
		}

		/// <summary>Ustawia sposób nadawania numeru z numeracji typu dokumentu.</summary>
		public void UstawSposobNumeracji()
		{
			Numeracja n = PobierzNumeracje();
			SposobNumeracji = n == null ? SposobNadawaniaNumeruEnum.Automatyczny : n.SposobNumeracji;
		}

		/// <summary>
		/// Nadaje numer dokumentowi numerowanemu automatycznie, którego numer jest pusty albo "&lt;auto&gt;": kolejny numer
		/// numeracji typu (bez zdefiniowanej numeracji: sam kolejny numer) w okresie daty wystawienia.
		/// </summary>
		public void NadajNumer()
		{
			if (SposobNumeracji != SposobNadawaniaNumeruEnum.Automatyczny) return;
			if (!string.IsNullOrEmpty(Numer) && Numer != "<auto>") return;
			Numeracja n = PobierzNumeracje() ?? Numeracja.New(Numeracja.KluczKonfiguracji("Handlowe", IdTypuDokumentu));
			Numer = n.NadajNumer(DataWystawienia ?? DateTime.Now, n.Parametr);
		}

		partial void OnSaving(DAL.DaLinqDataContext ctx)
		{
			if (IsNew) NadajNumer();
		}
	}
}
