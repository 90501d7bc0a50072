/*
 * Exposes the ERP's price types, products, dictionaries, groups, contractors, orders, statuses,
 * tags, currencies, attachments and stock through the IApiService contract, converting service
 * entities to business objects and back. Login runs InitBO to connect, verify the account and set
 * the ambient user, then registers a session in SessionController; every other operation except
 * Echo first passes the caller's id through CheckSessionId. Reads check Exists where they can and
 * raise FaultException<ApiValidationFault>, adds create with New, copy fields and Save, updates
 * load with Get and overwrite, and deletes load and call Delete. Stock, exchange rates,
 * reservation and the report dataset skip the business objects and run SQL text directly, with
 * GetXmlFromDataSet turning a result table into an XML string.
 */
using System.ServiceModel;
using System;
using System.Collections.Generic;
using System.Transactions;
using SELTENIX.ERP.API.Server.Entities;
using SELTENIX.ERP.API.Server.Helpers;
using SELTENIX.ERP.API.ServiceContracts;
using System.Threading;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.BO.DAL;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using Csla;
using Csla.Core;
using Ops = SELTENIX.Core.Interfaces.Ops;
using System.Security.Cryptography;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using SELTENIX.Konfiguracje.Serwisy;
using System.Security.Principal;
using ConstantsBusinessEntities = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities;

namespace SELTENIX.ERP.API.Server.Services
{
    /// <summary>
    /// The class declares no instance fields, so every call works only from its arguments and from
    /// state held by SessionController, the business objects and Ops.
    /// </summary>
    public class ApiService : IApiService
    {
        #region Typy cen

        /// <summary>
        /// Checks Exists before Get, so an unknown id produces a validation fault carrying the id
        /// instead of whatever towTypCeny.Get raises.
        /// </summary>
        public TypCeny Towary_PobierzTypCeny(string sessionId, int id)
        {
            // CheckSessionId throws before any lookup, so no data is read or written without a
            // registered session.
            CheckSessionId(sessionId);

            if (towTypCeny.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak typu ceny o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu typu ceny");
            }
            var typCeny = towTypCeny.Get(id);
            // Only Nazwa, Opis and DomyslnyNarzut are copied back, so the returned entity does not
            // carry the id that was asked for.
            var item = new TypCeny 
            { 
                Nazwa = typCeny.Nazwa,
                Opis = typCeny.Opis,
                DomyslnyNarzut = typCeny.DomyslnyNarzut
            };
            return item;
        }

        /// <summary>
        /// Nothing is validated here: the incoming values go straight onto a new towTypCeny, and
        /// the id read after Save is what the caller gets back.
        /// </summary>
        public int Towary_DodajNowyTypCeny(string sessionId, TypCeny typCeny)
        {
            CheckSessionId(sessionId);

            var item = towTypCeny.New();
            item.Nazwa = typCeny.Nazwa;
            item.Opis = typCeny.Opis;
            item.DomyslnyNarzut = typCeny.DomyslnyNarzut;
            item.Save();
            return item.IdTypuCeny;
        }
        /// <summary>
        /// Unlike the read path there is no Exists check, so an unknown id fails inside
        /// towTypCeny.Get rather than with an ApiValidationFault.
        /// </summary>
        public int Towary_AktualizujTypCeny(string sessionId, int id, TypCeny typCeny)
        {
            CheckSessionId(sessionId);

            var item = towTypCeny.Get(id);
            item.Nazwa = typCeny.Nazwa;
            item.Opis = typCeny.Opis;
            item.DomyslnyNarzut = typCeny.DomyslnyNarzut;
            item.Save();
            return item.IdTypuCeny;
        }
        /// <summary>
        /// Loads the record and deletes it, with no existence check; an unknown id fails in Get.
        /// </summary>
        public void Towary_UsunTypCeny(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            towTypCeny item = towTypCeny.Get(id);
            item.Delete();
        }
        #endregion
        #region Towary


        /// <summary>
        /// Collects every problem as a message instead of stopping at the first, so a caller can
        /// report all of them at once; an empty list means the product passed.
        /// </summary>
        private List<string> ValidateTowar(Towar data, CrudActionEnum action, long? idtowaru)
        {
            var errors = new List<string>();

            // Every check below reads from data, so a null argument returns this single message at
            // once.
            if (data == null)
            {
                errors.Add("Parametr 'data' nie może być null.");
                return errors;
            }

            if (String.IsNullOrEmpty(data.Nazwa)) errors.Add("Brak nazwy towaru");

            // An IdTypuTowaru of 0 counts as missing, and the existence lookup further down runs
            // only for non-zero values, so 0 yields exactly one message.
            if (data.IdTypuTowaru == 0) errors.Add("Brak IdTypuTowaru");
            // The index is only checked for uniqueness when one is supplied; idtowaru is handed to
            // CzyUnikalnyIndeks along with it.
            if (String.IsNullOrEmpty(data.Indeks) == false)
            {
                if (towTowar.CzyUnikalnyIndeks(data.Indeks, idtowaru) == false)
                {
                    errors.AddFormat("Istnieje już towar o podanym indeksie {0}", data.Indeks);
                }
            }
            if (data.IdTypuTowaru != 0)
            {
                if (towTypTowaru.Exists(data.IdTypuTowaru) == false)
                {
                    errors.AddFormat("Brak typu towaru o podanym Id={0}", data.IdTypuTowaru);
                }
            }
            // VAT rates are optional; a lookup happens only when the nullable id has a value.
            if (data.IdStawkiVatSprzedazy.HasValue)
            {
                if (sloStawkaVat.Exists(data.IdStawkiVatSprzedazy.Value) == false)
                {
                    errors.AddFormat("Brak stawki VAT sprzedaży o podanym Id={0}", data.IdStawkiVatSprzedazy);
                }
            }
            if (data.IdStawkiVatZakupu.HasValue)
            {
                if (sloStawkaVat.Exists(data.IdStawkiVatZakupu.Value) == false)
                {
                    errors.AddFormat("Brak stawki VAT zakupu o podanym Id={0}", data.IdStawkiVatZakupu);
                }
            }
            // When a unit list is given, exactly one entry must be the base unit; for example
            // flags true,true give the "only one" message and an empty array gives the "missing"
            // message, while a null list skips the rule.
            if (data.Jednostki != null)
            {
                int cnt = 0;
                foreach (var item in data.Jednostki)
                {
                    if (item.CzyPodstawowa) cnt++;
                }
                if (cnt > 1) errors.Add("Zdefiniowana może być tylko jedna jednostka jako podstawowa");
                if (cnt == 0) errors.Add("Brak zdefiniowanej jednostki podstawowej");
            }
            // Each price row's type is checked on its own, so two rows with the same unknown type
            // produce two messages.
            if (data.CenySprzedazy != null)
            {
                foreach (var item in data.CenySprzedazy)
                {
                    if (towTypCeny.Exists(item.IdTypuCeny) == false)
                    {
                        errors.AddFormat("Brak typu ceny sprzedaży o podanym Id={0}", item.IdTypuCeny);
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// Builds a new towTowar straight from the entity; no validation is done here, so an
        /// invalid type or unit id fails in GetChild or Save.
        /// </summary>
        public long Towary_DodajNowyTowar(string sessionId, Towar towar)
        {
            CheckSessionId(sessionId);

            var item = towTowar.New();
            item.Indeks = towar.Indeks;
            item.Nazwa = towar.Nazwa;
            // Both the key and the loaded child object are set for the product type, and the same
            // pairing is used for the sales VAT rate below; the purchase rate gets only its key.
            var typTowaru = towTypTowaru.GetChild(towar.IdTypuTowaru);
            item.IdTypuTowaru = towar.IdTypuTowaru;
            item.towTypTowaru = typTowaru;
            item.IdGrupy = towar.IdGrupy;
            if (towar.IdStawkiVatZakupu.HasValue) item.IdStawkiVatZakupu = towar.IdStawkiVatZakupu;
            if (towar.IdStawkiVatSprzedazy.HasValue)
            {
                var stawka = sloStawkaVat.GetChild(towar.IdStawkiVatSprzedazy.Value);
                item.IdStawkiVatSprzedazy = towar.IdStawkiVatSprzedazy;
                item.sloStawkaVatSprzedazy = stawka;
            }
            // PKWiU and SWW are never stored as null on a new product: a missing value becomes an
            // empty string.
            item.PKWiU = towar.PKWiU ?? "";
            item.SWW = towar.SWW ?? "";
            if (towar.CzasRealizacjiDostaw.HasValue) item.CzasRealizacjiDostawy = towar.CzasRealizacjiDostaw.Value;

            // A null unit list leaves the new object's defaults alone; a non-null list replaces
            // them, one child per entry, each named after the dictionary unit loaded by its
            // IdJednostkiPodstawowej.
            if (towar.Jednostki != null)
            {
                item.towJednostkaMiaryDodatkowas.Clear();
                foreach (var j in towar.Jednostki)
                {
                    var jm = item.towJednostkaMiaryDodatkowas.AddNew();
                    var jednostka = sloJednostkaMiary.GetChild(j.IdJednostkiPodstawowej);
                    jm.NazwaJednostki = jednostka.Nazwa;
                    jm.sloJednostkaMiaryPodstawowa = jednostka;
                    jm.IdJednostkiPodstawowej = j.IdJednostkiPodstawowej;
                    jm.CzyPodzielna = j.CzyPodzielna;
                    jm.CzyJednostkaPodstawowa = j.CzyPodstawowa;
                    jm.CzyJednostkaSprzedazy = j.CzyDomyslnaSprzedazy;
                    jm.CzyJednostkaZakupu = j.CzyDomyslnaZakupu;
                }
            }
            // The price list is rebuilt from the request; net and gross are assigned only when
            // positive, so a 0 leaves that price at the business object's default.
            if (towar.CenySprzedazy != null)
            {
                item.towCenaTowarus.Clear();
                foreach (var c in towar.CenySprzedazy)
                {
                    var cena = item.towCenaTowarus.AddNew();
                    cena.IdTypuCeny = c.IdTypuCeny;
                    if (c.CenaNetto > 0) cena.CenaNetto = c.CenaNetto;
                    if (c.CenaBrutto > 0) cena.CenaBrutto = c.CenaBrutto;
                    cena.IdTowaru = -1;
                }
            }

            // The online-shop fields are copied as given, nulls included.
            item.EcCzyDostepny = towar.SklepInternetCzyDostepny;
            item.EcNazwa = towar.SklepInternetNazwa;
            item.EcOpis = towar.SklepInternetOpis;
            // Supplier and producer are written only when supplied, so a null keeps the business
            // object's default.
            if (towar.IdDostawcy.HasValue) item.IdDostawcy = towar.IdDostawcy;
            if (towar.IdProducenta.HasValue) item.IdProducenta = towar.IdProducenta;
            // The new id is read from item after Save and returned to the caller.
            item.Save();
            return item.IdTowaru;
        }

        /// <summary>
        /// Reads the product and its online-shop record by the same id without an Exists check; an
        /// unknown id fails in towTowar.Get or towTowarEc.Get.
        /// </summary>
        public Towar Towary_PobierzTowar(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            var item = new Towar();
            var towar = towTowar.Get(id);
            var towarEc = towTowarEc.Get(id);
            item.Indeks = towar.Indeks;
            item.Nazwa = towar.Nazwa;
            item.IdTypuTowaru = towar.IdTypuTowaru;
            // Null group and VAT ids come back as 0, so a caller cannot tell an unset value from
            // an id of 0.
            item.IdGrupy = towar.IdGrupy ?? 0;
            item.IdStawkiVatZakupu = towar.IdStawkiVatZakupu ?? 0;
            item.IdStawkiVatSprzedazy = towar.IdStawkiVatSprzedazy ?? 0;
            item.PKWiU = towar.PKWiU;
            item.SWW = towar.SWW;
            // The online-shop values are read from towTowarEc, while the add and update methods
            // write them through the Ec properties of towTowar.
            item.SklepInternetCzyDostepny = towarEc.CzyDostepny;
            item.SklepInternetNazwa = towarEc.Nazwa;
            item.SklepInternetOpis = towarEc.Opis;
            item.CzasRealizacjiDostaw = towar.CzasRealizacjiDostawy;

            var ceny = new List<CenaSprzedazyTowaru>();
            foreach (var c in towar.towCenaTowarus)
            {
                var cena = new CenaSprzedazyTowaru();
                cena.IdTypuCeny = c.IdTypuCeny;
                // Missing net or gross prices come back as 0.
                cena.CenaNetto = c.CenaNetto ?? 0;
                cena.CenaBrutto = c.CenaBrutto ?? 0;
                ceny.Add(cena);
            }
            item.CenySprzedazy = ceny.ToArray();

            var jednostki = new List<JednostkaTowaru>();
            foreach (var j in towar.towJednostkaMiaryDodatkowas)
            {
                var jednostka = new JednostkaTowaru();
                // Value throws InvalidOperationException when a unit row has no base unit id.
                jednostka.IdJednostkiPodstawowej = j.IdJednostkiPodstawowej.Value;
                jednostka.CzyPodzielna = j.CzyPodzielna;
                jednostka.CzyPodstawowa = j.CzyJednostkaPodstawowa;
                jednostka.CzyDomyslnaZakupu = j.CzyJednostkaZakupu;
                jednostka.CzyDomyslnaSprzedazy = j.CzyJednostkaSprzedazy;
                jednostki.Add(jednostka);
            }
            item.Jednostki = jednostki.ToArray();

            // Supplier and producer stay nullable here, unlike the group and VAT ids above.
            item.IdDostawcy = towar.IdDostawcy;
            item.IdProducenta = towar.IdProducenta;
            return item;
        }

        /// <summary>
        /// Updates the product's own fields and the prices it already has; the unit list is not
        /// touched, and prices are neither added nor removed.
        /// </summary>
        public long Towary_AktualizujTowar(string sessionId, long id, Towar towar)
        {
            CheckSessionId(sessionId);

            var item = towTowar.Get(id);
            // Indexes the stored prices by type so each incoming price can find its row;
            // Dictionary.Add throws ArgumentException if two stored rows share a type.
            var cenyWgTypu = new Dictionary<int, towCenaTowaru>();
            foreach (var c in item.towCenaTowarus)
            {
                cenyWgTypu.Add(c.IdTypuCeny, c);
            }

            item.Indeks = towar.Indeks;
            item.Nazwa = towar.Nazwa;
            // Only the loaded type object is assigned here; the add path also sets IdTypuTowaru.
            var typTowaru = towTypTowaru.GetChild(towar.IdTypuTowaru);
            item.towTypTowaru = typTowaru;
            item.IdGrupy = towar.IdGrupy;
            if (towar.IdStawkiVatZakupu.HasValue) item.IdStawkiVatZakupu = towar.IdStawkiVatZakupu;
            if (towar.IdStawkiVatSprzedazy.HasValue)
            {
                var stawka = sloStawkaVat.GetChild(towar.IdStawkiVatSprzedazy.Value);
                item.IdStawkiVatSprzedazy = towar.IdStawkiVatSprzedazy;
                item.sloStawkaVatSprzedazy = stawka;
            }
            // Unlike the add path, PKWiU and SWW are copied without replacing null by an empty
            // string.
            item.PKWiU = towar.PKWiU;
            item.SWW = towar.SWW;
            if (towar.CzasRealizacjiDostaw.HasValue) item.CzasRealizacjiDostawy = towar.CzasRealizacjiDostaw.Value;

            if (towar.CenySprzedazy != null)
            {
                foreach (var c in towar.CenySprzedazy)
                {
                    // Incoming prices whose type has no stored row are skipped without any error.
                    if (cenyWgTypu.ContainsKey(c.IdTypuCeny))
                    {
                        // Both prices are written whatever their value, so a 0 from the caller
                        // overwrites the stored price, unlike the add path, which skips
                        // non-positive values.
                        cenyWgTypu[c.IdTypuCeny].CenaNetto = c.CenaNetto;
                        cenyWgTypu[c.IdTypuCeny].CenaBrutto = c.CenaBrutto;
                    }
                }
            }

            item.EcCzyDostepny = towar.SklepInternetCzyDostepny;
            item.EcNazwa = towar.SklepInternetNazwa;
            item.EcOpis = towar.SklepInternetOpis;
            // Supplier and producer change only when supplied; a null keeps the stored value.
            if (towar.IdDostawcy.HasValue) item.IdDostawcy = towar.IdDostawcy;
            if (towar.IdProducenta.HasValue) item.IdProducenta = towar.IdProducenta;
            item.Save();
            return item.IdTowaru;
        }

        /// <summary>
        /// Loads the product and deletes it, with no existence check.
        /// </summary>
        public void Towary_UsunTowar(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            towTowar item = towTowar.Get(id);
            item.Delete();
        }

        #endregion




        #region Slowniki

        /// <summary>
        /// Creates a payment method from its name alone and returns the generated IdMetody.
        /// </summary>
        public int Slowniki_DodajNowaMetodePlatnosci(string sessionId, string nazwa)
        {
            CheckSessionId(sessionId);

            var item = sloMetodaPlatnosci.New();
            item.Nazwa = nazwa;
            item.Save();
            return item.IdMetody;
        }
        /// <summary>
        /// Returns only the name; an unknown id raises the validation fault first.
        /// </summary>
        public string Slowniki_PobierzMetodePlatnosci(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            if (sloMetodaPlatnosci.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak metody płatności o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu metody płatności");
            }
            var info = sloMetodaPlatnosci.Get(id);
            return info.Nazwa;
        }

        /// <summary>
        /// Renames an existing payment method; an unknown id fails in Get.
        /// </summary>
        public int Slowniki_AktualizujMetodePlatnosci(string sessionId, int id, string nazwa)
        {
            CheckSessionId(sessionId);

            var item = sloMetodaPlatnosci.Get(id);
            item.Nazwa = nazwa;
            item.Save();
            return item.IdMetody;
        }
        /// <summary>
        /// Deletes a payment method by id, with no existence check.
        /// </summary>
        public void Slowniki_UsunMetodePlatnosci(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            sloMetodaPlatnosci item = sloMetodaPlatnosci.Get(id);
            item.Delete();
        }

        /// <summary>
        /// Creates a delivery method from its name and returns the generated IdSposobu.
        /// </summary>
        public int Slowniki_DodajNowySposobDostawy(string sessionId, string nazwa)
        {
            CheckSessionId(sessionId);

            var item = sloSposobDostawy.New();
            item.Nazwa = nazwa;
            item.Save();
            return item.IdSposobu;
        }
        /// <summary>
        /// Returns only the delivery method's name after the existence check.
        /// </summary>
        public string Slowniki_PobierzSposobDostawy(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            if (sloSposobDostawy.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak sposobu dostawy o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu sposobu dostawy");
            }
            var info = sloSposobDostawy.Get(id);
            return info.Nazwa;
        }
        /// <summary>
        /// Renames an existing delivery method; an unknown id fails in Get.
        /// </summary>
        public int Slowniki_AktualizujSposobDostawy(string sessionId, int id, string nazwa)
        {
            CheckSessionId(sessionId);

            var item = sloSposobDostawy.Get(id);
            item.Nazwa = nazwa;
            item.Save();
            return item.IdSposobu;
        }
        /// <summary>
        /// Deletes a delivery method by id, with no existence check.
        /// </summary>
        public void Slowniki_UsunSposobDostawy(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            sloSposobDostawy item = sloSposobDostawy.Get(id);
            item.Delete();
        }

        /// <summary>
        /// Creates a unit of measure from its name, description and KodWgEcod, and returns the
        /// generated IdJednostki.
        /// </summary>
        public int Slowniki_DodajNowaJednostkeMiary(string sessionId, JednostkaMiary jednostkaMiary)
        {
            CheckSessionId(sessionId);

            var item = sloJednostkaMiary.New();
            item.Nazwa = jednostkaMiary.Nazwa;
            item.Opis = jednostkaMiary.Opis;
            item.KodWgEcod = jednostkaMiary.KodWgEcod;
            item.Save();
            return item.IdJednostki;
        }
        /// <summary>
        /// Copies name, description and KodWgEcod after the existence check; the id is not set on
        /// the result.
        /// </summary>
        public JednostkaMiary Slowniki_PobierzJednostkeMiary(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            if (sloJednostkaMiary.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak jednostki miary o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu jednostki miary");
            }
            var jednostka = sloJednostkaMiary.Get(id);
            var item = new JednostkaMiary
            {
                Nazwa = jednostka.Nazwa,
                Opis = jednostka.Opis,
                KodWgEcod = jednostka.KodWgEcod
            };
            return item;
        }
        /// <summary>
        /// Overwrites all three unit fields with the request values, nulls included.
        /// </summary>
        public int Slowniki_AktualizujJednostkeMiary(string sessionId, int id, JednostkaMiary jednostkaMiary)
        {
            CheckSessionId(sessionId);

            var item = sloJednostkaMiary.Get(id);
            item.Nazwa = jednostkaMiary.Nazwa;
            item.Opis = jednostkaMiary.Opis;
            item.KodWgEcod = jednostkaMiary.KodWgEcod;
            item.Save();
            return item.IdJednostki;
        }
        /// <summary>
        /// Deletes a unit of measure by id, with no existence check.
        /// </summary>
        public void Slowniki_UsunJednostkeMiary(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            sloJednostkaMiary item = sloJednostkaMiary.Get(id);
            item.Delete();
        }

        #endregion

        #region Grupy towarów

        /// <summary>
        /// Creates a product group from name and description and returns IdGrupy.
        /// </summary>
        public int Towary_DodajNowaGrupe(string sessionId, GrupaTowaru grupaTowaru)
        {
            CheckSessionId(sessionId);

            var item = towGrupaTowaru.New();
            item.Nazwa = grupaTowaru.Nazwa;
            item.Opis = grupaTowaru.Opis;
            item.Save();
            return item.IdGrupy;
        }


        /// <summary>
        /// Returns the product group's name and description after the existence check.
        /// </summary>
        public GrupaTowaru Towary_PobierzGrupe(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            if (towGrupaTowaru.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak grupy towaru o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu grupy towaru");
            }
            var grupaTowaru = towGrupaTowaru.Get(id);
            var grupa = new GrupaTowaru 
            { 
                Nazwa = grupaTowaru.Nazwa,
                Opis = grupaTowaru.Opis
            };
            return grupa;
        }
        /// <summary>
        /// Overwrites the product group's name and description; an unknown id fails in Get.
        /// </summary>
        public int Towary_AktualizujGrupe(string sessionId, int id, GrupaTowaru grupaTowaru)
        {
            CheckSessionId(sessionId);

            var item = towGrupaTowaru.Get(id);
            item.Nazwa = grupaTowaru.Nazwa;
            item.Opis = grupaTowaru.Opis;
            item.Save();
            return item.IdGrupy;
        }
        /// <summary>
        /// Deletes a product group by id, with no existence check.
        /// </summary>
        public void Towary_UsunGrupe(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            towGrupaTowaru item = towGrupaTowaru.Get(id);
            item.Delete();
        }

        #endregion


        #region Grupy nazwane


        /// <summary>
        /// Creates a contractor group from name and description and returns IdGrupy.
        /// </summary>
        public int Kontrahenci_DodajNowaGrupe(string sessionId, GrupaKontrahenta grupaKontrahenta)
        {
            CheckSessionId(sessionId);

            var item = konGrupaKontrahenta.New();
            item.Nazwa = grupaKontrahenta.Nazwa;
            item.Opis = grupaKontrahenta.Opis;
            item.Save();
            return item.IdGrupy;
        }
        /// <summary>
        /// Returns the contractor group's name and description after the existence check.
        /// </summary>
        public GrupaKontrahenta Kontrahenci_PobierzGrupe(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            if (konGrupaKontrahenta.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak grupy kontrahenta o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu grupy kontrahenta");
            }
            var grupaKontrahenta = konGrupaKontrahenta.Get(id);
            var grupa = new GrupaKontrahenta 
            { 
                Nazwa = grupaKontrahenta.Nazwa,
                Opis = grupaKontrahenta.Opis
            };
            return grupa;
        }
        /// <summary>
        /// Overwrites the contractor group's name and description; an unknown id fails in Get.
        /// </summary>
        public int Kontrahenci_AktualizujGrupe(string sessionId, int id, GrupaKontrahenta grupaKontrahenta)
        {
            CheckSessionId(sessionId);

            var item = konGrupaKontrahenta.Get(id);
            item.Nazwa = grupaKontrahenta.Nazwa;
            item.Opis = grupaKontrahenta.Opis;
            item.Save();
            return item.IdGrupy;
        }
        /// <summary>
        /// Deletes a contractor group by id, with no existence check.
        /// </summary>
        public void Kontrahenci_UsunGrupe(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            konGrupaKontrahenta item = konGrupaKontrahenta.Get(id);
            item.Delete();
        }




        #endregion
        #region Kontrahenci

        /// <summary>
        /// Deletion goes through the static konKontrahent.UsunKontrahenta instead of the
        /// Get-then-Delete pattern used by the other entities.
        /// </summary>
        public void Kontrahenci_UsunKontrahenta(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            konKontrahent.UsunKontrahenta(id);
        }

        /// <summary>
        /// Requires both the full and the short name and returns a message for each one missing;
        /// data itself is not null-checked.
        /// </summary>
        private List<string> ValidateKontrahent(Kontrahent data)
        {
            var errors = new List<string>();
                        
            if (String.IsNullOrEmpty(data.Nazwa)) errors.Add("Brak nazwy kontrahenta");
            if (String.IsNullOrEmpty(data.NazwaKrotka)) errors.Add("Brak nazwy skróconej kontrahenta");

            return errors;
        }

        /// <summary>
        /// Each address is mapped only when its business object exists, so absent addresses come
        /// back as null rather than empty.
        /// </summary>
        public Kontrahent Kontrahenci_PobierzKontrahenta(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            if (konKontrahent.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak kontrahenta o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu kontrahenta");
            }
            var kon = konKontrahent.Get(id);
            var item = new Kontrahent
            {
                Nazwa = kon.Nazwa,
                NazwaKrotka = kon.NazwaKrotka,
                Nip = kon.NIP,
                Pesel = kon.PESEL,
                Regon = kon.Regon,
                IdGrupy = kon.IdGrupy,
                IdPlatnika = kon.IdPlatnika,
                IdTypuCeny = kon.IdTypuCeny,
                Uwagi = kon.Uwagi,
                DomyslnyRabat = kon.DomyslnyRabat
            };
            // The business object's wspAdres becomes AdresDoFaktury; Wojewodztwo is read here, but
            // the add and update methods never write it.
            if (kon.wspAdres != null)
            {
                var adres = new Adres
                {
                    KodKraju = kon.wspAdres.KodKraju,
                    KodPocztowy = kon.wspAdres.KodPocztowy,
                    Miejscowosc = kon.wspAdres.Miejscowosc,
                    UlicaLokal = kon.wspAdres.UlicaLokal,
                    Wojewodztwo = kon.wspAdres.Wojewodztwo
                };
                item.AdresDoFaktury = adres;
            }
            if (kon.wspAdresKorespondecyjny != null)
            {
                var adres = new Adres
                {
                    KodKraju = kon.wspAdresKorespondecyjny.KodKraju,
                    KodPocztowy = kon.wspAdresKorespondecyjny.KodPocztowy,
                    Miejscowosc = kon.wspAdresKorespondecyjny.Miejscowosc,
                    UlicaLokal = kon.wspAdresKorespondecyjny.UlicaLokal,
                    Wojewodztwo = kon.wspAdresKorespondecyjny.Wojewodztwo
                };
                item.AdresKorespondecyjny = adres;
            }
            if (kon.wspAdresWysylkowy != null)
            {
                var adres = new Adres
                {
                    KodKraju = kon.wspAdresWysylkowy.KodKraju,
                    KodPocztowy = kon.wspAdresWysylkowy.KodPocztowy,
                    Miejscowosc = kon.wspAdresWysylkowy.Miejscowosc,
                    UlicaLokal = kon.wspAdresWysylkowy.UlicaLokal,
                    Wojewodztwo = kon.wspAdresWysylkowy.Wojewodztwo
                };
                item.AdresWysylkowy = adres;
            }
            return item;
        }

        /// <summary>
        /// Copies the contractor fields onto a new konKontrahent; no validation is run, so Save is
        /// where invalid values fail.
        /// </summary>
        public long Kontrahenci_DodajNowegoKontrahenta(string sessionId, Kontrahent kontrahent)
        {
            CheckSessionId(sessionId);

            var item = konKontrahent.New();
            Thread.Sleep(100);
            item.NazwaKrotka = kontrahent.NazwaKrotka;
            item.Nazwa = kontrahent.Nazwa;
            item.NIP = kontrahent.Nip;
            item.PESEL = kontrahent.Pesel;
            item.Regon = kontrahent.Regon;
            item.IdGrupy = kontrahent.IdGrupy;
            item.IdPlatnika = kontrahent.IdPlatnika;
            item.IdTypuCeny = kontrahent.IdTypuCeny;
            item.Uwagi = kontrahent.Uwagi;
            item.DomyslnyRabat = kontrahent.DomyslnyRabat;

            // The billing address object is written to without a null check, so this code relies
            // on a new konKontrahent having one; the other two are created with NewChild when
            // missing.
            if (kontrahent.AdresDoFaktury != null)
            {
                item.wspAdres.UlicaLokal = kontrahent.AdresDoFaktury.UlicaLokal;
                item.wspAdres.Miejscowosc = kontrahent.AdresDoFaktury.Miejscowosc;
                item.wspAdres.KodPocztowy = kontrahent.AdresDoFaktury.KodPocztowy;
                item.wspAdres.KodKraju = kontrahent.AdresDoFaktury.KodKraju;
            }
            if (kontrahent.AdresKorespondecyjny != null)
            {
                if (item.wspAdresKorespondecyjny == null) item.wspAdresKorespondecyjny = SELTENIX.ERP.Mag.BO.wspAdres.NewChild();
                item.wspAdresKorespondecyjny.UlicaLokal = kontrahent.AdresKorespondecyjny.UlicaLokal;
                item.wspAdresKorespondecyjny.Miejscowosc = kontrahent.AdresKorespondecyjny.Miejscowosc;
                item.wspAdresKorespondecyjny.KodPocztowy = kontrahent.AdresKorespondecyjny.KodPocztowy;
                item.wspAdresKorespondecyjny.KodKraju = kontrahent.AdresKorespondecyjny.KodKraju;
            }
            if (kontrahent.AdresWysylkowy != null)
            {
                if (item.wspAdresWysylkowy == null) item.wspAdresWysylkowy = SELTENIX.ERP.Mag.BO.wspAdres.NewChild();
                item.wspAdresWysylkowy = SELTENIX.ERP.Mag.BO.wspAdres.NewChild();
                item.wspAdresWysylkowy.UlicaLokal = kontrahent.AdresWysylkowy.UlicaLokal;
                item.wspAdresWysylkowy.Miejscowosc = kontrahent.AdresWysylkowy.Miejscowosc;
                item.wspAdresWysylkowy.KodPocztowy = kontrahent.AdresWysylkowy.KodPocztowy;
                item.wspAdresWysylkowy.KodKraju = kontrahent.AdresWysylkowy.KodKraju;
            }

            // The new contractor's id is read after Save and returned.
            item.Save();
            return item.IdKontrahenta;
        }

        /// <summary>
        /// Overwrites every scalar field, nulls included; each address is changed only when the
        /// request carries it, so a null address leaves the stored one as it was.
        /// </summary>
        public long Kontrahenci_AktualizujKontrahenta(string sessionId, long id, Kontrahent kontrahent)
        {
            CheckSessionId(sessionId);

            var item = konKontrahent.Get(id);
            item.NazwaKrotka = kontrahent.NazwaKrotka;
            item.Nazwa = kontrahent.Nazwa;
            item.NIP = kontrahent.Nip;
            item.PESEL = kontrahent.Pesel;
            item.Regon = kontrahent.Regon;
            item.IdGrupy = kontrahent.IdGrupy;
            item.IdPlatnika = kontrahent.IdPlatnika;
            item.IdTypuCeny = kontrahent.IdTypuCeny;
            item.Uwagi = kontrahent.Uwagi;
            item.DomyslnyRabat = kontrahent.DomyslnyRabat;

            // KomunikatPokaz is set to false on every update before any field is saved.
            item.KomunikatPokaz = false;

            if (kontrahent.AdresDoFaktury != null)
            {
                item.wspAdres.UlicaLokal = kontrahent.AdresDoFaktury.UlicaLokal;
                item.wspAdres.Miejscowosc = kontrahent.AdresDoFaktury.Miejscowosc;
                item.wspAdres.KodPocztowy = kontrahent.AdresDoFaktury.KodPocztowy;
                item.wspAdres.KodKraju = kontrahent.AdresDoFaktury.KodKraju;
            }
            if (kontrahent.AdresKorespondecyjny != null)
            {
                // A correspondence or shipping address that does not exist yet is created as a new
                // child before its fields are filled.
                if (item.wspAdresKorespondecyjny == null) item.wspAdresKorespondecyjny = SELTENIX.ERP.Mag.BO.wspAdres.NewChild();
                item.wspAdresKorespondecyjny.UlicaLokal = kontrahent.AdresKorespondecyjny.UlicaLokal;
                item.wspAdresKorespondecyjny.Miejscowosc = kontrahent.AdresKorespondecyjny.Miejscowosc;
                item.wspAdresKorespondecyjny.KodPocztowy = kontrahent.AdresKorespondecyjny.KodPocztowy;
                item.wspAdresKorespondecyjny.KodKraju = kontrahent.AdresKorespondecyjny.KodKraju;
            }
            if (kontrahent.AdresWysylkowy != null)
            {
                if (item.wspAdresWysylkowy == null) item.wspAdresWysylkowy = SELTENIX.ERP.Mag.BO.wspAdres.NewChild();
                item.wspAdresWysylkowy.UlicaLokal = kontrahent.AdresWysylkowy.UlicaLokal;
                item.wspAdresWysylkowy.Miejscowosc = kontrahent.AdresWysylkowy.Miejscowosc;
                item.wspAdresWysylkowy.KodPocztowy = kontrahent.AdresWysylkowy.KodPocztowy;
                item.wspAdresWysylkowy.KodKraju = kontrahent.AdresWysylkowy.KodKraju;
            }
            item.Save();
            return item.IdKontrahenta;
        }

        #endregion
        #region Zamówienia
        /// <summary>
        /// IdKontrahenta 0 counts as missing, and the contractor lookup runs only for non-zero
        /// values; a null or empty position list gives one message, and each position's product is
        /// checked for existence.
        /// </summary>
        private List<string> ValidateZamowienie(Zamowienie data)
        {
            var errors = new List<string>();

            if (data.IdKontrahenta == 0) errors.Add("Brak IdKontrahenta");
            if (data.PozycjeZamowienia == null || data.PozycjeZamowienia.Length == 0) errors.Add("Brak pozycji zamówienia");

            if (data.IdKontrahenta != 0)
            {
                if (konKontrahent.Exists(data.IdKontrahenta) == false) errors.Add("Brak kontrahenta o podanym Id=" + data.IdKontrahenta.ToString());
            }

            if (data.PozycjeZamowienia != null)
            {
                foreach (var p in data.PozycjeZamowienia)
                {
                    if (towTowar.Exists(p.IdTowaru) == false) errors.AddFormat("Brak towaru o podanym Id={0}", p.IdTowaru);
                }
            }
            return errors;
        }

        /// <summary>
        /// Loads the order without an Exists check; the Value reads of DataWystawienia and
        /// TerminRealizacji throw when either date is null.
        /// </summary>
        public Zamowienie Handel_PobierzZamowienie(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            var obj = hanZamowienie.Get(id);

            var z = new Zamowienie
            {
                IdWaluty = obj.IdWaluty,
                NumerZamowieniaKlienta = obj.NumerZamowieniaKlienta,
                DataWystawienia = obj.DataWystawienia.Value,
                TerminRealizacji = obj.TerminRealizacji.Value,
                Uwagi = obj.Uwagi,
                IdSposobuDostawy = obj.IdSposobuDostawy,
                IdKontrahenta = obj.IdKontrahenta ?? 0,
                IdMetodyPlatnosci = obj.IdMetodyPlatnosci,
                KontaktOsoba = obj.KontaktOsoba,
                KontaktTelefon = obj.KontaktTelefon,
                KontaktEmail = obj.KontaktEmail
            };
            // The delivery address is always returned, even when its fields are empty; KodKraju is
            // not filled.
            z.AdresDostawy = new Adres();
            z.AdresDostawy.UlicaLokal = obj.DostawaUlicaLokal;
            z.AdresDostawy.Miejscowosc = obj.DostawaMiejscowosc;
            z.AdresDostawy.KodPocztowy = obj.DostawaKodPocztowy;

            var posList = new List<PozycjaZamowienia>();

            //POZYCJE
            foreach (var p in obj.hanPozycjaZamowienias)
            {
                // Positions return the prices after discount, while the update methods write
                // CenaNetto and CenaBrutto, so a read-then-write round trip can change stored
                // prices; the warehouse location is cast from long to int.
                var pz = new PozycjaZamowienia 
                { 
                    CenaBrutto = p.CenaBruttoPoRabacie??0,
                    CenaNetto = p.CenaNettoPoRabacie??0,
                    IdJednostkiMiary = p.IdJednostkiMiary??0,
                    IdMagazynu = (int)(p.IdLokalizacjiMagazynu ?? 0),
                    IdPozycji = p.IdPozycji,
                    IdStawkiVat = p.IdStawkiVat??0,
                    IdTowaru = p.IdTowaru,
                    Ilosc = p.Ilosc??0,
                    IloscZarezerwowana = p.IloscZarezerwowana??0,
                    Opis = p.Opis,
                    Rabat = p.Rabat??0
                };
                posList.Add(pz);
            }

            z.PozycjeZamowienia = posList.ToArray();

            return z;
        }

        /// <summary>
        /// Runs the stored procedure dbo.hanRezerwujZamowienia with the order id appended as text;
        /// because id is a long the appended text is only digits.
        /// </summary>
        public void Handel_RezerwujTowarNaZamowieniu(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            using (var dbContext = ConstantsBusinessEntities.NewLinqDataContext())
            {
                dbContext.ExecuteCommand("exec dbo.hanRezerwujZamowienia " + id.ToString());
            }
        }

        /// <summary>
        /// Merges incoming positions into the stored order: a position whose IdPozycji matches is
        /// updated in place, anything else is added, and stored positions absent from the request
        /// are kept.
        /// </summary>
        public long Handel_AktualizujZamowienieOLD(string sessionId, long id, Zamowienie zamowienie)
        {
            CheckSessionId(sessionId);

            var zam = hanZamowienie.Get(id);

            var kontrahent = konKontrahent.GetChild(zamowienie.IdKontrahenta);

            zam.konKontrahent = kontrahent;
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
                zam.DostawaKodPocztowy = zamowienie.AdresDostawy.KodPocztowy;
                zam.DostawaMiejscowosc = zamowienie.AdresDostawy.Miejscowosc;
                zam.DostawaUlicaLokal = zamowienie.AdresDostawy.UlicaLokal;
            }


            

            foreach (var p in zamowienie.PozycjeZamowienia)
            {
                hanPozycjaZamowienia pz = null;
                // A linear scan by IdPozycji; a new position (id 0 on a fresh row) never matches a
                // stored one and falls through to AddNew.
                foreach(var poz in zam.hanPozycjaZamowienias)
                {
                    if(poz.IdPozycji == p.IdPozycji) {pz = poz; break;}
                }

                if (pz == null) pz = zam.hanPozycjaZamowienias.AddNew();
                // Product and VAT rate are assigned only on positions created in this call;
                // existing positions keep theirs and get only new prices, quantity and discount.
                if (pz.IsNew)
                {
                    var towar = towTowar.GetChild(p.IdTowaru);
                    pz.towTowar = towar;
                    if (p.IdStawkiVat != 0)
                    {
                        var stawka = sloStawkaVat.GetChild(p.IdStawkiVat);
                        pz.sloStawkaVat = stawka;
                    }

                }

                pz.CenaNetto = p.CenaNetto;
                pz.CenaBrutto = p.CenaBrutto;
  
                pz.Ilosc = p.Ilosc;
                pz.Rabat = p.Rabat;
            }

            // Totals are recalculated after all positions change and before Save, so the stored
            // sums match the final positions.
            zam.PrzeliczPodsumowania();
            zam.Save();
            return zam.IdZamowienia;
        }

        /// <summary>
        /// Replaces the order's header and all of its positions with the request; there is no
        /// validation here, unlike the add method.
        /// </summary>
        public long Handel_AktualizujZamowienie(string sessionId, long id, Zamowienie zamowienie)
        {
            CheckSessionId(sessionId);

            var zam = hanZamowienie.Get(id);

            var kontrahent = konKontrahent.GetChild(zamowienie.IdKontrahenta);

            // The contractor is assigned before OnObjectCreated, and the reservation flag is
            // turned off before any field or position is changed.
            zam.konKontrahent = kontrahent;

            zam.OnObjectCreated();
            zam.CzyRezerwacjaPrzyEdycji = false;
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
                zam.DostawaKodPocztowy = zamowienie.AdresDostawy.KodPocztowy;
                zam.DostawaMiejscowosc = zamowienie.AdresDostawy.Miejscowosc;
                zam.DostawaUlicaLokal = zamowienie.AdresDostawy.UlicaLokal;
            }

            // Every stored position is removed, then one is added per incoming entry, so the
            // position ids in the request are not used to match anything.
            zam.hanPozycjaZamowienias.Clear();

            foreach (var p in zamowienie.PozycjeZamowienia)
            {
                var pz = zam.hanPozycjaZamowienias.AddNew();

                var towar = towTowar.GetChild(p.IdTowaru);
                pz.towTowar = towar;
                // A VAT id of 0 means no rate: the rate object, its value and its id are all left
                // unset on that position.
                if (p.IdStawkiVat != 0)
                {
                    var stawka = sloStawkaVat.GetChild(p.IdStawkiVat);
                    pz.sloStawkaVat = stawka;
                    pz.WartoscStawkiVat = stawka.Wartosc;
                    pz.IdStawkiVat = p.IdStawkiVat;
                }


                pz.CenaNetto = p.CenaNetto;
                pz.CenaBrutto = p.CenaBrutto;
                pz.Rabat = p.Rabat;
                pz.Ilosc = p.Ilosc;
                    pz.Opis = p.Opis;
                // The service's int warehouse id becomes the business object's long location id.
                pz.IdLokalizacjiMagazynu = (long)p.IdMagazynu;
             
            }

            // Totals must be recomputed after the position list is rebuilt and before Save.
            zam.PrzeliczPodsumowania();
            zam.Save();
            return zam.IdZamowienia;
        }


        /// <summary>
        /// Validates first and stops with a fault listing every error, the first also placed in the
        /// fault reason; only a clean request reaches the business objects.
        /// </summary>
        public long Handel_DodajNoweZamowienie(string sessionId, Zamowienie zamowienie)
        {
            CheckSessionId(sessionId);

            var errors = ValidateZamowienie(zamowienie);
            if (errors.Count > 0)
            {
                var f = new ApiValidationFault
                {
                    ErrorList = errors.ToArray()
                };
                throw new FaultException<ApiValidationFault>(f, "Błąd przy dodawaniu zamówienia. " + errors[0]);
            }

            var options = new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted };
            // TransactionScopeOption.Suppress makes the work below run outside any ambient
            // transaction the caller may have.
            using (new TransactionScope(TransactionScopeOption.Suppress, options))
            {
                using (var dbContext = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // The new order is created with the ZamowienieObce document type as its
                    // criteria.
                    var item = hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieObce));

                    // The calculation mode defaults to 0 and becomes 1 only when SposobLiczeniaCen
                    // equals "netto" in any letter case; "Netto" gives 1, while "brutto" or null
                    // gives 0.
                    item.SposobWyliczaniaDokumentu = 0;
                    if (!String.IsNullOrEmpty(zamowienie.SposobLiczeniaCen) && zamowienie.SposobLiczeniaCen.ToLower() == "netto") item.SposobWyliczaniaDokumentu = 1;

                    var kontrahent = konKontrahent.GetChild(zamowienie.IdKontrahenta);
                    item.konKontrahent = kontrahent;
                    item.NumerZamowieniaKlienta = zamowienie.NumerZamowieniaKlienta;
                    item.DataWystawienia = zamowienie.DataWystawienia.Date;
                    item.TerminRealizacji = zamowienie.TerminRealizacji.Date;
                    item.Uwagi = zamowienie.Uwagi;
                    // The currency is set only when supplied; otherwise the new order's default
                    // stays.
                    if (zamowienie.IdWaluty.HasValue) item.IdWaluty = zamowienie.IdWaluty.Value;
                    item.IdSposobuDostawy = zamowienie.IdSposobuDostawy;
                    item.IdMetodyPlatnosci = zamowienie.IdMetodyPlatnosci;
                    item.KontaktOsoba = zamowienie.KontaktOsoba;
                    item.KontaktTelefon = zamowienie.KontaktTelefon;
                    item.KontaktEmail = zamowienie.KontaktEmail;
                    if (zamowienie.AdresDostawy != null)
                    {
                        item.DostawaKodPocztowy = zamowienie.AdresDostawy.KodPocztowy;
                        item.DostawaMiejscowosc = zamowienie.AdresDostawy.Miejscowosc;
                        item.DostawaUlicaLokal = zamowienie.AdresDostawy.UlicaLokal;
                    }

                    // Each incoming position becomes a new child with its product loaded by id;
                    // the VAT rate is filled only when its id is non-zero.
                    foreach (var p in zamowienie.PozycjeZamowienia)
                    {
                        var pz = item.hanPozycjaZamowienias.AddNew();

                        var towar = towTowar.GetChild(p.IdTowaru);
                        pz.towTowar = towar;
                        if (p.IdStawkiVat != 0)
                        {
                            var stawka = sloStawkaVat.GetChild(p.IdStawkiVat);
                            pz.sloStawkaVat = stawka;
                            pz.WartoscStawkiVat = stawka.Wartosc;
                            pz.IdStawkiVat = p.IdStawkiVat;
                        }

                        pz.CenaNetto = p.CenaNetto;
                        pz.CenaBrutto = p.CenaBrutto;
                        pz.Rabat = p.Rabat;
                        pz.Ilosc = p.Ilosc;
                        pz.Opis = p.Opis;
                        pz.IdLokalizacjiMagazynu = (long)p.IdMagazynu;
                    }
                    // Totals are computed from the positions before Save, and the saved order's id
                    // is returned.
                    item.PrzeliczPodsumowania();
                    item.Save();
                    return item.IdZamowienia;
                }
            }
        }
        #endregion
        #region Metadane

        /// <summary>
        /// Finds the status record for one object by table id and record id; the format puts
        /// idtabeli first even though the method takes id first.
        /// </summary>
        public StatusObiektu Statusy_PobierzStatusObiektu(string sessionId, long id, long idtabeli)
        {
            CheckSessionId(sessionId);

            string statement = String.Format("IdTabeli={0} and IdRekordu={1}", idtabeli, id);
            var item = staStatusRekordu.Get(new SELTENIX.ERP.Sta.BO.SqlQueryCriteria(statement));
            // IdStatusu and Data are read with Value, so a record missing either throws; a missing
            // user id becomes 0.
            var obj = new StatusObiektu
            {
                Id = item.Id,
                IdRekordu = item.IdRekordu,
                IdTabeli = item.IdTabeli,
                IdStatusu = item.IdStatusu.Value,
                IdUzytkownika = item.IdUzytkownika ?? 0,
                Opis = item.Opis,
                Data = item.Data.Value
            };
            return obj;
        }

        /// <summary>
        /// Changes the status and description of the object's existing status record and returns
        /// that record's Id; no new record is created.
        /// </summary>
        public long Statusy_ZmienStatusObiektu(string sessionId, long id, long idtabeli, int idstatusu, string opis)
        {
            CheckSessionId(sessionId);

            string statement = String.Format("IdTabeli={0} and IdRekordu={1}", idtabeli, id);
            var item = staStatusRekordu.Get(new SELTENIX.ERP.Sta.BO.SqlQueryCriteria(statement));
            item.IdStatusu = idstatusu;
            item.Opis = opis;
            item.Save();
            return item.Id;
        }

        #endregion

        #region Statusy

        /// <summary>
        /// Returns a status definition after the existence check; the id is not set on the result.
        /// </summary>
        public Status Statusy_PobierzStatus(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            if (staStatus.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak definicji statusu o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu definicji statusu");
            }
            var status = staStatus.Get(id);
            var item = new Status
            {
                Nazwa = status.Nazwa,
                Opis = status.Opis,
                CzyGlobalny = status.CzyGlobalny,
                CzyPropozycja = status.CzyPropozycja,
                CzySystemowy = status.CzySystemowy,
                IdTabeli = status.IdTabeli
            };
            return item;
        }

        /// <summary>
        /// A table id is stored only for non-global statuses; for a global one the incoming
        /// IdTabeli is ignored.
        /// </summary>
        public long Statusy_DodajNowyStatus(string sessionId, Status status)
        {
            CheckSessionId(sessionId);

            var item = staStatus.New();
            item.Nazwa = status.Nazwa;
            item.Opis = status.Opis;
            item.CzyGlobalny = status.CzyGlobalny;
            if (!item.CzyGlobalny) item.IdTabeli = status.IdTabeli;
            item.Save();
            return item.IdStatusu;
        }

        /// <summary>
        /// Same rule as on add: a table id is written only when the status is not global, and
        /// switching a status to global leaves its old IdTabeli unchanged.
        /// </summary>
        public long Statusy_AktualizujStatus(string sessionId, long id, Status status)
        {
            CheckSessionId(sessionId);

            var item = staStatus.Get(id);
            item.Nazwa = status.Nazwa;
            item.Opis = status.Opis;
            item.CzyGlobalny = status.CzyGlobalny;
            if (!item.CzyGlobalny) item.IdTabeli = status.IdTabeli;
            item.Save();
            return item.IdStatusu;
        }

        /// <summary>
        /// Deletes a status definition by id, with no existence check.
        /// </summary>
        public void Statusy_UsunStatus(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            staStatus item = staStatus.Get(id);
            item.Delete();
        }

        #endregion

        #region Tagi

        /// <summary>
        /// Returns the tag's id, name and table id after the existence check.
        /// </summary>
        public Entities.Tag Tagi_PobierzTag(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            if (tagTag.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak etykiety o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu etykiety");
            }
            var tag = tagTag.Get(id);
            var item = new Entities.Tag
            {
                IdTagu = tag.IdTagu,
                Nazwa = tag.Nazwa,
                TableId = tag.TableId
            };
            return item;
        }

        /// <summary>
        /// Creates a tag bound to a table through TableId and returns the new IdTagu.
        /// </summary>
        public long Tagi_DodajNowyTag(string sessionId, Entities.Tag tag)
        {
            CheckSessionId(sessionId);

            var item = tagTag.New();
            item.Nazwa = tag.Nazwa;
            item.TableId = tag.TableId;
            item.Save();
            return item.IdTagu;
        }

        /// <summary>
        /// Overwrites the tag's name and table id; an unknown id fails in Get.
        /// </summary>
        public long Tagi_AktualizujTag(string sessionId, long id, Entities.Tag tag)
        {
            CheckSessionId(sessionId);

            var item = tagTag.Get(id);
            item.Nazwa = tag.Nazwa;
            item.TableId = tag.TableId;
            item.Save();
            return item.IdTagu;
        }

        /// <summary>
        /// Deletes a tag by id, with no existence check.
        /// </summary>
        public void Tagi_UsunTag(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            tagTag item = tagTag.Get(id);
            item.Delete();
        }

        /// <summary>
        /// Filters the tag links on table id and object id and returns the tag id of each link in
        /// the order they are read; no links give an empty array.
        /// </summary>
        public long[] Tagi_PobierzIdTagowDlaObiektu(string sessionId, long idtabeli, long id)
        {
            CheckSessionId(sessionId);

            string statement = String.Format("TableId={0} and Id={1}", idtabeli, id);
            var powiazania = tagInterWertykalnys.Get(new SELTENIX.ERP.Tag.BO.SqlQueryCriteria(statement));
            var result = new List<long>();
            foreach (var p in powiazania)
            {
                result.Add(p.IdTagu);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Sets the object's tags to the given list: each tag in the table's tag list is marked
        /// when its id is in idtagow and unmarked otherwise, then the list is saved.
        /// </summary>
        public void Tagi_UstawTagiDlaObiektu(string sessionId, long idtabeli, long id, long[] idtagow)
        {
            CheckSessionId(sessionId);

            // The table id is resolved to a name through sysTabelaDictionary; an unknown id raises
            // a plain Exception rather than a validation fault.
            if (!sysTabelaDictionary.sysTabelaById.ContainsKey(idtabeli)) throw new Exception("Nie znaleziono tabeli od id" + idtabeli.ToString());
            string nazwaTabeli = sysTabelaDictionary.sysTabelaById[idtabeli];

            var tagi = WybierzTagis.New(new WybierzTagis.NazwaTabelaIdRekorduCriteria(nazwaTabeli, new List<long> { id }));
            foreach (var tag in tagi)
            {
                // For example, with idtagow {3,7} and listed tags 3, 5 and 7, tags 3 and 7 are
                // marked and 5 is cleared; an id in idtagow that is not in the list has no effect.
                if (idtagow.Contains(tag.IdTagu)) tag.Zaznacz = true;
                else tag.Zaznacz = false;
            }
            tagi.Save();
        }

        #endregion

        #region Finanse

        /// <summary>
        /// Maps every currency; a null conversion factor is returned as 1.
        /// </summary>
        public Waluta[] Finanse_PobierzListeWalut(string sessionId)
        {
            CheckSessionId(sessionId);

            var result = new List<Waluta>();
            foreach (var w in finWalutas.Get())
            {
                var waluta = new Waluta();
                waluta.CzyWalutaBazowa = w.CzyWalutaBazowa;
                waluta.IdWaluty = w.IdWaluty;
                waluta.Kraj = w.Kraj;
                waluta.Nazwa = w.Nazwa;
                waluta.Przelicznik = w.Przelicznik ?? 1;
                waluta.Symbol = w.Symbol;
                result.Add(waluta);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Picks the most recent rate on or before the given date for the currency and bank id 1;
        /// for example, when no row exists for a Sunday, the latest earlier row is used.
        /// </summary>
        public KursWaluty Finanse_PobierzKursWalutyNBP(string sessionId, int idWaluty, DateTime data)
        {
            CheckSessionId(sessionId);

            var query = "select top 1 KursZakupu,KursSprzedazy,KursSredni from dbo.finKursWalut where IdWaluty = {0} and IdBanku=1 and Data<='{1}' order by Data desc";
            // The date is written as yyyyMMdd text, and the time of day is dropped.
            query = String.Format(query, idWaluty, data.ToString("yyyyMMdd"));
            var query1 = new ExecuteDataSetQuery(query);
            query1.ServerExecute();
            var kurs = new KursWaluty();
            // Columns are read by position, so they must stay in the select order of purchase,
            // sale and mid rate; a NULL column or no row at all leaves that rate at its default.
            if (query1.DataSet.Tables[0].Rows.Count > 0)
            {
                var zakupu = query1.DataSet.Tables[0].Rows[0][0];
                if (zakupu != DBNull.Value) kurs.KursZakupu = (decimal)zakupu;
                var sprzedazy = query1.DataSet.Tables[0].Rows[0][1];
                if (sprzedazy != DBNull.Value) kurs.KursSprzedazy = (decimal)sprzedazy;
                var sredni = query1.DataSet.Tables[0].Rows[0][2];
                if (sredni != DBNull.Value) kurs.KursSredni = (decimal)sredni;
            }
            return kurs;
        }

        #endregion

        #region Biblioteka

        /// <summary>
        /// Checks that the library element exists, then builds the attachment through
        /// ZalacznikiHelpers.
        /// </summary>
        public Zalacznik Biblioteka_PobierzZalacznik(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            if (bibElement.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak załącznika o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy pobieraniu załącznika");
            }
            return ZalacznikiHelpers.PobierzZalacznikWgId(id);
        }

        /// <summary>
        /// Returns the attachments linked to one object of one table, with no existence check on
        /// the object.
        /// </summary>
        public Zalacznik[] Biblioteka_PobierzZalacznikiObiektu(string sessionId, long idTabeli, long id)
        {
            CheckSessionId(sessionId);

            var zalaczniki = ZalacznikiHelpers.PobierzPowiazaneZalaczniki(idTabeli, id);
            return zalaczniki.ToArray();
        }

        /// <summary>
        /// Storing the new attachment is left entirely to ZalacznikiHelpers, which returns its id.
        /// </summary>
        public long Biblioteka_DodajNowyZalacznik(string sessionId, Zalacznik zalacznik)
        {
            CheckSessionId(sessionId);

            return ZalacznikiHelpers.DodajNowyZalacznik(zalacznik);
        }

        /// <summary>
        /// Links each listed attachment to the given object; the work is done in ZalacznikiHelpers.
        /// </summary>
        public void Biblioteka_PowiazZalacznik(string sessionId, long[] idZalacznikow, long idTabeli, long idObiektu)
        {
            CheckSessionId(sessionId);

            ZalacznikiHelpers.PowiazZalaczniki(idZalacznikow, idTabeli, idObiektu);
        }

        /// <summary>
        /// Removes the links between the listed attachments and the object; the attachments
        /// themselves are not deleted here.
        /// </summary>
        public void Biblioteka_UsunPowiazanieDoZalacznikow(string sessionId, long[] idZalacznikow, long idTabeli, long idObiektu)
        {
            CheckSessionId(sessionId);

            ZalacznikiHelpers.UsunPowiazaniaDoZalacznikow(idZalacznikow, idTabeli, idObiektu);
        }

        /// <summary>
        /// Deletes the library element itself after the existence check.
        /// </summary>
        public void Biblioteka_UsunZalacznik(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            if (bibElement.Exists(id) == false)
            {
                var errors = new ApiValidationFault
                {
                    ErrorList = new string[] { String.Format("Brak załącznika o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(errors, "Błąd przy usuwaniu załącznika");
            }
            bibElement item = bibElement.Get(id);
            item.Delete();
        }

        #endregion

        #region ECommerce

        /// <summary>
        /// Returns the product's total quantity at one location, adding the free, blocked, reserved
        /// and in-edit quantities.
        /// </summary>
        public decimal Towary_PodajStanMagazynowy(string sessionId, long idTowaru, long idMagazynu)
        {
            CheckSessionId(sessionId);

            decimal stan = 0.0m;


            var query = @"
declare @IdLokalizacji bigint
declare @IdTowaru bigint

set @IdLokalizacji = {0}
set @IdTowaru = {1}

select sum(Ilosc+IloscZablokowana+IloscZarezerwowana+IloscWEdycji)
from dbo.magStanMagazynu 
where IdLokalizacji = @IdLokalizacji and IdTowaru = @IdTowaru";

            // The first placeholder receives the location and the second the product, matching the
            // two declared variables even though the method takes the product first.
            query = String.Format(query, idMagazynu, idTowaru);
            var query1 = new ExecuteDataSetQuery(query);
            query1.ServerExecute();
            // SUM over no matching rows still returns one row holding NULL, so the DBNull check is
            // what leaves the result at 0 for a product with no stock entry.
            if (query1.DataSet.Tables[0].Rows.Count > 0)
            {
                var value = query1.DataSet.Tables[0].Rows[0][0];
                if (value != DBNull.Value) stan = (decimal)value;
            }
            return stan;
        }

        #endregion

        #region Sesja i logowanie

        /// <summary>
        /// The connection string is fetched from Ops.ConnectionsProvider by name on every access,
        /// with nothing cached.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                return Ops.ConnectionsProvider.GetConnectionString("SELTENIX.ERP.Mag.DAL.ConnectionString");
            }
        }

        /// <summary>
        /// Login needs no session; if InitBO throws because the account check fails, no session is
        /// added and no id is returned.
        /// </summary>
        public string Login(string accountName, string accountToken)
        {
            var session = new SessionInfo
            {
                AccountName = accountName, 
                AccountToken = accountToken
            };
            InitBO(session);

            // The session id returned to the caller is the key that every later CheckSessionId
            // looks up.
            var sessionId = SessionController.Instance.AddSession(session);

            Console.WriteLine("\nNew session Id: "+sessionId);
            Console.WriteLine(session.ToString());

            return sessionId;
        }

        /// <summary>
        /// Returns its input unchanged and needs no session.
        /// </summary>
        public string Echo(string echoText)
        {
            return echoText;
        }



        #endregion
        #region Repository common

        /// <summary>
        /// The repository is chosen by the objectType name through ObjectRegistry, and the XML it
        /// returns is sent back as a string.
        /// </summary>
        public string xmlString_GetObjectById(string sessionId, string objectType, string id)
        {
            CheckSessionId(sessionId);

            var repo = ObjectRegistry.GetRepository(objectType);
            XElement result = repo.GetObjectById(id);
            return result.ToString();
        }

        /// <summary>
        /// A null or empty criteria string returns the repository's whole list; any other value is
        /// passed to the repository as SQL criteria text.
        /// </summary>
        public string xmlString_GetObjectListBySqlCriteria(string sessionId, string objectType, string sqlCriteria)
        {
            CheckSessionId(sessionId);

            var repo = ObjectRegistry.GetRepository(objectType);
            XElement result = null;
            if(String.IsNullOrEmpty(sqlCriteria))
                result = repo.GetObjectList(); 
            else
                result = repo.GetObjectListBySqlCriteria(sqlCriteria);

            return result.ToString();
        }

        #region Zbiory danych generowane przez client-side reports
        /// <summary>
        /// Runs the caller's query text on the named connection and returns the first result table
        /// as XML.
        /// </summary>
        public string xmlString_GetDataSet(string sessionId, string query)
        {
            CheckSessionId(sessionId);

            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand(query, conn);

            SqlDataAdapter adap = new SqlDataAdapter();
            adap.SelectCommand = cmd;

            // The dataset and table names, "DataSet" and "Row", become the root and row element
            // names in the XML.
            DataSet ds = new DataSet("DataSet"); 

            conn.Open();

            // The finally block closes the connection even when Fill throws.
            try
            {
                adap.Fill(ds, "Row");         
                adap.Dispose();            
            }
            finally
            {
                conn.Close();
            }

            return GetXmlFromDataSet(ds);
        }

        /// <summary>
        /// Writes only the first table: the root is named after the dataset, and each row is
        /// wrapped in an element named after the table only when there is more than one row.
        /// </summary>
        private string GetXmlFromDataSet(DataSet ds)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;

            // UTF-8 without a byte-order mark keeps a BOM character out of the string decoded at
            // the end.
            settings.Encoding = new System.Text.UTF8Encoding(false);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(memoryStream, settings))
                {
                    writer.WriteStartDocument();

                    
                
                    // Write the Head node 
                    writer.WriteStartElement(ds.DataSetName);

                    // Write all the tables          
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Write the record node 
                        if (ds.Tables[0].Rows.Count > 1) //Elementy mogą się zawierać tylko w zbiorze
                        {
                           // For example, one row with columns A and B gives DataSet containing A
                           // and B directly, while two rows give DataSet containing two Row
                           // elements, each with A and B; zero rows give an empty root.
                           writer.WriteStartElement(ds.Tables[0].TableName);
                        }

                        int columns = ds.Tables[0].Columns.Count;
                        for (int i = 0; i < columns; i++)
                        {
                            // Write the field elements
                            string colName = ds.Tables[0].Columns[i].ColumnName;
                            writer.WriteStartElement(colName);

                            // Write the field values
                            writer.WriteString(row[i].ToString());
                            writer.WriteEndElement();
                        }
                        if (ds.Tables[0].Rows.Count > 1) writer.WriteEndElement();
                    }

                    // End the record
                    writer.WriteEndElement();

                    // End the document
                    writer.WriteEndDocument();

                    writer.Close();
                }
                
                // The buffer is decoded only after the writer's using block ends, when all of its
                // output has been flushed into the stream.
                return System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());

            }
        }
        #endregion
        #endregion
        #region Repository BO registration

        /// <summary>
        /// The steps run in a fixed order: the connect command supplies the RSA provider that
        /// protects the account data, the access check must pass, and only then is the ambient user
        /// set up.
        /// </summary>
        private void InitBO(SessionInfo session)
        {
            var connect = new SELTENIX.ERP.Sys.BO.ConnectCommand();
            Csla.DataPortal.Execute<SELTENIX.ERP.Sys.BO.ConnectCommand>(connect);
            RSACryptoServiceProvider cryptoProvider = connect.GetClientSideCryptoProvider();

            var check = new SELTENIX.ERP.Sys.BO.ApiCheckAccountAccessCommand();
            check.AssignAccountData(session.AccountName, session.AccountToken, cryptoProvider);
            check.ApplicationCode = Ops.VersionInfo.ApplicationCode;
            check.ApplicationVersion = Ops.VersionInfo.ApplicationVersion;
            Csla.DataPortal.Execute<SELTENIX.ERP.Sys.BO.ApiCheckAccountAccessCommand>(check);
            // A failed access check throws a plain Exception, so Login never reaches AddSession.
            if (!check.CanAccess)
            {
                throw new Exception("Check Account Access Fail");
            }

            // The principal's identity carries the SessionToken returned by the access check, and
            // later business-object calls run under this principal.
            Ops.User = new SELTENIX.ERP.Sys.BO.Security.Principal
            {
                Identity = new SELTENIX.ERP.Sys.BO.Security.Identity { Name = "User", SessionId = check.SessionToken }
            };
            // Permissions are then logged in under a fixed account name, and the CSLA client
            // context is flagged with IsApi.
            Ops.Permissions.Login("Administrator", "");
            Csla.ApplicationContext.ClientContext["IsApi"] = true;
        }
        #endregion
        #region SessionCheck
        /// <summary>
        /// Throws a plain Exception, not the typed validation fault, using one message for an empty
        /// id and another for an id that SessionController does not know.
        /// </summary>
        private void CheckSessionId(string sessionId)
        {
            if (String.IsNullOrEmpty(sessionId)) throw new Exception("Identyfikator sessji jest pusty");
            if (!SessionController.Instance.ExistsSession(sessionId)) throw new Exception("Nie zanleziono sesji o podanym identyfikatorze");
        }
        #endregion
    }
}
