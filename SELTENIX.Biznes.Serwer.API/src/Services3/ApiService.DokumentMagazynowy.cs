using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.API.Server.Entities3;
using System.ServiceModel;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.API.Server.Services3
{
    /// <summary>
    /// Service3 udostępnia niżej wymienione metody. Rożnica jest w tym ze Service_3 udostepnia 
    /// Id... czylie wszelkie id sa w postaci long a nie int. Service2 zosta³ pozostawiony ze wzgledu
    /// na zgodno¶æ wsteczn±
    /// </summary>
    public partial class ApiService : IApiService
    {
        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-11 12:09:10.637 +0100 <br />
        /// Metoda przeznaczona do pobierania grup towarowych <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <returns></returns>        
        public GrupaTowaru[] Towary_PobierzGrupy(string sessionId)
        {
            // Every method validates the session before touching data, so an invalid session never
            // reaches a query.
            CheckSessionId(sessionId);
            SELTENIX.ERP.Mag.BO.towGrupaTowarus grupy = SELTENIX.ERP.Mag.BO.towGrupaTowarus.Get();
            // Only id, name and description of each product group are returned.
            return grupy.Select(d => new GrupaTowaru() { IdGrupy = d.IdGrupy, Nazwa = d.Nazwa, Opis = d.Opis }).ToArray();
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-11 12:09:10.637 +0100 <br />
        /// Metoda przeznaczona do pobierania metody płatności <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <returns></returns>        
        public MetodaPlatnosci Slowniki_PobierzMetodePlatnosci(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            // The existence check comes first so an unknown id yields a validation fault with a
            // readable message rather than an error from Get.
            if (!SELTENIX.ERP.Mag.BO.sloMetodaPlatnosci.Exists(id))
            {
                ApiValidationFault fault = new ApiValidationFault()
                {
                    ErrorList = new string[] { string.Format("Brak metody płatności o podanym id={0}", id) }
                };
                throw new FaultException<ApiValidationFault>(fault, "Błąd przy pobieraniu metody płatności");               
            }

            SELTENIX.ERP.Mag.BO.sloMetodaPlatnosci metoda = SELTENIX.ERP.Mag.BO.sloMetodaPlatnosci.Get(id);
            return new MetodaPlatnosci()
            {
                IdMetody = metoda.IdMetody,
                Nazwa = metoda.Nazwa,
                Opis = metoda.Opis
            };
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-11 12:09:10.637 +0100 <br />
        /// Metoda przeznaczona do pobierania metod płatności <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <returns></returns>
        public MetodaPlatnosci[] Slowniki_PobierzMetodyPlatnosci(string sessionId)
        {
            CheckSessionId(sessionId);
            SELTENIX.ERP.Mag.BO.sloMetodaPlatnoscis metody = SELTENIX.ERP.Mag.BO.sloMetodaPlatnoscis.Get();
            return metody.Select(data => new MetodaPlatnosci()
                                           {
                                               IdMetody = data.IdMetody,
                                               Nazwa = data.Nazwa,
                                               Opis = data.Opis
                                           }).ToArray();
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-11 12:09:10.637 +0100 <br />
        /// Metoda przeznaczona do dodawania nowych kategorii <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="kategoria"></param>
        /// <returns>Id kategorii</returns>
        public long Parametry_DodajNowaKategorie(string sessionId, Kategoria kategoria)
        {
            CheckSessionId(sessionId);
            SELTENIX.ERP.Par.BO.DAL.parKategoria dodKategoria = null;

            // A category for table 2 given no parent is placed under category 1, which sits at
            // level 0, so such categories are never created without a parent.
            if (kategoria.IdTabeli == 2 && kategoria.IdNadKategorii == 0)
                kategoria.IdNadKategorii = 1; // na sztywno id kartoteki towarowa odnosi sie to IdNadkat 1 - na poziomie 0

            // Zero means no parent was asked for, so the lookup and its fault are skipped.
            if (kategoria.IdNadKategorii != 0)
            {
                using (var ctx = SELTENIX.ERP.Par.BO.ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // Only the first category with the requested parent id is used; its path and
                    // level are read after the data context is disposed.
                    dodKategoria = ctx.parKategorias.Where(p => p.IdKategorii == kategoria.IdNadKategorii).FirstOrDefault();
                    if (dodKategoria == null)
                    {
                        ApiValidationFault fault = new ApiValidationFault() { ErrorList = new string[] { "Brak kategorii z identyfikatorem " + kategoria.IdNadKategorii } };

                        throw new FaultException<ApiValidationFault>(fault, "Błąd przy dodawaniu kategorii.");
                    }
                }
            }
            
            SELTENIX.ERP.Par.BO.parKategoria nowa = SELTENIX.ERP.Par.BO.parKategoria.New();
            nowa.Nazwa = kategoria.Nazwa;
            // The path is the parent's path followed by the parent's id and a backslash, e.g.
            // parent path "1\" and parent id 5 give "1\5\".
            if (dodKategoria != null)
            {
                nowa.Sciezka = dodKategoria.Sciezka + dodKategoria.IdKategorii + @"\";
                // Level is one deeper than the parent, so a child of the level 0 category 1 gets level
                // 1.
                nowa.Poziom = dodKategoria.Poziom + 1;
            }
            nowa.IdTabeli = kategoria.IdTabeli;
            nowa.IdNadKategorii = kategoria.IdNadKategorii;

            // A null parameter list or value list is treated as empty.
            if (kategoria.Parametry != null)
                foreach (var param in kategoria.Parametry)
                {
                    // Parameters are matched by name within the new category, so a repeated name
                    // in the request updates one parameter instead of adding a second, and the
                    // last type given wins.
                    var parametrBO = nowa.parParametrs.Where(p => p.Nazwa == param.Nazwa).FirstOrDefault();
                    if (parametrBO == null)
                    {
                        parametrBO = nowa.parParametrs.AddNew();
                        parametrBO.Nazwa = param.Nazwa;
                    }
                    parametrBO.IdTypu = param.IdTypu;

                    if (param.Wartosci != null)
                        foreach (var wart in param.Wartosci)
                        {
                            // Dictionary values are matched by name within their parameter, so
                            // duplicate names in the request add only one entry.
                            var wartoscBO = parametrBO.parSlowniks.Where(s => s.Nazwa == wart.Nazwa).FirstOrDefault();
                            if (wartoscBO == null)
                            {
                                wartoscBO = parametrBO.parSlowniks.AddNew();
                                wartoscBO.Nazwa = wart.Nazwa;
                            }
                        }
                }
            // The category, its parameters and their dictionary values are persisted together by
            // this one save of the root object.
            nowa.Save();

            return nowa.IdKategorii;
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-11 12:40:40.00 +0100 <br />
        /// Metoda przeznaczona do pobierania kursu wymiany waluty NBP. <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="idWaluty">id waluty z kartoteki walut</param>
        /// <param name="data">dzienna data dzialania kursu</param>        
        /// <returns>obiekt zawierajacy informacje na temat kursu wymiany waluty</returns>
        public KursWaluty Finanse_PobierzKursWalutyNBP(string sessionId, int idWaluty, System.DateTime data)
        {
            CheckSessionId(sessionId);
            // The newest rate dated on or before the requested day is taken, so a day without a
            // rate, such as a weekend, returns the last earlier rate; only rows with IdBanku 1 are
            // read.
            string query = @"select top 1 KursZakupu,KursSprzedazy,KursSredni from dbo.finKursWalut where IdWaluty = {0} and IdBanku=1 and Data<='{1}' order by Data desc";
            // The date is sent as yyyyMMdd with no time part, e.g. 11 March 2011 becomes 20110311.
            query = string.Format(query, idWaluty, data.ToString("yyyyMMdd"));
            SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery q = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(query);
            q.ServerExecute();
            if (q.DataSet.Tables[0].Rows.Count > 0)
            {
                KursWaluty wynik = new KursWaluty();
                // Columns are read by position in the order of the select list: purchase, sale,
                // then average rate.
                object kz = q.DataSet.Tables[0].Rows[0][0];
                // A NULL column leaves that rate at its default in the result instead of failing
                // the cast.
                if (kz != System.DBNull.Value)
                    wynik.KursZakupu = (decimal)kz;

                object ks = q.DataSet.Tables[0].Rows[0][1];
                if (ks != System.DBNull.Value)
                    wynik.KursSprzedazy = (decimal)ks;

                object ksr = q.DataSet.Tables[0].Rows[0][2];
                if (ksr != System.DBNull.Value)
                    wynik.KursSredni = (decimal)ksr;
                return wynik;
            }
            // Null, not a fault, is returned when no rate exists on or before the date.
            return null;
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-10 09:43:46.327 +0100 <br />
        /// Metoda przeznaczona do usuwania grup towarowych <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="id"></param>
        public void Towary_UsunGrupe(string sessionId, int id)
        {
            CheckSessionId(sessionId);
            // Grupa is loaded by id before Delete is called on it.
            SELTENIX.ERP.Mag.BO.towGrupaTowaru grupa = SELTENIX.ERP.Mag.BO.towGrupaTowaru.Get(id);
            grupa.Delete();
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-11 08:00:48.95 +0100 <br />
        /// Metoda przeznaczona do dodawania nowych statusów <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="status"></param>
        /// <returns>Id utworzonego statusu</returns>
        public long Statusy_DodajNowyStatus(string sessionId, Status status)
        {
            CheckSessionId(sessionId);
            SELTENIX.ERP.Sta.BO.staStatus nStatus = SELTENIX.ERP.Sta.BO.staStatus.New();
            nStatus.Nazwa = status.Nazwa;
            nStatus.Opis = status.Opis;
            nStatus.CzyGlobalny = status.CzyGlobalny;
            // Only a non-global status is tied to a table; a global one keeps its default table
            // id.
            if (!nStatus.CzyGlobalny)
                nStatus.IdTabeli = status.IdTabeli;
            nStatus.Save();
            // The id is read after Save, when the new status has been stored.
            return nStatus.IdStatusu;
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-11 12:40:40.00 +0100 <br />
        /// Metoda przeznaczona do pobierania dokumentu magazynowego o podanym id <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="id">id dokumentu magazynowego</param>
        public DokumentMagazynowy Magazyn_PobierzDokumentMagazynowyPoId(string sessionId, long id)
        {
            return Magazyn_PobierzDokumentMagazynowy_Internal(sessionId, id, null);
        }

        /// <summary>
        /// Passing 0 as the id sends the shared method down the lookup by document number.
        /// </summary>
        public DokumentMagazynowy Magazyn_PobierzDokumentMagazynowyPoNumerze(string sessionId, string numer)
        {
            return Magazyn_PobierzDokumentMagazynowy_Internal(sessionId, 0, numer);
        }

        /// <summary>
        /// Either a non-zero id or a number is used, never both; an unknown id or number raises an
        /// ApiValidationFault.
        /// </summary>
        public DokumentMagazynowy Magazyn_PobierzDokumentMagazynowy_Internal(string sessionId, long id, string numer)
        {
            CheckSessionId(sessionId);
            // An id of 0 means the caller searched by number, so 0 can never be looked up as an
            // id.
            if (id != 0)
            {
                if (!CzyIstnieje("magDokumentMagazynowy", "IdDokumentu", id.ToString()))
                {
                    ApiValidationFault fault = new ApiValidationFault()
                    {
                        ErrorList = new string[] { string.Format("Brak dokumentu magazynowego o podanym id={0}", id) }
                    };
                    throw new FaultException<ApiValidationFault>(fault, "Błąd przy pobieraniu dokumentu magazynowego");                  
                }
            }
            else
            {
                // A result of 0 from the lookup means no document has this number.
                id = Pobierz<long, string>("magDokumentMagazynowy", "IdDokumentu", "Numer", numer);
                if (id == 0)
                {
                    ApiValidationFault fault = new ApiValidationFault()
                    {
                        ErrorList = new string[] { string.Format("Brak dokumentu magazynowego o numerze={0}", numer) }
                    };
                    throw new FaultException<ApiValidationFault>(fault, "Błąd przy pobieraniu dokumentu magazynowego");
                }
            }

            SELTENIX.ERP.Mag.BO.magDokumentMagazynowy dokMag = magDokumentMagazynowy.Get(id);
            var wynik = new DokumentMagazynowy()
            {
                IdWaluty = dokMag.IdWaluty,
                Numer = dokMag.Numer,
                DataWystawienia = dokMag.DataWystawienia.Value,
                Uwagi = dokMag.Uwagi,
                IdKontrahenta = dokMag.IdKontrahenta.HasValue ? dokMag.IdKontrahenta.Value : 0,
                IdMagazynu = dokMag.IdLokalizacji.HasValue ? dokMag.IdLokalizacji.Value : 0,
                IdTypu = dokMag.IdTypuDokumentu.HasValue ? dokMag.IdTypuDokumentu.Value : 0
            };

            // Any other pricing mode leaves SposobLiczeniaCen null.
            switch (dokMag.SposobLiczeniaCenTyp)
            {
                case SposobLiczeniaCenEnum.Brutto:
                    wynik.SposobLiczeniaCen = "brutto";
                    break;
                case SposobLiczeniaCenEnum.Netto:
                    wynik.SposobLiczeniaCen = "netto";
                    break;
                default:
                    break;
            }

            List<PozycjaDokumentuMagazynowego> pozycje = new List<PozycjaDokumentuMagazynowego>();

            foreach (magPozycjaDokumentuMagazynowego pozycja in dokMag.magPozycjaDokumentuMagazynowegos)
            {
                var nPozycja = new PozycjaDokumentuMagazynowego()
                    {
                        CenaBrutto = pozycja.CenaBruttoPoRabacie.HasValue ? pozycja.CenaBruttoPoRabacie.Value : 0,
                        CenaNetto = pozycja.CenaNettoPoRabacie.HasValue ? pozycja.CenaNettoPoRabacie.Value : 0,
                        IdJednostkiMiary = pozycja.IdJednostkiMiary.HasValue ? pozycja.IdJednostkiMiary.Value : 0,
                        IdPozycji = pozycja.IdPozycji,
                        IdStawkiVat = pozycja.IdStawkiVat.HasValue ? pozycja.IdStawkiVat.Value : 0,
                        IdTowaru = pozycja.IdTowaru,
                        IndeksTowaru = pozycja.IndeksTowaru,
                        Ilosc = pozycja.Ilosc.HasValue ? pozycja.Ilosc.Value : 0,
                        Opis = pozycja.Opis,
                        Rabat = pozycja.Rabat.HasValue ? pozycja.Rabat.Value : 0,
                        NazwaTowaru = pozycja.NazwaTowaru, 
                        Nazwa = pozycja.Nazwa
                };
                //łapiemy kody- warianty do pozycji
                if (pozycja.magSpecyfikacjaPartiiDokumentus != null&&pozycja.magSpecyfikacjaPartiiDokumentus.Count > 0)
                {
                    List<SpecyfikacjaWariantow> warianty = new List<SpecyfikacjaWariantow>();
                    foreach (magSpecyfikacjaPartiiDokumentu spec in pozycja.magSpecyfikacjaPartiiDokumentus)
                    {
                        string kodWariantu = null;
                        // The variant code is looked up only for batch lines that point to a
                        // barcode record; otherwise it stays null.
                        if (spec.IdKodu != null)
                            kodWariantu = Pobierz<string, long>("towKodKreskowy", "KodWariantu", "IdKodu", spec.IdKodu.Value);

                        warianty.Add(new SpecyfikacjaWariantow()
                            {
                                IdWariantu = spec.IdKodu,
                                KodKreskowy = spec.KodKreskowy,
                                Ilosc = spec.Ilosc.Value,
                                KodWariantu = kodWariantu
                            });
                    }
                    // Warianty is left null rather than an empty array when a line has no batch
                    // specification.
                    if(warianty.Count>0)
                    nPozycja.Warianty = warianty.ToArray();
                }



                pozycje.Add(nPozycja);
            }

            wynik.PozycjeDokumentuMagazynowego = pozycje.ToArray();
            return wynik;
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-11 12:40:40.00 +0100 <br />
        /// Metoda przeznaczona do usuwania powiazań do załączników do danego obiektu (znajdowanego za pomocą kombinacji idTabeli/id) <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="idZalacznikow">id załaczników do usuniecia. Null oznacza usunięcie wszystkich aktualnych załaczników dla danego obiektu</param>
        /// <param name="idTabeli">Id typu obiektu do którego sa podpięte zalaczniki</param>
        /// <param name="idObiektu">Id obiektu do którego sa podpięte zalaczniki</param>
        public void Biblioteka_UsunPowiazanieDoZalacznikow(string sessionId, long[] idZalacznikow, long idTabeli, long idObiektu)
        {
            CheckSessionId(sessionId);
            // A null list of attachment ids removes every current link for the object given by
            // table id and object id.
            ZalacznikiHelpers.UsunPowiazaniaDoZalacznikow(idZalacznikow, idTabeli, idObiektu);
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-11 12:40:40.00 +0100 <br />
        /// Metoda przeznaczona do podpinania załaczników do podanego obiektu <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="idZalacznikow">id załaczników do podpięcia</param>
        /// <param name="idTabeli">Id typu obiektu do którego sa podpinane zalaczniki</param>
        /// <param name="idObiektu">Id obiektu do którego sa podpinane zalaczniki</param>
        public void Biblioteka_PowiazZalacznik(string sessionId, long[] idZalacznikow, long idTabeli, long idObiektu)
        {
            CheckSessionId(sessionId);
            // The object to link to is identified by the combination of table id and object id.
            ZalacznikiHelpers.PowiazZalaczniki(idZalacznikow, idTabeli, idObiektu);
        }

        public Zalacznik Biblioteka_PobierzZalacznik(string sessionId, long id)
        {
            CheckSessionId(sessionId);
            // An unknown attachment id returns null instead of a fault, unlike the payment method
            // and document lookups.
            if (!SELTENIX.ERP.Biblioteka.BO.bibElement.Exists(id))
            {
                return null;
            }
                return ZalacznikiHelpers.PobierzZalacznikWgId(id);
        }

        /// <summary>
        /// B:.Serwer.API, $method, $Wersja: 1.0, $Data: 2011-03-10 09:43:46.327 +0100 <br />
        /// Metoda przeznaczona do zmiany statusu podanego obiektu <br />
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="id">Id obiektu którego zmieniamy status</param>
        /// <param name="idtabeli">Id tabeli obiektu</param>
        /// <param name="idstatusu">Id nowego statusu</param>
        /// <param name="opis">Opis zmiany statusu</param>
        public long Statusy_ZmienStatusObiektu(string sessionId, long id, long idtabeli, int idstatusu, string opis)
        {
            CheckSessionId(sessionId);

            // The status record is located by the pair of table id and record id.
            string filter = string.Format(@"IdTabeli={0} and IdRekordu={1}", idtabeli, id);
            SELTENIX.ERP.Sta.BO.staStatusRekordu rekord = SELTENIX.ERP.Sta.BO.staStatusRekordu.Get(new SELTENIX.ERP.Sta.BO.SqlQueryCriteria(filter));
            rekord.IdStatusu = idstatusu;
            rekord.Opis = opis;
            // The record is changed in place and saved, so the object's previous status and
            // description are overwritten.
            rekord.Save();
            return rekord.Id;
        }
    }
}
