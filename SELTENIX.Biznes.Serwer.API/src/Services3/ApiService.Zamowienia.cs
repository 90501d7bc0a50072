/*
 * Provides session-checked service operations over business objects: products and product groups,
 * dictionaries (delivery methods, payment methods, units of measure), parameters, shop
 * definitions, statuses, warehouses, contractor groups and orders. Writes follow one pattern: New
 * or Get, copy fields from the incoming DTO, then Save or Delete, and return the saved object's
 * key. Some reads skip the business objects and run raw SQL through a DaLinqDataContext;
 * ExecuteQuery fills the DTO properties that share a name with a column. Order reads first resolve
 * an order id, either given directly or found by the shop order number. They then combine the
 * order business object, one extra query for display names, and its lines with their variant
 * specifications. Missing records are reported either as a FaultException<ApiValidationFault>
 * carrying a list of messages, or as a null result for orders.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SELTENIX.ERP.API.Server.Entities3;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.Mag.BO;
using System.Data.Linq;
using SELTENIX.ERP.Mag.BO.DAL;
using Csla;
using SELTENIX.ERP.API.Server.Helpers;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Biblioteka.BO;
using System.Net.Mail;
using SELTENIX.ERP.Report;
using DevExpress.XtraReports.UI;
using ConstantsBusinessEntities = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities;
using hanZamowienie = SELTENIX.ERP.Mag.BO.hanZamowienie;
using konGrupaKontrahenta = SELTENIX.ERP.Mag.BO.konGrupaKontrahenta;
using konKontrahent = SELTENIX.ERP.Mag.BO.konKontrahent;
using sloJednostkaMiary = SELTENIX.ERP.Mag.BO.sloJednostkaMiary;
using sloMetodaPlatnosci = SELTENIX.ERP.Mag.BO.sloMetodaPlatnosci;
using sloSposobDostawy = SELTENIX.ERP.Mag.BO.sloSposobDostawy;
using sloStawkaVat = SELTENIX.ERP.Mag.BO.sloStawkaVat;
using towCenaTowaru = SELTENIX.ERP.Mag.BO.towCenaTowaru;
using towGrupaTowaru = SELTENIX.ERP.Mag.BO.towGrupaTowaru;
using towJednostkaMiary = SELTENIX.ERP.Mag.BO.towJednostkaMiary;
using towTowar = SELTENIX.ERP.Mag.BO.towTowar;
using towTypTowaru = SELTENIX.ERP.Mag.BO.towTypTowaru;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService : IApiService
    {
        /// <summary>
        /// Builds a new towTowar from the DTO, saves it and returns the key assigned on save.
        /// Optional fields are copied only when they have a value, so absent ones keep the business
        /// object's defaults.
        /// </summary>
        public long Towary_DodajNowyTowar(string sessionId, Towar towar)
        {
            CheckSessionId(sessionId);

            //Id	1	typ towaru towar fizyczny

            if ((towar.IdTypuTowaru ?? 0) == 0) towar.IdTypuTowaru = 1;

            // After the defaulting above, IdTypuTowaru is never null or zero, so the .Value calls
            // below cannot throw.
            towTowar towTowar = towTowar.New();
            towTowar.Indeks = towar.Indeks;
            towTowar.Nazwa = towar.Nazwa;
            towTowar.IdTypuTowaru = towar.IdTypuTowaru.Value;
            // Both the type id and the loaded child object are set, so the two stay consistent on
            // the new product.
            towTowar.towTypTowaru = towTypTowaru.GetChild(towar.IdTypuTowaru.Value);
            towTowar.IdGrupy = towar.IdGrupy;

            // For the purchase rate only the id is set, while the sale rate below also loads its
            // sloStawkaVat child.
            if (towar.IdStawkiVatZakupu.HasValue)
                towTowar.IdStawkiVatZakupu = towar.IdStawkiVatZakupu.Value;

            if (towar.IdStawkiVatSprzedazy.HasValue)
            {
                sloStawkaVat sloStawkaVat = sloStawkaVat.GetChild(towar.IdStawkiVatSprzedazy.Value);
                towTowar.IdStawkiVatSprzedazy = towar.IdStawkiVatSprzedazy.Value;
                towTowar.sloStawkaVatSprzedazy = sloStawkaVat;
            }
            // A null PKWiU or SWW is stored as an empty string instead of null.
            towTowar.PKWiU = towar.PKWiU ?? "";
            towTowar.SWW = towar.SWW ?? "";

            if (towar.CzasRealizacjiDostaw.HasValue)
                towTowar.CzasRealizacjiDostawy = towar.CzasRealizacjiDostaw.Value;

            // A null Jednostki leaves the unit collection untouched, while an empty array only
            // clears it. Each entry takes its name from the dictionary unit it points to. The
            // base, sale and purchase flags are copied as given, with no check that exactly one
            // unit is marked as the base.
            if (towar.Jednostki != null)
            {
                towTowar.towJednostkaMiaryDodatkowas.Clear();
                foreach (JednostkaTowaru jednostka in towar.Jednostki)
                {
                    towJednostkaMiary towJednostkaMiary = towTowar.towJednostkaMiaryDodatkowas.AddNew();

                    sloJednostkaMiary sloJednostkaMiary = sloJednostkaMiary.GetChild(jednostka.IdJednostkiPodstawowej);
                    towJednostkaMiary.NazwaJednostki = sloJednostkaMiary.Nazwa;
                    towJednostkaMiary.sloJednostkaMiaryPodstawowa = sloJednostkaMiary;
                    towJednostkaMiary.IdJednostkiPodstawowej = jednostka.IdJednostkiPodstawowej;
                    towJednostkaMiary.CzyPodzielna = jednostka.CzyPodzielna;

                    towJednostkaMiary.CzyJednostkaPodstawowa = jednostka.CzyPodstawowa;
                    towJednostkaMiary.CzyJednostkaSprzedazy = jednostka.CzyDomyslnaSprzedazy;
                    towJednostkaMiary.CzyJednostkaZakupu = jednostka.CzyDomyslnaZakupu;
                }
            }

            // Each price is added with its type, but netto and brutto are assigned only when
            // positive. For example, CenaNetto=10 and CenaBrutto=0 sets only the netto amount and
            // leaves brutto at the business object's default.
            if (towar.CenySprzedazy != null)
            {
                towTowar.towCenaTowarus.Clear();
                foreach (var cena in towar.CenySprzedazy)
                {
                    towCenaTowaru cenaTowaru = towTowar.towCenaTowarus.AddNew();
                    cenaTowaru.IdTypuCeny = cena.IdTypuCeny;
                    if (cena.CenaNetto > 0)
                        cenaTowaru.CenaNetto = cena.CenaNetto;

                    if (cena.CenaBrutto > 0)
                        cenaTowaru.CenaBrutto = cena.CenaBrutto;

                    cenaTowaru.IdTowaru = -1;
                }
            }

            if (towar.SklepInternetCzyDostepny.HasValue)
                towTowar.EcCzyDostepny = towar.SklepInternetCzyDostepny.Value;

            // These shop texts are assigned even when null, unlike the optional fields around
            // them.
            towTowar.EcNazwa = towar.SklepInternetNazwa;
            towTowar.EcOpis = towar.SklepInternetOpisDlugi;
            towTowar.EcOpisKrotki = towar.SklepInternetOpisKrotki;

            if (towar.IdDostawcy.HasValue)
                towTowar.IdDostawcy = towar.IdDostawcy;

            if (towar.IdProducenta.HasValue)
                towTowar.IdProducenta = towar.IdProducenta;

            // The category is used only for a positive id. Its IdTabeli is overwritten before
            // PrzypiszWartosciParametrow writes the parameter values into it, and any error
            // message starts with the given prefix.
            if (towar.IdKategorii != null && towar.IdKategorii > 0 && towar.IdKategorii.HasValue)
            {
                towTowar.parKategoria = parKategoria.Get(towar.IdKategorii.Value);
                towTowar.parKategoria.IdTabeli = -10;
                PrzypiszWartosciParametrow(towar.WartosciParametrow, towTowar.parKategoria, "Błąd przy dodawaniu towaru. ");
            }

            // Variants are imported onto the still unsaved product, so they are persisted by the
            // same Save call.
            ImportujWarianty(towar, towTowar, "Błąd przy dodawaniu towaru.");

            towTowar.Save();
            // IdTowaru is read after Save, so it holds the key assigned by the save.
            return towTowar.IdTowaru;
        }

        /// <summary>
        /// Checks existence first, so a missing id gives a validation fault rather than whatever
        /// Get would do. For example, id=7 yields ErrorList ["Brak sposobu dostawy o podanym
        /// id=7"].
        /// </summary>
        public SposobDostawy Slowniki_PobierzSposobDostawy(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            if (!sloSposobDostawy.Exists(id))
            {
                var faultException = new ApiValidationFault
                {
                    ErrorList = new string[] { string.Format("Brak sposobu dostawy o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(faultException, "Błąd przy pobieraniu sposobu dostawy");
            }

            sloSposobDostawy entry = sloSposobDostawy.Get(id);
            return new SposobDostawy
            {
                IdSposobu = id,
                Nazwa = entry.Nazwa
            };
        }

        public SposobDostawy[] Slowniki_PobierzSposobyDostawy(string sessionId)
        {
            CheckSessionId(sessionId);
            // Maps every delivery method to id and name. An empty dictionary yields an empty
            // array, not null.
            var results = sloSposobDostawys.Get()
                .Select(data => new SposobDostawy
                {
                    IdSposobu = data.IdSposobu,
                    Nazwa = data.Nazwa
                })
                .ToArray();
            return results;
        }

        /// <summary>
        /// Unlike the lookups in this class, no Exists check comes before Get here.
        /// </summary>
        public void Parametry_UsunParametr(string sessionId, long id)
        {
            CheckSessionId(sessionId);
            parParametr result = parParametr.Get(id);
            result.Delete();
        }

        public DefinicjaSklepu[] Handel_PobierzDefinicjeSklepow(string sessionId)
        {
            CheckSessionId(sessionId);
            // ToArray runs inside the using block, so all rows are read before the context is
            // disposed. isnull maps a null CzyAktywna to 0 before it reaches the DTO.
            using (DaLinqDataContext daLinqDataContext = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
            {
                // mapowanie na obiekt edge z automatu gdy konstruktor bezargumentowy i propki z tym samym typem i nazwą
                return daLinqDataContext.ExecuteQuery<DefinicjaSklepu>(
                    "select IdDefinicji, Nazwa, isnull(CzyAktywna,0) as CzyAktywna, Opis from intDefinicja").ToArray();
            }
        }

        /// <summary>
        /// Overwrites Nazwa and Opis, including with nulls from the DTO, and returns the group key
        /// after saving.
        /// </summary>
        public int Towary_AktualizujGrupe(string sessionId, int id, GrupaTowaru grupaTowaru)
        {
            CheckSessionId(sessionId);
            towGrupaTowaru towGrupaTowaru = towGrupaTowaru.Get(id);
            towGrupaTowaru.Nazwa = grupaTowaru.Nazwa;
            towGrupaTowaru.Opis = grupaTowaru.Opis;
            towGrupaTowaru.Save();
            return towGrupaTowaru.IdGrupy;
        }

        /// <summary>
        /// Existence is checked first so that a missing id becomes a validation fault. The returned
        /// Status does not carry the id itself.
        /// </summary>
        public Status Statusy_PobierzStatus(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            if (!staStatus.Exists(id))
            {
                var faultException = new ApiValidationFault
                {
                    ErrorList = new string[] { string.Format("Brak definicji statusu o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(faultException, "Błąd przy pobieraniu definicji statusu");
            }

            staStatus statDefinicja = staStatus.Get(id);
            Status status = new Status
            {
                Nazwa = statDefinicja.Nazwa,
                Opis = statDefinicja.Opis,
                CzyGlobalny = statDefinicja.CzyGlobalny,
                CzyPropozycja = statDefinicja.CzyPropozycja,
                CzySystemowy = statDefinicja.CzySystemowy,
                IdTabeli = statDefinicja.IdTabeli,
            };
            return status;
        }

        public Magazyn[] Magazyn_PobierzMagazyny(string sessionId)
        {
            CheckSessionId(sessionId);
            // The IdLokalizacji column is aliased to IdMagazynu so that name-based mapping fills
            // the DTO's warehouse id.
            using (DaLinqDataContext ctx = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
            {
                string sql = "select IdLokalizacji as IdMagazynu, Nazwa, Symbol, IdLokalizacjiHandlowej from magLokalizacja";
                var data =  ctx.ExecuteQuery<SELTENIX.ERP.API.Server.Entities3.Magazyn>(sql).ToArray();
                return data;

            }
        }

        /// <summary>
        /// Collects every problem instead of stopping at the first one, and returns an empty list
        /// when the order is valid. A zero IdKontrahenta is reported as missing and its existence
        /// check is skipped. Each line is checked separately, so a missing product that appears on
        /// two lines is reported twice. For example, IdKontrahenta=0 with no lines gives two
        /// messages.
        /// </summary>
        List<string> ValidateZamowienie(Zamowienie data)
        {
            List<string> errors = new List<string>();

            if (data.IdKontrahenta == 0)
                errors.Add("Brak IdKontrahenta");

            if (data.PozycjeZamowienia == null || data.PozycjeZamowienia.Length == 0)
                errors.Add("Brak pozycji zamówienia");

            if (data.IdKontrahenta != 0)
            {
                if (!konKontrahent.Exists(data.IdKontrahenta))
                    errors.Add("Brak kontrahenta o podanym Id=" + data.IdKontrahenta);
            }  

            if (data.PozycjeZamowienia != null)
            {
                foreach (PozycjaZamowienia pozycja in data.PozycjeZamowienia)
                {
                    if (!towTowar.Exists(pozycja.IdTowaru)) errors.AddFormat("Brak towaru o podanym Id={0}", pozycja.IdTowaru);
                }
            }

            return errors;
        }

        /// <summary>
        /// A null shop number together with a non-zero id sends the internal lookup down the id
        /// branch.
        /// </summary>
        public Zamowienie Handel_PobierzZamowieniePoId(string sessionId, long id)
        {
            return Handel_PobierzZamowienie_Internal(sessionId, id, null, 0);
        }

        /// <summary>
        /// An id of 0 makes the internal lookup resolve the order by shop number and shop
        /// definition.
        /// </summary>
        public Zamowienie Handel_PobierzZamowieniePoNumerzeWSklepie(string sessionId, string numerZamowieniaWSklepie, int idDefinicjiSklepu)
        {
            return Handel_PobierzZamowienie_Internal(sessionId, 0, numerZamowieniaWSklepie, idDefinicjiSklepu);
        }

        /// <summary>
        /// Returns null instead of faulting when the order cannot be found. A non-zero id only
        /// needs to exist. With id 0 the key is looked up in hanZamowienie using the shop number
        /// and shop definition, and a result of 0 means nothing was found. The found order is then
        /// mapped into the DTO.
        /// </summary>
        public Zamowienie Handel_PobierzZamowienie_Internal(string sessionId, long id, string numerZamowieniaKlienta, int idDefinicjiSklepu)
        {
            CheckSessionId(sessionId);

            if (id != 0)
            {
                bool istnieje = CzyIstnieje("hanZamowienie", "IdZamowienia", id.ToString());
                if (!istnieje) { return null; }
            }
            else
            {
                id = (long)Pobierz<long, string, int>("hanZamowienie", "IdZamowienia", "NumerZamowieniaKlienta", numerZamowieniaKlienta, "IdDefinicjiSklepu", idDefinicjiSklepu);
                if (id == 0)
                {
                    return null;
                }
            }

            var zamowienieBO = hanZamowienie.Get(id);
            // Both dates must be set on the stored order, because .Value on a null one throws.
            // Nullable contractor, location and shop ids become 0.
            var zamowienie = new Zamowienie()
            {                
                IdWaluty = zamowienieBO.IdWaluty,
                NumerZamowieniaKlienta = zamowienieBO.NumerZamowieniaKlienta,
                DataWystawienia = zamowienieBO.DataWystawienia.Value,
                TerminRealizacji = zamowienieBO.TerminRealizacji.Value,
                Uwagi = zamowienieBO.Uwagi,
                IdSposobuDostawy = zamowienieBO.IdSposobuDostawy,
                IdMetodyPlatnosci = zamowienieBO.IdMetodyPlatnosci,
                IdKontrahenta = zamowienieBO.IdKontrahenta ?? 0,
                IdPunktuHandlowego = zamowienieBO.IdLokalizacji ?? 0,
                KontaktOsoba = zamowienieBO.KontaktOsoba,
                KontaktTelefon = zamowienieBO.KontaktTelefon,
                KontaktEmail = zamowienieBO.KontaktEmail,
                IdDefinicjiSklepu = zamowienieBO.IdDefinicjiSklepu ?? 0                
            };

            // Only the Brutto and Netto cases set the text, so any other value leaves
            // SposobLiczeniaCen unset.
            switch (zamowienieBO.SposobLiczeniaCenTyp)
            {
                case SposobLiczeniaCenEnum.Brutto:
                    zamowienie.SposobLiczeniaCen = "brutto";
                    break;
                case SposobLiczeniaCenEnum.Netto:
                    zamowienie.SposobLiczeniaCen = "netto";
                    break;
                default:
                    break;
            }

            // korzystamy z tego hacku, ponieważ te propki nie mają własnego bo. 
            var elementy = GetElementyZamowienia(id);
            // These display names come from one extra query per order, not from the order business
            // object.
            zamowienie.NazwaSposobuDostawy = elementy.NazwaSposobuDostawy;
            zamowienie.NazwaMetodyPlatnosci = elementy.NazwaMetodyPlatnosci;
            zamowienie.NipKontrahenta = elementy.NipKontrahenta;
            zamowienie.NazwaKrotkaKontrahenta = elementy.NazwaKrotkaKontrahenta;


            // The delivery address is built from the order's Dostawa fields, not from the
            // contractor.
            zamowienie.AdresDostawy = new Adres()
            {
                UlicaLokal = zamowienieBO.DostawaUlicaLokal,
                Miejscowosc = zamowienieBO.DostawaMiejscowosc,
                KodPocztowy = zamowienieBO.DostawaKodPocztowy
            };

            List<PozycjaZamowienia> pozycje = new List<PozycjaZamowienia>();
            // Each line uses the discounted prices. Nullable numbers become 0, and the warehouse
            // location id is narrowed to int.
            foreach (var elementBO in zamowienieBO.hanPozycjaZamowienias)
            {
                PozycjaZamowienia pozycjaZamowienia = new PozycjaZamowienia()
                {
                    CenaBrutto = elementBO.CenaBruttoPoRabacie ?? 0,
                    CenaNetto = elementBO.CenaNettoPoRabacie ?? 0,
                    IdJednostkiMiary = elementBO.IdJednostkiMiary ?? 0,
                    IdMagazynu = (int)(elementBO.IdLokalizacjiMagazynu ?? 0),
                    IdPozycji = elementBO.IdPozycji,
                    IndeksTowaru = elementBO.IndeksTowaru,
                    IdStawkiVat = elementBO.IdStawkiVat ?? 0,
                    IdTowaru = elementBO.IdTowaru,
                    Ilosc = elementBO.Ilosc ?? 0,
                    IloscZarezerwowana = elementBO.IloscZarezerwowana ?? 0,
                    Opis = elementBO.Opis,
                    Rabat = elementBO.Rabat ?? 0,
                };

                // załadowanie wariantów
                if (elementBO.magSpecyfikacjaPartiiDokumentus != null && elementBO.magSpecyfikacjaPartiiDokumentus.Count > 0)
                {
                    // Warianty is filled only when the line has specification entries, otherwise
                    // it stays unset. Each entry with an IdKodu triggers its own query for
                    // KodWariantu, and an entry without one leaves it null. Ilosc.Value requires
                    // the quantity to be set.
                    var warianty = new List<SpecyfikacjaWariantow>();
                    foreach (var p in elementBO.magSpecyfikacjaPartiiDokumentus)
                    {
                        string kodWariantu = null;
                        if (p.IdKodu != null) kodWariantu = Pobierz<string, long>("towKodKreskowy", "KodWariantu", "IdKodu", p.IdKodu.Value);

                        warianty.Add(new SpecyfikacjaWariantow()
                        {
                            IdWariantu = p.IdKodu,
                            Ilosc = p.Ilosc.Value,
                            KodKreskowy = p.KodKreskowy,
                            KodWariantu = kodWariantu,
                        });
                    }
                    pozycjaZamowienia.Warianty = warianty.ToArray();
                }
                pozycje.Add(pozycjaZamowienia);
            }
            zamowienie.PozycjeZamowienia = pozycje.ToArray();

            return (zamowienie);
        }

        /// <summary>
        /// Runs elementyZamowieniaQuery with the order id as its single argument and returns the
        /// first row, or null when there is none.
        /// </summary>
        ElementyZamowienia GetElementyZamowienia(long id)
        {
            using (DaLinqDataContext daLinqDataContext = ConstantsBusinessEntities.NewLinqDataContext())
            {
                return daLinqDataContext.ExecuteQuery<ElementyZamowienia>(elementyZamowieniaQuery, id).FirstOrDefault();
            }
        }

        /// <summary>
        /// Creates the group from name and description only and returns the key assigned on save.
        /// </summary>
        public int Towary_DodajNowaGrupe(string sessionId, GrupaTowaru grupaTowaru)
        {
            CheckSessionId(sessionId);

            towGrupaTowaru towGrupaTowaru = towGrupaTowaru.New();
            towGrupaTowaru.Nazwa = grupaTowaru.Nazwa;
            towGrupaTowaru.Opis = grupaTowaru.Opis;
            towGrupaTowaru.Save();
            return towGrupaTowaru.IdGrupy;
        }

        /// <summary>
        /// The record is fetched and deleted with no existence check beforehand.
        /// </summary>
        public void Slowniki_UsunMetodePlatnosci(string sessionId, int id)
        {
            CheckSessionId(sessionId);
            sloMetodaPlatnosci sloMetodaplatnosci = sloMetodaPlatnosci.Get(id);
            sloMetodaplatnosci.Delete();
        }

        /// <summary>
        /// Same Get then Delete sequence, with no check that the unit exists.
        /// </summary>
        public void Slowniki_UsunJednostkeMiary(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            sloJednostkaMiary sloJednostkaMiary = sloJednostkaMiary.Get(id);
            sloJednostkaMiary.Delete();
        }

        /// <summary>
        /// Copies name, description and KodWgEcod, then returns IdJednostki after the save has
        /// assigned it.
        /// </summary>
        public int Slowniki_DodajNowaJednostkeMiary(string sessionId, JednostkaMiary jednostkaMiary)
        {
            CheckSessionId(sessionId);

            sloJednostkaMiary sloJednostkaMiary = sloJednostkaMiary.New();
            sloJednostkaMiary.Nazwa = jednostkaMiary.Nazwa;
            sloJednostkaMiary.Opis = jednostkaMiary.Opis;
            sloJednostkaMiary.KodWgEcod = jednostkaMiary.KodWgEcod;
            sloJednostkaMiary.Save();
            return sloJednostkaMiary.IdJednostki;
        }

        /// <summary>
        /// Only Nazwa is updated, and the returned key is the one read back from the saved object.
        /// </summary>
        public int Slowniki_AktualizujSposobDostawy(string sessionId, int id, SposobDostawy sposob)
        {
            CheckSessionId(sessionId);
            var result = sloSposobDostawy.Get(id);
            result.Nazwa = sposob.Nazwa;
            result.Save();
            return result.IdSposobu;
        }

        /// <summary>
        /// Creates the contractor group from name and description and returns its key after the
        /// save.
        /// </summary>
        public int Kontrahenci_DodajNowaGrupe(string sessionId, GrupaKontrahenta grupaKontrahenta)
        {
            CheckSessionId(sessionId);
            var result = konGrupaKontrahenta.New();
            result.Nazwa = grupaKontrahenta.Nazwa;
            result.Opis = grupaKontrahenta.Opis;
            result.Save();
            return result.IdGrupy;
        }

        /// <summary>
        /// Pobiera kompletną strukturę towaru na podstawie jego id.
        /// </summary>
        public Towar Towary_PobierzTowarPoId(string sessionId, long id, bool pobierzWarianty)
        {
            // Passes a null index so that the internal lookup is driven by the id.
            return Towary_PobierzTowar_Internal(sessionId, id, null, pobierzWarianty);
        }

        public Towar Towary_PobierzTowarPoIndeksie(string sessionId, string indeks, bool pobierzWarianty)
        {
            // Passes id 0 so that the internal lookup is driven by the index.
            return Towary_PobierzTowar_Internal(sessionId, 0, indeks, pobierzWarianty);
        }
    }
}
