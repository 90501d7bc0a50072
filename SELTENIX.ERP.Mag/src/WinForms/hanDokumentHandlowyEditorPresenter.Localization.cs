/*
 * Declares the localization keys and patterns that the document editor presenter uses for
 * captions, messages, errors and confirmations, plus a few static fields shared by every instance.
 * Each entry is built with the same "SELTENIX.ERP.Mag" group and an object initializer that sets
 * its purpose, its lookup key and, for all but three keys, a Polish default. The two patterns
 * carry a {0} slot that the caller fills. All members are static, so they are created once per
 * application domain and shared by every open editor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Konfiguracje;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
	internal partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument
			, IPresenter
			, IDisposable
			, ISubScopesProvider
			, ICurrentChangedSubscriber
			, IBreakPlaceContainer
			, IWybierzTowaryPresenter
			, IExecuteAfterReadEanProvider
			, IZaznaczonePresenter
			, IPozycjaDokumentuCurrent
			, IWstawPozycjeZPliku
			, ISetNazwaFocus
			, IOpisPozycjiDokumentuProvider
	{

		/// <summary>
		/// Localized texts shown by this editor. Each entry pairs a key, looked up in the
		/// "SELTENIX.ERP.Mag" resource group, with a Polish default in PL. Other languages come from
		/// localization resources, so renaming a Key detaches every existing translation even when
		/// the PL text stays the same.
		/// </summary>
		public static LocalizationKey lkOstatniaPozycja = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "OstatniaPozycja",
			PL = "Ostatnia pozycja"
		};
		/// <summary>
		/// Ui-purpose key. Like most keys here, the Key string is the PL text with its spaces
		/// removed; only the Key string is used for lookup.
		/// </summary>
		public static LocalizationKey lkPierwszaPozycja = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "PierwszaPozycja",
			PL = "Pierwsza pozycja"
		};
		public static LocalizationKey lkNiedostepneDlaTegoTypuDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "NiedostepneDlaTegoTypuDokumentu",
			PL = "Niedostępne dla tego typu dokumentu",
		};
		/// <summary>
		/// Written on one line but built the same way as the multi-line entries. The order of
		/// properties in an initializer does not change the resulting object.
		/// </summary>
		public static LocalizationKey lkBrakPozycjiDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "BrakPozycjiDokumentu", PL = "Brak pozycji dokumentu" };
		/// <summary>
		/// Message purpose rather than Ui, so this text is grouped with the other messages in the
		/// same resource group.
		/// </summary>
		public static LocalizationKey lkBladPrzyObliczeniuKosztowDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "BladPrzyObliczeniuKosztowDokumentu",
			PL = "Błąd przy obliczeniu kosztów dokumentu"
		};
		/// <summary>
		/// A pattern instead of a fixed key, and {0} appears in both Pattern and PL. If the slot
		/// receives the position numbers "3, 7", the Polish text ends with "(LP): 3, 7".
		/// </summary>
		public static LocalizationPattern lpPozycjePonizejKosztow = new LocalizationPattern("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Pattern = "PozycjePonizejKosztow{0}",
			PL = "Isnieją pozycje poniżej kosztów zakupu. Numer pozycji (LP): {0}"
		};
		/// <summary>
		/// Unlike most keys, this Key is a dotted path. The resource entry has to match the whole
		/// string exactly, dots included.
		/// </summary>
		public static LocalizationKey lkWartoscSprzedazyPonizejKosztow = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Error,
			Key = "hanDokumentHandlowy.WartoscNetto.WartoscSprzedazyPonizejKosztow",
			PL = "Wartość sprzedaży jest poniżej kosztów zakupu"
		};
		/// <summary>
		/// Message-purpose text about orders being updated.
		/// </summary>
		public static LocalizationKey lkTrwaAktualizacjaZamowien = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "TrwaAktualizacjaZamowien",
			PL = "Trwa aktualizacja zamówień."
		};

		/// <summary>
		/// Static, so a single service reference is shared by every presenter instance instead of
		/// being held per editor.
		/// </summary>
		private static StaticServiceRef<IFunctionalityService> fser = new StaticServiceRef<IFunctionalityService>();

		/// <summary>
		/// Properties are listed in a different order than in the neighbouring entries; the
		/// constructed key is the same either way.
		/// </summary>
		public static LocalizationKey lkAutomatycznaFDOP = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			Key = "AutomatycznaFDOP",
			PurposeEnum = LocalizationPurposeEnum.Ui,
			PL = "Nie dostępne przy automatycznej fakturze dla jednego paragoun"
		};

		/// <summary>
		/// Message-purpose text. It warns that cost-type positions must be reattached after a
		/// position value changes.
		/// </summary>
		public static LocalizationKey lkDokumentZawieraPozycjeKosztowe = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "DokumentZawieraPozycjeKosztowe",
			PL = "Uwaga dokument zawiera pozycje kosztowe, po zmianie wartosći pozycji konieczne jest ponowne podpięcie kosztów."
		};

		/// <summary>
		/// Ui-purpose text limiting an action to documents that contain cost positions.
		/// </summary>
		public static LocalizationKey lkDostepneTylkoDokumentuZawierajacegoPozycjeKosztowe = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "DostepneTylkoDokumentuZawierajacegoPozycjeKosztowe",
			PL = "Dostępne tylko dla dokumentu zawieracjącego pozycje kosztowe",
		};

		public static LocalizationKey lkDostepneTylkoDlaFakturSprzedazy = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "DostepneTylkoDlaFakturSprzedazy",
			PL = "Dostępne tylko dla faktur sprzedaży"
		};

		/// <summary>
		/// One of several Ui keys that state which invoice kinds an action is unavailable for.
		/// </summary>
		public static LocalizationKey lkNiedostepneDlaFakturZaliczkowych = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "NiedostepneDlaFakturZaliczkowych",
			PL = "Niedostępne dla faktur zaliczkowych"
		};

		public static LocalizationKey lkNiedostepneDlaFakturMarzaSprzedazy = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "NiedostepneDlaFakturMarzaSprzedazy",
			PL = "Niedostępne dla faktur marża sprzedaży"
		};

		public static LocalizationKey lkNiedostepneDlaFakturDoParagonow = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "NiedostepneDlaFakturDoParagonow",
			PL = "Niedostępne dla faktur do paragonów"
		};

		/// <summary>
		/// Message-purpose text. Its key uses the same dotted "hanDokumentHandlowy." prefix as
		/// lpRabat.
		/// </summary>
		public static LocalizationKey lkDodajRabat = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "hanDokumentHandlowy.DodajRabat",
			PL = "Dodaj rabat do całości"
		};

		/// <summary>
		/// Pattern whose PL text puts {0} before a percent sign, so a value of 5 gives "Rabat 5%".
		/// </summary>
		public static LocalizationPattern lpRabat = new LocalizationPattern("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Pattern = "hanDokumentHandlowy.Rabat{0}",
			PL = "Rabat {0}%"
		};

		/// <summary>
		/// Message-purpose text about missing rights to issue a document for the selected
		/// contractor.
		/// </summary>
		public static LocalizationKey lkNieMaszUprawnienDoWystawieniaDokumentuDlaTegoKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "NieMaszUprawnienDoWystawieniaDokumentuDlaTegoKontrahenta",
			PL = "Nie masz uprawnień do wystawienia dokumentu dla tego kontrahenta"
		};

		public static LocalizationKey lkTrwaPobieranieDanychKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "TrwaPobieranieDanychKontrahenta",
			PL = "Trwa pobieranie danych kontrahenta."
		};

		/// <summary>
		/// No PL default is set, so the displayed text comes only from the resources stored under
		/// this Key. The field name also lacks the lk prefix.
		/// </summary>
		public static LocalizationKey TylkoTowarySaDozwoloneDlaDokumentuImportTowarow = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Error,
			Key = "TylkoTowarySaDozwoloneDlaDokumentuImportTowarow",
		};

		/// <summary>
		/// Also has no PL default. It mirrors the previous key, one for goods and one for services.
		/// </summary>
		public static LocalizationKey TylkoUslugiSaDozwoloneDlaDokumentuImportUslug = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Error,
			Key = "TylkoUslugiSaDozwoloneDlaDokumentuImportUslug",

		};

		/// <summary>
		/// A one-line Error key with no PL default. The field name differs from the Key string
		/// "BrakTowaruNaStanie".
		/// </summary>
		public static LocalizationKey brakNaStanieKey = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Error, Key = "BrakTowaruNaStanie" };

		/// <summary>
		/// Static nullable ids. A value stored by one editor stays visible to every later editor in
		/// the same application domain, and null means nothing is recorded yet.
		/// </summary>
		private static long? lastChoosenTowarId;
		/// <summary>
		/// Shares the lifetime and null meaning of lastChoosenTowarId.
		/// </summary>
		private static long? lastChoosenMagazynId;


		/// <summary>
		/// Ui-purpose text about the default sales price being in a currency other than the
		/// document currency.
		/// </summary>
		public static LocalizationKey lkDomyslaCenaJestWInnejWalucie = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "DomyslaCenaJestWInnejWalucie",
			PL = "Domyśla cena sprzedaży jest w innej walucie niż waluta dokumentu"
		};


		public static LocalizationKey lkBrakPrzedplat = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "BrakPrzedplat",
			PL = "Brak przedpłat"
		};
		/// <summary>
		/// The only entry here with Description purpose.
		/// </summary>
		public static LocalizationKey lkRozliczPrzedplaty = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Description,
			Key = "RozliczPrzedplaty",
			PL = "Rozlicz przedpłaty"
		};

		/// <summary>
		/// The only entry here with Caption purpose. Its field and key names do not match its PL
		/// text.
		/// </summary>
		public static LocalizationKey lkWybraneDokMagMsg = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			Key = "WybraneDokMagMsg",
			PL = "Dokumenty niezafakturowane",
			PurposeEnum = LocalizationPurposeEnum.Caption
		};

		/// <summary>
		/// Ui-purpose text shown while a contractor's orders are being unlocked.
		/// </summary>
		public static LocalizationKey lkTrwaOdblokowanieZamowienKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "TrwaOdblokowanieZamowienKontrahenta",
			PL = "Trwa odblokowanie zamówień kontrahenta proszę czekać"
		};

		/// <summary>
		/// Confirmation purpose. The Key contains a dot and a question mark, and resources must
		/// match all of these characters exactly.
		/// </summary>
		public static LocalizationKey lkZmianaKontrahentaUsuniePozycjePowiazaneCzyZaakceptowac = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			Key = "ZmianaKontrahentaUsuniePozycjePowiazane.CzyZaakceptowac?",
			PL = "Zmiana kontrahenta usunie pozycje powiązane.Czy zaakceptować ?",
			PurposeEnum = LocalizationPurposeEnum.Confirmation
		};

		/// <summary>
		/// Message-purpose text about document positions that come from another database.
		/// </summary>
		public static LocalizationKey lkPozycjeDokumentuZInnejBazyFunkcjaDeweloperska = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "PozycjeDokumentuZInnejBazyFunkcjaDeweloperska",
			PL = "Pozycje dokumentu pochodzą z innej bazy danych. Funkcja dostępna w trybie deweloperskim."
		};

		/// <summary>
		/// Paired with lkNiekrotePartieZostalyPominieteBrakNaStanie: this one is for skipped
		/// positions, that one for skipped batches.
		/// </summary>
		public static LocalizationKey lkNiekrotePozycjeZostalyPominieteBrakNaStanie = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "NiekrotePozycjeZostalyPominieteBrakNaStanie",
			PL = "Niektóre pozycje zostały pominięte ze względu na brak towaru na stanie"
		};

		/// <summary>
		/// Confirmation purpose, although its PL text reports that data is being loaded from a
		/// file.
		/// </summary>
		public static LocalizationKey lkTrwaWczytaniaDanych = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Confirmation,
			Key = "TrwaWczytaniaDanych",
			PL = "Trwa wczytania danych z pliku"
		};

		public static LocalizationKey lkNiekrotePartieZostalyPominieteBrakNaStanie = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "NiekrotePartieZostalyPominieteBrakNaStanie",
			PL = "Niektóre partie zostały pominięte ze względu na brak towaru na stanie"
		};

		/// <summary>
		/// Ui-purpose text restricting an action to a new position that has not been saved.
		/// </summary>
		public static LocalizationKey lkDostepneTylkoDlaNowejNieZapisanejPozycjiDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "DostepneTylkoDlaNowejNieZapisanejPozycjiDokumentu",
			PL = "Dostępne tylko dla nowej nie zapisanej pozycji dokumentu"
		};

		/// <summary>
		/// Ui-purpose text restricting an action to positions that are goods.
		/// </summary>
		public static LocalizationKey lkDostepneTylkoDlaTowaru = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Ui,
			Key = "DostepneTylkoDlaTowaru",
			PL = "Dostępne tylko dla towaru"
		};

		/// <summary>
		/// Error-purpose text for changing the currency on an invoice issued for warehouse
		/// documents.
		/// </summary>
		public static LocalizationKey lkNieMoznaZmienicWalutaPrzyWystawieniuFaktureDoDokumentowMagazynowych = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Error,
			Key = "NieMoznaZmienicWalutaPrzyWystawieniuFaktureDoDokumentowMagazynowych",
			PL = "Nie można zmienić walutę przy wystawieniu fakturę do dokumentów magazynowych"
		};

	}
}
