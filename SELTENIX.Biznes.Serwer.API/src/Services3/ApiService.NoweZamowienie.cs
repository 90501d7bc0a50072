/*
 * Turns API requests into business-object calls and maps the results back into API entities. The
 * largest method builds a customer order from the request, filling in missing ids by looking them
 * up from names, tax numbers, product indexes, barcodes or variant codes, then saves it and can
 * reserve stock. The smaller methods read tag ids and status records, list the statuses that apply
 * to a table, add a payment method, update a tag, and read category definitions with their
 * parameters and dictionary values. The entry points call CheckSessionId before touching data; the
 * internal category reader can skip it when its caller has already checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.API.Server.Entities3;
using SELTENIX.ERP.Mag.BO;
using Csla;
using System.ServiceModel;
using System.Transactions;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Sys.BO;
using System.Data;
using ConstantsBusinessEntities = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities;
using hanZamowienie = SELTENIX.ERP.Mag.BO.hanZamowienie;
using konKontrahent = SELTENIX.ERP.Mag.BO.konKontrahent;
using sloMetodaPlatnosci = SELTENIX.ERP.Mag.BO.sloMetodaPlatnosci;
using sloStawkaVat = SELTENIX.ERP.Mag.BO.sloStawkaVat;
using towTowar = SELTENIX.ERP.Mag.BO.towTowar;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService : IApiService
    {
        /// <summary>
        /// Builds and saves one order and returns its IdZamowienia. Validation runs before anything
        /// is created. Lookups write the ids they resolve back into the request object. An unknown
        /// barcode or variant code throws a validation fault before Save, so nothing is stored.
        /// </summary>
        public long Handel_DodajNoweZamowienie(string sessionId, Zamowienie zamowienie, bool zarezerwujTowar)
        {
            CheckSessionId(sessionId);

            // If validation finds problems, every message goes into ErrorList and only the first
            // one appears in the fault reason.
            List<string> _Walidacja = ValidateZamowienie(zamowienie);
            if (_Walidacja.Count > 0)
            {
                var _Error = new ApiValidationFault
                {
                    ErrorList = _Walidacja.ToArray()
                };
                throw new FaultException<ApiValidationFault>(_Error, "Błąd przy dodawaniu zamówienia. " + _Walidacja[0]);
            }

            // Suppress makes the work inside this scope run outside any ambient transaction. The
            // LINQ context is used only for the product-index query below.
            using (var _Transaction = new TransactionScope(TransactionScopeOption.Suppress, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }))
            using (var _DaLinqContext = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var _Document = hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieOdbiorcy));
                // Gross is the default. Only a case-insensitive "netto" switches to net: "Netto"
                // or "NETTO" switch, while "net" or "brutto" stay gross.
                _Document.SposobWyliczaniaDokumentu = (byte)SELTENIX.ERP.Mag.BO.TypWyliczaniaDokumentu.Brutto;
                if (!String.IsNullOrEmpty(zamowienie.SposobLiczeniaCen))
                    if (zamowienie.SposobLiczeniaCen.ToLower() == "netto")
                        _Document.SposobWyliczaniaDokumentu = (byte)SELTENIX.ERP.Mag.BO.TypWyliczaniaDokumentu.Netto;

                // Names are looked up only when no id is supplied. The short name is tried before
                // the tax number. If neither is given, the id stays 0 and is passed to GetChild as
                // it is.
                if(zamowienie.IdKontrahenta==0)
                {
                    if (!zamowienie.NazwaKrotkaKontrahenta.IsNullOrEmpty() )
                    {
                        zamowienie.IdKontrahenta = GetIdKontrahentaByNazwaKrotka(zamowienie.NazwaKrotkaKontrahenta);
                    }
                    else if (!zamowienie.NipKontrahenta.IsNullOrEmpty())
                    {
                        zamowienie.IdKontrahenta = GetIdKontrahentaByNip(zamowienie.NipKontrahenta);
                    }
                }
              

                var _Kontrahent = konKontrahent.GetChild( zamowienie.IdKontrahenta);
                _Document.konKontrahent = _Kontrahent;

                _Document.NumerZamowieniaKlienta = zamowienie.NumerZamowieniaKlienta;
                // DataWystawienia keeps only the date part, but DataZamowieniaKlienta keeps the
                // full timestamp. A request dated 14:30 gives an issue date at midnight and a
                // client-order date at 14:30.
                _Document.DataWystawienia = zamowienie.DataWystawienia.Date;
                _Document.DataZamowieniaKlienta = zamowienie.DataWystawienia;
                _Document.TerminRealizacji = zamowienie.TerminRealizacji.Date;
                _Document.Uwagi = zamowienie.Uwagi;
                // A zero shop id or point-of-sale id leaves the document's default in place.
                if (zamowienie.IdDefinicjiSklepu != 0)
                    _Document.IdDefinicjiSklepu = zamowienie.IdDefinicjiSklepu;

                if (zamowienie.IdPunktuHandlowego != 0)
                    _Document.IdLokalizacji = zamowienie.IdPunktuHandlowego;

                if (zamowienie.IdWaluty.HasValue)
                    _Document.IdWaluty = zamowienie.IdWaluty.Value;
                // An explicit id wins over the name. The name is resolved only when the id is
                // absent, and the result, which may still be null, is always assigned.
                if (!zamowienie.IdSposobuDostawy.HasValue && !zamowienie.NazwaSposobuDostawy.IsNullOrEmpty())
                    zamowienie.IdSposobuDostawy = GetIdSposobuDostawy(zamowienie.NazwaSposobuDostawy);
                _Document.IdSposobuDostawy = zamowienie.IdSposobuDostawy;
                
                if (!zamowienie.IdMetodyPlatnosci.HasValue && !zamowienie.NazwaMetodyPlatnosci.IsNullOrEmpty())
                    zamowienie.IdMetodyPlatnosci = GetIdMetodyPlatnosci(zamowienie.NazwaMetodyPlatnosci);
                _Document.IdMetodyPlatnosci = zamowienie.IdMetodyPlatnosci;

                

                _Document.KontaktOsoba = zamowienie.KontaktOsoba;
                _Document.KontaktTelefon = zamowienie.KontaktTelefon;
                _Document.KontaktEmail = zamowienie.KontaktEmail;
                // Delivery address fields are copied only when an address object is sent;
                // otherwise the new document keeps its own values.
                if (zamowienie.AdresDostawy != null)
                {
                    _Document.DostawaAdresatFirma = zamowienie.AdresDostawy.AdresatFirma;
                    _Document.DostawaAdresatOsoba = zamowienie.AdresDostawy.AdresatOsoba;
                    _Document.DostawaKodPocztowy = zamowienie.AdresDostawy.KodPocztowy;
                    _Document.DostawaMiejscowosc = zamowienie.AdresDostawy.Miejscowosc;
                    _Document.DostawaUlicaLokal = zamowienie.AdresDostawy.UlicaLokal;
                }
                // Each input line becomes one order line, and the line is added to the document
                // before its product is resolved.
                foreach (var pozycja in zamowienie.PozycjeZamowienia)
                {
                    var _Instance=_Document.hanPozycjaZamowienias.AddNew();

                    // The index is passed as a query parameter. With no matching row,
                    // FirstOrDefault returns 0, which then goes to GetChild.
                    if (pozycja.IdTowaru == 0 && !pozycja.IndeksTowaru.IsNullOrEmpty())
                    {
                        pozycja.IdTowaru = _DaLinqContext.ExecuteQuery<long>("select IdTowaru from towTowar where Indeks = {0}", pozycja.IndeksTowaru).FirstOrDefault();
                    }
                    var _Towar = towTowar.GetChild(pozycja.IdTowaru);
                    _Instance.towTowar = _Towar;



                    // The VAT rate is set only for a nonzero id. The rate's percentage value is
                    // copied along with its id so that totals can be calculated from it.
                    if (pozycja.IdStawkiVat != 0)
                    {
                        var _StawkaVat = sloStawkaVat.GetChild(pozycja.IdStawkiVat);
                        _Instance.sloStawkaVat = _StawkaVat;
                        _Instance.WartoscStawkiVat = _StawkaVat.Wartosc;
                        _Instance.IdStawkiVat = pozycja.IdStawkiVat;
                    }
                    // Net price, gross price, discount and quantity are taken as sent. The
                    // document recalculates them later in PrzeliczPodsumowania according to the
                    // gross or net mode.
                    _Instance.CenaNetto = pozycja.CenaNetto;
                    _Instance.CenaBrutto = pozycja.CenaBrutto;
                    _Instance.Rabat = pozycja.Rabat;
                    _Instance.Ilosc = pozycja.Ilosc;
                    _Instance.Opis = pozycja.Opis;
                    _Instance.IdLokalizacjiMagazynu = pozycja.IdMagazynu;


                    // A null variant list adds no batch rows. A variant with id 0 and empty
                    // barcode and variant code is skipped without error.
                    if (pozycja.Warianty != null)
                        foreach (var wariant in pozycja.Warianty)
                        {
                            if ((wariant.IdWariantu > 0) || !wariant.KodKreskowy.IsNullOrEmpty() || !wariant.KodWariantu.IsNullOrEmpty())
                            {
                                var _WariantInstance = _Instance.magSpecyfikacjaPartiiDokumentus.AddNew();
                                // Without an id, the code resolves it from the product's own
                                // barcodes. The barcode is checked first and then the variant
                                // code. When both are given, the variant-code match overwrites the
                                // barcode match, so both must exist on the product or a fault is
                                // thrown.
                                if (wariant.IdWariantu == 0)
                                {
                                    if (!wariant.KodKreskowy.IsNullOrEmpty())
                                    {
                                        var _TowKodKreskowy = _Towar.towKodKreskowys.Where(k => k.KodKreskowy == wariant.KodKreskowy).FirstOrDefault();
                                        if (_TowKodKreskowy != null)
                                            wariant.IdWariantu = _TowKodKreskowy.IdKodu;
                                        else
                                        {
                                            var _Error = new ApiValidationFault();
                                            _Error.ErrorList = new string[] { $"Nie znaleziono kodu kreskowego {wariant.KodKreskowy} w towarze {_Towar.Nazwa}" };
                                            throw new FaultException<ApiValidationFault>(_Error, "Błąd przy dodawaniu zamówienia. " + _Error.ErrorList[0]);

                                        }
                                    }
                                    if (!wariant.KodWariantu.IsNullOrEmpty())
                                    {
                                        var _TowKodKreskowy = _Towar.towKodKreskowys.Where(k => k.KodWariantu == wariant.KodWariantu).FirstOrDefault();
                                        if (_TowKodKreskowy != null)
                                            wariant.IdWariantu = _TowKodKreskowy.IdKodu;
                                        else
                                        {
                                            var _Error = new ApiValidationFault();
                                            _Error.ErrorList = new string[] { $"Nie znaleziono wariantu o kodzie {wariant.KodWariantu} w towarze {_Towar.Nazwa}" };
                                            throw new FaultException<ApiValidationFault>(_Error, "Błąd przy dodawaniu zamówienia. " + _Error.ErrorList[0]);

                                        }
                                    }
                                }
                                // KodKreskowy is stored exactly as sent. It can be empty when the
                                // variant was found by variant code or passed by id.
                                _WariantInstance.IdKodu = wariant.IdWariantu;
                                _WariantInstance.KodKreskowy = wariant.KodKreskowy;
                                _WariantInstance.IdTowaru = pozycja.IdTowaru;
                                _WariantInstance.Ilosc = wariant.Ilosc;

                            }
                        }

                }

                // Totals are recalculated from the lines before saving so that the stored summary
                // matches the positions.
                _Document.PrzeliczPodsumowania();
                _Document.Save();

                // Reservation runs only after Save, because it needs the IdZamowienia that Save
                // generates.
                if (zarezerwujTowar)
                {
                    Handel_RezerwujTowarNaZamowieniu(sessionId, _Document.IdZamowienia);
                }
                return _Document.IdZamowienia;
            }
        }

        /// <summary>
        /// Returns the ids of the tags linked to one record of one table. The result is an empty
        /// array when the record has no links.
        /// </summary>
        public long[] Tagi_PobierzIdTagowDlaObiektu(string sessionId, long idtabeli, long id)
        {
            CheckSessionId(sessionId);

            // The filter pairs the table id with the record id, so the same record id in another
            // table is not matched.
            var _WhereClause = $"TableId={idtabeli} and Id={id}";
            var _List= tagInterWertykalnys.Get(new SELTENIX.ERP.Tag.BO.SqlQueryCriteria(_WhereClause));
            List<long> _Result = new List<long>();
            foreach (var item in _List)
            {
                _Result.Add(item.IdTagu);
            }
            return _Result.ToArray();
        }


        /// <summary>
        /// Loads the tag by id, overwrites only its name and table, saves it and returns its id.
        /// </summary>
        public long Tagi_AktualizujTag(string sessionId, long id, SELTENIX.ERP.API.Server.Entities3.Tag tag)
        {
            CheckSessionId(sessionId);
            var _Instance = tagTag.Get(id);
            _Instance.Nazwa = tag.Nazwa;
            _Instance.TableId = tag.TableId;
            _Instance.Save();
            return _Instance.IdTagu;
        }

        /// <summary>
        /// Reads the status record for one record of a table by building a filter on IdTabeli and
        /// IdRekordu, then copies its fields into the API entity.
        /// </summary>
        public SELTENIX.ERP.API.Server.Entities3.StatusObiektu Statusy_PobierzStatusObiektu(string sessionId, long id, long idtabeli)
        {
            CheckSessionId(sessionId);
            var _WhereClause = $"IdTabeli={idtabeli} and IdRekordu={id}";
            var _List = staStatusRekordu.Get(new SELTENIX.ERP.Sta.BO.SqlQueryCriteria(_WhereClause));
            var _Result = new StatusObiektu();
            
                _Result.Id = _List.Id;
                _Result.IdRekordu = _List.IdRekordu;
                _Result.IdTabeli = _List.IdTabeli;
                _Result.IdStatusu = _List.IdStatusu.Value;
                _Result.Opis = _List.Opis;
                _Result.Data = _List.Data.Value;
                // A status with no user maps to 0.
                _Result.IdUzytkownika = _List.IdUzytkownika ?? 0 ;  

            
            return _Result;
        }

        /// <summary>
        /// Lists the statuses that apply to the table. This includes general statuses, whose
        /// IdTabeli is null, and these are the ones flagged Ogolny.
        /// </summary>
        public SELTENIX.ERP.API.Server.Entities3.StatusTabeli[] Statusy_PobierzStatusyDlaTabeli(string sessionId, long idtabeli)
        {
            CheckSessionId(sessionId);
            var _WhereClause = $"IdTabeli is null or IdTabeli={idtabeli}";
            var _Query=staStatuss.Get(new SELTENIX.ERP.Sta.BO.SqlQueryCriteria(_WhereClause));
            return (from k in _Query
                    select new StatusTabeli
                    {
                        IdStatusu = k.IdStatusu,
                        Ogolny = k.IdTabeli.HasValue == false,
                        Nazwa = k.Nazwa,
                        Opis = k.Opis
                    }).ToArray();
        }

        /// <summary>
        /// Creates a payment method with only a name set and returns the id produced by Save.
        /// </summary>
        public int Slowniki_DodajNowaMetodePlatnosci(string sessionId, MetodaPlatnosci metoda)
        {
            CheckSessionId(sessionId);
            var _MetodaPlatnosci = sloMetodaPlatnosci.New();
            _MetodaPlatnosci.Nazwa = metoda.Nazwa;
            _MetodaPlatnosci.Save();
            return _MetodaPlatnosci.IdMetody;
        }

        /// <summary>
        /// The session is checked once here. The internal reader is then called with checkValues
        /// false, which skips the repeated session and existence checks for ids that come from the
        /// category list itself.
        /// </summary>
        public SELTENIX.ERP.API.Server.Entities3.Kategoria[] Parametry_PobierzWszystkieKategorie(string sessionId)
        {
            CheckSessionId(sessionId);
            var _Result = new List<SELTENIX.ERP.API.Server.Entities3.Kategoria>();
            var _Kategorie = parKategorias.Get();
            foreach (var item in _Kategorie)
            {
                var _Temp = Parametry_PobierzKategorieInternal(sessionId, item.IdKategorii, false);
                _Result.Add(_Temp);
            }
            return _Result.ToArray();
        }

        public SELTENIX.ERP.API.Server.Entities3.Kategoria Parametry_PobierzKategorie(string sessionId, long id)
        {
            // Public single-category read. It passes true so that the session and the id are
            // checked before loading.
            return Parametry_PobierzKategorieInternal(sessionId, id, true);
        }

        /// <summary>
        /// With checkValues true, checks the session and throws a validation fault naming the id
        /// when no category exists. Then maps the category, its parameters and each parameter's
        /// dictionary values.
        /// </summary>
        public SELTENIX.ERP.API.Server.Entities3.Kategoria Parametry_PobierzKategorieInternal(string sessionId, long id, bool checkValues)
        {
            if (checkValues)
            {
                CheckSessionId(sessionId);
                if (!parKategoria.Exists(id))
                {
                    var _Error = new ApiValidationFault();
                    _Error.ErrorList = new string[] { $"Brak definicji kategorii o podanym id={id}" };
                    throw new FaultException<ApiValidationFault>(_Error, "Błąd przy pobieraniu definicji kategorii");

                }
            }
            var _Instance = parKategoria.Get(id);
            var _Result = new SELTENIX.ERP.API.Server.Entities3.Kategoria
            {
                IdKategorii = _Instance.IdKategorii,
                IdNadKategorii = _Instance.IdNadKategorii ?? 0,
                IdTabeli = _Instance.IdTabeli,
                Nazwa = _Instance.Nazwa,
            };

            // Parametry stays unset when the category has no parameters. In the same way, Wartosci
            // stays unset for a parameter with no dictionary entries.
            if (_Instance.parParametrs.Count > 0)
            {
                var _ResultParametry = new List<SELTENIX.ERP.API.Server.Entities3.Parametr>();
                foreach (var item in _Instance.parParametrs)
                {
                    var _New = new SELTENIX.ERP.API.Server.Entities3.Parametr
                    {
                        IdTypu = item.IdTypu,
                        Nazwa = item.Nazwa,
                    };

                    if (item.parSlowniks.Count > 0)
                    {
                        var _ResultWartosci = new List<SELTENIX.ERP.API.Server.Entities3.WartoscParametru>();
                        foreach (var wartosc in item.parSlowniks)
                        {
                            // Each dictionary row becomes one value, carrying its IdSlownika as
                            // IdWartosci together with its name.
                            _ResultWartosci.Add(new SELTENIX.ERP.API.Server.Entities3.WartoscParametru
                            {
                                IdWartosci = wartosc.IdSlownika,
                                Nazwa = wartosc.Nazwa
                            });
                        }
                        _New.Wartosci = _ResultWartosci.ToArray();
                    }
                    _ResultParametry.Add(_New);

                }
                _Result.Parametry = _ResultParametry.ToArray();
            }
                return _Result;
        }
    }
}
