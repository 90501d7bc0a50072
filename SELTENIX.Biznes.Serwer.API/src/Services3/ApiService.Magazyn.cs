/*
 * Exposes the service's warehouse, contractor, order, currency, attachment and product-group
 * operations. Each operation first calls CheckSessionId, either directly or through the method it
 * delegates to. Write operations copy a request entity onto a business object and resolve missing
 * ids from names, indexes or codes. They then call PrzeliczPodsumowania and Save and return the
 * saved id. Read operations load a business object or collection and copy its fields into a new
 * API entity. Lookups that find nothing raise FaultException<ApiValidationFault> with a single
 * message in ErrorList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Transactions;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.Scripting;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.API.Server.Entities3;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.BO;
using ConstantsBusinessEntities = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities;
using finWaluta = SELTENIX.ERP.Mag.BO.finWaluta;
using hanPozycjaZamowienia = SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia;
using hanZamowienie = SELTENIX.ERP.Mag.BO.hanZamowienie;
using konGrupaKontrahenta = SELTENIX.ERP.Mag.BO.konGrupaKontrahenta;
using konKontrahent = SELTENIX.ERP.Mag.BO.konKontrahent;
using magDokumentMagazynowy = SELTENIX.ERP.Mag.BO.magDokumentMagazynowy;
using magPozycjaDokumentuMagazynowego = SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego;
using magSpecyfikacjaPartiiDokumentu = SELTENIX.ERP.Mag.BO.magSpecyfikacjaPartiiDokumentu;
using sloStawkaVat = SELTENIX.ERP.Mag.BO.sloStawkaVat;
using towGrupaTowaru = SELTENIX.ERP.Mag.BO.towGrupaTowaru;
using towKodKreskowy = SELTENIX.ERP.Mag.BO.towKodKreskowy;
using towTowar = SELTENIX.ERP.Mag.BO.towTowar;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService : IApiService
    {

        #region Magazyn
        /// <summary>
        /// Builds a new warehouse document from the request, header first and then one position per
        /// request position, and returns the id produced by Save. Missing contractor, product and
        /// variant ids are resolved from names and codes along the way. The resolved ids are
        /// written back into the request objects.
        /// </summary>
        public long Magazyn_DodajNowyDokumentMagazynowy(string sessionId, DokumentMagazynowy dm)
        {
            CheckSessionId(sessionId);
            // Suppress runs the lookups and the Save outside any ambient transaction the caller
            // may have open. The data context is used only for the product index query below.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Suppress, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
            using (var dc = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // IdTypu is cast straight to TypDokumentuEnum without a range check. The document
                // type criteria therefore come directly from the caller's number.
                magDokumentMagazynowy dokument = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria((TypDokumentuEnum)dm.IdTypu));
                // Price mode defaults to 0 and becomes 1 only for "netto", compared
                // case-insensitively. For example, "Netto" gives 1, while "brutto", an empty
                // string or null leave 0.
                dokument.SposobWyliczaniaDokumentu = 0;
                if (!string.IsNullOrEmpty(dm.SposobLiczeniaCen) && dm.SposobLiczeniaCen.ToLower() == "netto")
                    dokument.SposobWyliczaniaDokumentu = 1;
                // A contractor is looked up only when no id was sent. The short name wins over the
                // NIP, and the NIP is tried only when the short name is empty. If both are empty,
                // IdKontrahenta stays 0 and is passed to GetChild as is.
                if (dm.IdKontrahenta == 0)
                {
                    if (!String.IsNullOrEmpty(dm.NazwaKrotkaKontrahenta))
                    {
                        // Pobierz receives the table, the result column, the filter column and the
                        // value to match. Here that is the short name.
                        dm.IdKontrahenta = Pobierz<long, string>("konKontrahent", "IdKontrahenta", "NazwaKrotka", dm.NazwaKrotkaKontrahenta);
                    }
                    else if (!string.IsNullOrEmpty(dm.NipKontrahenta))
                    {
                        dm.IdKontrahenta = Pobierz<long, string>("konKontrahent", "IdKontrahenta", "NIP", dm.NipKontrahenta);
                    }
                }
                konKontrahent kon = konKontrahent.GetChild(dm.IdKontrahenta);
                dokument.konKontrahent = kon;
                // Numer is assigned only when supplied, so a null keeps whatever value New set on
                // the document.
                if (dm.Numer != null) dokument.Numer = dm.Numer;
                // Only the date part is kept; the time of day from the request is dropped.
                dokument.DataWystawienia = dm.DataWystawienia.Date;
                dokument.Uwagi = dm.Uwagi;

                // magazyn (a właściwie bardziej lokalizacja tego magazynu)
                dokument.IdLokalizacji = dm.IdMagazynu;
                // The currency is assigned only when the request carries one, otherwise the
                // document keeps its default.
                if (dm.IdWaluty.HasValue) dokument.IdWaluty = dm.IdWaluty;

                // Positions are added to the document's collection in request order, one new
                // position per request entry.
                foreach (PozycjaDokumentuMagazynowego pm in dm.PozycjeDokumentuMagazynowego)
                {
                    magPozycjaDokumentuMagazynowego poz = dokument.magPozycjaDokumentuMagazynowegos.AddNew();

                    if (pm.IdTowaru == 0 && !string.IsNullOrEmpty(pm.IndeksTowaru))
                    {
                        // The index is passed through the {0} placeholder as a query parameter.
                        // When no product matches, FirstOrDefault yields 0 and the position is
                        // built for product id 0.
                        pm.IdTowaru = dc.ExecuteQuery<long>("select IdTowaru from towTowar where Indeks = {0}", pm.IndeksTowaru).FirstOrDefault();
                    }
                    towTowar towar = towTowar.GetChild(pm.IdTowaru);
                    poz.towTowar = towar;

                    // The VAT rate is set only for a non-zero id. The position then stores the
                    // rate object, its numeric value and the id together.
                    if (pm.IdStawkiVat != 0)
                    {
                        sloStawkaVat vat = sloStawkaVat.GetChild(pm.IdStawkiVat);
                        poz.sloStawkaVat = vat;
                        poz.WartoscStawkiVat = vat.Wartosc;
                        poz.IdStawkiVat = pm.IdStawkiVat;
                    }

                    // A non-empty name overrides the position name; otherwise the name is left as
                    // it stands after the product was assigned.
                    if (!string.IsNullOrEmpty(pm.Nazwa)) poz.Nazwa = pm.Nazwa;
                    poz.CenaNetto = pm.CenaNetto;
                    poz.CenaBrutto = pm.CenaBrutto;
                    poz.Rabat = pm.Rabat;
                    poz.Ilosc = pm.Ilosc;
                    poz.Opis = pm.Opis;
                    // Every position gets the document's warehouse location, so one document
                    // cannot mix locations.
                    poz.IdLokalizacjiMagazynu = dm.IdMagazynu;
                    if (pm.Warianty != null)
                    {
                        foreach (SpecyfikacjaWariantow wariant in pm.Warianty)
                        {

                            // A variant entry is used only if it has a positive id, a barcode or a
                            // variant code. Entries with none of these are skipped without an
                            // error.
                            if ((wariant.IdWariantu != null && wariant.IdWariantu > 0) || !string.IsNullOrEmpty(wariant.KodKreskowy) || !string.IsNullOrEmpty(wariant.KodWariantu))
                            {
                                magSpecyfikacjaPartiiDokumentu partiaTowar = poz.magSpecyfikacjaPartiiDokumentus.AddNew();
                                // Resolution runs only when the variant id is missing. The search
                                // covers only the codes of this position's product.
                                if (wariant.IdWariantu == null || wariant.IdWariantu == 0)
                                {
                                    // If both a barcode and a variant code are given, both lookups
                                    // run and the variant code's match overwrites the barcode's.
                                    // For example, barcode → code 5 and variant code → code 7 ends
                                    // with IdWariantu = 7.
                                    if (!string.IsNullOrEmpty(wariant.KodKreskowy))
                                    {
                                        towKodKreskowy kk = towar.towKodKreskowys.Where(k => k.KodKreskowy == wariant.KodKreskowy).FirstOrDefault();
                                        if (kk != null)
                                        {
                                            wariant.IdWariantu = (long?)kk.IdKodu;
                                        }
                                        else
                                        {
                                            var vali = new ApiValidationFault() { ErrorList = new string[] { string.Format("Nie znaleziono kodu kreskowego {0} w towarze {1}", wariant.KodKreskowy, towar.Nazwa) } };
                                            // An unknown barcode aborts the whole call before
                                            // Save, so no part of the document is stored.
                                            throw new FaultException<ApiValidationFault>(vali, "Błąd przy dodawaniu dokumentu magazynowego. " + vali.ErrorList[0]);
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(wariant.KodWariantu))
                                    {
                                        // szukamy wariantu na podstawie kodu wariantu
                                        towKodKreskowy kk = towar.towKodKreskowys.Where(k => k.KodWariantu == wariant.KodWariantu).FirstOrDefault();
                                        if (kk != null)
                                        {
                                            wariant.IdWariantu = (long?)kk.IdKodu;
                                        }
                                        else
                                        {
                                            var vali = new ApiValidationFault() { ErrorList = new string[] { string.Format("Nie znaleziono wariantu o kodzie {0} w towarze {1}", wariant.KodWariantu, towar.Nazwa) } };
                                            throw new FaultException<ApiValidationFault>(vali, "Błąd przy dodawaniu zamówienia. " + vali.ErrorList[0]);
                                        }
                                    }
                                }
                                // The barcode is copied as sent even when the id was resolved
                                // through the variant code, so it may be null here.
                                partiaTowar.IdKodu = wariant.IdWariantu;
                                partiaTowar.KodKreskowy = wariant.KodKreskowy;
                                partiaTowar.IdTowaru = pm.IdTowaru;
                                partiaTowar.Ilosc = wariant.Ilosc;
                            }
                        }
                    }
                }

                // Totals are recalculated after all positions and variants are in place and before
                // Save, so the saved header matches its positions.
                dokument.PrzeliczPodsumowania();
                dokument.Save();

                // The id is read after Save, which is where the new document receives it.
                return dokument.IdDokumentu;
            }
        }
        #endregion

        #region Kontrahenci

        /// <summary>
        /// Looks a contractor up by short name; id 0 tells the shared method to use the name.
        /// </summary>
        public Entities3.Kontrahent Kontrahenci_PobierzKontrahentaPoNazwieKrotkiej(string sessionId, string nazwaKrotka)
        {
            return Kontrahenci_PobierzKontrahenta(sessionId, 0, nazwaKrotka);
        }

        /// <summary>
        /// Looks a contractor up by id. If the id is 0, the shared method falls back to the short
        /// name, which is null here.
        /// </summary>
        public Entities3.Kontrahent Kontrahenci_PobierzKontrahentaPoId(string sessionId, long idKontrahenta)
        {
            return Kontrahenci_PobierzKontrahenta(sessionId, idKontrahenta, null);
        }

        /// <summary>
        /// A non-zero id takes precedence over the short name. The id path checks existence first,
        /// and the name path treats a resolved id of 0 as not found. Both paths fail with a
        /// validation fault before anything is loaded.
        /// </summary>
        public Entities3.Kontrahent Kontrahenci_PobierzKontrahenta(string sessionId, long id, string nazwaKrotka)
        {
            CheckSessionId(sessionId);
            if (id != 0)
            {
                if (!CzyIstnieje("konKontrahent", "IdKontrahenta", id.ToString()))
                {
                    var valiant = new ApiValidationFault() { ErrorList = new string[] { string.Format("Brak kontrahenta o podanym id={0}", id) } };
                    throw new FaultException<ApiValidationFault>(valiant, "Błąd przy pobieraniu kontrahenta");
                }
            }
            else
            {
                id = GetIdKontrahentaByNazwaKrotka(nazwaKrotka);
                if (id == 0)
                {
                    var valiant = new ApiValidationFault() { ErrorList = new string[] { string.Format("Brak kontrahenta o podanej nazwie krótkiej={0}", nazwaKrotka) } };
                    throw new FaultException<ApiValidationFault>(valiant, "Błąd przy pobieraniu kontrahenta");
                }
            }


            // By this point the id has been confirmed or resolved, so Get receives an existing
            // contractor.
            konKontrahent k = konKontrahent.Get(id);

            // Only scalar fields are copied here; addresses are added below when present.
            Kontrahent kon = new Kontrahent()
            {
                Nazwa = k.Nazwa,
                NazwaKrotka = k.NazwaKrotka,
                Nip = k.NIP,
                Pesel = k.PESEL,
                Regon = k.Regon,
                IdGrupy = k.IdGrupy,
                IdPlatnika = k.IdPlatnika,
                IdTypuCeny = k.IdTypuCeny,
                Uwagi = k.Uwagi,
                DomyslnyRabat = k.DomyslnyRabat,
            };
            // Each of the three addresses is mapped only when the contractor has it. A missing one
            // leaves the matching property of the result unassigned.
            if (k.wspAdres != null)
            {
                var ad = new Entities3.Adres()
                {
                    KodKraju = k.wspAdres.KodKraju,
                    KodPocztowy = k.wspAdres.KodPocztowy,
                    Miejscowosc = k.wspAdres.Miejscowosc,
                    UlicaLokal = k.wspAdres.UlicaLokal,
                    Wojewodztwo = k.wspAdres.Wojewodztwo
                };
                kon.AdresDoFaktury = ad;
            }
            if (k.wspAdresKorespondecyjny != null)
            {
                var ad2 = new Entities3.Adres()
                {
                    KodKraju = k.wspAdresKorespondecyjny.KodKraju,
                    KodPocztowy = k.wspAdresKorespondecyjny.KodPocztowy,
                    Miejscowosc = k.wspAdresKorespondecyjny.Miejscowosc,
                    UlicaLokal = k.wspAdresKorespondecyjny.UlicaLokal,
                    Wojewodztwo = k.wspAdresKorespondecyjny.Wojewodztwo
                };
                kon.AdresKorespondecyjny = ad2;
            }
            if (k.wspAdresWysylkowy != null)
            {
                var ad3 = new Entities3.Adres()
                {
                    KodKraju = k.wspAdresWysylkowy.KodKraju,
                    KodPocztowy = k.wspAdresWysylkowy.KodPocztowy,
                    Miejscowosc = k.wspAdresWysylkowy.Miejscowosc,
                    UlicaLokal = k.wspAdresWysylkowy.UlicaLokal,
                    Wojewodztwo = k.wspAdresWysylkowy.Wojewodztwo
                };
                kon.AdresWysylkowy = ad3;
            }
            return kon;
        }

        /// <summary>
        /// Existence is checked before Get, so an unknown id is reported as a validation fault with
        /// the id in the message.
        /// </summary>
        public Entities3.GrupaKontrahenta Kontrahenci_PobierzGrupe(string sessionId, int id)
        {
            CheckSessionId(sessionId);
            if (!konGrupaKontrahenta.Exists(id))
            {
                var valiant = new ApiValidationFault() { ErrorList = new string[] { string.Format("Brak grupy kontrahenta o podanym id={0}", id) } };
                throw new FaultException<ApiValidationFault>(valiant, "Błąd przy pobieraniu grupy kontrahenta");
            }
            konGrupaKontrahenta g = konGrupaKontrahenta.Get(id);

            GrupaKontrahenta gru = new GrupaKontrahenta()
            {
                IdGrupy = g.IdGrupy,
                Nazwa = g.Nazwa,
                Opis = g.Opis
            };
            return gru;
        }

        public Entities3.GrupaKontrahenta[] Kontrahenci_PobierzGrupy(string sessionId)
        {
            CheckSessionId(sessionId);
            // All contractor groups are returned with no filtering. If there are none, the result
            // is an empty array.
            konGrupaKontrahentas grupy = konGrupaKontrahentas.Get();
            List<GrupaKontrahenta> grupyApi = new List<GrupaKontrahenta>();

            foreach (konGrupaKontrahenta k in grupy)
            {
                grupyApi.Add
                (
                    new GrupaKontrahenta()
                    {
                        IdGrupy = k.IdGrupy,
                        Nazwa = k.Nazwa,
                        Opis = k.Opis
                    }
                );


            }
            return grupyApi.ToArray();
        }
        #endregion

        #region Handel
        /// <summary>
        /// Updates an existing order in place. Positions are matched by IdPozycji, matched ones are
        /// updated and unmatched ones are added. Positions missing from the request stay on the
        /// order unchanged.
        /// </summary>
        public long Handel_AktualizujZamowienieOLD(string sessionId, long id, Zamowienie zamowienie)
        {
            CheckSessionId(sessionId);
            hanZamowienie zam = hanZamowienie.Get(id);

            konKontrahent kon = konKontrahent.GetChild(zamowienie.IdKontrahenta);
            zam.konKontrahent = kon;

            zam.NumerZamowieniaKlienta = zamowienie.NumerZamowieniaKlienta;
            zam.DataWystawienia = zamowienie.DataWystawienia.Date;
            zam.TerminRealizacji = zamowienie.TerminRealizacji.Date;
            zam.Uwagi = zamowienie.Uwagi;

            zam.IdSposobuDostawy = zamowienie.IdSposobuDostawy;
            zam.IdMetodyPlatnosci = zamowienie.IdMetodyPlatnosci;
            zam.KontaktOsoba = zamowienie.KontaktOsoba;
            zam.KontaktTelefon = zamowienie.KontaktTelefon;
            zam.KontaktEmail = zamowienie.KontaktEmail;

            if (zamowienie.AdresDostawy != null)
            {
                zam.DostawaAdresatFirma = zamowienie.AdresDostawy.AdresatFirma;
                zam.DostawaAdresatOsoba = zamowienie.AdresDostawy.AdresatOsoba;
                zam.DostawaKodPocztowy = zamowienie.AdresDostawy.KodPocztowy;
                zam.DostawaMiejscowosc = zamowienie.AdresDostawy.Miejscowosc;
                zam.DostawaUlicaLokal = zamowienie.AdresDostawy.UlicaLokal;
            }

            foreach (PozycjaZamowienia p in zamowienie.PozycjeZamowienia)
            {
                hanPozycjaZamowienia poz = null;
                // This is a linear search over the order's positions for each request position.
                foreach (hanPozycjaZamowienia pz in zam.hanPozycjaZamowienias)
                {
                    if (pz.IdPozycji == p.IdPozycji)
                    {
                        poz = pz;
                        break;
                    }
                }
                // A request position with no matching IdPozycji becomes a new position.
                if (poz == null) poz = zam.hanPozycjaZamowienias.AddNew();

                // Product and VAT are set only on new positions. For existing ones only prices,
                // quantity and discount are overwritten.
                if (poz.IsNew)
                {
                    towTowar towar = towTowar.GetChild(p.IdTowaru);
                    poz.towTowar = towar;

                    if (p.IdStawkiVat != 0)
                    {
                        sloStawkaVat vat = sloStawkaVat.GetChild(p.IdStawkiVat);
                        poz.sloStawkaVat = vat;
                    }
                }

                poz.CenaNetto = p.CenaNetto;
                poz.CenaBrutto = p.CenaBrutto;
                poz.Ilosc = p.Ilosc;
                poz.Rabat = p.Rabat;
            }

            zam.PrzeliczPodsumowania();
            zam.Save();
            return zam.IdZamowienia;
        }

        /// <summary>
        /// Updates an existing order by replacing its whole position list with the request's
        /// positions. Delivery and payment method ids are resolved by name when missing. Totals are
        /// recalculated before Save, and the order id is returned.
        /// </summary>
        public long Handel_AktualizujZamowienie(string sessionId, long id, Zamowienie zamowienie)
        {
            CheckSessionId(sessionId);
            hanZamowienie zam = hanZamowienie.Get(id);

            konKontrahent kon = konKontrahent.GetChild(zamowienie.IdKontrahenta);
            zam.konKontrahent = kon;

            // OnObjectCreated runs on the loaded order and reservation-on-edit is switched off.
            // Both happen before any header field or position is changed below.
            zam.OnObjectCreated();
            zam.CzyRezerwacjaPrzyEdycji = false;

            zam.NumerZamowieniaKlienta = zamowienie.NumerZamowieniaKlienta;
            // The client's order date keeps the full timestamp, while DataWystawienia below keeps
            // only the date.
            zam.DataZamowieniaKlienta = zamowienie.DataWystawienia;
            zam.DataWystawienia = zamowienie.DataWystawienia.Date;
            zam.TerminRealizacji = zamowienie.TerminRealizacji.Date;
            zam.Uwagi = zamowienie.Uwagi;
            // The name lookup runs only when no id was sent and a name is present. Otherwise a
            // null id is written through to the order.
            if (!zamowienie.IdSposobuDostawy.HasValue && !string.IsNullOrEmpty(zamowienie.NazwaSposobuDostawy)) zamowienie.IdSposobuDostawy = GetIdSposobuDostawy(zamowienie.NazwaSposobuDostawy);
            zam.IdSposobuDostawy = zamowienie.IdSposobuDostawy;
            if (!zamowienie.IdMetodyPlatnosci.HasValue && !string.IsNullOrEmpty(zamowienie.NazwaMetodyPlatnosci)) zamowienie.IdMetodyPlatnosci = GetIdMetodyPlatnosci(zamowienie.NazwaMetodyPlatnosci);
            zam.IdMetodyPlatnosci = zamowienie.IdMetodyPlatnosci;
            zam.KontaktOsoba = zamowienie.KontaktOsoba;
            zam.KontaktTelefon = zamowienie.KontaktTelefon;
            zam.KontaktEmail = zamowienie.KontaktEmail;

            // Only the postal code, city and street are copied from the delivery address.
            if (zamowienie.AdresDostawy != null)
            {
                zam.DostawaKodPocztowy = zamowienie.AdresDostawy.KodPocztowy;
                zam.DostawaMiejscowosc = zamowienie.AdresDostawy.Miejscowosc;
                zam.DostawaUlicaLokal = zamowienie.AdresDostawy.UlicaLokal;
            }

            // Clearing drops every existing position. A position the caller leaves out of the
            // request is removed from the order on Save.
            zam.hanPozycjaZamowienias.Clear();

            foreach (PozycjaZamowienia p in zamowienie.PozycjeZamowienia)
            {
                hanPozycjaZamowienia poz = zam.hanPozycjaZamowienias.AddNew();
                towTowar towar = towTowar.GetChild(p.IdTowaru);
                poz.towTowar = towar;

                // As with warehouse positions, the rate object, its value and its id are stored
                // together, and only for a non-zero id.
                if (p.IdStawkiVat != 0)
                {
                    sloStawkaVat vat = sloStawkaVat.GetChild(p.IdStawkiVat);
                    poz.sloStawkaVat = vat;
                    poz.WartoscStawkiVat = vat.Wartosc;
                    poz.IdStawkiVat = p.IdStawkiVat;
                }
                
                poz.CenaNetto = p.CenaNetto;
                poz.CenaBrutto = p.CenaBrutto;
                poz.Rabat = p.Rabat;
                poz.Ilosc = p.Ilosc;
                poz.Opis = p.Opis;
            }

            // Totals are rebuilt from the new positions before Save so the header sums match them.
            zam.PrzeliczPodsumowania();
            zam.Save();
            return zam.IdZamowienia;
        }
        #endregion

        #region Finanse

        /// <summary>
        /// Returns every currency from finWalutas.Get as API objects.
        /// </summary>
        public Entities3.Waluta[] Finanse_PobierzListeWalut(string sessionId)
        {
            CheckSessionId(sessionId);
            List<Waluta> walutyApi = new List<Waluta>();

            foreach (finWaluta w in finWalutas.Get())
            {
                walutyApi.Add(new Waluta()
                {
                    CzyWalutaBazowa = w.CzyWalutaBazowa,
                    IdWaluty = w.IdWaluty,
                    Kraj = w.Kraj,
                    Nazwa = w.Nazwa,
                    Przelicznik = w.Przelicznik ?? 1,
                    Symbol = w.Symbol
                });
            }
            return walutyApi.ToArray();
        }
        #endregion

        #region Biblioteka
        /// <summary>
        /// After the session check, the whole work is delegated to ZalacznikiHelpers, and its id is
        /// returned.
        /// </summary>
        public long Biblioteka_DodajNowyZalacznik(string sessionId, Zalacznik zalacznik)
        {
            CheckSessionId(sessionId);
            return ZalacznikiHelpers.DodajNowyZalacznik(zalacznik);
        }
        #endregion

        #region Towary
        /// <summary>
        /// The group is checked with Exists before Get, so an unknown id gives a validation fault
        /// naming that id. Only id, name and description are returned.
        /// </summary>
        public GrupaTowaru Towary_PobierzGrupe(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            if (!towGrupaTowaru.Exists(id))
            {
                var valiant = new ApiValidationFault() { ErrorList = new string[] { string.Format("Brak grupy towaru o podanym id={0}", id) } };
                throw new FaultException<ApiValidationFault>(valiant, "Błąd przy pobieraniu grupy towaru");
            }

            towGrupaTowaru g = towGrupaTowaru.Get(id);

            GrupaTowaru gru = new GrupaTowaru()
            {
                IdGrupy = g.IdGrupy,
                Nazwa = g.Nazwa,
                Opis = g.Opis
            };
            return gru;
        }
        #endregion

    }
}
