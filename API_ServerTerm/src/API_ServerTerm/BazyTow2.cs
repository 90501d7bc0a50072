/*
 * Declares the COM-visible interfaces and enums that the API classes implement and pass. Each
 * interface carries a fixed Guid and each member a DispId, so late-bound COM clients bind by
 * number rather than by member order. Cursor-style interfaces pair bool-returning navigation
 * methods with get-only properties for the current row. Members named Event_ take an IntPtr, which
 * the shown implementations in Dokumenty and NoweTowary forward to NewObject.
 */
using System;

using ServerWiFi;
using API_Private;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace API_ServerTerm
{
    /// <summary>
    /// ALL is -1 and NoweTowary is 100, apart from the 1–3 range. Unlike the enums below, this one
    /// has no ComVisible or Guid attribute.
    /// </summary>
    public enum ApiTypeOfDoc:int
    {   BOM  = 1,
        PZ   = 2,
        MM  = 3,
        ALL = -1,
        NoweTowary = 100
    }

    /// <summary>
    /// Changing this Guid or any DispId breaks COM clients compiled against the old values.
    /// </summary>
    [ComVisible(true)]
    [Guid("1F321911-1F23-4022-BACE-762A6CB93CF1")]
    public interface IBazyTow
    {
        [DispId(1)]
        Towar DodajTowar(string ean, string nazwa, double ilosc, double cena);
        [DispId(2)]
        int id_bazy { get;}
        [DispId(3)]
        bool DodajDodEan(string ean, string ean_dod);
        [DispId(4)]
        bool Nastepny();
        [DispId(5)]
        void Odswiez();
        [DispId(6)]
        bool Usun();
        /// <summary>
        /// The rodzaj argument crosses COM as its integer value, for example 1 for BazaTow.
        /// </summary>
        [DispId(7)]
        bool Dodaj(int id_bazy, string nazwa,RodzajBazyTow rodzaj);
        [DispId(8)]
        Towar ZnajdzTowar(string ean);
        [DispId(9)]
        bool Poprzedni();
        [DispId(10)]
        bool Pierwszy();
        [DispId(11)]
        bool Ostatni();
        /// <summary>
        /// An IntPtr rather than a delegate, so unmanaged callers can hand over a callback pointer.
        /// </summary>
        [DispId(12)]
        IntPtr Event_OdswiezBazeTow { get;set;}
        [DispId(13)]
        bool Znajdz(int id_bazy);
        [DispId(14)]
        int  ZliczTowary();
        [DispId(15)]                
        void UsunWszystkieTowary();
        [DispId(16)]
        int ile_baz { get;}
        [DispId(17)]
        RodzajBazyTow rodzaj { get; }

    }

    [ComVisible(true)]
    [Guid("1FA56911-1F0C-4022-BACE-762A6CB93B70")]
    public interface IServerTerm
    {
        [DispId(1)]
        bool Otworz(String Dir);
        [DispId(2)]
        void Zamknij();
        /// <summary>
        /// These return concrete classes. Dokumenty and NoweTowary use ClassInterfaceType.None, so
        /// COM callers reach their members only through IDokumenty and INoweTowary.
        /// </summary>
        [DispId(3)]
        BazyTow BazyTow();
        [DispId(4)]
        Dokumenty Dokumenty();
        [DispId(5)]
        StatusSerwera AktywnyServer();
        [DispId(6)]
        NoweTowary NoweTowary();
        [DispId(7)]
        void NieWidoczne(NieWidoczny co);
        [DispId(8)]
        void UruchomSerwer(string Dir);
        [DispId(9)]
        void WylaczSerwer(bool zawsze);
        [DispId(10)]
        void OdswiezEkranBazTow();
        [DispId(11)]
        void OdswiezEkranDok();
    }

    
        
    [ComVisible(true)]
    [Guid("D3813334-504B-4ccf-8203-67A83C1F079E")]
    public interface IDokumenty
    {
        [DispId(1)]
        bool Poprzedni();
        [DispId(2)]
        bool Pierwszy();
        [DispId(3)]
        bool Nastepny();
        [DispId(4)]
        bool Ostatni();
        [DispId(5)]
        void Odswiez();
        [DispId(6)]
        bool Usun();
        [DispId(7)]
        int ile_dok { get;}
        /// <summary>
        /// Dokumenty answers this with the Eof flag it inherits from ManageRecords.
        /// </summary>
        [DispId(8)]
        bool Koniec { get;}
        [DispId(9)]
        int id_dok { get;}
        [DispId(10)]
        DateTime data_dok { get;}
        [DispId(11)]
        int id_bazy { get;}
        [DispId(12)]
        string symbol_dok { get;}
        [DispId(13)]
        int id_typu_dok { get;}
        [DispId(14)]
        int id_kontrahe { get;}
        [DispId(15)]
        string nazwa_terminala { get;}
        [DispId(16)]
        int nr_paczki { get;}
        /// <summary>
        /// Dokumenty re-queries the positions of the current document on every call and returns the
        /// same Poz_Dok instance each time.
        /// </summary>
        [DispId(17)]
        Poz_Dok DajPozyDok();
        /// <summary>
        /// Dokumenty's getter returns the stored pointer P, and its setter passes the pointer to
        /// NewObject.
        /// </summary>
        [DispId(18)]
        IntPtr Event_NoweDok { get; set; }
        [DispId(19)]
        bool CzySaDokumenty();
       
    }


    [ComVisible(true)]
    [Guid("FC25AD80-670F-4185-90A2-B05EA5E38837")]
    public interface ITowar
    {
        [DispId(1)]
        string ean { get;set;}
        [DispId(2)]
        string nazwa { get;set;}
        [DispId(3)]
        double ilosc { get; set; }
        [DispId(4)]
        double cena { get; set; }
        [DispId(5)]
        void Zmien();
        [DispId(6)]
        void Usun();
        [DispId(7)]
        bool DodajDodEan(string ean_dod);
        [DispId(8)]
        void UsunDodEan(string ean_dod);
        [DispId(9)]
        void UsunDodEany();
        [DispId(10)]
        bool db_null { get;}
        [DispId(11)]
        void Dodaj();
    }

    [ComVisible(true)]
    [Guid("EA4FE91D-BAC9-4aba-9931-A81E1061E9AD")]
    public interface IPoz_Dok
    {
        [DispId(1)]
        bool Poprzedni();
        [DispId(2)]
        bool Pierwszy();
        [DispId(3)]
        bool Nastepny();
        [DispId(4)]
        bool Ostatni();
        [DispId(5)]
        void Odswiez();
        [DispId(6)]
        bool Usun();
        [DispId(7)]
        string ean { get; }
        [DispId(8)]
        double ilosc { get;}
        [DispId(9)]
        double cena { get; }
        [DispId(10)]
        double ilosc_zeskan { get; }
        [DispId(11)]
        int ile_poz { get;}
        [DispId(12)]
        bool Koniec { get;}
        /// <summary>
        /// Poz_Dok returns itself even when nothing matches and clears its fields in that case.
        /// Callers should test ean for null rather than the result.
        /// </summary>
        [DispId(13)]
        Poz_Dok ZnajdzPozycje(string ean);
        [DispId(14)]
        string uwagi { get; }
    }


    [ComVisible(true)]
    [Guid("B7B295E7-22B3-4938-B61E-87FD4A7E0617")]
    public interface INoweTowary
    {
        [DispId(1)]
        string ean { get;}
        [DispId(2)]
        string nazwa { get;}
        [DispId(3)]
        double cena { get;}
        [DispId(4)]
        int ile_poz { get;}
        [DispId(5)]
        bool Koniec { get;}
        [DispId(6)]
        bool Poprzedni();
        [DispId(7)]
        bool Pierwszy();
        [DispId(8)]
        bool Nastepny();
        [DispId(9)]
        bool Ostatni();
        [DispId(10)]
        void Odswiez();
        [DispId(11)]
        bool Usun();
        [DispId(12)]
        IntPtr Event_NoweTowary { get; set; }
        [DispId(13)]
        bool CzySaNoweTow();
        [DispId(14)]
        int id_bazy { get; }
        /// <summary>
        /// NoweTowary fills this with the negated id column of the current row.
        /// </summary>
        [DispId(15)]
        bool Znajdz(string ean);
    }

    /// <summary>
    /// The values run 0 to 4 in declaration order. ssPracaSerwera equals 3 and ssWysylka equals 2,
    /// so they are aliases and not new states.
    /// </summary>
    [ComVisible(true)]
    [Guid("C9AA1A85-213D-4a94-95E1-8E9AA00E7AC4")]
    public enum StatusSerwera:int
    {
        Nie_aktywny,
        Aktywny,
        Transfer_danych,
        Przetwarzanie_danych,
        Unknow,
        ssPracaSerwera = Przetwarzanie_danych,
        ssWysylka = Transfer_danych
    }

    /// <summary>
    /// rbWejscie is an alias of BazaTow (1). Unknown is 0, which is also the value of an
    /// uninitialised field.
    /// </summary>
    [ComVisible(true)]
    [Guid("5D4CD168-1953-4b6e-A106-D62A1FE599AC")]
    public enum RodzajBazyTow : int
    {
        Unknown =0 ,
        BazaTow = 1,
        Dokument = 2,
        Magazyn = 3,
        r1 = 4,
        r2 = 5,
        r3 = 6,
        rbWejscie = BazaTow
    }


    /// <summary>
    /// Distinct single-bit values that combine with |: 0x001 to 0x800, plus zaSzablon at 0x1000,
    /// all inside Wszystko (0x0fffffff). For example, zaBazyTowklImp | zaBazyTowklUsun is 0x11.
    /// Without a Flags attribute, ToString of a combination prints the bare number.
    /// </summary>
    [ComVisible(true)]
    [Guid("68831094-E8B9-44f1-AB9D-9D5A7A9C233C")]
    public enum NieWidoczny:int
    {
        Nic = 0,
        Wszystko = 0x0fffffff,
        zaSzablon = 0x0001000,
        zaBazyTowklImp	    =		0x00000001,
	    zaBazyTowklExp      =		0x00000002,
        zaBazyTowklImpWieloKod	=	0x00000004,
        zaBazyTowklZmien        =   0x00000008,
        zaBazyTowklUsun	        =	0x00000010,
        zaDokumklUsun           =   0x00000020,
        zaDokumklExp	        =	0x00000040,
        zaDokumklWyslij	        =	0x00000080,
        zaNoweklUsun	        =	0x00000100,
        zaNoweklExp	            =	0x00000200,
        baNoweDok 	            =	0x00000400,
        baNoweTow               =	0x00000800,
    };


}
