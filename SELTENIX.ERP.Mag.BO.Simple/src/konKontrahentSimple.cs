/*
 * Holds a business partner record as a plain transfer object that can be built from the
 * business-object interface, from XML child elements or from XML attributes, and can be written
 * back to XML. The copy constructor walks the source's relations and collections and wraps each in
 * its Simple type. It keeps a per-thread dictionary of partners whose copy is still running, so a
 * payer cycle reuses the copy in progress instead of recursing without end. The element
 * constructor reads columns, synchronization fields, GUID keys and nested related elements, while
 * the attribute constructor reads columns only. CreateXElementForColumns writes only the columns,
 * so reading its output back restores the scalar values but no relations.
 */
namespace SELTENIX.ERP.Mag.BO.Simple {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;
    using SELTENIX.Core.Interfaces;

    /// <summary>
    /// Transfer copy of a business partner record. It is filled in one of four ways: empty, copied
    /// from the business object, read from child elements, or read from attributes. Scalar columns
    /// sit in plain backing fields with no checks. Related records sit in public navigation fields
    /// and lists, declared further down.
    /// </summary>
    public class konKontrahentSimple : SELTENIX.ERP.Mag.Interfaces.IkonKontrahentDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement, SELTENIX.Core.Interfaces.ISynchronizable {
        
        #region IkonKontrahentDal Members
        
        /// <summary>
        /// A non-nullable key, so a new object and any read that lacks it leave it at 0. The copy
        /// constructor takes it straight from the source, and CreateXElementForColumns always
        /// writes it. A written 0 therefore reads back as 0, not as a missing id.
        /// </summary>
        public long IdKontrahenta {
            get {
                return this.___IdKontrahenta;
            }
            set {
                this.___IdKontrahenta = value;
            }
        }
        
        /// <summary>
        /// Like every string column, the value is stored as given, and no constructor or setter
        /// trims it or checks its length or format. A null name is written as an empty element,
        /// which the element constructor reads back as an empty string, not null, so a string null
        /// does not survive a write-and-read round trip.
        /// </summary>
        public string Nazwa {
            get {
                return this.___Nazwa;
            }
            set {
                this.___Nazwa = value;
            }
        }
        
        public string NazwaKrotka {
            get {
                return this.___NazwaKrotka;
            }
            set {
                this.___NazwaKrotka = value;
            }
        }
        
        public string NIP {
            get {
                return this.___NIP;
            }
            set {
                this.___NIP = value;
            }
        }
        
        public string Regon {
            get {
                return this.___Regon;
            }
            set {
                this.___Regon = value;
            }
        }
        
        /// <summary>
        /// The column value, the IdAdresuUID key and the wspAdres navigation field are three
        /// separate stores for one relation. Nothing here keeps them in step: setting IdAdresu does
        /// not change wspAdres, and the element constructor can fill any one of them without the
        /// others.
        /// </summary>
        public System.Nullable<long> IdAdresu {
            get {
                return this.___IdAdresu;
            }
            set {
                this.___IdAdresu = value;
            }
        }
        
        public string KRS {
            get {
                return this.___KRS;
            }
            set {
                this.___KRS = value;
            }
        }
        
        public System.Nullable<int> IdGrupy {
            get {
                return this.___IdGrupy;
            }
            set {
                this.___IdGrupy = value;
            }
        }
        
        /// <summary>
        /// Non-nullable, so it defaults to false. The element reader takes "1" or "true" as true,
        /// and the attribute reader takes only "1". The writer emits "true" or "false", so a value
        /// written as true reads back as true from an element but as false from an attribute.
        /// </summary>
        public bool CzyPodatnikUE {
            get {
                return this.___CzyPodatnikUE;
            }
            set {
                this.___CzyPodatnikUE = value;
            }
        }
        
        public System.Nullable<long> IdAdresuKorespondencyjnego {
            get {
                return this.___IdAdresuKorespondencyjnego;
            }
            set {
                this.___IdAdresuKorespondencyjnego = value;
            }
        }
        
        public System.Nullable<long> IdAdresuWysylki {
            get {
                return this.___IdAdresuWysylki;
            }
            set {
                this.___IdAdresuWysylki = value;
            }
        }
        
        /// <summary>
        /// Paired by the element constructor with IdTypuCenyUID and the towTypCeny navigation
        /// field. As with the other relation columns, the three are filled independently, and a
        /// copy can carry an id with no towTypCeny object, or the reverse.
        /// </summary>
        public System.Nullable<int> IdTypuCeny {
            get {
                return this.___IdTypuCeny;
            }
            set {
                this.___IdTypuCeny = value;
            }
        }
        
        /// <summary>
        /// Nullable, so it has three states: true, false and unset. The element reader keeps an
        /// empty element as null. The attribute reader turns an empty attribute into false, because
        /// any non-null text reaches the "1" comparison. For example, CzyPlatnikVat="" gives false
        /// while &lt;CzyPlatnikVat/&gt; gives null.
        /// </summary>
        public System.Nullable<bool> CzyPlatnikVat {
            get {
                return this.___CzyPlatnikVat;
            }
            set {
                this.___CzyPlatnikVat = value;
            }
        }
        
        /// <summary>
        /// The related object for this column is the praPracownik navigation field, and its key
        /// arrives as IdOpiekunaUID, so the column, key and field names do not share one stem.
        /// </summary>
        public System.Nullable<long> IdOpiekuna {
            get {
                return this.___IdOpiekuna;
            }
            set {
                this.___IdOpiekuna = value;
            }
        }
        
        public System.Nullable<int> IdBranzy {
            get {
                return this.___IdBranzy;
            }
            set {
                this.___IdBranzy = value;
            }
        }
        
        public System.Nullable<int> IloscPracownikow {
            get {
                return this.___IloscPracownikow;
            }
            set {
                this.___IloscPracownikow = value;
            }
        }
        
        /// <summary>
        /// Stored as a nullable decimal with no range check, so both readers accept values such as
        /// "-5" or "150". A missing or empty element leaves it null, which stays distinct from 0
        /// through a write and read, since the writer emits an empty element for null and "0" for
        /// zero.
        /// </summary>
        public System.Nullable<decimal> DomyslnyRabat {
            get {
                return this.___DomyslnyRabat;
            }
            set {
                this.___DomyslnyRabat = value;
            }
        }
        
        public System.Nullable<decimal> KredytKupiecki {
            get {
                return this.___KredytKupiecki;
            }
            set {
                this.___KredytKupiecki = value;
            }
        }
        
        public System.Nullable<decimal> KredytDlaPrzeterminowanych {
            get {
                return this.___KredytDlaPrzeterminowanych;
            }
            set {
                this.___KredytDlaPrzeterminowanych = value;
            }
        }
        
        /// <summary>
        /// A nullable byte, so only 0 to 255 fit. The copy constructor copies the byte unchanged.
        /// The readers parse text and reject anything outside that range, and the writer emits the
        /// plain number, so 7 becomes "7".
        /// </summary>
        public System.Nullable<byte> KredytBlokada {
            get {
                return this.___KredytBlokada;
            }
            set {
                this.___KredytBlokada = value;
            }
        }
        
        /// <summary>
        /// The element constructor reads the related sloZrodloPozyskania object but no GUID key for
        /// this relation, so of this column's relation data an XML read can supply only the id and
        /// the nested object.
        /// </summary>
        public System.Nullable<int> IdZrodlaPozyskania {
            get {
                return this.___IdZrodlaPozyskania;
            }
            set {
                this.___IdZrodlaPozyskania = value;
            }
        }
        
        /// <summary>
        /// Each date keeps whatever DateTimeKind it was given. A value read from text ending in "Z"
        /// is held as local time, so a later write emits it with the local offset, not with "Z".
        /// </summary>
        public System.Nullable<System.DateTime> DataPozyskania {
            get {
                return this.___DataPozyskania;
            }
            set {
                this.___DataPozyskania = value;
            }
        }
        
        public System.Nullable<int> TerminNaleznosci {
            get {
                return this.___TerminNaleznosci;
            }
            set {
                this.___TerminNaleznosci = value;
            }
        }
        
        public string Uwagi {
            get {
                return this.___Uwagi;
            }
            set {
                this.___Uwagi = value;
            }
        }
        
        public string Komunikat {
            get {
                return this.___Komunikat;
            }
            set {
                this.___Komunikat = value;
            }
        }
        
        public System.Nullable<bool> KomunikatZawsze {
            get {
                return this.___KomunikatZawsze;
            }
            set {
                this.___KomunikatZawsze = value;
            }
        }
        
        /// <summary>
        /// KomunikatOd and KomunikatDo are stored independently. Nothing here compares them, so
        /// either one can be set without the other, or both can stay null.
        /// </summary>
        public System.Nullable<System.DateTime> KomunikatOd {
            get {
                return this.___KomunikatOd;
            }
            set {
                this.___KomunikatOd = value;
            }
        }
        
        public System.Nullable<System.DateTime> KomunikatDo {
            get {
                return this.___KomunikatDo;
            }
            set {
                this.___KomunikatDo = value;
            }
        }
        
        public System.Nullable<bool> KomunikatPokaz {
            get {
                return this.___KomunikatPokaz;
            }
            set {
                this.___KomunikatPokaz = value;
            }
        }
        
        public System.Nullable<long> IdRachunkuPodstawowego {
            get {
                return this.___IdRachunkuPodstawowego;
            }
            set {
                this.___IdRachunkuPodstawowego = value;
            }
        }
        
        /// <summary>
        /// The three payment flags are non-nullable and default to false. They are independent of
        /// each other and of PlatnoscDomyslna, and setting one changes no other value.
        /// </summary>
        public bool PlatnoscGotowka {
            get {
                return this.___PlatnoscGotowka;
            }
            set {
                this.___PlatnoscGotowka = value;
            }
        }
        
        public bool PlatnoscKarta {
            get {
                return this.___PlatnoscKarta;
            }
            set {
                this.___PlatnoscKarta = value;
            }
        }
        
        public bool PlatnoscOdroczona {
            get {
                return this.___PlatnoscOdroczona;
            }
            set {
                this.___PlatnoscOdroczona = value;
            }
        }
        
        public System.Nullable<int> PlatnoscDomyslna {
            get {
                return this.___PlatnoscDomyslna;
            }
            set {
                this.___PlatnoscDomyslna = value;
            }
        }
        
        /// <summary>
        /// IdPlatnika, IdPlatnikaUID and konPlatnik describe the same payer relation but are stored
        /// separately. The copy constructor fills IdPlatnika from the source column and konPlatnik
        /// from the source's navigation object, so each matches the source only as far as the
        /// source itself is consistent.
        /// </summary>
        public System.Nullable<long> IdPlatnika {
            get {
                return this.___IdPlatnika;
            }
            set {
                this.___IdPlatnika = value;
            }
        }
        
        public System.Nullable<bool> CzyZgodaNaPrzetwarzanieMarketingowe {
            get {
                return this.___CzyZgodaNaPrzetwarzanieMarketingowe;
            }
            set {
                this.___CzyZgodaNaPrzetwarzanieMarketingowe = value;
            }
        }
        
        public System.Nullable<bool> CzyZgodaNaOtrzymywaniePoczty {
            get {
                return this.___CzyZgodaNaOtrzymywaniePoczty;
            }
            set {
                this.___CzyZgodaNaOtrzymywaniePoczty = value;
            }
        }
        
        /// <summary>
        /// A plain string like the other text columns. Nothing in this class links it to SUID or to
        /// IdKontrahenta.
        /// </summary>
        public string IdS {
            get {
                return this.___IdS;
            }
            set {
                this.___IdS = value;
            }
        }
        
        public string NumerGLN {
            get {
                return this.___NumerGLN;
            }
            set {
                this.___NumerGLN = value;
            }
        }
        
        /// <summary>
        /// Paired with the towTabelaCen navigation field, which only the copy constructor fills.
        /// Neither XML reader reads a key or nested element for this relation, so after an XML read
        /// only this column is available.
        /// </summary>
        public System.Nullable<int> IdTabeliCen {
            get {
                return this.___IdTabeliCen;
            }
            set {
                this.___IdTabeliCen = value;
            }
        }
        
        public string PESEL {
            get {
                return this.___PESEL;
            }
            set {
                this.___PESEL = value;
            }
        }
        
        /// <summary>
        /// A non-nullable int handled the same way in every path. The copy constructor copies it,
        /// both readers need a parsable integer whenever the value is present, and the writer
        /// always emits it, so 0 is written as "0".
        /// </summary>
        public int Rodzaj {
            get {
                return this.___Rodzaj;
            }
            set {
                this.___Rodzaj = value;
            }
        }
        
        /// <summary>
        /// The matching sloPanstwo object comes only from the copy constructor, so after an XML
        /// read this id can be set while sloPanstwo stays null.
        /// </summary>
        public System.Nullable<int> IdPanstwa {
            get {
                return this.___IdPanstwa;
            }
            set {
                this.___IdPanstwa = value;
            }
        }
        
        public string NazwaDokumentuTozsamosci {
            get {
                return this.___NazwaDokumentuTozsamosci;
            }
            set {
                this.___NazwaDokumentuTozsamosci = value;
            }
        }
        
        public string NumerDokumentuTozsamosci {
            get {
                return this.___NumerDokumentuTozsamosci;
            }
            set {
                this.___NumerDokumentuTozsamosci = value;
            }
        }
        
        public string DokumentWydanyPrzez {
            get {
                return this.___DokumentWydanyPrzez;
            }
            set {
                this.___DokumentWydanyPrzez = value;
            }
        }
        
        public System.Nullable<System.DateTime> DokumentWydanyDnia {
            get {
                return this.___DokumentWydanyDnia;
            }
            set {
                this.___DokumentWydanyDnia = value;
            }
        }
        
        public string NazwaDodatkowegoDokumentuTozsamosci {
            get {
                return this.___NazwaDodatkowegoDokumentuTozsamosci;
            }
            set {
                this.___NazwaDodatkowegoDokumentuTozsamosci = value;
            }
        }
        
        public string NumerDodatkowegoDokumentuTozsamosci {
            get {
                return this.___NumerDodatkowegoDokumentuTozsamosci;
            }
            set {
                this.___NumerDodatkowegoDokumentuTozsamosci = value;
            }
        }
        
        public string KodKreskowy {
            get {
                return this.___KodKreskowy;
            }
            set {
                this.___KodKreskowy = value;
            }
        }
        
        public string AdresEmail {
            get {
                return this.___AdresEmail;
            }
            set {
                this.___AdresEmail = value;
            }
        }
        
        /// <summary>
        /// Both readers parse this with long.Parse, so text "1" gives 1, "0" gives 0, and "true"
        /// throws FormatException.
        /// </summary>
        public System.Nullable<long> Aktywny {
            get {
                return this.___Aktywny;
            }
            set {
                this.___Aktywny = value;
            }
        }
        
        public System.Nullable<int> SposobPobieraniaCen {
            get {
                return this.___SposobPobieraniaCen;
            }
            set {
                this.___SposobPobieraniaCen = value;
            }
        }
        #endregion
       
        #region Basic constructors

        /// <summary>
        /// Only this constructor runs OnCreated. Objects built by the other constructors start with
        /// finRachunekBankowyList and wspAdres set to null unless the source supplies them.
        /// </summary>
        public konKontrahentSimple()
        {
            // The scalar fields keep their CLR defaults here, such as 0 for IdKontrahenta and
            // Rodzaj and false for the payment flags. The only other state set is what OnCreated
            // assigns.
            this.OnCreated();
        }
        
        #endregion
        
        #region konKontrahentSimple constructors

        /// <summary>
        /// Copies every column, then wraps each related object and collection in its own Simple
        /// type. A reference that is null on the source stays null here, and the same goes for a
        /// collection. A null collection never becomes an empty list, so callers must tell "not
        /// loaded" (null) apart from "none" (empty).
        /// </summary>
        public konKontrahentSimple(SELTENIX.ERP.Mag.Interfaces.IkonKontrahent item) {
            // The field is [ThreadStatic], so each thread starts with null and has to create its
            // own dictionary on first use, since a field initializer would run on one thread only.
            // Once created, the dictionary stays with the thread, and each finished copy removes
            // its own entry.
            if (___WTrakcieKopiowania == null) {
                ___WTrakcieKopiowania = new Dictionary<SELTENIX.ERP.Mag.Interfaces.IkonKontrahent, konKontrahentSimple>();
            }
            // Registers this copy before any relation is followed, so recursive calls for the
            // payer or for dependent partners find it. Example: source A has payer B, and B lists
            // A among its partners. Copying A registers A and then builds B, which registers B.
            // B's partner loop finds A and reuses A's copy, setting its konPlatnik to B's copy.
            // Back in A, konPlatnik becomes B's copy, so the two copies point at each other.
            // Assigning through the indexer also means a repeated key replaces the entry instead
            // of throwing.
            ___WTrakcieKopiowania[item] = this;
            // The finally block removes the entry even when a nested copy throws. Without it, a
            // failed copy would stay registered with its half-built object, and later copies of
            // the same source on this thread would reuse that object instead of building a new
            // one.
            try {
            // Copies the scalar columns one to one. The nullable ones keep their null, and the
            // setters change nothing.
            IdKontrahenta = item.IdKontrahenta;
            Nazwa = item.Nazwa;
            NazwaKrotka = item.NazwaKrotka;
            NIP = item.NIP;
            Regon = item.Regon;
            IdAdresu = item.IdAdresu;
            KRS = item.KRS;
            IdGrupy = item.IdGrupy;
            CzyPodatnikUE = item.CzyPodatnikUE;
            IdAdresuKorespondencyjnego = item.IdAdresuKorespondencyjnego;
            IdAdresuWysylki = item.IdAdresuWysylki;
            IdTypuCeny = item.IdTypuCeny;
            CzyPlatnikVat = item.CzyPlatnikVat;
            IdOpiekuna = item.IdOpiekuna;
            IdBranzy = item.IdBranzy;
            IloscPracownikow = item.IloscPracownikow;
            DomyslnyRabat = item.DomyslnyRabat;
            KredytKupiecki = item.KredytKupiecki;
            KredytDlaPrzeterminowanych = item.KredytDlaPrzeterminowanych;
            KredytBlokada = item.KredytBlokada;
            IdZrodlaPozyskania = item.IdZrodlaPozyskania;
            DataPozyskania = item.DataPozyskania;
            TerminNaleznosci = item.TerminNaleznosci;
            Uwagi = item.Uwagi;
            Komunikat = item.Komunikat;
            KomunikatZawsze = item.KomunikatZawsze;
            KomunikatOd = item.KomunikatOd;
            KomunikatDo = item.KomunikatDo;
            KomunikatPokaz = item.KomunikatPokaz;
            IdRachunkuPodstawowego = item.IdRachunkuPodstawowego;
            PlatnoscGotowka = item.PlatnoscGotowka;
            PlatnoscKarta = item.PlatnoscKarta;
            PlatnoscOdroczona = item.PlatnoscOdroczona;
            PlatnoscDomyslna = item.PlatnoscDomyslna;
            IdPlatnika = item.IdPlatnika;
            CzyZgodaNaPrzetwarzanieMarketingowe = item.CzyZgodaNaPrzetwarzanieMarketingowe;
            CzyZgodaNaOtrzymywaniePoczty = item.CzyZgodaNaOtrzymywaniePoczty;
            IdS = item.IdS;
            NumerGLN = item.NumerGLN;
            IdTabeliCen = item.IdTabeliCen;
            PESEL = item.PESEL;
            Rodzaj = item.Rodzaj;
            IdPanstwa = item.IdPanstwa;
            NazwaDokumentuTozsamosci = item.NazwaDokumentuTozsamosci;
            NumerDokumentuTozsamosci = item.NumerDokumentuTozsamosci;
            DokumentWydanyPrzez = item.DokumentWydanyPrzez;
            DokumentWydanyDnia = item.DokumentWydanyDnia;
            NazwaDodatkowegoDokumentuTozsamosci = item.NazwaDodatkowegoDokumentuTozsamosci;
            NumerDodatkowegoDokumentuTozsamosci = item.NumerDodatkowegoDokumentuTozsamosci;
            KodKreskowy = item.KodKreskowy;
            AdresEmail = item.AdresEmail;
            Aktywny = item.Aktywny;
            SposobPobieraniaCen = item.SposobPobieraniaCen;

            // This constructor checks the dictionary only for partner relations. Other relations
            // get a fresh wrapper each time, so two partners that share a group in the source end
            // up with two separate group copies.
            if (item.konGrupaKontrahenta != null)
            {
                this.konGrupaKontrahenta = new konGrupaKontrahentaSimple(item.konGrupaKontrahenta);
            }

            // The payer is another partner of the same type, so this call runs the same
            // constructor again, unless that partner is already being copied, in which case its
            // copy is reused. That copies the payer's own relations and collections in turn, so
            // copying cost grows with how far the graph reaches from this record.
            if (item.konPlatnik != null)
            {
                // A reused entry may still be half-filled, because its constructor is further up
                // the call stack, and it is completed when that outer constructor resumes. This
                // constructor only stores the reference and does not read the entry's fields, so
                // the partial state is never read here.
                this.konPlatnik = ___WTrakcieKopiowania.ContainsKey(item.konPlatnik) ? ___WTrakcieKopiowania[item.konPlatnik] : new konKontrahentSimple(item.konPlatnik);
            }

            if (item.praPracownik != null)
            {
                this.praPracownik = new praPracownikSimple(item.praPracownik);
            }

            if (item.sloBranza != null)
            {
                this.sloBranza = new sloBranzaSimple(item.sloBranza);
            }

            if (item.sloPanstwo != null)
            {
                this.sloPanstwo = new sloPanstwoSimple(item.sloPanstwo);
            }

            if (item.sloZrodloPozyskania != null)
            {
                this.sloZrodloPozyskania = new sloZrodloPozyskaniaSimple(item.sloZrodloPozyskania);
            }

            if (item.towTabelaCen != null)
            {
                this.towTabelaCen = new towTabelaCenSimple(item.towTabelaCen);
            }

            if (item.towTypCeny != null)
            {
                this.towTypCeny = new towTypCenySimple(item.towTypCeny);
            }

            if (item.wspAdres != null)
            {
                // The three single-address relations share one type but are wrapped separately. If
                // the source uses the same address in two roles, the copy holds two independent
                // wspAdresSimple objects, and a change to one does not appear in the other.
                this.wspAdres = new wspAdresSimple(item.wspAdres);
            }

            if (item.wspAdresKorespondecyjny != null)
            {
                this.wspAdresKorespondecyjny = new wspAdresSimple(item.wspAdresKorespondecyjny);
            }

            if (item.wspAdresWysylkowy != null)
            {
                this.wspAdresWysylkowy = new wspAdresSimple(item.wspAdresWysylkowy);
            }

            // Each child collection is rebuilt as a new list of Simple wrappers. After wrapping,
            // each child's back-reference is pointed at this object, not at a separate copy of the
            // parent. This keeps the graph of transfer objects joined in both directions.
            if (item.finDokumentWindykacyjnys != null)
            {
                // The new list belongs to this copy, and items are added in the source's
                // enumeration order. Adding to or removing from it leaves the source collection
                // untouched.
                this.finDokumentWindykacyjnyList = new List<finDokumentWindykacyjnySimple>();
                foreach (var item_finDokumentWindykacyjny in item.finDokumentWindykacyjnys)
                {
                    var finDokumentWindykacyjnyToAdd = new finDokumentWindykacyjnySimple(item_finDokumentWindykacyjny);
                    // The back-reference is set after the child constructor returns, so whatever
                    // that constructor stored in konKontrahent is replaced with this object.
                    finDokumentWindykacyjnyToAdd.konKontrahent = this;
                    this.finDokumentWindykacyjnyList.Add(finDokumentWindykacyjnyToAdd);
                }
            }

            // Two lists hold the same child type and differ only in which back-reference is set.
            // Items here get konKontrahentDo; items in finDrukBankowy1List get konKontrahentOd.
            // Keep each source collection paired with its own property, or the direction of each
            // bank print is lost.
            if (item.finDrukBankowys != null)
            {
                this.finDrukBankowyList = new List<finDrukBankowySimple>();
                foreach (var item_finDrukBankowy in item.finDrukBankowys)
                {
                    var finDrukBankowyToAdd = new finDrukBankowySimple(item_finDrukBankowy);
                    finDrukBankowyToAdd.konKontrahentDo = this;
                    this.finDrukBankowyList.Add(finDrukBankowyToAdd);
                }
            }

            // Items in this list are tied through konKontrahentOd, unlike finDrukBankowyList,
            // which uses konKontrahentDo.
            if (item.finDrukBankowy1s != null)
            {
                this.finDrukBankowy1List = new List<finDrukBankowySimple>();
                foreach (var item_finDrukBankowy1 in item.finDrukBankowy1s)
                {
                    var finDrukBankowy1ToAdd = new finDrukBankowySimple(item_finDrukBankowy1);
                    finDrukBankowy1ToAdd.konKontrahentOd = this;
                    this.finDrukBankowy1List.Add(finDrukBankowy1ToAdd);
                }
            }

            if (item.finKasas != null)
            {
                this.finKasaList = new List<finKasaSimple>();
                foreach (var item_finKasa in item.finKasas)
                {
                    var finKasaToAdd = new finKasaSimple(item_finKasa);
                    finKasaToAdd.konKontrahent = this;
                    this.finKasaList.Add(finKasaToAdd);
                }
            }

            // When the source supplies accounts, this list is the only one the object gets,
            // because this constructor does not run OnCreated. A null source collection leaves the
            // field null.
            if (item.finRachunekBankowys != null)
            {
                this.finRachunekBankowyList = new List<finRachunekBankowySimple>();
                foreach (var item_finRachunekBankowy in item.finRachunekBankowys)
                {
                    var finRachunekBankowyToAdd = new finRachunekBankowySimple(item_finRachunekBankowy);
                    finRachunekBankowyToAdd.konKontrahent = this;
                    this.finRachunekBankowyList.Add(finRachunekBankowyToAdd);
                }
            }

            if (item.hanDokumentFinansowys != null)
            {
                this.hanDokumentFinansowyList = new List<hanDokumentFinansowySimple>();
                foreach (var item_hanDokumentFinansowy in item.hanDokumentFinansowys)
                {
                    var hanDokumentFinansowyToAdd = new hanDokumentFinansowySimple(item_hanDokumentFinansowy);
                    hanDokumentFinansowyToAdd.konKontrahent = this;
                    this.hanDokumentFinansowyList.Add(hanDokumentFinansowyToAdd);
                }
            }

            // Three lists hold trade documents. hanDokumentHandlowyList sets konKontrahent,
            // hanDokumentHandlowy1List sets konOdbiorca, and hanDokumentHandlowy2List sets
            // konPlatnik. One document can show up in more than one list, each time as a separate
            // wrapper.
            if (item.hanDokumentHandlowys != null)
            {
                this.hanDokumentHandlowyList = new List<hanDokumentHandlowySimple>();
                foreach (var item_hanDokumentHandlowy in item.hanDokumentHandlowys)
                {
                    var hanDokumentHandlowyToAdd = new hanDokumentHandlowySimple(item_hanDokumentHandlowy);
                    hanDokumentHandlowyToAdd.konKontrahent = this;
                    this.hanDokumentHandlowyList.Add(hanDokumentHandlowyToAdd);
                }
            }

            // Documents in this list point back through konOdbiorca.
            if (item.hanDokumentHandlowy1s != null)
            {
                this.hanDokumentHandlowy1List = new List<hanDokumentHandlowySimple>();
                foreach (var item_hanDokumentHandlowy1 in item.hanDokumentHandlowy1s)
                {
                    var hanDokumentHandlowy1ToAdd = new hanDokumentHandlowySimple(item_hanDokumentHandlowy1);
                    hanDokumentHandlowy1ToAdd.konOdbiorca = this;
                    this.hanDokumentHandlowy1List.Add(hanDokumentHandlowy1ToAdd);
                }
            }

            // Documents in this list point back through konPlatnik.
            if (item.hanDokumentHandlowy2s != null)
            {
                this.hanDokumentHandlowy2List = new List<hanDokumentHandlowySimple>();
                foreach (var item_hanDokumentHandlowy2 in item.hanDokumentHandlowy2s)
                {
                    var hanDokumentHandlowy2ToAdd = new hanDokumentHandlowySimple(item_hanDokumentHandlowy2);
                    hanDokumentHandlowy2ToAdd.konPlatnik = this;
                    this.hanDokumentHandlowy2List.Add(hanDokumentHandlowy2ToAdd);
                }
            }

            // Like the other single-direction lists, each item's konKontrahent is pointed at this
            // object, so every wrapped child in this list reaches the same parent copy.
            if (item.hanRozrachuneks != null)
            {
                this.hanRozrachunekList = new List<hanRozrachunekSimple>();
                foreach (var item_hanRozrachunek in item.hanRozrachuneks)
                {
                    var hanRozrachunekToAdd = new hanRozrachunekSimple(item_hanRozrachunek);
                    hanRozrachunekToAdd.konKontrahent = this;
                    this.hanRozrachunekList.Add(hanRozrachunekToAdd);
                }
            }

            if (item.hanTransakcjas != null)
            {
                this.hanTransakcjaList = new List<hanTransakcjaSimple>();
                foreach (var item_hanTransakcja in item.hanTransakcjas)
                {
                    var hanTransakcjaToAdd = new hanTransakcjaSimple(item_hanTransakcja);
                    hanTransakcjaToAdd.konKontrahent = this;
                    this.hanTransakcjaList.Add(hanTransakcjaToAdd);
                }
            }

            if (item.hanZamowienies != null)
            {
                this.hanZamowienieList = new List<hanZamowienieSimple>();
                foreach (var item_hanZamowienie in item.hanZamowienies)
                {
                    var hanZamowienieToAdd = new hanZamowienieSimple(item_hanZamowienie);
                    hanZamowienieToAdd.konKontrahent = this;
                    this.hanZamowienieList.Add(hanZamowienieToAdd);
                }
            }

            if (item.konKontakts != null)
            {
                this.konKontaktList = new List<konKontaktSimple>();
                foreach (var item_konKontakt in item.konKontakts)
                {
                    var konKontaktToAdd = new konKontaktSimple(item_konKontakt);
                    konKontaktToAdd.konKontrahent = this;
                    this.konKontaktList.Add(konKontaktToAdd);
                }
            }

            // These partners name this record as their payer, so each copy gets konPlatnik set to
            // this. Each one not already being copied is built by the same recursive constructor,
            // which also copies that partner's own payer from the source.
            if (item.konKontrahents != null)
            {
                // Holds the partners that have this one as their payer. Together with konPlatnik
                // this makes the copied graph cyclic, since each of these partners ends with
                // konPlatnik pointing back here.
                this.konKontrahentList = new List<konKontrahentSimple>();
                foreach (var item_konKontrahent in item.konKontrahents)
                {
                    // A partner built new here runs the full copy constructor. If that partner's
                    // source payer is this item, its payer step finds this item in the dictionary
                    // and reuses this object, and the next line sets the same reference again. A
                    // partner taken from the dictionary is still under construction further up the
                    // stack. Its konPlatnik is set here, and its own constructor may set it again
                    // from its source payer when it reaches that step.
                    var konKontrahentToAdd = ___WTrakcieKopiowania.ContainsKey(item_konKontrahent) ? ___WTrakcieKopiowania[item_konKontrahent] : new konKontrahentSimple(item_konKontrahent);
                    konKontrahentToAdd.konPlatnik = this;
                    this.konKontrahentList.Add(konKontrahentToAdd);
                }
            }

            if (item.konKontrahentDaneFKs != null)
            {
                this.konKontrahentDaneFKList = new List<konKontrahentDaneFKSimple>();
                foreach (var item_konKontrahentDaneFK in item.konKontrahentDaneFKs)
                {
                    var konKontrahentDaneFKToAdd = new konKontrahentDaneFKSimple(item_konKontrahentDaneFK);
                    konKontrahentDaneFKToAdd.konKontrahent = this;
                    this.konKontrahentDaneFKList.Add(konKontrahentDaneFKToAdd);
                }
            }

            if (item.konKontrahentRachunekBankowys != null)
            {
                this.konKontrahentRachunekBankowyList = new List<konKontrahentRachunekBankowySimple>();
                foreach (var item_konKontrahentRachunekBankowy in item.konKontrahentRachunekBankowys)
                {
                    var konKontrahentRachunekBankowyToAdd = new konKontrahentRachunekBankowySimple(item_konKontrahentRachunekBankowy);
                    konKontrahentRachunekBankowyToAdd.konKontrahent = this;
                    this.konKontrahentRachunekBankowyList.Add(konKontrahentRachunekBankowyToAdd);
                }
            }

            if (item.magDokumentMagazynowys != null)
            {
                this.magDokumentMagazynowyList = new List<magDokumentMagazynowySimple>();
                foreach (var item_magDokumentMagazynowy in item.magDokumentMagazynowys)
                {
                    var magDokumentMagazynowyToAdd = new magDokumentMagazynowySimple(item_magDokumentMagazynowy);
                    magDokumentMagazynowyToAdd.konKontrahent = this;
                    this.magDokumentMagazynowyList.Add(magDokumentMagazynowyToAdd);
                }
            }

            if (item.magPartias != null)
            {
                this.magPartiaList = new List<magPartiaSimple>();
                foreach (var item_magPartia in item.magPartias)
                {
                    var magPartiaToAdd = new magPartiaSimple(item_magPartia);
                    magPartiaToAdd.konKontrahent = this;
                    this.magPartiaList.Add(magPartiaToAdd);
                }
            }

            if (item.magRozliczenieOpakowans != null)
            {
                this.magRozliczenieOpakowanList = new List<magRozliczenieOpakowanSimple>();
                foreach (var item_magRozliczenieOpakowan in item.magRozliczenieOpakowans)
                {
                    var magRozliczenieOpakowanToAdd = new magRozliczenieOpakowanSimple(item_magRozliczenieOpakowan);
                    magRozliczenieOpakowanToAdd.konKontrahent = this;
                    this.magRozliczenieOpakowanList.Add(magRozliczenieOpakowanToAdd);
                }
            }

            // Goods appear in two lists. Items here set konDostawca; items in towTowar1List set
            // konProducent.
            if (item.towTowars != null)
            {
                this.towTowarList = new List<towTowarSimple>();
                foreach (var item_towTowar in item.towTowars)
                {
                    var towTowarToAdd = new towTowarSimple(item_towTowar);
                    towTowarToAdd.konDostawca = this;
                    this.towTowarList.Add(towTowarToAdd);
                }
            }

            // Goods in this list point back through konProducent.
            if (item.towTowar1s != null)
            {
                this.towTowar1List = new List<towTowarSimple>();
                foreach (var item_towTowar1 in item.towTowar1s)
                {
                    var towTowar1ToAdd = new towTowarSimple(item_towTowar1);
                    towTowar1ToAdd.konProducent = this;
                    this.towTowar1List.Add(towTowar1ToAdd);
                }
            }

            if (item.wspAdress != null)
            {
                this.wspAdresList = new List<wspAdresSimple>();
                foreach (var item_wspAdres in item.wspAdress)
                {
                    // These addresses point back here through konKontrahent and are kept apart
                    // from the three single-address fields. A source address that appears both
                    // here and in one of those fields becomes two separate wrappers.
                    var wspAdresToAdd = new wspAdresSimple(item_wspAdres);
                    wspAdresToAdd.konKontrahent = this;
                    this.wspAdresList.Add(wspAdresToAdd);
                }
            }
            } finally {
                // Removing the entry ends the reuse window, so a later, separate copy of the same
                // source on this thread builds a new object. Nested copies remove their own
                // entries in their own finally blocks, so the dictionary is empty again once the
                // outermost copy returns.
                ___WTrakcieKopiowania.Remove(item);
            }
        }
        
        /// <summary>
        /// Reads the record from child elements named after the properties. An element that is
        /// missing leaves the property at its default: null, zero or false. An empty element, as
        /// the writer gives a null value, leaves a nullable property null. An element that is
        /// malformed, or empty for a non-nullable number, makes the Parse call throw. Parsing
        /// stops at the first error, so no half-filled object is returned.
        /// </summary>
        public konKontrahentSimple(System.Xml.XmlNode node) {
            // Numbers and dates are parsed with the en-US culture, so the input must use "." as
            // the decimal separator. Ambiguous dates are read month first, so "03/04/2020" is 4
            // March.
            var provider = new CultureInfo("en-US");
            // One variable serves every lookup and is reassigned before each check, so an element
            // found for one field never leaks into the next.
            XmlNode item = null;
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdKontrahenta");
            if ((item != null)) {
                // IdKontrahenta is a non-nullable long. If the element is missing, the id stays 0.
                // If the element is present but empty, long.Parse throws.
                IdKontrahenta = long.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if ((item != null)) {
                // Takes InnerText unchanged, including surrounding whitespace and the text of any
                // nested elements. An empty element sets an empty string rather than null, unlike
                // the nullable numbers, which skip empty text.
                Nazwa = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NazwaKrotka");
            if ((item != null)) {
                NazwaKrotka = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NIP");
            if ((item != null)) {
                NIP = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Regon");
            if ((item != null)) {
                Regon = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAdresu");
            // The length check is what turns an empty element into null. Whitespace-only text
            // passes the check and reaches long.Parse, which throws FormatException, so " " is not
            // treated as empty.
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdAdresu = long.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KRS");
            if ((item != null)) {
                KRS = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdGrupy");
            if (((item != null) && (item.InnerText.Length > 0))) {
                // int.Parse with the default integer style accepts a sign and surrounding spaces,
                // but no decimal point or group separator. So "7" gives 7 and " -7 " gives -7,
                // while "7.0" throws FormatException and "2147483648" throws OverflowException.
                IdGrupy = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyPodatnikUE");
            if ((item != null)) {
                // Only the exact texts "1" and "true" give true. "True", " 1" and an empty element
                // all give false, and no error is raised.
                CzyPodatnikUE = (item.InnerText == "1" || item.InnerText == "true" ? true : false);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAdresuKorespondencyjnego");
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdAdresuKorespondencyjnego = long.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAdresuWysylki");
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdAdresuWysylki = long.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypuCeny");
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdTypuCeny = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyPlatnikVat");
            if (((item != null) && (item.InnerText.Length > 0))) {
                // In element form the nullable flags have three outcomes: a missing or empty
                // element leaves null, "1" or "true" gives true, and any other text, such as "0",
                // "false" or "yes", gives false.
                CzyPlatnikVat = (item.InnerText == "1" || item.InnerText == "true" ? true : false);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdOpiekuna");
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdOpiekuna = long.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdBranzy");
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdBranzy = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IloscPracownikow");
            if (((item != null) && (item.InnerText.Length > 0))) {
                // There is no range check, so "-3" is parsed and stored as -3.
                IloscPracownikow = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DomyslnyRabat");
            if (((item != null) && (item.InnerText.Length > 0))) {
                // The decimal is read in en-US format. For example, "12.5" gives 12.5, while
                // "12,5" is read with the comma as a group separator and gives 125.
                DomyslnyRabat = decimal.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KredytKupiecki");
            if (((item != null) && (item.InnerText.Length > 0))) {
                KredytKupiecki = decimal.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KredytDlaPrzeterminowanych");
            if (((item != null) && (item.InnerText.Length > 0))) {
                KredytDlaPrzeterminowanych = decimal.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KredytBlokada");
            if (((item != null) && (item.InnerText.Length > 0))) {
                // KredytBlokada is a byte. Text outside 0–255, such as "256" or "-1", throws
                // OverflowException.
                KredytBlokada = byte.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdZrodlaPozyskania");
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdZrodlaPozyskania = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataPozyskania");
            if (((item != null) && (item.InnerText.Length > 0))) {
                // DateTime.Parse keeps the kind the text implies. Text with an offset or a "Z" is
                // converted to local time, and text without one stays unspecified.
                DataPozyskania = DateTime.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "TerminNaleznosci");
            if (((item != null) && (item.InnerText.Length > 0))) {
                TerminNaleznosci = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Uwagi");
            if ((item != null)) {
                Uwagi = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Komunikat");
            if ((item != null)) {
                Komunikat = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KomunikatZawsze");
            if (((item != null) && (item.InnerText.Length > 0))) {
                KomunikatZawsze = (item.InnerText == "1" || item.InnerText == "true" ? true : false);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KomunikatOd");
            if (((item != null) && (item.InnerText.Length > 0))) {
                // An ISO date such as "2020-03-04" is read as year, month, day whatever the
                // culture. Only slash forms depend on the en-US month-first rule.
                KomunikatOd = DateTime.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KomunikatDo");
            if (((item != null) && (item.InnerText.Length > 0))) {
                KomunikatDo = DateTime.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KomunikatPokaz");
            if (((item != null) && (item.InnerText.Length > 0))) {
                KomunikatPokaz = (item.InnerText == "1" || item.InnerText == "true" ? true : false);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdRachunkuPodstawowego");
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdRachunkuPodstawowego = long.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "PlatnoscGotowka");
            if ((item != null)) {
                // This flag is non-nullable, so there is no empty check, and an empty element
                // gives false, the same as "0".
                PlatnoscGotowka = (item.InnerText == "1" || item.InnerText == "true" ? true : false);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "PlatnoscKarta");
            if ((item != null)) {
                PlatnoscKarta = (item.InnerText == "1" || item.InnerText == "true" ? true : false);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "PlatnoscOdroczona");
            if ((item != null)) {
                PlatnoscOdroczona = (item.InnerText == "1" || item.InnerText == "true" ? true : false);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "PlatnoscDomyslna");
            if (((item != null) && (item.InnerText.Length > 0))) {
                PlatnoscDomyslna = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPlatnika");
            // Only the numeric column is read here. The GUID key and the nested payer object for
            // the same relation come later, from IdPlatnikaUID and FK_konKontrahent_konPlatnik.
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdPlatnika = long.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyZgodaNaPrzetwarzanieMarketingowe");
            if (((item != null) && (item.InnerText.Length > 0))) {
                CzyZgodaNaPrzetwarzanieMarketingowe = (item.InnerText == "1" || item.InnerText == "true" ? true : false);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyZgodaNaOtrzymywaniePoczty");
            if (((item != null) && (item.InnerText.Length > 0))) {
                CzyZgodaNaOtrzymywaniePoczty = (item.InnerText == "1" || item.InnerText == "true" ? true : false);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdS");
            if ((item != null)) {
                IdS = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NumerGLN");
            if ((item != null)) {
                NumerGLN = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTabeliCen");
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdTabeliCen = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "PESEL");
            if ((item != null)) {
                PESEL = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Rodzaj");
            if ((item != null)) {
                // Unlike the nullable ints there is no length check here, so an empty element
                // reaches int.Parse and throws FormatException. Only a missing element leaves
                // Rodzaj at 0.
                Rodzaj = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPanstwa");
            if (((item != null) && (item.InnerText.Length > 0))) {
                IdPanstwa = int.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NazwaDokumentuTozsamosci");
            if ((item != null)) {
                NazwaDokumentuTozsamosci = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NumerDokumentuTozsamosci");
            if ((item != null)) {
                NumerDokumentuTozsamosci = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DokumentWydanyPrzez");
            if ((item != null)) {
                DokumentWydanyPrzez = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DokumentWydanyDnia");
            if (((item != null) && (item.InnerText.Length > 0))) {
                DokumentWydanyDnia = DateTime.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NazwaDodatkowegoDokumentuTozsamosci");
            if ((item != null)) {
                NazwaDodatkowegoDokumentuTozsamosci = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NumerDodatkowegoDokumentuTozsamosci");
            if ((item != null)) {
                NumerDodatkowegoDokumentuTozsamosci = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KodKreskowy");
            if ((item != null)) {
                KodKreskowy = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "AdresEmail");
            if ((item != null)) {
                AdresEmail = item.InnerText;
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Aktywny");
            if (((item != null) && (item.InnerText.Length > 0))) {
                Aktywny = long.Parse(item.InnerText, provider);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SposobPobieraniaCen");
            if (((item != null) && (item.InnerText.Length > 0))) {
                SposobPobieraniaCen = int.Parse(item.InnerText, provider);
            }
            // System.Guid throws FormatException if the text is not a GUID in one of its accepted
            // layouts, and that includes an empty element.
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
            if ((item != null)) {
                SUID = new System.Guid(item.InnerText);
            }
            // This field and SUID feed the synchronization members. Only this constructor fills
            // them; the attribute constructor and CreateXElementForColumns leave them out.
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if ((item != null)) {
                // Unlike the nullable dates read above, this one has no length check, so an empty
                // DataOstatniejModyfikacji element throws FormatException. A missing element
                // leaves the value null.
                DataOstatniejModyfikacji = DateTime.Parse(item.InnerText, provider);
            }
            // Each related record is read as a GUID key in an ...UID field and, when present, as a
            // nested element under an FK_ name. The two are read independently of each other. One
            // can be present without the other, and nothing checks that they name the same record.
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdGrupyUID");
            if ((item != null)) {
                IdGrupyUID = new System.Guid(item.InnerText);
            }
            // The nested element is passed whole to the related type's own element constructor.
            // Its parse rules and failures therefore apply here too.
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "FK_konKontrahent_konGrupaKontrahenta");
            if ((item != null)) {
                // The FK_ element itself is handed over, not one of its children, so the related
                // type reads its own columns from that element's children.
                this.konGrupaKontrahenta = new konGrupaKontrahentaSimple(item);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPlatnikaUID");
            if ((item != null)) {
                IdPlatnikaUID = new System.Guid(item.InnerText);
            }
            // No dictionary is used on this path. If the XML nests the same partner in two places,
            // each place becomes its own object. Because every nesting level is a separate
            // element, the objects built here cannot form a cycle.
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "FK_konKontrahent_konPlatnik");
            if ((item != null)) {
                // Reads the payer with this same constructor, so the payer's own FK_ elements are
                // read in turn, to whatever depth the XML nests them.
                this.konPlatnik = new konKontrahentSimple(item);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdOpiekunaUID");
            if ((item != null)) {
                IdOpiekunaUID = new System.Guid(item.InnerText);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "FK_konKontrahent_praPracownik");
            if ((item != null)) {
                // Filled from FK_konKontrahent_praPracownik, while the key for the same relation
                // comes from IdOpiekunaUID and the column from IdOpiekuna.
                this.praPracownik = new praPracownikSimple(item);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdBranzyUID");
            if ((item != null)) {
                IdBranzyUID = new System.Guid(item.InnerText);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "FK_konKontrahent_sloBranza");
            if ((item != null)) {
                this.sloBranza = new sloBranzaSimple(item);
            }
            // This relation is read only as a nested element. There is no key field for it, so an
            // IdZrodlaPozyskaniaUID element, if present, is ignored.
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "FK_konKontrahent_sloZrodloPozyskania");
            if ((item != null)) {
                this.sloZrodloPozyskania = new sloZrodloPozyskaniaSimple(item);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypuCenyUID");
            if ((item != null)) {
                IdTypuCenyUID = new System.Guid(item.InnerText);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "FK_konKontrahent_towTypCeny");
            if ((item != null)) {
                this.towTypCeny = new towTypCenySimple(item);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAdresuUID");
            if ((item != null)) {
                IdAdresuUID = new System.Guid(item.InnerText);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "FK_konKontrahent_wspAdres");
            if ((item != null)) {
                this.wspAdres = new wspAdresSimple(item);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAdresuKorespondencyjnegoUID");
            if ((item != null)) {
                IdAdresuKorespondencyjnegoUID = new System.Guid(item.InnerText);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "FK_konKontrahent_wspAdresKorespondecyjny");
            if ((item != null)) {
                this.wspAdresKorespondecyjny = new wspAdresSimple(item);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAdresuWysylkiUID");
            if ((item != null)) {
                IdAdresuWysylkiUID = new System.Guid(item.InnerText);
            }
            item = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "FK_konKontrahent_wspAdresWysylkowy");
            if ((item != null)) {
                this.wspAdresWysylkowy = new wspAdresSimple(item);
            }
        }
        
        /// <summary>
        /// Reads only the scalar columns, from attributes on the node, with the same rules as the
        /// element constructor. An attribute reported as null is skipped. Any other value,
        /// including an empty string, goes to Parse, which throws for numbers, dates and bytes.
        /// Synchronization fields, GUID keys and related records are not read here.
        /// </summary>
        public konKontrahentSimple(System.Xml.XmlNode node, string wersja) {
            // Uses the same culture as the element reader, so numbers and dates in attributes
            // follow the same en-US rules.
            var provider = new CultureInfo("en-US");
            // Holds each attribute value in turn. It is overwritten before every check, so a value
            // never carries over from one attribute to the next.
            string personalAttribute = string.Empty;
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
            if ((personalAttribute != null)) {
                // If the IdKontrahenta attribute is absent, the non-nullable id stays 0.
                IdKontrahenta = long.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if ((personalAttribute != null)) {
                Nazwa = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NazwaKrotka", false);
            if ((personalAttribute != null)) {
                NazwaKrotka = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NIP", false);
            if ((personalAttribute != null)) {
                NIP = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Regon", false);
            if ((personalAttribute != null)) {
                Regon = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdAdresu", false);
            if ((personalAttribute != null)) {
                // With no length check, IdAdresu="" throws FormatException, while the element form
                // turns the same empty text into null. Only a missing attribute leaves the value
                // null.
                IdAdresu = long.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KRS", false);
            if ((personalAttribute != null)) {
                KRS = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdGrupy", false);
            if ((personalAttribute != null)) {
                IdGrupy = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyPodatnikUE", false);
            if ((personalAttribute != null)) {
                // Unlike the element form, only "1" gives true here; any other text gives false.
                CzyPodatnikUE = (personalAttribute == "1" ? true : false);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdAdresuKorespondencyjnego", false);
            if ((personalAttribute != null)) {
                IdAdresuKorespondencyjnego = long.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdAdresuWysylki", false);
            if ((personalAttribute != null)) {
                IdAdresuWysylki = long.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTypuCeny", false);
            if ((personalAttribute != null)) {
                IdTypuCeny = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyPlatnikVat", false);
            if ((personalAttribute != null)) {
                // A nullable flag read from an attribute never stays null once the attribute
                // exists. CzyPlatnikVat="" and CzyPlatnikVat="true" both give false, and only "1"
                // gives true.
                CzyPlatnikVat = (personalAttribute == "1" ? true : false);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdOpiekuna", false);
            if ((personalAttribute != null)) {
                IdOpiekuna = long.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdBranzy", false);
            if ((personalAttribute != null)) {
                IdBranzy = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IloscPracownikow", false);
            if ((personalAttribute != null)) {
                IloscPracownikow = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DomyslnyRabat", false);
            if ((personalAttribute != null)) {
                DomyslnyRabat = decimal.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KredytKupiecki", false);
            if ((personalAttribute != null)) {
                KredytKupiecki = decimal.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KredytDlaPrzeterminowanych", false);
            if ((personalAttribute != null)) {
                KredytDlaPrzeterminowanych = decimal.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KredytBlokada", false);
            if ((personalAttribute != null)) {
                // A byte again, so values above 255 throw OverflowException.
                KredytBlokada = byte.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdZrodlaPozyskania", false);
            if ((personalAttribute != null)) {
                IdZrodlaPozyskania = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DataPozyskania", false);
            if ((personalAttribute != null)) {
                DataPozyskania = DateTime.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "TerminNaleznosci", false);
            if ((personalAttribute != null)) {
                TerminNaleznosci = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if ((personalAttribute != null)) {
                Uwagi = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Komunikat", false);
            if ((personalAttribute != null)) {
                Komunikat = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KomunikatZawsze", false);
            if ((personalAttribute != null)) {
                KomunikatZawsze = (personalAttribute == "1" ? true : false);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KomunikatOd", false);
            if ((personalAttribute != null)) {
                KomunikatOd = DateTime.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KomunikatDo", false);
            if ((personalAttribute != null)) {
                KomunikatDo = DateTime.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KomunikatPokaz", false);
            if ((personalAttribute != null)) {
                KomunikatPokaz = (personalAttribute == "1" ? true : false);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdRachunkuPodstawowego", false);
            if ((personalAttribute != null)) {
                IdRachunkuPodstawowego = long.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "PlatnoscGotowka", false);
            if ((personalAttribute != null)) {
                // An empty PlatnoscGotowka attribute gives false, the same result as a missing
                // one, so the two cases cannot be told apart afterwards.
                PlatnoscGotowka = (personalAttribute == "1" ? true : false);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "PlatnoscKarta", false);
            if ((personalAttribute != null)) {
                PlatnoscKarta = (personalAttribute == "1" ? true : false);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "PlatnoscOdroczona", false);
            if ((personalAttribute != null)) {
                PlatnoscOdroczona = (personalAttribute == "1" ? true : false);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "PlatnoscDomyslna", false);
            if ((personalAttribute != null)) {
                PlatnoscDomyslna = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdPlatnika", false);
            if ((personalAttribute != null)) {
                IdPlatnika = long.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyZgodaNaPrzetwarzanieMarketingowe", false);
            if ((personalAttribute != null)) {
                CzyZgodaNaPrzetwarzanieMarketingowe = (personalAttribute == "1" ? true : false);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyZgodaNaOtrzymywaniePoczty", false);
            if ((personalAttribute != null)) {
                CzyZgodaNaOtrzymywaniePoczty = (personalAttribute == "1" ? true : false);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdS", false);
            if ((personalAttribute != null)) {
                IdS = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NumerGLN", false);
            if ((personalAttribute != null)) {
                NumerGLN = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTabeliCen", false);
            if ((personalAttribute != null)) {
                IdTabeliCen = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "PESEL", false);
            if ((personalAttribute != null)) {
                PESEL = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Rodzaj", false);
            if ((personalAttribute != null)) {
                // Rodzaj="" throws FormatException, and a missing attribute leaves 0.
                Rodzaj = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdPanstwa", false);
            if ((personalAttribute != null)) {
                IdPanstwa = int.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NazwaDokumentuTozsamosci", false);
            if ((personalAttribute != null)) {
                NazwaDokumentuTozsamosci = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NumerDokumentuTozsamosci", false);
            if ((personalAttribute != null)) {
                NumerDokumentuTozsamosci = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DokumentWydanyPrzez", false);
            if ((personalAttribute != null)) {
                DokumentWydanyPrzez = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DokumentWydanyDnia", false);
            if ((personalAttribute != null)) {
                DokumentWydanyDnia = DateTime.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NazwaDodatkowegoDokumentuTozsamosci", false);
            if ((personalAttribute != null)) {
                NazwaDodatkowegoDokumentuTozsamosci = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NumerDodatkowegoDokumentuTozsamosci", false);
            if ((personalAttribute != null)) {
                NumerDodatkowegoDokumentuTozsamosci = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KodKreskowy", false);
            if ((personalAttribute != null)) {
                KodKreskowy = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "AdresEmail", false);
            if ((personalAttribute != null)) {
                AdresEmail = personalAttribute;
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Aktywny", false);
            if ((personalAttribute != null)) {
                Aktywny = long.Parse(personalAttribute, provider);
            }
            personalAttribute = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "SposobPobieraniaCen", false);
            if ((personalAttribute != null)) {
                SposobPobieraniaCen = int.Parse(personalAttribute, provider);
            }
        }

        /// <summary>
        /// Writes only the scalar columns, as one child element each, in the order they are
        /// declared. Synchronization fields, GUID keys and related records are left out. A null
        /// value gives an empty element, not a missing one, which the element constructor reads
        /// back as null.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns() {
            // LINQ to XML formats values with XmlConvert, which ignores culture. Decimals use ".",
            // booleans become "true"/"false", and dates use the ISO 8601 form.
            System.Xml.Linq.XElement returnValue = new System.Xml.Linq.XElement("konKontrahent", new XElement("IdKontrahenta", IdKontrahenta), new XElement("Nazwa", Nazwa), new XElement("NazwaKrotka", NazwaKrotka), new XElement("NIP", NIP), new XElement("Regon", Regon), new XElement("IdAdresu", IdAdresu), new XElement("KRS", KRS), new XElement("IdGrupy", IdGrupy), new XElement("CzyPodatnikUE", CzyPodatnikUE), new XElement("IdAdresuKorespondencyjnego", IdAdresuKorespondencyjnego), new XElement("IdAdresuWysylki", IdAdresuWysylki), new XElement("IdTypuCeny", IdTypuCeny), new XElement("CzyPlatnikVat", CzyPlatnikVat), new XElement("IdOpiekuna", IdOpiekuna), new XElement("IdBranzy", IdBranzy), new XElement("IloscPracownikow", IloscPracownikow), new XElement("DomyslnyRabat", DomyslnyRabat), new XElement("KredytKupiecki", KredytKupiecki), new XElement("KredytDlaPrzeterminowanych", KredytDlaPrzeterminowanych), new XElement("KredytBlokada", KredytBlokada), new XElement("IdZrodlaPozyskania", IdZrodlaPozyskania), new XElement("DataPozyskania", DataPozyskania), new XElement("TerminNaleznosci", TerminNaleznosci), new XElement("Uwagi", Uwagi), new XElement("Komunikat", Komunikat), new XElement("KomunikatZawsze", KomunikatZawsze), new XElement("KomunikatOd", KomunikatOd), new XElement("KomunikatDo", KomunikatDo), new XElement("KomunikatPokaz", KomunikatPokaz), new XElement("IdRachunkuPodstawowego", IdRachunkuPodstawowego), new XElement("PlatnoscGotowka", PlatnoscGotowka), new XElement("PlatnoscKarta", PlatnoscKarta), new XElement("PlatnoscOdroczona", PlatnoscOdroczona), new XElement("PlatnoscDomyslna", PlatnoscDomyslna), new XElement("IdPlatnika", IdPlatnika), new XElement("CzyZgodaNaPrzetwarzanieMarketingowe", CzyZgodaNaPrzetwarzanieMarketingowe), new XElement("CzyZgodaNaOtrzymywaniePoczty", CzyZgodaNaOtrzymywaniePoczty), new XElement("IdS", IdS), new XElement("NumerGLN", NumerGLN), new XElement("IdTabeliCen", IdTabeliCen), new XElement("PESEL", PESEL), new XElement("Rodzaj", Rodzaj), new XElement("IdPanstwa", IdPanstwa), new XElement("NazwaDokumentuTozsamosci", NazwaDokumentuTozsamosci), new XElement("NumerDokumentuTozsamosci", NumerDokumentuTozsamosci), new XElement("DokumentWydanyPrzez", DokumentWydanyPrzez), new XElement("DokumentWydanyDnia", DokumentWydanyDnia), new XElement("NazwaDodatkowegoDokumentuTozsamosci", NazwaDodatkowegoDokumentuTozsamosci), new XElement("NumerDodatkowegoDokumentuTozsamosci", NumerDodatkowegoDokumentuTozsamosci), new XElement("KodKreskowy", KodKreskowy), new XElement("AdresEmail", AdresEmail), new XElement("Aktywny", Aktywny), new XElement("SposobPobieraniaCen", SposobPobieraniaCen));
            // Returns a new element on each call, not a cached one, so later changes to the object
            // do not show in an element already returned. The root is named "konKontrahent", and
            // the child names match those the element reader looks for, so these columns
            // round-trip with two limits: a null string comes back as an empty string, and a UTC
            // date comes back converted to local time. For example, KredytBlokada 7 is written as
            // <KredytBlokada>7</KredytBlokada> and read back as 7.
            return returnValue;
        }
        #endregion
        
        #region ISynchronizable Members
        
        /// <summary>
        /// Synchronization key. It is filled only from the SUID element; neither the
        /// business-object copy nor the attribute read sets it.
        /// </summary>
        public System.Nullable<System.Guid> SUID {
            get {
                return this.___SUID;
            }
            set {
                this.___SUID = value;
            }
        }
        
        /// <summary>
        /// Set only by the element constructor. Neither the setter nor any other member updates it
        /// when columns change, so it holds whatever value the XML carried.
        /// </summary>
        public System.Nullable<System.DateTime> DataOstatniejModyfikacji {
            get {
                return this.___DataOstatniejModyfikacji;
            }
            set {
                this.___DataOstatniejModyfikacji = value;
            }
        }
        #endregion
        
        #region konKontrahentSimple Members
        
        /// <summary>
        /// These three are extra display values outside the interface. None of the constructors or
        /// the XML writer fills or reads them, so only callers set them.
        /// </summary>
        public string IdKontrahentaString {
            // Independent of IdKontrahenta, so setting either one leaves the other unchanged.
            get {
                return this.___IdKontrahentaString;
            }
            set {
                this.___IdKontrahentaString = value;
            }
        }
        
        public string NazwaDomyslnejCenySprzedazy {
            get {
                return this.___NazwaDomyslnejCenySprzedazy;
            }
            set {
                this.___NazwaDomyslnejCenySprzedazy = value;
            }
        }
        
        public string NazwaGrupy {
            get {
                return this.___NazwaGrupy;
            }
            set {
                this.___NazwaGrupy = value;
            }
        }
        #endregion
        
        #region NavigationalFields

        /// <summary>
        /// Each ...UID field sits next to the navigation field for the same relation. Only the
        /// element constructor fills them, and only when the matching ...UID element exists.
        /// </summary>
        public System.Nullable<System.Guid> IdGrupyUID;
        
        /// <summary>
        /// Like every navigation field here, this is a public field, not a property. Assigning it
        /// runs no code and updates neither the matching column IdGrupy nor the key IdGrupyUID.
        /// </summary>
        public konGrupaKontrahentaSimple konGrupaKontrahenta;

        public System.Nullable<System.Guid> IdPlatnikaUID;
        
        /// <summary>
        /// This field can close a cycle. After a copy, this partner may point to a payer whose
        /// konKontrahentList contains this same object. Code that follows konPlatnik and
        /// konKontrahentList recursively, for example to print or serialize the graph, has to track
        /// the objects it has visited or it will not finish.
        /// </summary>
        public konKontrahentSimple konPlatnik;

        public System.Nullable<System.Guid> IdOpiekunaUID;
        
        public praPracownikSimple praPracownik;

        public System.Nullable<System.Guid> IdBranzyUID;
        
        public sloBranzaSimple sloBranza;

        /// <summary>
        /// This relation is set only when copying from the business object; the XML constructors do
        /// not read it.
        /// </summary>
        public sloPanstwoSimple sloPanstwo;

        public sloZrodloPozyskaniaSimple sloZrodloPozyskania;

        /// <summary>
        /// Like sloPanstwo, this relation is set only by the copy from the business object.
        /// </summary>
        public towTabelaCenSimple towTabelaCen;

        public System.Nullable<System.Guid> IdTypuCenyUID;
        
        public towTypCenySimple towTypCeny;

        public System.Nullable<System.Guid> IdAdresuUID;
        
        public wspAdresSimple wspAdres;

        public System.Nullable<System.Guid> IdAdresuKorespondencyjnegoUID;
        
        public wspAdresSimple wspAdresKorespondecyjny;

        public System.Nullable<System.Guid> IdAdresuWysylkiUID;
        
        public wspAdresSimple wspAdresWysylkowy;

        /// <summary>
        /// These collections are null unless a constructor created them. Only the copy from the
        /// business object fills them; the XML constructors leave them untouched.
        /// </summary>
        public System.Collections.Generic.List<finDokumentWindykacyjnySimple> finDokumentWindykacyjnyList;

        public System.Collections.Generic.List<finDrukBankowySimple> finDrukBankowyList;

        public System.Collections.Generic.List<finDrukBankowySimple> finDrukBankowy1List;

        public System.Collections.Generic.List<finKasaSimple> finKasaList;

        public System.Collections.Generic.List<finRachunekBankowySimple> finRachunekBankowyList;

        public System.Collections.Generic.List<hanDokumentFinansowySimple> hanDokumentFinansowyList;

        public System.Collections.Generic.List<hanDokumentHandlowySimple> hanDokumentHandlowyList;

        public System.Collections.Generic.List<hanDokumentHandlowySimple> hanDokumentHandlowy1List;

        public System.Collections.Generic.List<hanDokumentHandlowySimple> hanDokumentHandlowy2List;

        public System.Collections.Generic.List<hanRozrachunekSimple> hanRozrachunekList;

        public System.Collections.Generic.List<hanTransakcjaSimple> hanTransakcjaList;

        public System.Collections.Generic.List<hanZamowienieSimple> hanZamowienieList;

        public System.Collections.Generic.List<konKontaktSimple> konKontaktList;

        public System.Collections.Generic.List<konKontrahentSimple> konKontrahentList;

        public System.Collections.Generic.List<konKontrahentDaneFKSimple> konKontrahentDaneFKList;

        public System.Collections.Generic.List<konKontrahentRachunekBankowySimple> konKontrahentRachunekBankowyList;

        public System.Collections.Generic.List<magDokumentMagazynowySimple> magDokumentMagazynowyList;

        public System.Collections.Generic.List<magPartiaSimple> magPartiaList;

        public System.Collections.Generic.List<magRozliczenieOpakowanSimple> magRozliczenieOpakowanList;

        public System.Collections.Generic.List<towTowarSimple> towTowarList;

        public System.Collections.Generic.List<towTowarSimple> towTowar1List;

        public System.Collections.Generic.List<wspAdresSimple> wspAdresList;
        #endregion
        
        #region Default methods

        /// <summary>
        /// Called only by the parameterless constructor. It gives that object an empty bank-account
        /// list and an empty address, so code working on a new record can add accounts or fill the
        /// address without null checks.
        /// </summary>
        private void OnCreated()
        {
            // Each object gets its own new list, so no two objects share one bank-account list.
            this.finRachunekBankowyList = new System.Collections.Generic.List<finRachunekBankowySimple>();
            // The new address belongs to this object alone and is not shared with any other
            // partner.
            this.wspAdres = new wspAdresSimple();
        }
        #endregion
        
		#region Private Fields

		/// <summary>
		/// Backing stores for the properties above. Only their getters and setters touch them, and
		/// no value here is checked or derived.
		/// </summary>
		private long ___IdKontrahenta;
		private string ___Nazwa;
		private string ___NazwaKrotka;
		private string ___NIP;
		private string ___Regon;
		private System.Nullable<long> ___IdAdresu;
		private string ___KRS;
		private System.Nullable<int> ___IdGrupy;
		private bool ___CzyPodatnikUE;
		private System.Nullable<long> ___IdAdresuKorespondencyjnego;
		private System.Nullable<long> ___IdAdresuWysylki;
		private System.Nullable<int> ___IdTypuCeny;
		private System.Nullable<bool> ___CzyPlatnikVat;
		private System.Nullable<long> ___IdOpiekuna;
		private System.Nullable<int> ___IdBranzy;
		private System.Nullable<int> ___IloscPracownikow;
		private System.Nullable<decimal> ___DomyslnyRabat;
		private System.Nullable<decimal> ___KredytKupiecki;
		private System.Nullable<decimal> ___KredytDlaPrzeterminowanych;
		private System.Nullable<byte> ___KredytBlokada;
		private System.Nullable<int> ___IdZrodlaPozyskania;
		private System.Nullable<System.DateTime> ___DataPozyskania;
		private System.Nullable<int> ___TerminNaleznosci;
		private string ___Uwagi;
		private string ___Komunikat;
		private System.Nullable<bool> ___KomunikatZawsze;
		private System.Nullable<System.DateTime> ___KomunikatOd;
		private System.Nullable<System.DateTime> ___KomunikatDo;
		private System.Nullable<bool> ___KomunikatPokaz;
		private System.Nullable<long> ___IdRachunkuPodstawowego;
		private bool ___PlatnoscGotowka;
		private bool ___PlatnoscKarta;
		private bool ___PlatnoscOdroczona;
		private System.Nullable<int> ___PlatnoscDomyslna;
		private System.Nullable<long> ___IdPlatnika;
		private System.Nullable<bool> ___CzyZgodaNaPrzetwarzanieMarketingowe;
		private System.Nullable<bool> ___CzyZgodaNaOtrzymywaniePoczty;
		private string ___IdS;
		private string ___NumerGLN;
		private System.Nullable<int> ___IdTabeliCen;
		private string ___PESEL;
		private int ___Rodzaj;
		private System.Nullable<int> ___IdPanstwa;
		private string ___NazwaDokumentuTozsamosci;
		private string ___NumerDokumentuTozsamosci;
		private string ___DokumentWydanyPrzez;
		private System.Nullable<System.DateTime> ___DokumentWydanyDnia;
		private string ___NazwaDodatkowegoDokumentuTozsamosci;
		private string ___NumerDodatkowegoDokumentuTozsamosci;
		private string ___KodKreskowy;
		private string ___AdresEmail;
		private System.Nullable<long> ___Aktywny;
		private System.Nullable<int> ___SposobPobieraniaCen;

		private System.Nullable<System.Guid> ___SUID;
		private System.Nullable<System.DateTime> ___DataOstatniejModyfikacji;

		private string ___IdKontrahentaString;
		private string ___NazwaDomyslnejCenySprzedazy;
		private string ___NazwaGrupy;

		/// <summary>
		/// Per-thread map from source partners whose copy constructor is still running to the copy
		/// being built, used to reuse a copy in progress. Because it is per thread, two threads
		/// copying overlapping graphs at once never see each other's entries, and each dictionary
		/// is only ever touched by its own thread.
		/// </summary>
		[ThreadStatic]
		private static Dictionary<SELTENIX.ERP.Mag.Interfaces.IkonKontrahent, konKontrahentSimple> ___WTrakcieKopiowania;

		#endregion
	
    }
}
