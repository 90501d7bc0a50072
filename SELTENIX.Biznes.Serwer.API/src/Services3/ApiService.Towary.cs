/*
 * Handles product (towTowar) operations for the API: deleting price types and products, updating a
 * product found by id or by its Indeks, and reading a product back into the Towar shape. Both
 * update paths end in AktualizujTowar, which copies only the fields the caller supplied and
 * rewrites prices for price types the product already has. It then resolves the product's
 * parameter category, hands off to PrzypiszWartosciParametrow and ImportujWarianty, and saves
 * once. ImportujWarianty reads the category that AktualizujTowar has just assigned, so the
 * category step must stay ahead of it.
 */
using System.Collections.Generic;
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.API.Server.Entities3;
using System.Linq;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.BO.DAL;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Tag.BO.DAL;


namespace SELTENIX.ERP.API.Server.Services3
{
    /// <summary>operacje dotyczace pobierania i ustawiania towarów</summary>
    public partial class ApiService
    {
        /// <inheritdoc/>>
        public void Towary_UsunTypCeny(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            // The price type is loaded by id, and Delete is then followed by Save on that
            // instance.
            var tp = SELTENIX.ERP.Mag.BO.towTypCeny.Get(id);
            tp.Delete();
            tp.Save();
        }

        /// <inheritdoc/>>
        public long Towary_AktualizujTowarPoId(string sessionId, long id, Towar towar)
        {
            CheckSessionId(sessionId);

            // The product is loaded by id and passed to AktualizujTowar. The returned id is the
            // one held by the loaded object.
            var towtowar = SELTENIX.ERP.Mag.BO.towTowar.Get(id);
            AktualizujTowar(towar, towtowar);
            return towtowar.IdTowaru;
        }

        /// <inheritdoc/>>
        public long Towary_AktualizujTowarPoIndeksie(string sessionId, string indeks, Towar towar)
        {
            CheckSessionId(sessionId);

            SELTENIX.ERP.Mag.BO.towTowar towtowar = null;
            using (var dc = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // ExecuteQuery binds the {0} placeholder as a query parameter. When no product has
                // this Indeks, FirstOrDefault yields 0, which is why zero means not found.
                var id = dc.ExecuteQuery<long>("select IdTowaru from towTowar where Indeks ={0}", indeks).FirstOrDefault();
                if (id != 0)
                {
                    // The product is loaded through the same data context that ran the lookup, but
                    // the update itself runs after that context is disposed.
                    towtowar = SELTENIX.ERP.Mag.BO.towTowar.Get(id, dc);
                }
                else
                {
                    // A missing index ends the call with a plain Exception, and nothing is
                    // updated.
                    throw new Exception("Brak towaru o wybranym indeksie");
                }
            }
            AktualizujTowar(towar, towtowar);
            return towtowar.IdTowaru;
        }

        /// <summary>
        /// Applies a Towar onto a loaded towTowar. Null or valueless input fields mean "leave
        /// unchanged", so callers can send partial updates.
        /// </summary>
        private static void AktualizujTowar(Towar towar, SELTENIX.ERP.Mag.BO.towTowar towtowar)
        {
            // Existing prices are indexed by IdTypuCeny so that incoming prices can be matched to
            // them. Two prices with the same type id on one product would make Dictionary.Add
            // throw.
            var cenysprzedazy = new Dictionary<int, SELTENIX.ERP.Mag.BO.towCenaTowaru>();
            foreach (var towCenaTowaru in towtowar.towCenaTowarus)
            {
                cenysprzedazy.Add(towCenaTowaru.IdTypuCeny, towCenaTowaru);
            }
            // Indeks is kept when the caller sends null or an empty string. Nazwa and the other
            // text fields below are skipped only on null, so an empty string does overwrite them.
            if (!towar.Indeks.IsNullOrEmpty()) towtowar.Indeks = towar.Indeks;
            if (towar.Nazwa != null) towtowar.Nazwa = towar.Nazwa;

            SELTENIX.ERP.Mag.BO.towTypTowaru typtowaru;
            if (towar.IdTypuTowaru.HasValue)
            {
                // When a type id is supplied, the related towTypTowaru object is loaded through
                // GetChild and assigned as a whole.
                typtowaru = SELTENIX.ERP.Mag.BO.towTypTowaru.GetChild(towar.IdTypuTowaru.Value);
                towtowar.towTypTowaru = typtowaru;
            }
            // Like the fields around it, the group is copied only when supplied.
            if (towar.IdGrupy != null) towtowar.IdGrupy = towar.IdGrupy;

            
            if (towar.IdStawkiVatZakupu.HasValue) towtowar.IdStawkiVatZakupu = towar.IdStawkiVatZakupu;
            SELTENIX.ERP.Mag.BO.sloStawkaVat vat;
            if (towar.IdStawkiVatSprzedazy.HasValue)
            {
                // For the sales VAT rate, both the id and the related sloStawkaVat object are set.
                // The purchase rate above sets only the id.
                vat = SELTENIX.ERP.Mag.BO.sloStawkaVat.GetChild(towar.IdStawkiVatSprzedazy.Value);
                towtowar.IdStawkiVatSprzedazy = towar.IdStawkiVatSprzedazy;
                towtowar.sloStawkaVatSprzedazy = vat;
            }

            if (towar.PKWiU != null) towtowar.PKWiU = towar.PKWiU;
            if (towar.SWW != null) towtowar.SWW = towar.SWW;

            
            if (towar.CzasRealizacjiDostaw.HasValue) towtowar.CzasRealizacjiDostawy = towar.CzasRealizacjiDostaw.Value;
            // Prices are only updated, never added: an entry whose IdTypuCeny has no existing
            // price on the product is ignored, and net and gross are both overwritten, zeros
            // included. For example, if the product has price types 1 and 2 and the caller sends 2
            // and 5, only type 2 changes.
            if (towar.CenySprzedazy != null)
            {
                foreach (var cena in towar.CenySprzedazy)
                {
                    if (cenysprzedazy.ContainsKey(cena.IdTypuCeny))
                    {
                        cenysprzedazy[cena.IdTypuCeny].CenaNetto = cena.CenaNetto;
                        cenysprzedazy[cena.IdTypuCeny].CenaBrutto = cena.CenaBrutto;
                    }
                }
            }
            
            if (towar.SklepInternetCzyDostepny.HasValue) towtowar.EcCzyDostepny = towar.SklepInternetCzyDostepny.Value;
            if (towar.SklepInternetNazwa != null) towtowar.EcNazwa = towar.SklepInternetNazwa;
            if (towar.SklepInternetOpisDlugi != null) towtowar.EcOpis = towar.SklepInternetOpisDlugi;
            if (towar.SklepInternetOpisKrotki != null) towtowar.EcOpisKrotki = towar.SklepInternetOpisKrotki;

            if (towar.IdDostawcy != null) towtowar.IdDostawcy = towar.IdDostawcy;
            if (towar.IdProducenta != null) towtowar.IdProducenta = towar.IdProducenta;
            
            // The product's current category is read from parTowTowar. If it equals the requested
            // IdKategorii, the record-bound category is reused; otherwise the category is loaded
            // by id and IdTabeli is set to -10. For example, stored 5 with requested 5 reuses the
            // record, stored 5 with requested 7 loads category 7, and no stored row gives 0, which
            // always takes the else branch.
            long parKategoriaIdKategorii = 0;
            using (var dc = ConstantsBusinessEntities.NewLinqDataContext())
            {
                parKategoriaIdKategorii = dc.ExecuteQuery<long>("select IdKategorii from parTowTowar where IdRekordu={0} ", towtowar.IdTowaru).FirstOrDefault();
                if (parKategoriaIdKategorii > 0 && parKategoriaIdKategorii == towar.IdKategorii)
                {
                    towtowar.parKategoria =  SELTENIX.ERP.Par.BO.parKategoria.Get(
                            new SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria(TablicaEnum.Towary, towtowar.IdTowaru), dc);
                }
                else
                {

                    // A missing or zero IdKategorii falls back to category 1, which the trailing
                    // comment labels as none.
                    if (towar.IdKategorii == null || towar.IdKategorii == 0)
                        towtowar.parKategoria = SELTENIX.ERP.Par.BO.parKategoria.Get(1, dc); // brak
                    else
                        towtowar.parKategoria = SELTENIX.ERP.Par.BO.parKategoria.Get(towar.IdKategorii.Value, dc);
                    towtowar.parKategoria.IdTabeli = -10;
                }
            }
            // Parameters are assigned against the category just resolved, and the variant import
            // reads towtowar.parKategoria, so both calls must follow the category step. Save runs
            // once, after all changes.
            PrzypiszWartosciParametrow(towar.WartosciParametrow, towtowar.parKategoria, "Błąd przy aktualizacji towaru. ");
            ImportujWarianty(towar, towtowar, "Błąd przy aktualizacji towaru. ");
            towtowar.Save();
        }

        /// <summary>
        /// Copies the caller's values onto the matching parameters of a category. Each value is
        /// matched by IdParametru first and then by NazwaParametru, searching the category's own
        /// parameters before the inherited ones. Nothing happens when the category or the value
        /// array is null.
        /// </summary>
        private static void PrzypiszWartosciParametrow(WartoscDlaObiektu[] WartosciParametrow, SELTENIX.ERP.Par.BO.parKategoria parKategoria, string errorHeaderText)
        {
            var kategoria = parKategoria;
            if (kategoria == null || WartosciParametrow == null) return;

            var usunac = kategoria.parParametrs.ToList();

            foreach (var wart in WartosciParametrow)
            {
                SELTENIX.ERP.Par.BO.parParametr parametr = null;
                if (wart.IdParametru != null)
                {
                    parametr = kategoria.parParametrs.Where(p => p.IdParametru == wart.IdParametru.Value).FirstOrDefault();
                    if (parametr == null) parametr = kategoria.ParametryDziedziczone.Where(p => p.IdParametru == wart.IdParametru.Value).FirstOrDefault();
                }
                if (parametr == null && !wart.NazwaParametru.IsNullOrEmpty())
                {
                    parametr = kategoria.parParametrs.Where(p => p.Nazwa == wart.NazwaParametru).FirstOrDefault();
                    if (parametr == null) parametr = kategoria.ParametryDziedziczone.Where(p => p.Nazwa == wart.NazwaParametru).FirstOrDefault();
                }

                // A value that names no parameter, or names one the category lacks, is passed over
                // without any error.
                if (parametr == null)
                {
                    if (wart.IdParametru == null && wart.NazwaParametru.IsNullOrEmpty())
                    {
                        // dodatkowe parametry
                        continue;
                    }
                    else
                    {
                        continue;
                    }
                }


                usunac.Remove(parametr);

                // The field written depends on the parameter's type, so a WartoscTekst sent for a
                // numeric parameter, for example, is not stored. Types other than these four leave
                // the parameter unchanged.
                switch (parametr.IdTypu)
                {
                    case (int)SELTENIX.ERP.Par.BO.TypParametruEnum.Data:
                        parametr.WartoscDaty = wart.WartoscData;
                        break;
                    case (int)SELTENIX.ERP.Par.BO.TypParametruEnum.Liczbowy:
                        parametr.WartoscLiczbowa = wart.WartoscLiczba;
                        break;
                    case (int)SELTENIX.ERP.Par.BO.TypParametruEnum.Tekstowy:
                        parametr.WartoscTekstowa = wart.WartoscTekst;
                        break;
                    case (int)SELTENIX.ERP.Par.BO.TypParametruEnum.Wyliczeniowy:

                        // The chosen dictionary entry is looked up by IdSlownik and then by
                        // NazwaSlownik among the parameter's own entries. It is marked, and every
                        // other marked entry is cleared, so at most one stays selected; if nothing
                        // matches, all entries end up unmarked.
                        SELTENIX.ERP.Par.BO.parSlownik pslownik = null;
                        if (wart.IdSlownik != null)
                            pslownik = parametr.parSlowniks.Where(s => s.IdSlownika == wart.IdSlownik.Value).FirstOrDefault();
                        if (pslownik == null && !wart.NazwaSlownik.IsNullOrEmpty())
                            pslownik = parametr.parSlowniks.Where(s => s.Nazwa == wart.NazwaSlownik).FirstOrDefault();

                        if (pslownik != null)
                            pslownik.Zaznacz = true;

                        foreach (var slownik in parametr.parSlowniks)
                            if (slownik != pslownik && slownik.Zaznacz == true) slownik.Zaznacz = false;

                        break;

                }
            }
        }


        /// <summary>
        /// Creates or edits the product's variants (towKodKreskowy entries) from towar.Warianty. A
        /// null array leaves variants untouched, and variants not listed are kept.
        /// </summary>
        private static void ImportujWarianty(Towar towar, SELTENIX.ERP.Mag.BO.towTowar towtowar, string errorHeaderText)
        {
            if (towar.Warianty == null) return;

            foreach (var wariant in towar.Warianty)
            {

                // Each variant needs at least one of its two codes so that it can be matched.
                // Without either, the whole call fails with a validation fault headed by
                // errorHeaderText.
                if (wariant.KodKreskowy.IsNullOrEmpty() && wariant.KodWariantu.IsNullOrEmpty())
                {
                    var fault = new ApiValidationFault { ErrorList = new[] { "Wariant musi mieć KodKreskowy lub KodWariantu" } };
                    throw new FaultException<ApiValidationFault>(fault, errorHeaderText);
                }

                // znajdz wariant
                SELTENIX.ERP.Mag.BO.towKodKreskowy kod = null;
                // Matching prefers KodWariantu and falls back to KodKreskowy. With no match, a new
                // entry is added to the product's collection.
                if (!wariant.KodWariantu.IsNullOrEmpty())
                    kod = towtowar.towKodKreskowys.Where(k => k.KodWariantu == wariant.KodWariantu).FirstOrDefault();
                if (kod == null && !wariant.KodKreskowy.IsNullOrEmpty())
                    kod = towtowar.towKodKreskowys.Where(k => k.KodKreskowy == wariant.KodKreskowy).FirstOrDefault();

                // utworz/edytuj wariant
                if (kod == null) kod = towtowar.towKodKreskowys.AddNew();
                // Both codes are then overwritten from the input, so a matched variant sent with
                // only one code loses the other.
                kod.KodWariantu = wariant.KodWariantu;
                kod.KodKreskowy = wariant.KodKreskowy;
                // The unit comes from IdJednostkiTowaru when it is non-zero; otherwise from the
                // product's extra unit with a matching name, linked by id when saved (positive id)
                // or by object reference when not. If no name matches, the unit stays as it was.
                // With neither an id nor a name, the first unit in the product's list is used, so
                // that list is expected to be non-empty.
                if (wariant.IdJednostkiTowaru != 0) kod.IdJednostki = wariant.IdJednostkiTowaru;
                else if (!wariant.NazwaJednostkiTowaru.IsNullOrEmpty())
                {
                    foreach (var jm in towtowar.towJednostkaMiaryDodatkowas)
                        if (jm.NazwaJednostki == wariant.NazwaJednostkiTowaru)
                        {
                            if (jm.IdJednostkiMiary > 0) kod.IdJednostki = jm.IdJednostkiMiary;
                            else kod.towJednostkaMiary = jm;

                            break;
                        }

                }
                else // jezeli nie ustawiono jednostki wariantu to przypisz pierwsza z dostepnych w towarze
                    kod.towJednostkaMiary = towtowar.towJednostkaMiaryDodatkowas[0];
                kod.CzyCenaIndywidualna = wariant.CzyCenaIndywidualna;



                // indywidualne ceny sprzedazy
                if (wariant.CzyCenaIndywidualna && wariant.CenySprzedazy != null)
                {

                    // Individual prices are written only when the variant is flagged for them. A
                    // price type missing on the variant is added, and a zero net or gross leaves
                    // the stored amount as it was; for example, net 10 with gross 0 for an
                    // existing type updates only the net price.
                    foreach (var cena in wariant.CenySprzedazy)
                    {
                        var wartosc = kod.towCenaKoduKreskowegos.Where(c => cena.IdTypuCeny == c.IdTypuCeny).FirstOrDefault();
                        if (wartosc == null)
                        {
                            wartosc = kod.towCenaKoduKreskowegos.AddNew();
                            wartosc.IdTypuCeny = cena.IdTypuCeny;
                        }
                        if (cena.CenaNetto != 0) wartosc.CenaNetto = cena.CenaNetto;
                        if (cena.CenaBrutto != 0) wartosc.CenaBrutto = cena.CenaBrutto;
                    }
                }

                // A saved variant (IdKodu > 0) whose stored category in parTowKodKreskowy equals
                // the product's category keeps its record-bound category. Otherwise it gets the
                // category loaded by id with IdTabeli set to -10, so new variants always take this
                // path.
                long towParametryIdKData = 0;
                // Variants of a product without a category get no category or parameter handling.
                if (towtowar.parKategoria != null)
                {
                    var idkategoria = towtowar.parKategoria.IdKategorii;
                    using (var dc = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        if (kod.IdKodu > 0)
                            towParametryIdKData = dc.ExecuteQuery<long>("select IdKategorii from parTowKodKreskowy where IdRekordu={0} ", kod.IdKodu).FirstOrDefault();
                        if (towParametryIdKData > 0 && towParametryIdKData == idkategoria)
                        {
                            kod.parKategoria = SELTENIX.ERP.Par.BO.parKategoria.Get(
                                    new SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria(TablicaEnum.TowaryKodyKreskowe, kod.IdKodu), dc);
                        }
                        else
                        {

                            // When the id is not positive, the variant keeps no category, and the
                            // parameter assignment that follows then returns without doing
                            // anything.
                            if (idkategoria > 0)
                            {
                                kod.parKategoria = SELTENIX.ERP.Par.BO.parKategoria.Get(idkategoria);
                                kod.parKategoria.IdTabeli = -10;
                            }
                            else kod.parKategoria = null;
                        }
                    }

                    // parametry
                    PrzypiszWartosciParametrow(wariant.WartosciParametrow, kod.parKategoria, errorHeaderText);
                }
            }
        }

        public void Towary_UsunTowar(string sessionId, long id)
        {
            CheckSessionId(sessionId);
            SELTENIX.ERP.Mag.BO.towTowar.Get(id).Delete();
        }

        /// <summary>
        /// Towar o id (gdy id różne od 0) albo o indeksie: dane, ceny sprzedaży, jednostki i - gdy
        /// pobierzWarianty - warianty (kody kreskowe) z ich cenami indywidualnymi.
        /// </summary>
        private Towar Towary_PobierzTowar_Internal(string sessionId, long id, string indeks, bool pobierzWarianty)
        {
            CheckSessionId(sessionId);
            // An id of 0 means the product is looked up by indeks instead. A zero result from that
            // lookup is reported as not found.
            if (id == 0)
            {
                id = Pobierz<long, string>("towTowar", "IdTowaru", "Indeks", indeks);
                if (id == 0)
                    throw new Exception("Brak towaru o wybranym indeksie");
            }

            var towtowar = SELTENIX.ERP.Mag.BO.towTowar.Get(id);
            // Null prices on the stored object become 0 in the output, and a missing base unit id
            // becomes 0.
            var item = new Towar
            {
                Indeks = towtowar.Indeks,
                Nazwa = towtowar.Nazwa,
                IdTypuTowaru = towtowar.IdTypuTowaru,
                IdGrupy = towtowar.IdGrupy,
                IdStawkiVatZakupu = towtowar.IdStawkiVatZakupu,
                IdStawkiVatSprzedazy = towtowar.IdStawkiVatSprzedazy,
                PKWiU = towtowar.PKWiU,
                SWW = towtowar.SWW,
                CzasRealizacjiDostaw = towtowar.CzasRealizacjiDostawy,
                SklepInternetCzyDostepny = towtowar.EcCzyDostepny,
                SklepInternetNazwa = towtowar.EcNazwa,
                SklepInternetOpisKrotki = towtowar.EcOpisKrotki,
                SklepInternetOpisDlugi = towtowar.EcOpis,
                IdProducenta = towtowar.IdProducenta,
                IdDostawcy = towtowar.IdDostawcy,
                CenySprzedazy = towtowar.towCenaTowarus.Select(c => new CenaSprzedazyTowaru { IdTypuCeny = c.IdTypuCeny, CenaNetto = c.CenaNetto ?? 0, CenaBrutto = c.CenaBrutto ?? 0 }).ToArray(),
                Jednostki = towtowar.towJednostkaMiaryDodatkowas.Select(j => new JednostkaTowaru
                {
                    IdJednostkiTowaru = j.IdJednostkiMiary,
                    IdJednostkiPodstawowej = j.IdJednostkiPodstawowej ?? 0,
                    CzyPodzielna = j.CzyPodzielna,
                    CzyPodstawowa = j.CzyJednostkaPodstawowa,
                    CzyDomyslnaSprzedazy = j.CzyJednostkaSprzedazy,
                    CzyDomyslnaZakupu = j.CzyJednostkaZakupu
                }).ToArray()
            };

            // Variants are read only on request. Each carries its unit name when a unit object is
            // linked (null otherwise) and its own individual prices.
            if (pobierzWarianty)
                item.Warianty = towtowar.towKodKreskowys.Select(k => new Wariant
                {
                    IdKodu = k.IdKodu,
                    KodKreskowy = k.KodKreskowy,
                    KodWariantu = k.KodWariantu,
                    NazwaWariantu = k.Nazwa,
                    IdJednostkiTowaru = k.IdJednostki ?? 0,
                    NazwaJednostkiTowaru = k.towJednostkaMiary == null ? null : k.towJednostkaMiary.NazwaJednostki,
                    CzyCenaIndywidualna = k.CzyCenaIndywidualna,
                    CenySprzedazy = k.towCenaKoduKreskowegos.Select(c => new CenaSprzedazyTowaru { IdTypuCeny = c.IdTypuCeny, CenaNetto = c.CenaNetto ?? 0, CenaBrutto = c.CenaBrutto ?? 0 }).ToArray()
                }).ToArray();
            return item;
        }
    }
}
