using System;
using System.Linq;
using Csla;
using Csla.Validation;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>Tekst polecenia wyboru domyślnej ceny sprzedaży: {0} nazwa typu ceny dokumentu.</summary>
		public static LocalizationPattern1 lpDomyslnaCena = new LocalizationPattern1("SELTENIX.ERP.Mag.BO") { PurposeEnum = LocalizationPurposeEnum.UiBusiness, Pattern = "DomyslnaCena{0}", PL = "Cena: {0}" };

		public static LocalizationKey lkSumaPlatnosciPrzekraczaKwoteDoZaplaty = new LocalizationKey("SELTENIX.ERP.Mag.BO") { Key = "SumaPlatnosciPrzekraczaKwoteDoZaplaty", PurposeEnum = LocalizationPurposeEnum.Komunikat, PL = "Suma płatności przekracza kwotę do zapłaty" };

		public static LocalizationKey lkKwotaPlatnosciUjemna = new LocalizationKey("SELTENIX.ERP.Mag.BO") { Key = "KwotaPlatnosciUjemna", PurposeEnum = LocalizationPurposeEnum.Komunikat, PL = "Kwota płatności nie może być ujemna" };

		/// <summary>
		/// Kurs waluty dokumentu. Dokument handlowy nie ma kolumny KursWaluty: jego kursem rozliczeniowym jest
		/// kurs do podatku dochodowego (KursDoDochodowego), który ustawia się razem z walutą.
		/// </summary>
		public decimal? KursWaluty
		{
			get { return KursDoDochodowego; }
			set
			{
				KursDoDochodowego = value;
				OnPropertyChanged("KursWaluty");
			}
		}

		/// <summary>
		/// Domyślny typ ceny dokumentu z kursami przeliczenia cen na walutę dokumentu (okno wyboru typu ceny);
		/// nie zapisywany z dokumentem.
		/// </summary>
		public TypCenyData TypCenyData
		{
			get { return GetProperty(TypCenyDataProperty); }
			set { SetProperty(TypCenyDataProperty, value); }
		}
		public static BusinessPropertyInfo<TypCenyData> TypCenyDataProperty = RegisterBusinessProperty<TypCenyData>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<TypCenyData>("TypCenyData"));

		/// <summary>
		/// Przedpłaty (zaliczki) rozliczone na dokumencie: część kwoty do zapłaty już zapłacona, poza gotówką,
		/// kartą i płatnością późniejszą. Ustawiają ją rozliczenie przedpłat i zaliczki zamówienia.
		/// </summary>
		public decimal Przedplaty
		{
			get { return GetProperty(PrzedplatyProperty); }
			set { SetProperty(PrzedplatyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> PrzedplatyProperty = RegisterBusinessProperty<decimal>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<decimal>("Przedplaty"));

		/// <summary>
		/// Czy podział płatności może przesuwać kwoty (ustawione przez <see cref="OdblokujWartosciPlatnosci"/>,
		/// zdejmowane przez pierwsze wyliczenie pozostałej kwoty, które zdjęło nadpłatę). Zablokowany podział zostawia gotówkę i kartę jak
		/// je wpisano, a pozostała kwota pokazuje różnicę (także ujemną: nadpłatę).
		/// </summary>
		[NotUndoable]
		private bool _wartosciPlatnosciOdblokowane;

		/// <summary>Odblokowuje kwoty płatności: następne wyliczenie pozostałej kwoty może zmniejszyć kartę albo gotówkę, by suma płatności nie przekroczyła kwoty do zapłaty.</summary>
		public void OdblokujWartosciPlatnosci()
		{
			_wartosciPlatnosciOdblokowane = true;
		}

		/// <summary>
		/// Wylicza kwotę płatną później: do zapłaty bez przedpłat, gotówki, karty i innej płatności. Przy odblokowanych
		/// kwotach nadpłatę zdejmuje najpierw z karty, potem z gotówki (gotówka wpisana przez kasjera zostaje).
		/// </summary>
		public void UstawPozostalo()
		{
			UstawPozostalo(false);
		}

		/// <summary>Jak <see cref="UstawPozostalo()"/>, ale nadpłatę zdejmuje najpierw z gotówki, potem z karty (karta wpisana przez kasjera zostaje).</summary>
		public void UstawPozostaloFromKarta()
		{
			UstawPozostalo(true);
		}

		private void UstawPozostalo(bool zachowajKarte)
		{
			decimal pozostalo = PozostaloDoRozliczenia();
			if (_wartosciPlatnosciOdblokowane)
			{
				if (pozostalo < 0)
				{
					_wartosciPlatnosciOdblokowane = false;
					if (zachowajKarte)
					{
						Gotowka = Zmniejsz(Gotowka, ref pozostalo);
						Karta = Zmniejsz(Karta, ref pozostalo);
					}
					else
					{
						Karta = Zmniejsz(Karta, ref pozostalo);
						Gotowka = Zmniejsz(Gotowka, ref pozostalo);
					}
					pozostalo = PozostaloDoRozliczenia();
				}
			}
			Pozostalo = pozostalo;
		}

		private decimal PozostaloDoRozliczenia()
		{
			return (DoZaplaty ?? 0m) - Przedplaty - (Gotowka ?? 0m) - (Karta ?? 0m) - (Inny ?? 0m);
		}

		/// <summary>Zmniejsza kwotę o nadpłatę (ujemne pozostało), najwyżej do zera; nadpłata maleje o zdjętą część.</summary>
		private static decimal? Zmniejsz(decimal? kwota, ref decimal pozostalo)
		{
			decimal k = kwota ?? 0m;
			if (pozostalo >= 0 || k <= 0)
				return kwota;
			decimal zdjete = Math.Min(k, -pozostalo);
			pozostalo += zdjete;
			return k - zdjete;
		}

		/// <summary>Kwota do zapłaty, jak była, gdy dokument wczytano (dla nowego: gdy ją pierwszy raz odczytano do porównania).</summary>
		public decimal? DoZaplatyOld
		{
			get { ZapamietajKwotyPlatnosci(); return _kwotyPlatnosciOld[0]; }
		}

		public decimal? PozostaloOld
		{
			get { ZapamietajKwotyPlatnosci(); return _kwotyPlatnosciOld[1]; }
		}

		public decimal? GotowkaOld
		{
			get { ZapamietajKwotyPlatnosci(); return _kwotyPlatnosciOld[2]; }
		}

		public decimal? KartaOld
		{
			get { ZapamietajKwotyPlatnosci(); return _kwotyPlatnosciOld[3]; }
		}

		[NotUndoable]
		private decimal?[] _kwotyPlatnosciOld;

		/// <summary>Zapamiętuje kwoty płatności jak je odczytano pierwszy raz (potwierdzenie płatności pokazuje je obok nowych).</summary>
		private void ZapamietajKwotyPlatnosci()
		{
			if (_kwotyPlatnosciOld == null)
				_kwotyPlatnosciOld = new decimal?[] { DoZaplaty, Pozostalo, Gotowka, Karta };
		}

		partial void OnAddBusinessRules()
		{
			ValidationRules.AddRule(KwotaPlatnosciNieujemna, GotowkaProperty);
			ValidationRules.AddRule(KwotaPlatnosciNieujemna, KartaProperty);
			ValidationRules.AddRule(PozostaloNieujemne, PozostaloProperty);
			ValidationRules.AddDependentProperty(GotowkaProperty, PozostaloProperty);
			ValidationRules.AddDependentProperty(KartaProperty, PozostaloProperty);
		}

		private static bool KwotaPlatnosciNieujemna(object target, RuleArgs e)
		{
			decimal? kwota = e.PropertyName == "Karta" ? ((hanDokumentHandlowy)target).Karta : ((hanDokumentHandlowy)target).Gotowka;
			if ((kwota ?? 0m) >= 0)
				return true;
			e.Description = lkKwotaPlatnosciUjemna.Localize();
			e.Severity = RuleSeverity.Error;
			return false;
		}

		/// <summary>Pozostało ujemne: gotówka, karta, inna płatność i przedpłaty przekraczają kwotę do zapłaty.</summary>
		private static bool PozostaloNieujemne(object target, RuleArgs e)
		{
			if ((((hanDokumentHandlowy)target).Pozostalo ?? 0m) >= 0)
				return true;
			e.Description = lkSumaPlatnosciPrzekraczaKwoteDoZaplaty.Localize();
			e.Severity = RuleSeverity.Error;
			return false;
		}
	}

	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Przedpłaty (zaliczki) rozliczone na dokumencie; zapisywane z dokumentem.
		/// </summary>
		public hanPrzedplataDokumentuHandlowegos hanPrzedplataDokumentuHandlowegos
		{
			get { return ChildList(hanPrzedplataDokumentuHandlowegosProperty, hanPrzedplataDokumentuHandlowegos.NewChild, ctx => hanPrzedplataDokumentuHandlowegos.GetChild(ctx.hanPrzedplataDokumentuHandlowegos.Where(p => p.IdDokumentu == IdDokumentu).ToList())); }
			set { SetProperty(hanPrzedplataDokumentuHandlowegosProperty, value); }
		}
		public static BusinessPropertyInfo<hanPrzedplataDokumentuHandlowegos> hanPrzedplataDokumentuHandlowegosProperty = RegisterBusinessProperty<hanPrzedplataDokumentuHandlowegos>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<hanPrzedplataDokumentuHandlowegos>("hanPrzedplataDokumentuHandlowegos"));

		private void ZapiszPrzedplaty(DAL.DaLinqDataContext ctx)
		{
			hanPrzedplataDokumentuHandlowegos przedplaty = ReadProperty(hanPrzedplataDokumentuHandlowegosProperty);
			if (przedplaty != null)
				przedplaty.Zapisz(ctx, IdDokumentu);
		}

		/// <summary>
		/// Identyfikator ostatniej korekty dokumentu (najnowszej korekty jego dokumentu oryginalnego); 0 - dokument nie ma korekt.
		/// Odczytywany z dokumentem.
		/// </summary>
		public long IdOstatniejKorekty
		{
			get { return GetProperty(IdOstatniejKorektyProperty); }
		}
		public static BusinessPropertyInfo<long> IdOstatniejKorektyProperty = RegisterBusinessProperty<long>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<long>("IdOstatniejKorekty"));

		/// <summary>
		/// Wczytuje z bazy to, czego wiersz dokumentu nie ma: ostatnią korektę, nazwy kas i numer rachunku pokazywane w ich polach
		/// oraz przedpłaty rozliczone na dokumencie.
		/// </summary>
		private void WczytajDaneDodatkowe(DAL.DaLinqDataContext ctx, DAL.hanDokumentHandlowy data)
		{
			long idOryginalu = data.IdDokOryginalnego ?? data.IdDokumentu;
			LoadProperty(IdOstatniejKorektyProperty, ctx.hanDokumentHandlowys.Where(d => d.IdDokOryginalnego == idOryginalu).Select(d => (long?)d.IdDokumentu).Max() ?? 0L);
			if (data.KasaGotowkowa != null)
				LoadProperty(KasaGotowkaLookupProperty, data.KasaGotowkowa.Nazwa);
			if (data.KasaKarta != null)
				LoadProperty(OperatorKartLookupProperty, data.KasaKarta.Nazwa);
			if (data.RachunekBankowy != null)
				LoadProperty(RachunekBankowyLookupProperty, data.RachunekBankowy.NumerKonta);
			LoadProperty(hanPrzedplataDokumentuHandlowegosProperty, hanPrzedplataDokumentuHandlowegos.GetChild(ctx.hanPrzedplataDokumentuHandlowegos.Where(p => p.IdDokumentu == data.IdDokumentu).ToList()));
			WczytajPodsumowaniaVatKorygowanych(ctx, data);
		}

		[NotUndoable]
		private System.Collections.Generic.List<long> _IdRozrachunkowSemaforowanych;
		/// <summary>
		/// Rozrachunki zablokowane (semaforami) przez edycję dokumentu, np. przy rozliczaniu przedpłat; zwalniane przy
		/// zamknięciu edytora. Nie zapisywane.
		/// </summary>
		public System.Collections.Generic.List<long> IdRozrachunkowSemaforowanych
		{
			get { return _IdRozrachunkowSemaforowanych; }
			set { _IdRozrachunkowSemaforowanych = value; }
		}

		/// <summary>Czy typ dokumentu jest korektą faktury zaliczkowej (sprzedaży albo zakupu).</summary>
		public static bool CzyKorektaZaliczkowa(int? idTypuDokumentu)
		{
			return idTypuDokumentu == (int)TypDokumentuEnum.KorektaZaliczkiSprzedazy || idTypuDokumentu == (int)TypDokumentuEnum.KorektaZaliczkiZakupu
				|| idTypuDokumentu == 77 || idTypuDokumentu == 78;
		}

		/// <summary>Czy dokument jest korektą faktury zaliczkowej (sprzedaży albo zakupu).</summary>
		public bool CzyKorektaZaliczkowa()
		{
			return CzyKorektaZaliczkowa(IdTypuDokumentu);
		}

		[NotUndoable]
		private System.Collections.Generic.List<hanDokumentHandlowy> _hanDokumentHandlowy_Deleted_List = new System.Collections.Generic.List<hanDokumentHandlowy>();
		/// <summary>
		/// Dokumenty powiązane z tym dokumentem (np. paragony do faktury), które odłączono od niego w edytorze przed zapisem.
		/// </summary>
		public System.Collections.Generic.List<hanDokumentHandlowy> hanDokumentHandlowy_Deleted_List
		{
			get { return _hanDokumentHandlowy_Deleted_List; }
		}

		/// <summary>Stan pola edytora "aktualizuj dane kontrahenta przy zapisie dokumentu" (zmiana kontrahenta je zdejmuje); nie zapisywany.</summary>
		public bool AktualizujDaneKontrahenta
		{
			get { return GetProperty(AktualizujDaneKontrahentaProperty); }
			set { SetProperty(AktualizujDaneKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> AktualizujDaneKontrahentaProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("AktualizujDaneKontrahenta"));

		/// <summary>Stan pola edytora "aktualizuj dane płatnika przy zapisie dokumentu" (zmiana płatnika je zdejmuje); nie zapisywany.</summary>
		public bool AktualizujDanePlatnika
		{
			get { return GetProperty(AktualizujDanePlatnikaProperty); }
			set { SetProperty(AktualizujDanePlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> AktualizujDanePlatnikaProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("AktualizujDanePlatnika"));

		/// <summary>Nazwa kasy gotówkowej (IdKasyGotowkowej) pokazana w jej polu; nie zapisywana.</summary>
		public string KasaGotowkaLookup
		{
			get { return GetProperty(KasaGotowkaLookupProperty); }
			set { SetProperty(KasaGotowkaLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> KasaGotowkaLookupProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("KasaGotowkaLookup"));

		/// <summary>Nazwa kasy (operatora) kart płatniczych (IdKasyKarty) pokazana w jej polu; nie zapisywana.</summary>
		public string OperatorKartLookup
		{
			get { return GetProperty(OperatorKartLookupProperty); }
			set { SetProperty(OperatorKartLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> OperatorKartLookupProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("OperatorKartLookup"));

		/// <summary>Numer rachunku bankowego (IdRachunkuBankowego) pokazany w jego polu; nie zapisywany.</summary>
		public string RachunekBankowyLookup
		{
			get { return GetProperty(RachunekBankowyLookupProperty); }
			set { SetProperty(RachunekBankowyLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> RachunekBankowyLookupProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("RachunekBankowyLookup"));

		/// <summary>Tekst pola domyślnej ceny sprzedaży (typ ceny dokumentu); nie zapisywany.</summary>
		public string DomyslnaCenaLookup
		{
			get { return GetProperty(DomyslnaCenaLookupProperty); }
			set { SetProperty(DomyslnaCenaLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> DomyslnaCenaLookupProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("DomyslnaCenaLookup"));

		/// <summary>Typ ceny dokumentu (IdTypuCeny), którym wybór towaru pokazuje ceny.</summary>
		public int? IdCeny
		{
			get { return IdTypuCeny; }
		}

		/// <summary>Lokalizacja magazynu wybrana na dokumencie (IdLokalizacjiMagazynu).</summary>
		public long? IdMagazynuWybranego
		{
			get { return IdLokalizacjiMagazynu; }
		}

		/// <summary>
		/// Punkt sprzedaży dokumentu (IdLokalizacjiSprzedazy), odczytywany przy pierwszym użyciu; ustawia go wybór punktu sprzedaży.
		/// </summary>
		public hanLokalizacja hanLokalizacja
		{
			get
			{
				return Related(hanLokalizacjaProperty, IdLokalizacjiSprzedazy, () =>
				{
					using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
						return hanLokalizacja.GetChild(ctx.hanLokalizacjas.Single(l => l.IdLokalizacji == IdLokalizacjiSprzedazy.Value));
				});
			}
			set { SetProperty(hanLokalizacjaProperty, value); }
		}
		public static BusinessPropertyInfo<hanLokalizacja> hanLokalizacjaProperty = RegisterBusinessProperty<hanLokalizacja>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<hanLokalizacja>("hanLokalizacja"));
	}
}
