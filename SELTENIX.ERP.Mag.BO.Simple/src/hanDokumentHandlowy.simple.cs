/*
 * Holds a detached copy of one trading document record and moves it between three forms: a
 * business object, XML with one child element per column, and XML with one attribute per column.
 * It keeps the record as plain properties plus optional related records and child lists. Copying
 * from a business object walks the related graph: it wraps each related record and rebuilds each
 * child list with back-references to the new copy. A per-thread map of documents under
 * construction lets a document that is reached again through its relations reuse the copy already
 * being built. The two XML readers parse with en-US rules and fill only the scalar columns and the
 * document lines; the element reader also takes the SUID, the modification time and the ...UID
 * link values, and CreateXElementForColumns writes the scalar columns back as elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    ///  Klasa encji hanDokumentHandlowy
    /// </summary>
    public class hanDokumentHandlowySimple : IhanDokumentHandlowyDal, IBusinessSimpleElement, ISynchronizable
    {
        /// <summary>
        /// Related records and child collections. Each is filled only when the source object or XML
        /// holds it, and is null otherwise.
        /// </summary>
        public finKursWalutSimple finKursWalut;
        /// <summary>
        /// Second exchange-rate copy, wrapped from the source's finKursWalutVAT with its own new
        /// call, so it is a separate instance from finKursWalut even when both source references
        /// point at the same record.
        /// </summary>
        public finKursWalutSimple finKursWalutVAT;
        /// <summary>
        /// Global identifier of the currency record. It is read only from the element form and is
        /// not written back out.
        /// </summary>
        public Nullable<Guid> IdWalutyUID;
        /// <summary>
        /// Currency record copy. The element reader sets only IdWalutyUID and never builds this
        /// object, so after reading XML it stays null while the UID may be set.
        /// </summary>
        public finWalutaSimple finWaluta;
        /// <summary>
        /// The business-object constructor never sets this or any other ...UID field, even when the
        /// matching related copy, here hanDokumentKorygowanego, is filled.
        /// </summary>
        public Nullable<Guid> IdDokKorygowanegoUID;
        /// <summary>
        /// Copy of the corrected document. When the source graph leads back to a document already
        /// being copied on this thread, this holds that same in-progress instance. The copied graph
        /// can therefore contain cycles, for example a document listed in hanDokumentHandlowyList
        /// whose hanDokumentKorygowanego is this instance again, so code that walks these
        /// references needs its own stop condition.
        /// </summary>
        public hanDokumentHandlowySimple hanDokumentKorygowanego;
        public Nullable<Guid> IdDokOryginalnegoUID;
        /// <summary>
        /// Copy of the original document, obtained through the same per-thread lookup as
        /// hanDokumentKorygowanego, so it can also close a cycle back to a document under
        /// construction.
        /// </summary>
        public hanDokumentHandlowySimple hanDokumentOryginalny;
        public Nullable<Guid> IdLokalizacjiSprzedazyUID;
        public hanLokalizacjaSimple hanLokalizacja;
        public Nullable<Guid> IdZamowieniaUID;
        public hanZamowienieSimple hanZamowienie;
        public Nullable<Guid> IdKasyGotowkowejUID;
        public finKasaSimple KasaGotowkowa;
        public Nullable<Guid> IdKasyKartyUID;
        public finKasaSimple KasaKarta;
        public Nullable<Guid> IdKontrahentaUID;
        /// <summary>
        /// The contractor, recipient and payer copies are each built with their own new call, so a
        /// source that uses one object for two of these roles still yields two distinct instances
        /// here.
        /// </summary>
        public konKontrahentSimple konKontrahent;
        public Nullable<Guid> IdOdbiorcyUID;
        public konKontrahentSimple konOdbiorca;
        public Nullable<Guid> IdPlatnikaUID;
        public konKontrahentSimple konPlatnik;
        public Nullable<Guid> IdLokalizacjiMagazynuUID;
        public magLokalizacjaSimple magLokalizacja;
        public Nullable<Guid> IdOpiekunaUID;
        public praPracownikSimple Opiekun;
        public Nullable<Guid> IdRachunkuBankowegoUID;
        public finRachunekBankowySimple RachunekBankowy;
        public sloPrzyczynaKorektySimple sloPrzyczynaKorekty;
        public sloTypMarzaSimple sloTypMarza;
        public wspTypDokumentuSimple wspDokumentTyp;
        /// <summary>
        /// Only hanPozycjaDokumentuHandlowegoList is ever filled by the XML readers; the other
        /// lists are filled only by the business-object constructor.
        /// </summary>
        public List<hanDokumentFinansowySimple> hanDokumentFinansowyList;
        /// <summary>
        /// Documents that name this one as their corrected document: the business-object
        /// constructor sets hanDokumentKorygowanego on every entry to this instance.
        /// </summary>
        public List<hanDokumentHandlowySimple> hanDokumentHandlowyList;
        /// <summary>
        /// Documents that name this one as their original document: every entry gets
        /// hanDokumentOryginalny set to this instance.
        /// </summary>
        public List<hanDokumentHandlowySimple> hanDokumentHandlowy1List;
        public List<hanOdpisNaFunduszPromocjiSimple> hanOdpisNaFunduszPromocjiList;
        public List<hanPodsumowaniaVatDokumentuHandlowegoSimple> hanPodsumowaniaVatDokumentuHandlowegoList;
        public List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowegoList;
        public List<hanPrzedplataDokumentuHandlowegoSimple> hanPrzedplataDokumentuHandlowegoList;
        public List<hanTransakcjaSimple> hanTransakcjaList;
        public List<magDokumentMagazynowySimple> magDokumentMagazynowyList;
        public List<magRozliczenieOpakowanSimple> magRozliczenieOpakowanList;
        /// <summary>
        /// Maps each source document currently being copied on this thread to its copy, so Kopia
        /// can hand back that copy instead of starting another. Because of ThreadStatic, each
        /// thread has its own map and copies on different threads never see each other's entries. A
        /// field initializer would run for one thread only, which is why the constructor creates
        /// the map lazily.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<IhanDokumentHandlowy, hanDokumentHandlowySimple> wBudowie;


        /// <summary>
        /// Scalar columns copied one to one from the business object and to and from XML.
        /// </summary>
        public long IdDokumentu { get; set; }
        public long IdKontrahenta { get; set; }
        public long IdPlatnika { get; set; }
        public Nullable<long> IdOdbiorcy { get; set; }
        public Nullable<int> IdTypuDokumentu { get; set; }
        public byte SposobWyliczaniaDokumentu { get; set; }
        public Nullable<System.DateTime> DataWystawienia { get; set; }
        public Nullable<System.DateTime> DataSprzedazy { get; set; }
        public string Numer { get; set; }
        public string NumerObcy { get; set; }
        public Nullable<decimal> WartoscNetto { get; set; }
        public Nullable<decimal> WartoscBrutto { get; set; }
        public Nullable<decimal> Narzut { get; set; }
        public Nullable<decimal> Rabat { get; set; }
        public Nullable<long> IdDokOryginalnego { get; set; }
        public Nullable<long> IdDokKorygowanego { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string NipKontrahenta { get; set; }
        public string RegonKontrahenta { get; set; }
        public string UlicaLokalKontrahenta { get; set; }
        public string MiejscowoscKontrahenta { get; set; }
        public string KodPocztowyKontrahenta { get; set; }
        public string NazwaPlatnika { get; set; }
        public string NipPlatnika { get; set; }
        public string RegonPlatnika { get; set; }
        public string UlicaLokalPlatnika { get; set; }
        public string MiejscowoscPlatnika { get; set; }
        public string KodPocztowyPlatnika { get; set; }
        public string NazwaOdbiorcy { get; set; }
        public string UlicaLokalOdbiorcy { get; set; }
        public string MiejscowoscOdbiorcy { get; set; }
        public string KodPocztowyOdbiorcy { get; set; }
        public Nullable<int> IdWaluty { get; set; }
        public Nullable<long> IdLokalizacjiSprzedazy { get; set; }
        public Nullable<long> IdLokalizacjiMagazynu { get; set; }
        public Nullable<decimal> Gotowka { get; set; }
        public Nullable<long> IdKasyGotowkowej { get; set; }
        public Nullable<decimal> Karta { get; set; }
        public Nullable<long> IdKasyKarty { get; set; }
        public string InnyOpis { get; set; }
        public Nullable<decimal> Inny { get; set; }
        /// <summary>
        /// Unlike IdKasyGotowkowej and IdKasyKarty, this Id has no matching ...UID field and no
        /// related record, so every form carries only the number.
        /// </summary>
        public Nullable<long> IdKasyInny { get; set; }
        public Nullable<decimal> Pozostalo { get; set; }
        public Nullable<System.DateTime> TerminPlatnosci { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string Wystawil { get; set; }
        public Nullable<System.DateTime> DataTransakcji { get; set; }
        public string Uwagi { get; set; }
        public Nullable<System.DateTime> DataOtrzymania { get; set; }
        /// <summary>
        /// A flag with a single-letter name. From an element it is true only for the text "1" or "true".
        /// </summary>
        public bool F { get; set; }
        public Nullable<long> IdFakturyDoParagonu { get; set; }
        public Nullable<long> IdZamowienia { get; set; }
        public Nullable<int> IdPrzyczynyKorekty { get; set; }
        public Nullable<long> IdRachunkuBankowego { get; set; }
        public int TypIdentVATKontrahenta { get; set; }
        public int TypIdentVATPlatnika { get; set; }
        public Nullable<decimal> KursDoDochodowego { get; set; }
        public Nullable<decimal> KursDoVAT { get; set; }
        public Nullable<decimal> WartoscNettoBazowa { get; set; }
        public Nullable<decimal> WartoscBruttoBazowa { get; set; }
        /// <summary>
        /// Written by CreateXElementForColumns as "true" or "false". The element reader accepts
        /// "true", but the attribute reader compares with "1" only, so an attribute holding "true"
        /// reads back as false. The same holds for every bool column.
        /// </summary>
        public bool CzyTaxFree { get; set; }
        public string DokumentTozsamosciPlatnika { get; set; }
        public string PanstwoPlatnika { get; set; }
        public Nullable<decimal> DoZaplaty { get; set; }
        public Nullable<decimal> DoZaplatyBazowa { get; set; }
        public string DokTozsamosciPlatnikaWydanyPrzez { get; set; }
        public Nullable<System.DateTime> DokTozsamosciPlatnikaWydanyDnia { get; set; }
        public string NipOdbiorcy { get; set; }
        /// <summary>
        /// IdKursu and IdKursuVAT are copied as plain numbers. The finKursWalut and finKursWalutVAT
        /// copies come from the source's own references, and nothing here checks that they agree
        /// with these Ids.
        /// </summary>
        public Nullable<long> IdKursu { get; set; }
        public Nullable<long> IdKursuVAT { get; set; }
        public int TypIdentVATOdbiorcy { get; set; }
        public Nullable<int> IdTypuMarza { get; set; }
        public Nullable<decimal> WagaBrutto { get; set; }
        public bool CzyTrojstronnyUE { get; set; }
        public bool CzyPotwierdzonyUE { get; set; }
        public bool CzyWplywaNaFinanse { get; set; }
        public Nullable<long> IdOpiekuna { get; set; }
        public bool CzyBezDokumentuMagazynowego { get; set; }
        public byte StatusFiskalizacji { get; set; }
        public string KodPromocji { get; set; }
        /// <summary>
        /// Kept as its own flag. Nothing in this class compares the recipient fields with the
        /// contractor fields to set or check it.
        /// </summary>
        public bool OdbiorcaInnyNizKontrahent { get; set; }
        public bool PlatnikInnyNizKontrahent { get; set; }
        /// <summary>
        /// Row version bytes. They are not set by any constructor shown here and are not written by
        /// CreateXElementForColumns.
        /// </summary>
        public byte[] WersjaRekordu { get; set; }

        /// <summary>
        /// Leaves every property at its default and every related record and child list null. This
        /// differs from both XML readers, which always create the line list.
        /// </summary>
        public hanDokumentHandlowySimple()
        {
        }

        /// <summary>
        /// Builds the copy from a business object. Scalar columns are copied one by one, related
        /// single records are wrapped in their own Simple copies, and child collections are rebuilt
        /// with each child pointing back to this instance.
        /// </summary>
        public hanDokumentHandlowySimple(IhanDokumentHandlowy item)
        {
            // After the outermost copy on a thread finishes, the map is empty but stays allocated,
            // and later copies on that thread reuse it.
            if (wBudowie == null) wBudowie = new Dictionary<IhanDokumentHandlowy, hanDokumentHandlowySimple>();
            // nowy is false when the source is already mapped, as when this constructor is called
            // directly while that same source is being copied. Such a call neither registers
            // itself nor removes the existing entry.
            bool nowy = !wBudowie.ContainsKey(item);
            // Registering before any value is copied lets a nested Kopia call for the same source,
            // made later in this constructor, get this very instance back.
            if (nowy) wBudowie[item] = this;
            // The finally block removes the entry even when a nested constructor throws. Without
            // it, a failed copy would leave an entry that later copies on this thread would reuse
            // as if it were finished.
            try
            {

            // Scalars are copied first. A nested copy that receives this in-progress instance
            // therefore already sees its scalar values, although the related records and lists
            // assigned further down may still be null at that point.
            this.IdDokumentu = item.IdDokumentu;
            this.IdKontrahenta = item.IdKontrahenta;
            this.IdPlatnika = item.IdPlatnika;
            this.IdOdbiorcy = item.IdOdbiorcy;
            this.IdTypuDokumentu = item.IdTypuDokumentu;
            this.SposobWyliczaniaDokumentu = item.SposobWyliczaniaDokumentu;
            this.DataWystawienia = item.DataWystawienia;
            this.DataSprzedazy = item.DataSprzedazy;
            this.Numer = item.Numer;
            this.NumerObcy = item.NumerObcy;
            this.WartoscNetto = item.WartoscNetto;
            this.WartoscBrutto = item.WartoscBrutto;
            this.Narzut = item.Narzut;
            this.Rabat = item.Rabat;
            this.IdDokOryginalnego = item.IdDokOryginalnego;
            this.IdDokKorygowanego = item.IdDokKorygowanego;
            this.NazwaKontrahenta = item.NazwaKontrahenta;
            this.NipKontrahenta = item.NipKontrahenta;
            this.RegonKontrahenta = item.RegonKontrahenta;
            this.UlicaLokalKontrahenta = item.UlicaLokalKontrahenta;
            this.MiejscowoscKontrahenta = item.MiejscowoscKontrahenta;
            this.KodPocztowyKontrahenta = item.KodPocztowyKontrahenta;
            this.NazwaPlatnika = item.NazwaPlatnika;
            this.NipPlatnika = item.NipPlatnika;
            this.RegonPlatnika = item.RegonPlatnika;
            this.UlicaLokalPlatnika = item.UlicaLokalPlatnika;
            this.MiejscowoscPlatnika = item.MiejscowoscPlatnika;
            this.KodPocztowyPlatnika = item.KodPocztowyPlatnika;
            this.NazwaOdbiorcy = item.NazwaOdbiorcy;
            this.UlicaLokalOdbiorcy = item.UlicaLokalOdbiorcy;
            this.MiejscowoscOdbiorcy = item.MiejscowoscOdbiorcy;
            this.KodPocztowyOdbiorcy = item.KodPocztowyOdbiorcy;
            this.IdWaluty = item.IdWaluty;
            this.IdLokalizacjiSprzedazy = item.IdLokalizacjiSprzedazy;
            this.IdLokalizacjiMagazynu = item.IdLokalizacjiMagazynu;
            this.Gotowka = item.Gotowka;
            this.IdKasyGotowkowej = item.IdKasyGotowkowej;
            this.Karta = item.Karta;
            this.IdKasyKarty = item.IdKasyKarty;
            this.InnyOpis = item.InnyOpis;
            this.Inny = item.Inny;
            this.IdKasyInny = item.IdKasyInny;
            this.Pozostalo = item.Pozostalo;
            this.TerminPlatnosci = item.TerminPlatnosci;
            this.MiejsceWystawienia = item.MiejsceWystawienia;
            this.Wystawil = item.Wystawil;
            this.DataTransakcji = item.DataTransakcji;
            this.Uwagi = item.Uwagi;
            this.DataOtrzymania = item.DataOtrzymania;
            this.F = item.F;
            this.IdFakturyDoParagonu = item.IdFakturyDoParagonu;
            this.IdZamowienia = item.IdZamowienia;
            this.IdPrzyczynyKorekty = item.IdPrzyczynyKorekty;
            this.IdRachunkuBankowego = item.IdRachunkuBankowego;
            this.TypIdentVATKontrahenta = item.TypIdentVATKontrahenta;
            this.TypIdentVATPlatnika = item.TypIdentVATPlatnika;
            this.KursDoDochodowego = item.KursDoDochodowego;
            this.KursDoVAT = item.KursDoVAT;
            this.WartoscNettoBazowa = item.WartoscNettoBazowa;
            this.WartoscBruttoBazowa = item.WartoscBruttoBazowa;
            this.CzyTaxFree = item.CzyTaxFree;
            this.DokumentTozsamosciPlatnika = item.DokumentTozsamosciPlatnika;
            this.PanstwoPlatnika = item.PanstwoPlatnika;
            this.DoZaplaty = item.DoZaplaty;
            this.DoZaplatyBazowa = item.DoZaplatyBazowa;
            this.DokTozsamosciPlatnikaWydanyPrzez = item.DokTozsamosciPlatnikaWydanyPrzez;
            this.DokTozsamosciPlatnikaWydanyDnia = item.DokTozsamosciPlatnikaWydanyDnia;
            this.NipOdbiorcy = item.NipOdbiorcy;
            this.IdKursu = item.IdKursu;
            this.IdKursuVAT = item.IdKursuVAT;
            this.TypIdentVATOdbiorcy = item.TypIdentVATOdbiorcy;
            this.IdTypuMarza = item.IdTypuMarza;
            this.WagaBrutto = item.WagaBrutto;
            this.CzyTrojstronnyUE = item.CzyTrojstronnyUE;
            this.CzyPotwierdzonyUE = item.CzyPotwierdzonyUE;
            this.CzyWplywaNaFinanse = item.CzyWplywaNaFinanse;
            this.IdOpiekuna = item.IdOpiekuna;
            this.CzyBezDokumentuMagazynowego = item.CzyBezDokumentuMagazynowego;
            this.StatusFiskalizacji = item.StatusFiskalizacji;
            this.KodPromocji = item.KodPromocji;
            this.OdbiorcaInnyNizKontrahent = item.OdbiorcaInnyNizKontrahent;
            this.PlatnikInnyNizKontrahent = item.PlatnikInnyNizKontrahent;




            // Each related record is wrapped only when the source holds it, so a missing relation
            // stays null here rather than becoming an empty wrapper.
            if (item.finKursWalut != null) 
            {
                // Related records are built with new and never looked up, so each one is a fresh
                // copy every time; only documents go through Kopia and the per-thread map.
                this.finKursWalut = new finKursWalutSimple(item.finKursWalut);
            }

            if (item.finKursWalutVAT != null) 
            {
                this.finKursWalutVAT = new finKursWalutSimple(item.finKursWalutVAT);
            }

            if (item.finWaluta != null) 
            {
                this.finWaluta = new finWalutaSimple(item.finWaluta);
            }

            // The related document is copied through this same constructor, so its own related
            // records and child lists are copied in turn; a document already being copied is reused.
            if (item.hanDokumentKorygowanego != null) 
            {
                // Example: copying A, whose corrected document is B, where B's
                // hanDokumentHandlowys contains A. A is mapped, Kopia(B) builds B, and B's list
                // loop calls Kopia(A) and gets the unfinished A back. It then sets
                // A.hanDokumentKorygowanego to B, and when control returns here the same B is
                // assigned again. A and B are each copied exactly once.
                this.hanDokumentKorygowanego = Kopia(item.hanDokumentKorygowanego);
            }

            if (item.hanDokumentOryginalny != null) 
            {
                // Only documents still under construction are in the map. If the source's
                // corrected and original documents are the same object, the first Kopia finishes
                // and its finally block unmaps it, so this call builds a second, separate copy.
                this.hanDokumentOryginalny = Kopia(item.hanDokumentOryginalny);
            }

            if (item.hanLokalizacja != null) 
            {
                this.hanLokalizacja = new hanLokalizacjaSimple(item.hanLokalizacja);
            }

            if (item.hanZamowienie != null) 
            {
                this.hanZamowienie = new hanZamowienieSimple(item.hanZamowienie);
            }

            if (item.KasaGotowkowa != null) 
            {
                this.KasaGotowkowa = new finKasaSimple(item.KasaGotowkowa);
            }

            if (item.KasaKarta != null) 
            {
                this.KasaKarta = new finKasaSimple(item.KasaKarta);
            }

            if (item.konKontrahent != null) 
            {
                this.konKontrahent = new konKontrahentSimple(item.konKontrahent);
            }

            if (item.konOdbiorca != null) 
            {
                this.konOdbiorca = new konKontrahentSimple(item.konOdbiorca);
            }

            if (item.konPlatnik != null) 
            {
                this.konPlatnik = new konKontrahentSimple(item.konPlatnik);
            }

            if (item.magLokalizacja != null) 
            {
                this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
            }

            if (item.Opiekun != null) 
            {
                this.Opiekun = new praPracownikSimple(item.Opiekun);
            }

            if (item.RachunekBankowy != null) 
            {
                this.RachunekBankowy = new finRachunekBankowySimple(item.RachunekBankowy);
            }

            if (item.sloPrzyczynaKorekty != null) 
            {
                this.sloPrzyczynaKorekty = new sloPrzyczynaKorektySimple(item.sloPrzyczynaKorekty);
            }

            if (item.sloTypMarza != null) 
            {
                this.sloTypMarza = new sloTypMarzaSimple(item.sloTypMarza);
            }

            if (item.wspDokumentTyp != null) 
            {
                this.wspDokumentTyp = new wspTypDokumentuSimple(item.wspDokumentTyp);
            }

            // A child list stays null when the source collection is null, and is an empty list
            // when the source collection is empty. Callers can use this to tell "not loaded" from
            // "no children".
            if (item.hanDokumentFinansowys != null)
            {
                this.hanDokumentFinansowyList = new List<hanDokumentFinansowySimple>();
                foreach (var childItem in item.hanDokumentFinansowys)
                {
                    // Whatever back-reference the child's own constructor set, the assignment
                    // below replaces it with this copy.
                    var dtoItem = new hanDokumentFinansowySimple(childItem);
                    // The back-reference is set to this copy, not to the source object, so the
                    // children and their parent form one detached graph.
                    dtoItem.hanDokumentHandlowy = this;
                    this.hanDokumentFinansowyList.Add(dtoItem);

                }
            }

            if (item.hanDokumentHandlowys != null)
            {
                this.hanDokumentHandlowyList = new List<hanDokumentHandlowySimple>();
                foreach (var childItem in item.hanDokumentHandlowys)
                {
                    // The child document's constructor first fills hanDokumentKorygowanego from
                    // its own source. The next line then replaces that value with this instance,
                    // so the child refers to the copy it was built from.
                    var dtoItem = Kopia(childItem);
                    dtoItem.hanDokumentKorygowanego = this;
                    // When Kopia returned an in-progress copy, that same instance is changed and
                    // added. The list can then hold a document that is still higher up the
                    // construction chain on this thread.
                    this.hanDokumentHandlowyList.Add(dtoItem);

                }
            }

            if (item.hanDokumentHandlowy1s != null)
            {
                this.hanDokumentHandlowy1List = new List<hanDokumentHandlowySimple>();
                foreach (var childItem in item.hanDokumentHandlowy1s)
                {
                    // As above, the child's own hanDokumentOryginalny is replaced after
                    // construction so that it points at this copy.
                    var dtoItem = Kopia(childItem);
                    dtoItem.hanDokumentOryginalny = this;
                    this.hanDokumentHandlowy1List.Add(dtoItem);

                }
            }

            if (item.hanOdpisNaFunduszPromocjis != null)
            {
                this.hanOdpisNaFunduszPromocjiList = new List<hanOdpisNaFunduszPromocjiSimple>();
                foreach (var childItem in item.hanOdpisNaFunduszPromocjis)
                {
                    var dtoItem = new hanOdpisNaFunduszPromocjiSimple(childItem);
                    dtoItem.hanDokumentHandlowy = this;
                    this.hanOdpisNaFunduszPromocjiList.Add(dtoItem);

                }
            }

            if (item.hanPodsumowaniaVatDokumentuHandlowegos != null)
            {
                this.hanPodsumowaniaVatDokumentuHandlowegoList = new List<hanPodsumowaniaVatDokumentuHandlowegoSimple>();
                foreach (var childItem in item.hanPodsumowaniaVatDokumentuHandlowegos)
                {
                    var dtoItem = new hanPodsumowaniaVatDokumentuHandlowegoSimple(childItem);
                    dtoItem.hanDokumentHandlowy = this;
                    this.hanPodsumowaniaVatDokumentuHandlowegoList.Add(dtoItem);

                }
            }

            if (item.hanPozycjaDokumentuHandlowegos != null)
            {
                this.hanPozycjaDokumentuHandlowegoList = new List<hanPozycjaDokumentuHandlowegoSimple>();
                foreach (var childItem in item.hanPozycjaDokumentuHandlowegos)
                {
                    // Document lines are the only child list that the XML readers also build. A
                    // copy made from XML therefore has this list and no other.
                    var dtoItem = new hanPozycjaDokumentuHandlowegoSimple(childItem);
                    dtoItem.hanDokumentHandlowy = this;
                    this.hanPozycjaDokumentuHandlowegoList.Add(dtoItem);

                }
            }

            if (item.hanPrzedplataDokumentuHandlowegos != null)
            {
                this.hanPrzedplataDokumentuHandlowegoList = new List<hanPrzedplataDokumentuHandlowegoSimple>();
                foreach (var childItem in item.hanPrzedplataDokumentuHandlowegos)
                {
                    var dtoItem = new hanPrzedplataDokumentuHandlowegoSimple(childItem);
                    dtoItem.hanDokumentHandlowy = this;
                    this.hanPrzedplataDokumentuHandlowegoList.Add(dtoItem);

                }
            }

            if (item.hanTransakcjas != null)
            {
                this.hanTransakcjaList = new List<hanTransakcjaSimple>();
                foreach (var childItem in item.hanTransakcjas)
                {
                    var dtoItem = new hanTransakcjaSimple(childItem);
                    dtoItem.hanDokumentHandlowy = this;
                    this.hanTransakcjaList.Add(dtoItem);

                }
            }

            if (item.magDokumentMagazynowys != null)
            {
                this.magDokumentMagazynowyList = new List<magDokumentMagazynowySimple>();
                foreach (var childItem in item.magDokumentMagazynowys)
                {
                    var dtoItem = new magDokumentMagazynowySimple(childItem);
                    dtoItem.hanDokumentHandlowy = this;
                    this.magDokumentMagazynowyList.Add(dtoItem);

                }
            }

            if (item.magRozliczenieOpakowans != null)
            {
                this.magRozliczenieOpakowanList = new List<magRozliczenieOpakowanSimple>();
                foreach (var childItem in item.magRozliczenieOpakowans)
                {
                    var dtoItem = new magRozliczenieOpakowanSimple(childItem);
                    dtoItem.hanDokumentHandlowy = this;
                    this.magRozliczenieOpakowanList.Add(dtoItem);

                }
            }

            }
            finally
            {
                // Only the call that added the entry removes it. An outer copy of another document
                // keeps its own entry until its own finally block runs.
                if (nowy) wBudowie.Remove(item);
            }
        }

        /// <summary>
        /// Returns the copy already being built for this source on the current thread, or builds a
        /// new one. A returned copy may be unfinished: its scalars are set, but the relations and
        /// lists not yet reached by its constructor are still null when the caller receives it.
        /// </summary>
        private static hanDokumentHandlowySimple Kopia(IhanDokumentHandlowy item)
        {
            hanDokumentHandlowySimple kopia;
            // wBudowie is null only on a thread where no copy has started. TryGetValue uses the
            // dictionary's default comparer, so a match follows the key type's Equals and
            // GetHashCode.
            if (wBudowie != null && wBudowie.TryGetValue(item, out kopia)) return kopia;
            return new hanDokumentHandlowySimple(item);
        }

        /// <summary>
        /// Builds the copy from child elements, one element per column. An element that is absent
        /// leaves the property at its default: null for nullable types, 0 or false otherwise. An
        /// empty element, as the writer gives a null value, leaves a nullable property null. An
        /// element with text is parsed and can throw on text that does not parse.
        /// </summary>
        public hanDokumentHandlowySimple(XmlNode node)
        {
            // Numbers and dates are parsed with en-US rules, so the decimal separator is "."
            // regardless of the machine culture. For example, "12.50" reads as 12.5.
            CultureInfo provider = new CultureInfo("en-US");
            // A single variable is reused for every lookup. Each assignment replaces the previous
            // node before it is tested, so a missing element never reuses a value from the line
            // above.
            XmlNode childNode = null;

            childNode = XmlHelper.GetChildWithName(node, "IdDokumentu");
            // IdDokumentu is a non-nullable long. Without the element it stays 0.
            if (childNode != null) IdDokumentu = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdKontrahenta");
            // This is non-nullable like IdDokumentu, so there is no empty-text guard: an empty
            // IdKontrahenta element throws FormatException instead of leaving 0. IdPlatnika below
            // behaves the same way.
            if (childNode != null) IdKontrahenta = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdPlatnika");
            if (childNode != null) IdPlatnika = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdOdbiorcy");
            if (childNode != null && childNode.InnerText.Length > 0) IdOdbiorcy = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            if (childNode != null && childNode.InnerText.Length > 0) IdTypuDokumentu = int.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "SposobWyliczaniaDokumentu");
            // This is a non-nullable byte. Text outside 0 to 255, such as "300", throws
            // OverflowException, and empty text throws FormatException.
            if (childNode != null) SposobWyliczaniaDokumentu = byte.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "DataWystawienia");
            // DateTime.Parse with en-US accepts ISO 8601 text such as 2020-01-31T10:00:00 as well
            // as the US month-first form. A date like 01/02 is read as January 2.
            if (childNode != null && childNode.InnerText.Length > 0) DataWystawienia = DateTime.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "DataSprzedazy");
            if (childNode != null && childNode.InnerText.Length > 0) DataSprzedazy = DateTime.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "Numer");
            // String columns take the text as is, with no empty check. A null Numer is written by
            // CreateXElementForColumns as an empty element and read back here as "", so a round
            // trip turns null strings into empty strings.
            if (childNode != null) Numer = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "NumerObcy");
            if (childNode != null) NumerObcy = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "WartoscNetto");
            // decimal.Parse with its default style accepts the en-US group separator and a sign
            // but no exponent. "1,234.50" reads as 1234.50, keeping its two decimal places, while
            // "1E3" throws FormatException.
            if (childNode != null && childNode.InnerText.Length > 0) WartoscNetto = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "WartoscBrutto");
            if (childNode != null && childNode.InnerText.Length > 0) WartoscBrutto = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "Narzut");
            if (childNode != null && childNode.InnerText.Length > 0) Narzut = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "Rabat");
            if (childNode != null && childNode.InnerText.Length > 0) Rabat = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdDokOryginalnego");
            if (childNode != null && childNode.InnerText.Length > 0) IdDokOryginalnego = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdDokKorygowanego");
            if (childNode != null && childNode.InnerText.Length > 0) IdDokKorygowanego = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "NazwaKontrahenta");
            if (childNode != null) NazwaKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "NipKontrahenta");
            if (childNode != null) NipKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "RegonKontrahenta");
            if (childNode != null) RegonKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "UlicaLokalKontrahenta");
            if (childNode != null) UlicaLokalKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "MiejscowoscKontrahenta");
            if (childNode != null) MiejscowoscKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "KodPocztowyKontrahenta");
            if (childNode != null) KodPocztowyKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "NazwaPlatnika");
            if (childNode != null) NazwaPlatnika = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "NipPlatnika");
            if (childNode != null) NipPlatnika = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "RegonPlatnika");
            if (childNode != null) RegonPlatnika = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "UlicaLokalPlatnika");
            if (childNode != null) UlicaLokalPlatnika = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "MiejscowoscPlatnika");
            if (childNode != null) MiejscowoscPlatnika = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "KodPocztowyPlatnika");
            if (childNode != null) KodPocztowyPlatnika = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "NazwaOdbiorcy");
            if (childNode != null) NazwaOdbiorcy = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "UlicaLokalOdbiorcy");
            if (childNode != null) UlicaLokalOdbiorcy = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "MiejscowoscOdbiorcy");
            if (childNode != null) MiejscowoscOdbiorcy = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "KodPocztowyOdbiorcy");
            if (childNode != null) KodPocztowyOdbiorcy = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "IdWaluty");
            // int.Parse with its default style allows surrounding whitespace and a sign but no
            // fraction, so "12" reads as 12 and "12.0" throws FormatException.
            if (childNode != null && childNode.InnerText.Length > 0) IdWaluty = int.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdLokalizacjiSprzedazy");
            if (childNode != null && childNode.InnerText.Length > 0) IdLokalizacjiSprzedazy = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdLokalizacjiMagazynu");
            if (childNode != null && childNode.InnerText.Length > 0) IdLokalizacjiMagazynu = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "Gotowka");
            if (childNode != null && childNode.InnerText.Length > 0) Gotowka = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdKasyGotowkowej");
            if (childNode != null && childNode.InnerText.Length > 0) IdKasyGotowkowej = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "Karta");
            if (childNode != null && childNode.InnerText.Length > 0) Karta = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdKasyKarty");
            if (childNode != null && childNode.InnerText.Length > 0) IdKasyKarty = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "InnyOpis");
            if (childNode != null) InnyOpis = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Inny");
            if (childNode != null && childNode.InnerText.Length > 0) Inny = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdKasyInny");
            if (childNode != null && childNode.InnerText.Length > 0) IdKasyInny = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "Pozostalo");
            if (childNode != null && childNode.InnerText.Length > 0) Pozostalo = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "TerminPlatnosci");
            if (childNode != null && childNode.InnerText.Length > 0) TerminPlatnosci = DateTime.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "MiejsceWystawienia");
            if (childNode != null) MiejsceWystawienia = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Wystawil");
            if (childNode != null) Wystawil = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DataTransakcji");
            if (childNode != null && childNode.InnerText.Length > 0) DataTransakcji = DateTime.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "Uwagi");
            if (childNode != null) Uwagi = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DataOtrzymania");
            if (childNode != null && childNode.InnerText.Length > 0) DataOtrzymania = DateTime.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "F");
            // A flag is true only for the exact text "1" or "true". Any other text, including
            // "True", sets it to false.
            if (childNode != null) F = childNode.InnerText == "1" || childNode.InnerText == "true";
            childNode = XmlHelper.GetChildWithName(node, "IdFakturyDoParagonu");
            if (childNode != null && childNode.InnerText.Length > 0) IdFakturyDoParagonu = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdZamowienia");
            if (childNode != null && childNode.InnerText.Length > 0) IdZamowienia = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdPrzyczynyKorekty");
            if (childNode != null && childNode.InnerText.Length > 0) IdPrzyczynyKorekty = int.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdRachunkuBankowego");
            if (childNode != null && childNode.InnerText.Length > 0) IdRachunkuBankowego = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "TypIdentVATKontrahenta");
            // This non-nullable int has no empty-text guard, so an empty element throws
            // FormatException. Text beyond the int range, such as "3000000000", throws
            // OverflowException.
            if (childNode != null) TypIdentVATKontrahenta = int.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "TypIdentVATPlatnika");
            if (childNode != null) TypIdentVATPlatnika = int.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "KursDoDochodowego");
            if (childNode != null && childNode.InnerText.Length > 0) KursDoDochodowego = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "KursDoVAT");
            if (childNode != null && childNode.InnerText.Length > 0) KursDoVAT = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "WartoscNettoBazowa");
            if (childNode != null && childNode.InnerText.Length > 0) WartoscNettoBazowa = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "WartoscBruttoBazowa");
            if (childNode != null && childNode.InnerText.Length > 0) WartoscBruttoBazowa = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "CzyTaxFree");
            if (childNode != null) CzyTaxFree = childNode.InnerText == "1" || childNode.InnerText == "true";
            childNode = XmlHelper.GetChildWithName(node, "DokumentTozsamosciPlatnika");
            if (childNode != null) DokumentTozsamosciPlatnika = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "PanstwoPlatnika");
            if (childNode != null) PanstwoPlatnika = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DoZaplaty");
            if (childNode != null && childNode.InnerText.Length > 0) DoZaplaty = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "DoZaplatyBazowa");
            if (childNode != null && childNode.InnerText.Length > 0) DoZaplatyBazowa = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "DokTozsamosciPlatnikaWydanyPrzez");
            if (childNode != null) DokTozsamosciPlatnikaWydanyPrzez = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DokTozsamosciPlatnikaWydanyDnia");
            if (childNode != null && childNode.InnerText.Length > 0) DokTozsamosciPlatnikaWydanyDnia = DateTime.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "NipOdbiorcy");
            if (childNode != null) NipOdbiorcy = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "IdKursu");
            if (childNode != null && childNode.InnerText.Length > 0) IdKursu = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdKursuVAT");
            if (childNode != null && childNode.InnerText.Length > 0) IdKursuVAT = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "TypIdentVATOdbiorcy");
            if (childNode != null) TypIdentVATOdbiorcy = int.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "IdTypuMarza");
            if (childNode != null && childNode.InnerText.Length > 0) IdTypuMarza = int.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "WagaBrutto");
            if (childNode != null && childNode.InnerText.Length > 0) WagaBrutto = decimal.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "CzyTrojstronnyUE");
            // The "1" or "true" test also accepts the "true" text that CreateXElementForColumns
            // writes, so flags survive a round trip through the element form.
            if (childNode != null) CzyTrojstronnyUE = childNode.InnerText == "1" || childNode.InnerText == "true";
            childNode = XmlHelper.GetChildWithName(node, "CzyPotwierdzonyUE");
            if (childNode != null) CzyPotwierdzonyUE = childNode.InnerText == "1" || childNode.InnerText == "true";
            childNode = XmlHelper.GetChildWithName(node, "CzyWplywaNaFinanse");
            if (childNode != null) CzyWplywaNaFinanse = childNode.InnerText == "1" || childNode.InnerText == "true";
            childNode = XmlHelper.GetChildWithName(node, "IdOpiekuna");
            if (childNode != null && childNode.InnerText.Length > 0) IdOpiekuna = long.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "CzyBezDokumentuMagazynowego");
            if (childNode != null) CzyBezDokumentuMagazynowego = childNode.InnerText == "1" || childNode.InnerText == "true";
            childNode = XmlHelper.GetChildWithName(node, "StatusFiskalizacji");
            // As with SposobWyliczaniaDokumentu, this byte parse throws OverflowException for text
            // above 255 and FormatException for empty text.
            if (childNode != null) StatusFiskalizacji = byte.Parse(childNode.InnerText, provider);
            childNode = XmlHelper.GetChildWithName(node, "KodPromocji");
            if (childNode != null) KodPromocji = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "OdbiorcaInnyNizKontrahent");
            if (childNode != null) OdbiorcaInnyNizKontrahent = childNode.InnerText == "1" || childNode.InnerText == "true";
            childNode = XmlHelper.GetChildWithName(node, "PlatnikInnyNizKontrahent");
            if (childNode != null) PlatnikInnyNizKontrahent = childNode.InnerText == "1" || childNode.InnerText == "true";
            // The SUID and the ...UID link values are read only by this constructor. The
            // attribute-based constructor and CreateXElementForColumns do not handle them. new
            // Guid throws FormatException when the text is not a GUID.
            childNode = XmlHelper.GetChildWithName(node, "SUID");
            // There is no Length guard here, so an empty SUID element throws FormatException,
            // whereas an empty element for a nullable numeric column is skipped.
            if (childNode != null) SUID = new Guid(childNode.InnerText);
            // Parsed with the same en-US rules as the other dates.
            childNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            // This date is also read without a Length guard, so an empty element throws.
            // DateTime.Parse converts text carrying Z or an offset to local time; for example,
            // 2020-01-31T10:00:00Z becomes a Local value shifted by the machine's offset.
            if (childNode != null) DataOstatniejModyfikacji = DateTime.Parse(childNode.InnerText, provider);
            // Each ...UID value is a global identifier of a related record, kept beside the
            // numeric Id. Only the UID is set here; the matching related Simple object stays null.
            childNode = XmlHelper.GetChildWithName(node, "IdWalutyUID");
            if (childNode != null) IdWalutyUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdDokKorygowanegoUID");
            if (childNode != null) IdDokKorygowanegoUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdDokOryginalnegoUID");
            if (childNode != null) IdDokOryginalnegoUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdLokalizacjiSprzedazyUID");
            // Each UID below is parsed on its own, and a bad value stops the constructor with an
            // exception. The document lines after this point are then never read.
            if (childNode != null) IdLokalizacjiSprzedazyUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdZamowieniaUID");
            if (childNode != null) IdZamowieniaUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdKasyGotowkowejUID");
            if (childNode != null) IdKasyGotowkowejUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdKasyKartyUID");
            if (childNode != null) IdKasyKartyUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdKontrahentaUID");
            if (childNode != null) IdKontrahentaUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdOdbiorcyUID");
            if (childNode != null) IdOdbiorcyUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdPlatnikaUID");
            if (childNode != null) IdPlatnikaUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdLokalizacjiMagazynuUID");
            if (childNode != null) IdLokalizacjiMagazynuUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdOpiekunaUID");
            if (childNode != null) IdOpiekunaUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdRachunkuBankowegoUID");
            if (childNode != null) IdRachunkuBankowegoUID = new Guid(childNode.InnerText);


            // Of all the child collections, only document lines are read from XML. Every other
            // list stays null with this constructor.
            XmlNodeList childrenNodes = null;
            // node() matches every child node of the container element, not only elements, so each
            // match is handed to the line constructor as it is.
            childrenNodes = node.SelectNodes("FK_hanPozycjaDokumentuHandlowego_hanDokumentHandlowy/node()");
            // SelectNodes returns a list even when nothing matches. The line list is therefore
            // created, possibly empty, whenever this constructor runs.
            if (childrenNodes != null)
            {
                this.hanPozycjaDokumentuHandlowegoList = new List<hanPozycjaDokumentuHandlowegoSimple>();
                // With several container elements under node, the XPath collects the children of
                // all of them into one list in document order.
                foreach (XmlNode childNodes in childrenNodes)
                {
                    var dtoItem = new hanPozycjaDokumentuHandlowegoSimple(childNodes);
                    // The back-reference ties each line to this document copy.
                    dtoItem.hanDokumentHandlowy = this;
                    // Lines are kept in the order they were selected, so the list order follows
                    // the XML.
                    this.hanPozycjaDokumentuHandlowegoList.Add(dtoItem);

                }
            }

        }

        /// <summary>
        /// Builds the copy from attributes of a single element, one attribute per column, with the
        /// same en-US parsing as the element-based constructor. The wersja argument is not read in
        /// the body shown.
        /// </summary>
        public hanDokumentHandlowySimple(XmlNode node, string wersja)
        {
            // The parsing rules are the same as in the element reader, so one text gives the same
            // value in both forms; only the flag test differs.
            CultureInfo provider = new CultureInfo("en-US");
            // The value is null when the attribute is absent, and the property then keeps its
            // default. An attribute that is present but empty still reaches Parse.
            string value = string.Empty;
            XmlNodeList childrenNodes = null;
            // The third argument, false, is passed the same way for every column.
            value = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            // Parsed with en-US rules, so "." is the decimal separator and dates follow the US
            // order.
            if (value != null) IdDokumentu = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
            if (value != null) IdKontrahenta = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdPlatnika", false);
            if (value != null) IdPlatnika = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdOdbiorcy", false);
            // Here nullable columns have no empty-text guard, so IdOdbiorcy="" throws
            // FormatException instead of reading as null.
            if (value != null) IdOdbiorcy = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
            if (value != null) IdTypuDokumentu = int.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "SposobWyliczaniaDokumentu", false);
            if (value != null) SposobWyliczaniaDokumentu = byte.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "DataWystawienia", false);
            if (value != null) DataWystawienia = DateTime.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "DataSprzedazy", false);
            if (value != null) DataSprzedazy = DateTime.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Numer", false);
            // An empty attribute sets an empty string. Only an absent attribute leaves a string
            // column null.
            if (value != null) Numer = value;
            value = XmlHelper.GetAttributeValue(node, "NumerObcy", false);
            if (value != null) NumerObcy = value;
            value = XmlHelper.GetAttributeValue(node, "WartoscNetto", false);
            if (value != null) WartoscNetto = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "WartoscBrutto", false);
            if (value != null) WartoscBrutto = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Narzut", false);
            if (value != null) Narzut = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Rabat", false);
            if (value != null) Rabat = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdDokOryginalnego", false);
            if (value != null) IdDokOryginalnego = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdDokKorygowanego", false);
            if (value != null) IdDokKorygowanego = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "NazwaKontrahenta", false);
            if (value != null) NazwaKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "NipKontrahenta", false);
            if (value != null) NipKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "RegonKontrahenta", false);
            if (value != null) RegonKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "UlicaLokalKontrahenta", false);
            if (value != null) UlicaLokalKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "MiejscowoscKontrahenta", false);
            if (value != null) MiejscowoscKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "KodPocztowyKontrahenta", false);
            if (value != null) KodPocztowyKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "NazwaPlatnika", false);
            if (value != null) NazwaPlatnika = value;
            value = XmlHelper.GetAttributeValue(node, "NipPlatnika", false);
            if (value != null) NipPlatnika = value;
            value = XmlHelper.GetAttributeValue(node, "RegonPlatnika", false);
            if (value != null) RegonPlatnika = value;
            value = XmlHelper.GetAttributeValue(node, "UlicaLokalPlatnika", false);
            if (value != null) UlicaLokalPlatnika = value;
            value = XmlHelper.GetAttributeValue(node, "MiejscowoscPlatnika", false);
            if (value != null) MiejscowoscPlatnika = value;
            value = XmlHelper.GetAttributeValue(node, "KodPocztowyPlatnika", false);
            if (value != null) KodPocztowyPlatnika = value;
            value = XmlHelper.GetAttributeValue(node, "NazwaOdbiorcy", false);
            if (value != null) NazwaOdbiorcy = value;
            value = XmlHelper.GetAttributeValue(node, "UlicaLokalOdbiorcy", false);
            if (value != null) UlicaLokalOdbiorcy = value;
            value = XmlHelper.GetAttributeValue(node, "MiejscowoscOdbiorcy", false);
            if (value != null) MiejscowoscOdbiorcy = value;
            value = XmlHelper.GetAttributeValue(node, "KodPocztowyOdbiorcy", false);
            if (value != null) KodPocztowyOdbiorcy = value;
            value = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            if (value != null) IdWaluty = int.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdLokalizacjiSprzedazy", false);
            if (value != null) IdLokalizacjiSprzedazy = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdLokalizacjiMagazynu", false);
            if (value != null) IdLokalizacjiMagazynu = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Gotowka", false);
            if (value != null) Gotowka = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdKasyGotowkowej", false);
            if (value != null) IdKasyGotowkowej = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Karta", false);
            if (value != null) Karta = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdKasyKarty", false);
            if (value != null) IdKasyKarty = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "InnyOpis", false);
            if (value != null) InnyOpis = value;
            value = XmlHelper.GetAttributeValue(node, "Inny", false);
            if (value != null) Inny = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdKasyInny", false);
            if (value != null) IdKasyInny = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Pozostalo", false);
            if (value != null) Pozostalo = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "TerminPlatnosci", false);
            if (value != null) TerminPlatnosci = DateTime.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "MiejsceWystawienia", false);
            if (value != null) MiejsceWystawienia = value;
            value = XmlHelper.GetAttributeValue(node, "Wystawil", false);
            if (value != null) Wystawil = value;
            value = XmlHelper.GetAttributeValue(node, "DataTransakcji", false);
            if (value != null) DataTransakcji = DateTime.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if (value != null) Uwagi = value;
            value = XmlHelper.GetAttributeValue(node, "DataOtrzymania", false);
            if (value != null) DataOtrzymania = DateTime.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "F", false);
            // A flag is true only for the attribute text "1".
            if (value != null) F = value == "1";
            value = XmlHelper.GetAttributeValue(node, "IdFakturyDoParagonu", false);
            if (value != null) IdFakturyDoParagonu = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdZamowienia", false);
            if (value != null) IdZamowienia = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdPrzyczynyKorekty", false);
            if (value != null) IdPrzyczynyKorekty = int.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdRachunkuBankowego", false);
            if (value != null) IdRachunkuBankowego = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "TypIdentVATKontrahenta", false);
            if (value != null) TypIdentVATKontrahenta = int.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "TypIdentVATPlatnika", false);
            if (value != null) TypIdentVATPlatnika = int.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "KursDoDochodowego", false);
            if (value != null) KursDoDochodowego = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "KursDoVAT", false);
            if (value != null) KursDoVAT = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "WartoscNettoBazowa", false);
            if (value != null) WartoscNettoBazowa = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "WartoscBruttoBazowa", false);
            if (value != null) WartoscBruttoBazowa = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "CzyTaxFree", false);
            if (value != null) CzyTaxFree = value == "1";
            value = XmlHelper.GetAttributeValue(node, "DokumentTozsamosciPlatnika", false);
            if (value != null) DokumentTozsamosciPlatnika = value;
            value = XmlHelper.GetAttributeValue(node, "PanstwoPlatnika", false);
            if (value != null) PanstwoPlatnika = value;
            value = XmlHelper.GetAttributeValue(node, "DoZaplaty", false);
            if (value != null) DoZaplaty = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "DoZaplatyBazowa", false);
            if (value != null) DoZaplatyBazowa = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "DokTozsamosciPlatnikaWydanyPrzez", false);
            if (value != null) DokTozsamosciPlatnikaWydanyPrzez = value;
            value = XmlHelper.GetAttributeValue(node, "DokTozsamosciPlatnikaWydanyDnia", false);
            if (value != null) DokTozsamosciPlatnikaWydanyDnia = DateTime.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "NipOdbiorcy", false);
            if (value != null) NipOdbiorcy = value;
            value = XmlHelper.GetAttributeValue(node, "IdKursu", false);
            if (value != null) IdKursu = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdKursuVAT", false);
            if (value != null) IdKursuVAT = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "TypIdentVATOdbiorcy", false);
            if (value != null) TypIdentVATOdbiorcy = int.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdTypuMarza", false);
            if (value != null) IdTypuMarza = int.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "WagaBrutto", false);
            if (value != null) WagaBrutto = decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "CzyTrojstronnyUE", false);
            if (value != null) CzyTrojstronnyUE = value == "1";
            value = XmlHelper.GetAttributeValue(node, "CzyPotwierdzonyUE", false);
            if (value != null) CzyPotwierdzonyUE = value == "1";
            value = XmlHelper.GetAttributeValue(node, "CzyWplywaNaFinanse", false);
            if (value != null) CzyWplywaNaFinanse = value == "1";
            value = XmlHelper.GetAttributeValue(node, "IdOpiekuna", false);
            if (value != null) IdOpiekuna = long.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "CzyBezDokumentuMagazynowego", false);
            if (value != null) CzyBezDokumentuMagazynowego = value == "1";
            value = XmlHelper.GetAttributeValue(node, "StatusFiskalizacji", false);
            if (value != null) StatusFiskalizacji = byte.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "KodPromocji", false);
            if (value != null) KodPromocji = value;
            value = XmlHelper.GetAttributeValue(node, "OdbiorcaInnyNizKontrahent", false);
            if (value != null) OdbiorcaInnyNizKontrahent = value == "1";
            value = XmlHelper.GetAttributeValue(node, "PlatnikInnyNizKontrahent", false);
            if (value != null) PlatnikInnyNizKontrahent = value == "1";


            // Lines are read from child elements of the container, exactly as in the element-based
            // constructor. Each line is built through its attribute-based constructor with a null
            // second argument.
            childrenNodes = node.SelectNodes("FK_hanPozycjaDokumentuHandlowego_hanDokumentHandlowy/node()");
            // As in the element reader, the line list is created even when no lines match. SUID,
            // DataOstatniejModyfikacji and the ...UID fields are never set by this constructor and
            // stay null.
            if (childrenNodes != null)
            {
                this.hanPozycjaDokumentuHandlowegoList = new List<hanPozycjaDokumentuHandlowegoSimple>();
                foreach (XmlNode childNodes in childrenNodes)
                {
                    var dtoItem = new hanPozycjaDokumentuHandlowegoSimple(childNodes, null);
                    // Each line points back at this document copy.
                    dtoItem.hanDokumentHandlowy = this;
                    // Each line is appended in selection order after its back-reference is set,
                    // the same sequence the element reader uses.
                    this.hanPozycjaDokumentuHandlowegoList.Add(dtoItem);

                }
            }

        }

        /// <summary>
        /// Writes the scalar columns as child elements, in the same order as the property
        /// declarations. No related records, child lists, SUID, ...UID values or WersjaRekordu are
        /// written.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // LINQ to XML formats values with XmlConvert, so the output does not depend on the
            // machine culture. Decimals use "."; dates use ISO 8601, such as 2020-01-31T10:00:00;
            // and flags are written as "true" or "false", not "1" or "0". A null value produces an
            // empty element, so the element is still present in the output.
            XElement xml = new XElement("hanDokumentHandlowy", new object[]{
                new XElement("IdDokumentu", IdDokumentu),
                new XElement("IdKontrahenta", IdKontrahenta),
                new XElement("IdPlatnika", IdPlatnika),
                new XElement("IdOdbiorcy", IdOdbiorcy),
                new XElement("IdTypuDokumentu", IdTypuDokumentu),
                new XElement("SposobWyliczaniaDokumentu", SposobWyliczaniaDokumentu),
                new XElement("DataWystawienia", DataWystawienia),
                new XElement("DataSprzedazy", DataSprzedazy),
                new XElement("Numer", Numer),
                new XElement("NumerObcy", NumerObcy),
                new XElement("WartoscNetto", WartoscNetto),
                new XElement("WartoscBrutto", WartoscBrutto),
                new XElement("Narzut", Narzut),
                new XElement("Rabat", Rabat),
                new XElement("IdDokOryginalnego", IdDokOryginalnego),
                new XElement("IdDokKorygowanego", IdDokKorygowanego),
                new XElement("NazwaKontrahenta", NazwaKontrahenta),
                new XElement("NipKontrahenta", NipKontrahenta),
                new XElement("RegonKontrahenta", RegonKontrahenta),
                new XElement("UlicaLokalKontrahenta", UlicaLokalKontrahenta),
                new XElement("MiejscowoscKontrahenta", MiejscowoscKontrahenta),
                new XElement("KodPocztowyKontrahenta", KodPocztowyKontrahenta),
                new XElement("NazwaPlatnika", NazwaPlatnika),
                new XElement("NipPlatnika", NipPlatnika),
                new XElement("RegonPlatnika", RegonPlatnika),
                new XElement("UlicaLokalPlatnika", UlicaLokalPlatnika),
                new XElement("MiejscowoscPlatnika", MiejscowoscPlatnika),
                new XElement("KodPocztowyPlatnika", KodPocztowyPlatnika),
                new XElement("NazwaOdbiorcy", NazwaOdbiorcy),
                new XElement("UlicaLokalOdbiorcy", UlicaLokalOdbiorcy),
                new XElement("MiejscowoscOdbiorcy", MiejscowoscOdbiorcy),
                new XElement("KodPocztowyOdbiorcy", KodPocztowyOdbiorcy),
                new XElement("IdWaluty", IdWaluty),
                new XElement("IdLokalizacjiSprzedazy", IdLokalizacjiSprzedazy),
                new XElement("IdLokalizacjiMagazynu", IdLokalizacjiMagazynu),
                new XElement("Gotowka", Gotowka),
                new XElement("IdKasyGotowkowej", IdKasyGotowkowej),
                new XElement("Karta", Karta),
                new XElement("IdKasyKarty", IdKasyKarty),
                new XElement("InnyOpis", InnyOpis),
                new XElement("Inny", Inny),
                new XElement("IdKasyInny", IdKasyInny),
                new XElement("Pozostalo", Pozostalo),
                new XElement("TerminPlatnosci", TerminPlatnosci),
                new XElement("MiejsceWystawienia", MiejsceWystawienia),
                new XElement("Wystawil", Wystawil),
                new XElement("DataTransakcji", DataTransakcji),
                new XElement("Uwagi", Uwagi),
                new XElement("DataOtrzymania", DataOtrzymania),
                new XElement("F", F),
                new XElement("IdFakturyDoParagonu", IdFakturyDoParagonu),
                new XElement("IdZamowienia", IdZamowienia),
                new XElement("IdPrzyczynyKorekty", IdPrzyczynyKorekty),
                new XElement("IdRachunkuBankowego", IdRachunkuBankowego),
                new XElement("TypIdentVATKontrahenta", TypIdentVATKontrahenta),
                new XElement("TypIdentVATPlatnika", TypIdentVATPlatnika),
                new XElement("KursDoDochodowego", KursDoDochodowego),
                new XElement("KursDoVAT", KursDoVAT),
                new XElement("WartoscNettoBazowa", WartoscNettoBazowa),
                new XElement("WartoscBruttoBazowa", WartoscBruttoBazowa),
                new XElement("CzyTaxFree", CzyTaxFree),
                new XElement("DokumentTozsamosciPlatnika", DokumentTozsamosciPlatnika),
                new XElement("PanstwoPlatnika", PanstwoPlatnika),
                new XElement("DoZaplaty", DoZaplaty),
                new XElement("DoZaplatyBazowa", DoZaplatyBazowa),
                new XElement("DokTozsamosciPlatnikaWydanyPrzez", DokTozsamosciPlatnikaWydanyPrzez),
                new XElement("DokTozsamosciPlatnikaWydanyDnia", DokTozsamosciPlatnikaWydanyDnia),
                new XElement("NipOdbiorcy", NipOdbiorcy),
                new XElement("IdKursu", IdKursu),
                new XElement("IdKursuVAT", IdKursuVAT),
                new XElement("TypIdentVATOdbiorcy", TypIdentVATOdbiorcy),
                new XElement("IdTypuMarza", IdTypuMarza),
                new XElement("WagaBrutto", WagaBrutto),
                new XElement("CzyTrojstronnyUE", CzyTrojstronnyUE),
                new XElement("CzyPotwierdzonyUE", CzyPotwierdzonyUE),
                new XElement("CzyWplywaNaFinanse", CzyWplywaNaFinanse),
                new XElement("IdOpiekuna", IdOpiekuna),
                new XElement("CzyBezDokumentuMagazynowego", CzyBezDokumentuMagazynowego),
                new XElement("StatusFiskalizacji", StatusFiskalizacji),
                new XElement("KodPromocji", KodPromocji),
                new XElement("OdbiorcaInnyNizKontrahent", OdbiorcaInnyNizKontrahent),
                new XElement("PlatnikInnyNizKontrahent", PlatnikInnyNizKontrahent)
            });

            // A new tree is built on every call. Read back through the element reader, it gives
            // null for nullable columns written empty, "" for null strings, unchanged flags and
            // numbers, and an empty rather than null line list, since no line container is
            // written.
            return xml;
        }
        /// <summary>
        /// Global identifier used in synchronisation. Among the code shown, only the element-based
        /// constructor fills it.
        /// </summary>
        public Nullable<Guid> SUID { get; set; }
        /// <summary>
        /// Last-modification time. Among the code shown, only the element-based constructor fills
        /// it, and CreateXElementForColumns does not write it.
        /// </summary>
        public Nullable<DateTime> DataOstatniejModyfikacji { get; set; }
    }
}
