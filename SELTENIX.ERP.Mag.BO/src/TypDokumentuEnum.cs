namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Document types: the ids of wspTypDokumentu.IdTypuDokumentu. The ids the code fixes
    /// (e.g. 1 PZ, 2 WZ, 9 FZ, 10 FS, 23/24 orders, 26 receipt, 27/28 MM, 31 PW, 32 RW) are kept;
    /// odd ids are the incoming side (receipt, purchase), even ids the outgoing side (issue, sale).
    /// Several names stand for one type.
    /// </summary>
    public enum TypDokumentuEnum
    {
        /// <summary>brak typu</summary>
        None = 0,
        Definicja = None,
        /// <summary>PZ - przyjęcie zewnętrzne (magazynowy, przychód)</summary>
        PZ = 1,
        PrzyjecieZewnetrzne = PZ,
        PrzyjęciaZewnętrzne = PZ,
        Przyjecie = PZ,
        PrzyjecieMagazynowe = PZ,
        PrzychodZewn = PZ,
        PZ_Handlowe = PZ,
        PrzychodTowarow = PZ,
        /// <summary>WZ - wydanie zewnętrzne (magazynowy, rozchód)</summary>
        WZ = 2,
        WydanieZewnetrzne = WZ,
        WydanieZewnętrzne = WZ,
        Wydanie = WZ,
        WydanieMagazynowe = WZ,
        RozchodTowarow = WZ,
        /// <summary>KP - kasa przyjmie (finansowy, przychód)</summary>
        KP = 3,
        KasaPrzyjecie = KP,
        KasaPrzyjmie = KP,
        KPWplata = KP,
        KPZ = KP,
        KwitPrzyjeciaGotowki = KP,
        PrzyjeciePrzedplatyOtrzymane_KP = KP,
        KOMPENSATE = KP,
        dokWplataKP = KP,
        /// <summary>KW - kasa wyda (finansowy, rozchód)</summary>
        KW = 4,
        KasaWyplata = KW,
        KPWyplata = KW,
        KwitDokonaniaPlatnosci = KW,
        InnyNiepodatkowyWydatek_KW = KW,
        KOMPENSAT = KW,
        dokWyplataKW = KW,
        /// <summary>PP - przelew przychodzący (finansowy, przychód)</summary>
        PP = 5,
        BankWpłata = PP,
        PrzelewPrzychodzacy = PP,
        BankPrzychodzacy = PP,
        PLAC_POW = PP,
        KartaPrzyjmie = PP,
        /// <summary>KP do płatności kartą: dokument finansowy bez wyboru kursu waluty (jak bankowe)</summary>
        dokKPDlaWFinansowe = PP,
        /// <summary>przelew wychodzący (finansowy, rozchód)</summary>
        BankWypłata = 6,
        PrzelewWychodzacy = BankWypłata,
        BankWychodzacy = BankWypłata,
        PLAC_WYPL = BankWypłata,
        /// <summary>KW do płatności kartą: dokument finansowy bez wyboru kursu waluty (jak bankowe)</summary>
        dokKWDlaWFinansowe = BankWypłata,
        /// <summary>FZ - faktura zakupu (handlowy, przychód)</summary>
        FZ = 9,
        FakturaZakupu = FZ,
        FakturaVatZakupu = FZ,
        ZakupFaktura = FZ,
        FakturaZakupuPozostalaMagazynowa = FZ,
        /// <summary>dokument handlowy przyjęcia towaru, do którego wybiera się przyjęcia (PZ) kontrahenta</summary>
        PrzychodPW = FZ,
        /// <summary>FS - faktura sprzedaży (handlowy, rozchód)</summary>
        FS = 10,
        FakturaSprzedazy = FS,
        FakturaSprzedaży = FS,
        FAKTURA_SPRZEDAZY = FS,
        FSSprzedazy = FS,
        Faktura = FS,
        RozchodFaktura = FS,
        FakturaSprzedazyPozostalaMagazynowa = FS,
        /// <summary>faktura towarowa: dokument handlowy wydania towaru, do którego wybiera się wydania (WZ) kontrahenta</summary>
        FakturaTowarowa = FS,
        RozchodWZ = FS,
        /// <summary>korekta faktury zakupu</summary>
        KorektaDokumentuZakupu = 13,
        /// <summary>korekta faktury sprzedaży</summary>
        KorektaFakturySprzedazy = 14,
        /// <summary>korekta zaliczki (faktury zaliczkowej, pro forma) sprzedaży</summary>
        KorektaZaliczkiSprzedazy = 50,
        /// <summary>korekta zaliczki (faktury zaliczkowej, pro forma) zakupu</summary>
        KorektaZaliczkiZakupu = 51,
        /// <summary>BP - bank przyjmie (finansowy, przychód)</summary>
        BP = 21,
        BankWpłata_PlanPlatności = BP,
        WplataBank = BP,
        BankPrzyjmie = BP,
        BANK_POW = BP,
        dokBankWplata = BP,
        WplataZagraniczna_BW = BP,
        /// <summary>BW - bank wyda (finansowy, rozchód)</summary>
        BW = 22,
        BankWypłata_PlanPlatności = BW,
        WyplataBank = BW,
        BANK_WYPL = BW,
        dokBankWyplata = BW,
        /// <summary>ZD - zamówienie do dostawcy</summary>
        ZD = 23,
        ZamowienieDo = ZD,
        ZamowienieDoDostawcow = ZD,
        ZamowienieDostawcy = ZD,
        ZamówienieDostawcy = ZD,
        ZSText = ZD,
        /// <summary>ZO - zamówienie od odbiorcy</summary>
        ZO = 24,
        ZamowienieOd = ZO,
        ZamowienieOdOdbiorcy = ZO,
        ZamowienieOdbiorcy = ZO,
        ZamówienieOdbiorcy = ZO,
        ZamowienieOdKlienta_ZK = ZO,
        ZamowienieSprzedazy = ZO,
        ZamowienieObce = ZO,
        ZSPPosortowText = ZO,
        /// <summary>paragon</summary>
        Paragon = 26,
        ParagonFiskalny = Paragon,
        Fiskalny = Paragon,
        PSprzedazy = Paragon,
        /// <summary>MM - przyjęcie międzymagazynowe</summary>
        PrzyjecieMiedzymagazynowe = 27,
        /// <summary>MM - wydanie (przesunięcie) międzymagazynowe</summary>
        MM = 28,
        MW = MM,
        WydanieMiedzymagazynowe = MM,
        PrzeniesienieMiedzymagazynowe = MM,
        PrzesunięciaMagazynowe = MM,
        MagazynoweMiedzymagazynowy = MM,
        /// <summary>przyjęcie nadwyżki</summary>
        PrzyjecieNadwyzki = 29,
        ZZwiekszenia = PrzyjecieNadwyzki,
        /// <summary>wydanie niedoboru</summary>
        WydanieNiedobory = 30,
        ZZmniejszenia = WydanieNiedobory,
        /// <summary>PW - przyjęcie wewnętrzne</summary>
        PW = 31,
        PrzyjecieWewnetrzne = PW,
        PrzychódWewnętrzny = PW,
        MagazynoweKwitPrzychodowy = PW,
        /// <summary>RW - rozchód wewnętrzny</summary>
        RW = 32,
        RozchodWewnetrzny = RW,
        RozchódWewnętrzny = RW,
        RozchodWewn = RW,
        MagazynoweKwitRozchodowy = RW,
        /// <summary>PZ adnotacyjne</summary>
        PZAdnotacyjne = 33,
        /// <summary>faktura do paragonów</summary>
        FakturaDoParagonu = 34,
        /// <summary>zwrot od odbiorcy adnotacyjny</summary>
        ZwrotOdOdbiorcyAdnotacyjny = 35,
        /// <summary>zwrot towaru od odbiorcy (przychód zwrotny)</summary>
        PrzychodZwrotny = ZwrotOdOdbiorcyAdnotacyjny,
        ZwrotOWZ = ZwrotOdOdbiorcyAdnotacyjny,
        /// <summary>zwrot do paragonu</summary>
        ZwrotZkasyDlaKupujacego = 36,
        /// <summary>dokument inwentaryzacyjny</summary>
        MagazynoweInwentaryzacyjny = 37,
        /// <summary>rozliczenie opakowań</summary>
        RozliczenieOpakowan = 39,
        /// <summary>faktura zaliczkowa sprzedaży</summary>
        FakturaZaliczkowaCz754 = 40,
        FakturaZaliczkowaSprzedazy = FakturaZaliczkowaCz754,
        /// <summary>faktura zaliczkowa zakupu</summary>
        FakturaZaliczkowaCz750 = 41,
        /// <summary>faktura zaliczkowa sprzedaży (druga)</summary>
        FakturaZaliczkowa625 = 42,
        /// <summary>faktura zaliczkowa zakupu (druga)</summary>
        FakturaZaliczkowa625A = 43,
        /// <summary>RW klienta</summary>
        RWKlienta = 44,
        /// <summary>RW mobilne</summary>
        RWMobilne = 46,
        /// <summary>faktura nierejestrowana zakupu</summary>
        FakturaNierejestrowanaZakupu = 47,
        /// <summary>faktura nierejestrowana sprzedaży</summary>
        FakturaNierejestrowanaSprzedazy = 48,
        /// <summary>faktura VAT marża sprzedaży</summary>
        FakturaMarzaSprzedazy = 52,
        FakturaVATmarza = FakturaMarzaSprzedazy,
        FakturaSprzedazyMarza = FakturaMarzaSprzedazy,
        /// <summary>faktura VAT marża zakupu</summary>
        FakturaKosztuMarza = 53,
        /// <summary>faktura VAT marża zbiorcza</summary>
        FakturaVATmarzaZbiorcza = 64,
        /// <summary>faktura WDT</summary>
        FakturaWewnetrznaDostawaUE = 56,
        FakturaWDT = FakturaWewnetrznaDostawaUE,
        FSWDT = FakturaWewnetrznaDostawaUE,
        FakturaSprzedazyWDT = FakturaWewnetrznaDostawaUE,
        /// <summary>faktura WNT</summary>
        FakturaZakupuWNT = 57,
        FakturaWNT = FakturaZakupuWNT,
        FWNT = FakturaZakupuWNT,
        FakturaZakupuPlatnikWNT = FakturaZakupuWNT,
        /// <summary>faktura eksportowa</summary>
        FakturaEksportowa = 58,
        FakturaSprzedazyEksportowa = FakturaEksportowa,
        FSEksportowa = FakturaEksportowa,
        FakturaVatEksportTowarow = FakturaEksportowa,
        /// <summary>wydanie towaru na zewnątrz (poza kraj)</summary>
        RozchodNaZewnatrz = FakturaEksportowa,
        /// <summary>inny dokument zakupu</summary>
        InnyDokumentZakupu = 59,
        /// <summary>faktura sprzedaży detalicznej</summary>
        FakturaSprzedazyDetalicznej = 60,
        /// <summary>faktura importu usług</summary>
        FakturaImportowaUslug = 61,
        /// <summary>korekta faktury sprzedaży detalicznej</summary>
        KorektaFakturySprzedazyDetalicznej = 62,
        /// <summary>faktura RR</summary>
        FakturaRR = 67,
        /// <summary>rachunek sprzedaży</summary>
        RachunekSprzedazy = 70,
        /// <summary>korekta faktury VAT marża</summary>
        KorektaFakturyVATmarza = 72,
        /// <summary>korekta faktury VAT marża zbiorczej</summary>
        KorektaFakturyVATmarzaZbiorczej = 74,
        /// <summary>korekta faktury nierejestrowanej sprzedaży</summary>
        KorektaFakturyNierejestrowanejSprzedazy = 76,
        /// <summary>dokument kosztowy zakupu</summary>
        DokumentKosztowyZakupu = 81,
        /// <summary>kompensata zakupu</summary>
        KonpensataZakupu = 83,
        /// <summary>nota kredytowa zakupu</summary>
        NotaKredytowaZakupu = 85,
        /// <summary>nota kredytowa zakupu importowa</summary>
        NotaKredytowaZakupuImportowa = 87,
        /// <summary>zakup wewnętrzny</summary>
        ZakupWewnetrzny = 89,
        /// <summary>nota księgowa zakupu</summary>
        NotaKsiegowaZakupu = 91,
        /// <summary>nota księgowa sprzedaży</summary>
        NotaKsiegowaSprzedazy = 92,
        /// <summary>nota obciążeniowa zakupu</summary>
        NotaObciazeniowaZakupu = 93,
        /// <summary>nota obciążeniowa sprzedaży</summary>
        NotaObciazeniowaSprzedazy = 94,
        /// <summary>faktura pro forma zakupu</summary>
        FakturaZakupuProforma = 95,
        /// <summary>faktura pro forma sprzedaży</summary>
        FakturaSprzedazyProforma = 96,
        /// <summary>skrócona faktura pro forma zakupu</summary>
        FakturaZakupuProformaSkrocona = 97,
        /// <summary>skrócona faktura pro forma sprzedaży</summary>
        FakturaSprzedazyProformaSkrocona = 98,
        /// <summary>pozycjonowana faktura pro forma sprzedaży</summary>
        FakturaSprzedazyPozycjonowanaProforma = 100,
        /// <summary>skrócona pozycjonowana faktura pro forma sprzedaży</summary>
        FakturaSprzedazyPozycjonowanaProformaSkrocona = 102,
        /// <summary>rachunek pro forma</summary>
        RachunekSprzedazyProforma = 104,
        /// <summary>skrócony rachunek pro forma</summary>
        RachunekSprzedazyProformaSkrocona = 106,
        /// <summary>obniżenie promocyjne</summary>
        PromocjaObnizenie = 108,
        /// <summary>faktura zamówienia: standardowa zwykła</summary>
        StandardowaZwykla = 110,
        /// <summary>faktura zamówienia: standardowa zaliczkowa</summary>
        StandardowaZaliczkowa = 111,
        /// <summary>faktura zamówienia: standardowa końcowa</summary>
        StandardowaKońcowa = 112,
        /// <summary>faktura zamówienia: współczynniki zaliczkowej standardowej</summary>
        WspolczynnikiZaliczkowegoStandardowego = 113,
        /// <summary>faktura zamówienia: magazynowa zwykła</summary>
        Magazynowe = 114,
        /// <summary>faktura zamówienia: magazynowa zaliczkowa</summary>
        MagazynoweZaliczkowa = 115,
        /// <summary>faktura zamówienia: magazynowa końcowa</summary>
        MagazynoweKońcowa = 116,
        /// <summary>faktura zamówienia: współczynniki zaliczkowej magazynowej</summary>
        WspolczynnikiZaliczkowegoMagazynowego = 117,
        /// <summary>wezwanie do zapłaty (windykacja)</summary>
        WezwanieDoZaplaty = 120,
        /// <summary>nota odsetkowa (windykacja)</summary>
        NotaOdsetkowa = 122,
        /// <summary>zlecenie produkcji: kompletacja</summary>
        ZleceniaProdukcjiKompletacji = 54,
        ZlecenieMagazynowe_Kompletacja = ZleceniaProdukcjiKompletacji,
        /// <summary>zlecenie produkcji: dekompletacja</summary>
        ZleceniaProdukcjiDekompletacji = 55,
        PrzyjecieIloscZPNOZ = ZleceniaProdukcjiDekompletacji
    }
}
