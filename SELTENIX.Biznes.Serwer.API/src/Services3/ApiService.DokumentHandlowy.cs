/*
 * Exposes session-checked service operations over the warehouse and trade business objects. They
 * read units of measure and price types, partially update a contractor, and build a trade document
 * with its lines and variant specifications. They also manage price types, tags and statuses,
 * reserve goods for an order and list an object's attachments. Every public method calls
 * CheckSessionId before touching any data. Write operations load or create a business object, copy
 * the API entity's fields onto it, call Save and return the stored identifier. Validation problems
 * are thrown as FaultException<ApiValidationFault> with the message text in ErrorList.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using System;
using System.Linq;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService : IApiService
    {
        /// <summary>
        /// Maps each unit of measure returned by the dictionary's Get into an API entity, copying
        /// the id, name, description and KodWgEcod unchanged.
        /// </summary>
        public SELTENIX.ERP.API.Server.Entities3.JednostkaMiary[] Slowniki_PobierzJednostkiMiary(string sessionId)
        {
            CheckSessionId(sessionId);

            var results = SELTENIX.ERP.Mag.BO.sloJednostkaMiarys.Get();

            return results
            .Select(data => new SELTENIX.ERP.API.Server.Entities3.JednostkaMiary
            {
                IdJednostki = data.IdJednostki,
                Nazwa = data.Nazwa,
                Opis = data.Opis,
                KodWgEcod = data.KodWgEcod
            })
            .ToArray();
        }

        /// <summary>
        /// Partial update: a null text field leaves the stored value alone, and an address is
        /// rewritten only when that address object is supplied. Returns the id of the saved
        /// contractor.
        /// </summary>
        public long Kontrahenci_AktualizujKontrahenta(string sessionId, long id, SELTENIX.ERP.API.Server.Entities3.Kontrahent kontrahent)
        {
            CheckSessionId(sessionId);

            var kon = SELTENIX.ERP.Mag.BO.konKontrahent.Get(id);

            if (kontrahent.NazwaKrotka != null)
                kon.NazwaKrotka = kontrahent.NazwaKrotka;

            if (kontrahent.Nazwa != null)
                kon.Nazwa = kontrahent.Nazwa;

            if (kontrahent.Nip != null)
                kon.NIP = kontrahent.Nip;

            if (kontrahent.Pesel != null)
                kon.PESEL = kontrahent.Pesel;

            if (kontrahent.Regon != null)
                kon.Regon = kontrahent.Regon;

            // The three link ids use a three-way rule: 0 clears the link to null, null leaves it
            // unchanged, and any other value replaces it. For example, IdGrupy = 0 gives
            // kon.IdGrupy = null, while IdGrupy = 7 gives 7.
            if (kontrahent.IdGrupy == 0)
                kon.IdGrupy = null;
            else if (kontrahent.IdGrupy != null)
                kon.IdGrupy = kontrahent.IdGrupy;

            if (kontrahent.IdPlatnika == 0)
                kon.IdPlatnika = null;
            else if (kontrahent.IdPlatnika != null)
                kon.IdPlatnika = kontrahent.IdPlatnika;

            if (kontrahent.IdTypuCeny == 0)
                kon.IdTypuCeny = null;
            else if (kontrahent.IdTypuCeny != null)
                kon.IdTypuCeny = kontrahent.IdTypuCeny;

            if (kontrahent.Uwagi != null)
                kon.Uwagi = kontrahent.Uwagi;

            // When an address is supplied, all four fields are overwritten, including with nulls
            // inside it. The invoice address is written straight into the existing wspAdres, and
            // no new child is created here.
            if(kontrahent.AdresDoFaktury != null)
            {
                kon.wspAdres.UlicaLokal = kontrahent.AdresDoFaktury.UlicaLokal;
                kon.wspAdres.Miejscowosc = kontrahent.AdresDoFaktury.Miejscowosc;
                kon.wspAdres.KodPocztowy = kontrahent.AdresDoFaktury.KodPocztowy;
                kon.wspAdres.KodKraju = kontrahent.AdresDoFaktury.KodKraju;
            }

            if (kontrahent.AdresKorespondecyjny != null)
            {
                // A contractor may have no correspondence address yet, so a child address is
                // created first to give the assignments below a target.
                if (kon.wspAdresKorespondecyjny == null)
                    kon.wspAdresKorespondecyjny = SELTENIX.ERP.Mag.BO.wspAdres.NewChild();
                
                kon.wspAdresKorespondecyjny.UlicaLokal = kontrahent.AdresKorespondecyjny.UlicaLokal;
                kon.wspAdresKorespondecyjny.Miejscowosc = kontrahent.AdresKorespondecyjny.Miejscowosc;
                kon.wspAdresKorespondecyjny.KodPocztowy = kontrahent.AdresKorespondecyjny.KodPocztowy;
                kon.wspAdresKorespondecyjny.KodKraju = kontrahent.AdresKorespondecyjny.KodKraju;
            }

            if (kontrahent.AdresWysylkowy != null)
            {
                // Same pattern for the shipping address: create the child only when it is missing,
                // then copy all four fields.
                if (kon.wspAdresWysylkowy == null)
                    kon.wspAdresWysylkowy = SELTENIX.ERP.Mag.BO.wspAdres.NewChild();
                
                kon.wspAdresWysylkowy.UlicaLokal = kontrahent.AdresWysylkowy.UlicaLokal;
                kon.wspAdresWysylkowy.Miejscowosc = kontrahent.AdresWysylkowy.Miejscowosc;
                kon.wspAdresWysylkowy.KodPocztowy = kontrahent.AdresWysylkowy.KodPocztowy;
                kon.wspAdresWysylkowy.KodKraju = kontrahent.AdresWysylkowy.KodKraju;
            }

            // Save is called once, after the scalar fields and all addresses have been set on kon.
            kon.Save();

            return kon.IdKontrahenta;
        }

        /// <summary>
        /// Builds a trade document of type dh.IdTypu and resolves its contractor and products from
        /// ids or lookup keys. It adds one line per position, with optional variant specifications,
        /// recalculates the summaries, saves the document and returns its IdDokumentu.
        /// </summary>
        public long Handel_DodajNowyDokumentHandlowy(
            string sessionId,
            SELTENIX.ERP.API.Server.Entities3.DokumentHandlowy dh)
        {
            CheckSessionId(sessionId);

            // Suppress makes the work inside run outside any ambient transaction of the caller.
            // The data context is used only for the product-index query below.
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }))
            using (var data = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                var dok = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.New(new SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.TypDokumentuCriteria((SELTENIX.ERP.Mag.BO.TypDokumentuEnum)dh.IdTypu, ""));

                // Gross pricing is the default and is switched to net only when SposobLiczeniaCen
                // equals "netto" ignoring case. "NETTO" gives Netto, while null, empty or "brutto"
                // stay Brutto.
                dok.SposobWyliczaniaDokumentu = (byte)SELTENIX.ERP.Mag.BO.TypWyliczaniaDokumentu.Brutto;

                if (string.IsNullOrEmpty(dh.SposobLiczeniaCen) == false && dh.SposobLiczeniaCen.ToLower() == "netto")
                    dok.SposobWyliczaniaDokumentu = (byte)SELTENIX.ERP.Mag.BO.TypWyliczaniaDokumentu.Netto;

                // A contractor id of 0 triggers a lookup in konKontrahent. The short name is tried
                // first and the NIP only when there is no short name, so the short name wins when
                // both are given.
                if (dh.IdKontrahenta == 0)
                {
                    if (!dh.NazwaKrotkaKontrahenta.IsNullOrEmpty())
                    {
                        dh.IdKontrahenta = Pobierz<long, string>("konKontrahent", "IdKontrahenta", "NazwaKrotka", dh.NazwaKrotkaKontrahenta);
                    }
                    else if (!dh.NipKontrahenta.IsNullOrEmpty())
                    {
                        dh.IdKontrahenta = Pobierz<long, string>("konKontrahent", "IdKontrahenta", "NIP", dh.NipKontrahenta);
                    }
                }

                var kont = SELTENIX.ERP.Mag.BO.konKontrahent.GetChild(dh.IdKontrahenta);
                dok.konKontrahent = kont;

                // Numer is copied only when supplied; otherwise the document keeps the value it
                // had after New.
                if(dh.Numer != null)
                    dok.Numer = dh.Numer;

                dok.DataWystawienia = dh.DataWystawienia;
                dok.DataOtrzymania = dh.DataOtrzymania;
                dok.DataSprzedazy = dh.DataSprzedazy;
                dok.Uwagi = dh.Uwagi;
                dok.IdLokalizacjiSprzedazy = dh.IdLokalizacjiHandlowej;

                // The currency is set only when IdWaluty has a value; otherwise the document's
                // currency from New is left as it is.
                if (dh.IdWaluty.HasValue)
                    dok.IdWaluty = dh.IdWaluty.Value;

                foreach (var poz in dh.PozycjeDokumentuHandlowego)
                {
                    // Each incoming position adds one new line to the document's line collection,
                    // in input order.
                    var hp = dok.hanPozycjaDokumentuHandlowegos.AddNew();

                    hp.IdLokalizacjiMagazynu = poz.IdMagazynu;

                    // A product id of 0 with an index triggers a lookup of the product by
                    // towTowar.Indeks. When no row matches, FirstOrDefault returns 0 and IdTowaru
                    // stays 0.
                    if (poz.IdTowaru == 0 && !poz.IndeksTowaru.IsNullOrEmpty())
                    {
                        // ExecuteQuery turns {0} into a query parameter, so the index value is
                        // passed as data and not spliced into the SQL text.
                        poz.IdTowaru = data.ExecuteQuery<long>(@"select IdTowaru from towTowar where Indeks = {0}", poz.IndeksTowaru)
                            .FirstOrDefault();
                    }

                    var towar = SELTENIX.ERP.Mag.BO.towTowar.GetChild(poz.IdTowaru);
                    hp.towTowar = towar;

                    // The VAT rate is attached only for a nonzero id, and its Wartosc is copied
                    // onto the line together with the id.
                    if (poz.IdStawkiVat != 0)
                    {
                        var stawka = SELTENIX.ERP.Mag.BO.sloStawkaVat.GetChild(poz.IdStawkiVat);
                        hp.sloStawkaVat = stawka;
                        hp.WartoscStawkiVat = stawka.Wartosc;
                        hp.IdStawkiVat = poz.IdStawkiVat;
                    }
                    
                    // Prices and discounts are taken as sent and not derived from each other here;
                    // document totals are computed later by PrzeliczPodsumowania.
                    hp.CenaNetto = poz.CenaNetto;
                    hp.CenaBrutto = poz.CenaBrutto;
                    hp.Rabat = poz.Rabat;
                    hp.CenaNettoPoRabacie = poz.CenaNettoPoRabacie;
                    hp.CenaBruttoPoRabacie = poz.CenaBruttoPoRabacie;

                    // The line's name is overridden only by a non-empty name from the request.
                    if (!poz.Nazwa.IsNullOrEmpty())
                        hp.Nazwa = poz.Nazwa;

                    hp.Ilosc = poz.Ilosc;
                    hp.Opis = poz.Opis;
                    hp.IdLokalizacjiMagazynu = poz.IdMagazynu;

                    if(poz.Warianty != null)
                    {
                        foreach(var wariant in poz.Warianty)
                        {
                            // A variant entry creates a batch specification only if it identifies
                            // something: a positive IdWariantu, a barcode or a variant code.
                            // Entries with none of these are skipped silently.
                            if(wariant.IdWariantu > 0 || !wariant.KodKreskowy.IsNullOrEmpty() || !wariant.KodWariantu.IsNullOrEmpty())
                            {
                                var spec = hp.magSpecyfikacjaPartiiDokumentus.AddNew();

                                // Without an id, the variant is resolved among the product's
                                // barcodes, first by barcode and then by variant code. When both
                                // are given the second match overwrites the first. For example, a
                                // barcode matching code 12 and a variant code matching code 15
                                // yield IdWariantu = 15.
                                if(wariant.IdWariantu == 0)
                                {
                                    if (!wariant.KodKreskowy.IsNullOrEmpty())
                                    {
                                        var kod = towar.towKodKreskowys.Where(k => k.KodKreskowy == wariant.KodKreskowy)
                                            .FirstOrDefault();

                                        if(kod != null)
                                        {
                                            wariant.IdWariantu = kod.IdKodu;
                                        }
                                        else
                                        {
                                            // An unmatched barcode aborts the whole call with a
                                            // validation fault naming the barcode and the product.
                                            // Nothing has been saved at this point, because Save
                                            // comes after the loop.
                                            var e = new ApiValidationFault();
                                            e.ErrorList = new[] { string.Format("Nie znaleziono kodu kreskowego {0} w towarze {1}", wariant.KodKreskowy, towar.Nazwa) };
                                            throw new System.ServiceModel.FaultException<ApiValidationFault>(e, "Błąd przy dodawaniu dokumentu magazynowego. " + e.ErrorList[0]);
                                        }
                                    }

                                    if (!wariant.KodWariantu.IsNullOrEmpty())
                                    {
                                        var kod = towar.towKodKreskowys.Where(k => k.KodWariantu == wariant.KodWariantu)
                                            .FirstOrDefault();

                                        if (kod != null)
                                        {
                                            wariant.IdWariantu = kod.IdKodu;
                                        }
                                        else
                                        {
                                            // An unmatched variant code aborts the call in the
                                            // same way, with a message naming the variant code and
                                            // the product.
                                            var e = new ApiValidationFault();
                                            e.ErrorList = new[] { string.Format("Nie znaleziono wariantu o kodzie {0} w towarze {1}", wariant.KodWariantu, towar.Nazwa) };
                                            throw new System.ServiceModel.FaultException<ApiValidationFault>(e, "Błąd przy dodawaniu zamówienia. " + e.ErrorList[0]);
                                        }
                                    }
                                }

                                // The specification stores the resolved code id, the barcode
                                // exactly as sent, the line's product id and the variant quantity.
                                spec.IdKodu = wariant.IdWariantu;
                                spec.KodKreskowy = wariant.KodKreskowy;
                                spec.IdTowaru = poz.IdTowaru;
                                spec.Ilosc = wariant.Ilosc;
                            }
                        }
                    }
                }

                // Summaries are recalculated after every line and specification has been added, so
                // Save persists totals that match the lines.
                dok.PrzeliczPodsumowania();
                dok.Save();

                return dok.IdDokumentu;
            }
        }

        public SELTENIX.ERP.API.Server.Entities3.TypCeny Towary_PobierzTypCeny(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            // Exists is checked first, so an unknown id is reported as a validation fault that
            // names the id.
            if(!SELTENIX.ERP.Mag.BO.towTypCeny.Exists(id))
            {
                var er = new ApiValidationFault() { ErrorList = new[] { string.Format("Brak typu ceny o podanym id={0}", id) } };
                throw new System.ServiceModel.FaultException<ApiValidationFault>(er, "Błąd przy pobieraniu typu ceny");
            }

            var tc = SELTENIX.ERP.Mag.BO.towTypCeny.Get(id);

            // Only the name, description and default markup are returned; the result carries no
            // id.
            var t = new SELTENIX.ERP.API.Server.Entities3.TypCeny()
            {
                Nazwa = tc.Nazwa,
                Opis = tc.Opis,
                DomyslnyNarzut = tc.DomyslnyNarzut
            };

            return t;
        }

        public SELTENIX.ERP.API.Server.Entities3.TypCeny[] Towary_PobierzTypyCen(string sessionId)
        {
            CheckSessionId(sessionId);

            var tcs = SELTENIX.ERP.Mag.BO.towTypCenys.Get();

            // Each price type is mapped with the same three fields as the single-item read, so the
            // ids are not included in the array.
            return tcs.Select(t => new SELTENIX.ERP.API.Server.Entities3.TypCeny()
            {
                Nazwa = t.Nazwa,
                Opis = t.Opis,
                DomyslnyNarzut = t.DomyslnyNarzut
            }).ToArray();
        }

        public int Towary_DodajNowyTypCeny(string sessionId, SELTENIX.ERP.API.Server.Entities3.TypCeny typCeny)
        {
            CheckSessionId(sessionId);

            // Creates and saves a price type from the three supplied fields and returns the
            // IdTypuCeny it has after Save.
            var tc = SELTENIX.ERP.Mag.BO.towTypCeny.New();

            tc.Nazwa = typCeny.Nazwa;
            tc.Opis = typCeny.Opis;
            tc.DomyslnyNarzut = typCeny.DomyslnyNarzut;

            tc.Save();

            return tc.IdTypuCeny;
        }

        public int Towary_AktualizujTypCeny(string sessionId, int id, SELTENIX.ERP.API.Server.Entities3.TypCeny typCeny)
        {
            CheckSessionId(sessionId);

            var tc = SELTENIX.ERP.Mag.BO.towTypCeny.Get(id);

            // Unlike the contractor update, all three fields are overwritten unconditionally, so a
            // null name or description replaces the stored value.
            tc.Nazwa = typCeny.Nazwa;
            tc.Opis = typCeny.Opis;
            tc.DomyslnyNarzut = typCeny.DomyslnyNarzut;

            tc.Save();

            return tc.IdTypuCeny;
        }

        public long Tagi_DodajNowyTag(string sessionId, SELTENIX.ERP.API.Server.Entities3.Tag tag)
        {
            CheckSessionId(sessionId);

            // Creates a tag bound to the table given by TableId and returns its IdTagu after Save.
            var t = SELTENIX.ERP.Tag.BO.tagTag.New();

            t.Nazwa = tag.Nazwa;
            t.TableId = tag.TableId;

            t.Save();

            return t.IdTagu;
        }

        public long Statusy_AktualizujStatus(string sessionId, long id, SELTENIX.ERP.API.Server.Entities3.Status status)
        {
            CheckSessionId(sessionId);

            var s = SELTENIX.ERP.Sta.BO.staStatus.Get(id);

            s.Nazwa = status.Nazwa;
            s.Opis = status.Opis;
            s.CzyGlobalny = status.CzyGlobalny;
            
            // CzyGlobalny is assigned first and then decides whether IdTabeli is copied. For a
            // global status the stored IdTabeli is left unchanged.
            if(!s.CzyGlobalny)
                s.IdTabeli = status.IdTabeli;

            s.Save();

            return s.IdStatusu;
        }

        public void Handel_RezerwujTowarNaZamowieniu(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            using (var data = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // The reservation runs in the stored procedure dbo.hanRezerwujZamowienia with the
                // order id as a parameter. The data context is disposed right after the call, and
                // nothing is returned to the caller.
                data.ExecuteCommand("exec dbo.hanRezerwujZamowienia {0}", id);
            }
        }

        public SELTENIX.ERP.API.Server.Entities3.Zalacznik[] Biblioteka_PobierzZalacznikiObiektu(string sessionId, long idTabeli, long id)
        {
            CheckSessionId(sessionId);

            // Attachments are resolved by the table id together with the object id, and the
            // helper's sequence is materialised into an array for the response.
            var zalaczniki = ZalacznikiHelpers.PobierzPowiazaneZalaczniki(idTabeli, id);

            return zalaczniki.ToArray();
        }
    }
}
