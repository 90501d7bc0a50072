/*
 * Exposes service operations for dictionaries, contractors, goods stock, tags, attachments and
 * trade documents. Each public operation first passes its session id to CheckSessionId, either
 * directly or through the internal method it forwards to. The work is then done in one of two
 * ways: loading or creating a business object and calling Save or Delete, or building SQL text
 * with string.Format and running it through ExecuteDataSetQuery. Stock queries sum quantity
 * columns, with reserved and blocked amounts added only on request. Trade documents are found by
 * id or by number, and a missing record becomes a FaultException carrying an ApiValidationFault.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.API.Server.Entities3;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Tag.BO;
using ConstantsBusinessEntities = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities;
using hanDokumentHandlowy = SELTENIX.ERP.Mag.BO.hanDokumentHandlowy;
using konGrupaKontrahenta = SELTENIX.ERP.Mag.BO.konGrupaKontrahenta;
using konKontrahent = SELTENIX.ERP.Mag.BO.konKontrahent;
using sloJednostkaMiary = SELTENIX.ERP.Mag.BO.sloJednostkaMiary;
using sloSposobDostawy = SELTENIX.ERP.Mag.BO.sloSposobDostawy;

namespace SELTENIX.ERP.API.Server.Services3 {
    public partial class ApiService : IApiService {

        /// <summary>
        /// Doubles every single quote so text can sit inside a quoted SQL literal; for example a'b
        /// becomes a''b. A null input stays null, and string.Format then writes it as nothing
        /// between the quotes.
        /// </summary>
        private static string EscapeSqlLiteral(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        //słowniki------------------------------------------------------------

        public Int32 Slowniki_DodajNowySposobDostawy(string sessionId, SposobDostawy sposob) {
            CheckSessionId(sessionId);
            // Only Nazwa is copied from the incoming object. IdSposobu is read after Save and
            // returned to the caller.
            var sposobdostawy = sloSposobDostawy.New();
            sposobdostawy.Nazwa = sposob.Nazwa;
            sposobdostawy.Save();
            return sposobdostawy.IdSposobu;
        }
        public Int32 Slowniki_AktualizujJednostkeMiary(string sessionId, int id, JednostkaMiary jednostkaMiary) {
            CheckSessionId(sessionId);
            // Loads the existing unit by id and overwrites only Nazwa, Opis and KodWgEcod; other
            // stored fields keep their values.
            var jedn = sloJednostkaMiary.Get(id);
            {
                jedn.Nazwa = jednostkaMiary.Nazwa;
                jedn.Opis = jednostkaMiary.Opis;
                jedn.KodWgEcod = jednostkaMiary.KodWgEcod;
            }
            jedn.Save();

            // Returns the identifier of the loaded unit, not a newly created one.
            return jedn.IdJednostki;
        }

        //KONTRAHENCI--------------------------------------------------------------
        /// <summary>
        /// Usunięcie grupy kontrahenta
        /// </summary>
        public void Kontrahenci_UsunGrupe(string sessionId, Int32 id) {
            CheckSessionId(sessionId);

            // Loads the group before deleting it, so the id must refer to an existing group.
            var gk = konGrupaKontrahenta.Get(id);
            gk.Delete();
        }


        //towary----------------------------------------------------------------------------

        public decimal Towary_PobierzStanMagazynowy(string sessionId, Int64 idTowaru, Int64 idMagazynu, Boolean razemZRezerwacjami) {
            CheckSessionId(sessionId);

            // Stays 0 when the query finds no row for this warehouse and product pair.
            decimal stan = new decimal(0.0);


            // Columns are read by position below: 0 is available, 1 is reserved and 2 is blocked.
            string cmd = @"select iloscdostepna, ilosczarezerwowana,ilosczablokowana from magstanrezerwacjitowaru where idlokalizacji = {0} and idtowaru = {1}";

            cmd = string.Format(cmd, idMagazynu, idTowaru);

            var query = new ExecuteDataSetQuery(cmd);
            query.ServerExecute();

            // Only the first row is used. With razemZRezerwacjami, available 10, reserved 3 and
            // blocked 2 give 15; without it the result is 10. A NULL column adds nothing.
            if (query.DataSet.Tables[0].Rows.Count > 0) {
                var r = query.DataSet.Tables[0].Rows[0];
                var o = r[0];
                if (o != DBNull.Value)
                    stan = (decimal)o;
                if (razemZRezerwacjami) {
                    o = r[1];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                    o = r[2];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                }
            }

            return stan;
        }

        public decimal Towary_PobierzStanMagazynowyPoIndeksie(string sessionId, String indeksTowaru, Int64 idMagazynu, Boolean razemZRezerwacjami) {
            CheckSessionId(sessionId);
            decimal stan = new decimal(0.0);

            // Same calculation as the id-based variant, except the product is resolved from its
            // Indeks through a subquery.
            string cmd = @"select iloscdostepna, ilosczarezerwowana,ilosczablokowana from magstanrezerwacjitowaru where idlokalizacji = '{0}' and idtowaru = (select IdTowaru from towTowar where Indeks= '{1}')";

            // The index is escaped because it is placed inside a quoted SQL literal.
            cmd = string.Format(cmd, idMagazynu, EscapeSqlLiteral(indeksTowaru));

            var query = new ExecuteDataSetQuery(cmd);
            query.ServerExecute();

            if (query.DataSet.Tables[0].Rows.Count > 0) {
                var r = query.DataSet.Tables[0].Rows[0];
                var o = r[0];
                if (o != DBNull.Value)
                    stan = (decimal)o;
                if (razemZRezerwacjami) {
                    o = r[1];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                    o = r[2];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                }
            }

            return stan;
        }

        public StanWariantu[] Towary_PobierzStanMagazynowyWariantowPoIndeksie(string sessionId, String indeksTowaru, Int64 idMagazynu, Boolean razemZRezerwacjami) {

            // Passes 0 as the product id, so the internal method chooses the index-based query
            // because the index is not null.
            return Towary_PobierzStanMagazynowyWariantowInternal(sessionId, indeksTowaru, 0, idMagazynu, razemZRezerwacjami);
        }

        public StanWariantu[] Towary_PobierzStanMagazynowyWariantow(string sessionId, Int64 idTowaru, Int64 idMagazynu, Boolean razemZRezerwacjami) {

            // Passes a null index, which makes the internal method filter on idTowaru.
            return Towary_PobierzStanMagazynowyWariantowInternal(sessionId, null, idTowaru, idMagazynu, razemZRezerwacjami);
        }

        /// <summary>
        /// Groups warehouse stock rows by product and by the barcode or variant reached through the
        /// batch (magpartia), and returns one StanWariantu per group. The left joins keep batches
        /// that have no code, and those groups come back with null code fields.
        /// </summary>
        public StanWariantu[] Towary_PobierzStanMagazynowyWariantowInternal(string sessionId, String indeksTowaru, Int64 idTowaru, Int64 idMagazynu, Boolean razemZRezerwacjami) {
            CheckSessionId(sessionId);
            decimal stan = new decimal(0.0);

            string cmd = null;

            // The presence of an index, not the value of idTowaru, decides which WHERE clause is
            // used.
            if (indeksTowaru != null) {
                cmd = @"select 
mp.IdKodu as IdKodu, kk.kodkreskowy as KodKreskowy, kk.kodwariantu as KodWariantu, ms.IdTowaru, tt.Indeks as IndeksTowaru,
sum(ms.ilosc) as Ilosc, sum(ms.ilosczablokowana) as IloscZablokowana, sum(ms.ilosczarezerwowana) as IloscZarezerwowana, sum(ms.iloscwedycji) as IloscWEdycji
 from magstanmagazynu ms
left join magpartia mp on mp.idPartii = ms.IdPartii
left join towKodKreskowy kk on kk.IdKodu = mp.idkodu
left join towTowar tt on tt.idTowaru = ms.Idtowaru
where 
ms.IdLokalizacji = {0} and ms.IdTowaru = (select idTowaru from towTowar where indeks = '{1}')
group by ms.IdTowaru, tt.Indeks,mp.idkodu, kk.KodKreskowy, kk.kodwariantu
";

                cmd = String.Format(cmd, idMagazynu, EscapeSqlLiteral(indeksTowaru));
            } else {
                cmd = @"select 
mp.IdKodu as IdKodu, kk.kodkreskowy as KodKreskowy, kk.kodwariantu as KodWariantu, ms.IdTowaru, tt.Indeks as IndeksTowaru,
sum(ms.ilosc) as Ilosc, sum(ms.ilosczablokowana) as IloscZablokowana, sum(ms.ilosczarezerwowana) as IloscZarezerwowana, sum(ms.iloscwedycji) as IloscWEdycji
 from magstanmagazynu ms
left join magpartia mp on mp.idPartii = ms.IdPartii
left join towKodKreskowy kk on kk.IdKodu = mp.idkodu
left join towTowar tt on tt.idTowaru = ms.Idtowaru
where 
ms.IdLokalizacji = {0} and ms.IdTowaru = {1}
group by ms.IdTowaru, tt.Indeks,mp.idkodu, kk.KodKreskowy, kk.kodwariantu
";

                cmd = String.Format(cmd, idMagazynu, idTowaru);
            }


            var query = new ExecuteDataSetQuery(cmd);
            query.ServerExecute();
            List<StanWariantu> lista = new List<StanWariantu>();

            // For each row, Ilosc is the base quantity. With razemZRezerwacjami the blocked,
            // reserved and in-edit sums are added as well. For example, 5 on hand, 1 blocked, 2
            // reserved and 0 in edit give 8.
            if (query.DataSet.Tables[0].Rows.Count > 0) {
                foreach (DataRow r in query.DataSet.Tables[0].Rows) {
                    var o = r["Ilosc"];
                    if (o != DBNull.Value)
                        stan = (decimal)o;
                    if (razemZRezerwacjami) {
                        o = r["IloscZablokowana"];
                        if (o != DBNull.Value)
                            stan += (decimal)o;
                        o = r["IloscZarezerwowana"];
                        if (o != DBNull.Value)
                            stan += (decimal)o;
                        o = r["IloscWEdycji"];
                        if (o != DBNull.Value)
                            stan += (decimal)o;
                    }

                    // IdTowaru and IndeksTowaru are cast directly from the row. The variant and
                    // barcode fields are set only when the join produced a value.
                    var z = new StanWariantu() { IdTowaru = (Int64)r["IdTowaru"], Stan = stan , IndeksTowaru = (string)r["IndeksTowaru"] };
                    if (r["KodWariantu"] != DBNull.Value)
                        z.KodWariantu = (string)r["KodWariantu"];
                    if (r["KodKreskowy"] != DBNull.Value)
                        z.KodKreskowy = (string)r["KodKreskowy"];

                    lista.Add(z);
                }
            }

            // Returns an empty array when the warehouse holds no stock for the product.
            return lista.ToArray();
        }



        /// <summary>
        /// Sums stock for a single variant, meaning batches whose code id equals idWariantu. Unlike
        /// the product-level query, it also counts the in-edit quantity (column 3).
        /// </summary>
        public decimal Towary_PobierzStanMagazynowyWariantu(string sessionId, Int64 idTowaru, Int64 idWariantu, Int64 idMagazynu, Boolean razemZRezerwacjami) {
            CheckSessionId(sessionId);
            decimal stan = new decimal(0.0);

            // An aggregate query without GROUP BY always returns one row. When nothing matches,
            // every sum is NULL, so the result stays 0.
            string cmd = @"select sum(ilosc), sum(ilosczablokowana), sum(ilosczarezerwowana), sum(iloscwedycji) from magstanmagazynu ms
left join magpartia mp on mp.idPartii = ms.IdPartii
where ms.IdLokalizacji = {0} and ms.IdTowaru = {1} and mp.IdKodu = {2} ";

            cmd = string.Format(cmd, idMagazynu, idTowaru, idWariantu);

            var query = new ExecuteDataSetQuery(cmd);
            query.ServerExecute();

            if (query.DataSet.Tables[0].Rows.Count > 0) {
                var r = query.DataSet.Tables[0].Rows[0];
                var o = r[0];
                if (o != DBNull.Value)
                    stan = (decimal)o;
                if (razemZRezerwacjami) {
                    o = r[1];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                    o = r[2];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                    o = r[3];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                }
            }

            return stan;
        }

        public decimal Towary_PobierzStanMagazynowyWariantuPoIndeksach(string sessionId, string indeksTowaru, string kodWariantu, Int64 idMagazynu, Boolean razemZRezerwacjami) {
            CheckSessionId(sessionId);
            decimal stan = new decimal(0.0);

            // The variant code is matched against either KodWariantu or KodKreskowy among the
            // product's codes. The code subquery is compared with =, so it is expected to yield a
            // single IdKodu.
            string cmd = @"select sum(ilosc), sum(ilosczablokowana), sum(ilosczarezerwowana), sum(iloscwedycji) from magstanmagazynu ms
left join magpartia mp on mp.idPartii = ms.IdPartii
where ms.IdLokalizacji = {0} and mp.IdKodu = (select IdKodu from towKodKreskowy where idTowaru= (select idTowaru from towTowar where Indeks='{1}')  and (KodWariantu= '{2}' or KodKreskowy='{2}'))";

            // Both strings are escaped because each is placed inside a quoted literal; kodWariantu
            // is used twice through the repeated {2} placeholder.
            cmd = string.Format(cmd, idMagazynu, EscapeSqlLiteral(indeksTowaru), EscapeSqlLiteral(kodWariantu));

            var query = new ExecuteDataSetQuery(cmd);
            query.ServerExecute();

            if (query.DataSet.Tables[0].Rows.Count > 0) {
                var r = query.DataSet.Tables[0].Rows[0];
                var o = r[0];
                if (o != DBNull.Value)
                    stan = (decimal)o;
                if (razemZRezerwacjami) {
                    o = r[1];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                    o = r[2];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                    o = r[3];
                    if (o != DBNull.Value)
                        stan += (decimal)o;
                }
            }

            return stan;
        }

        //Tagi
        public Entities3.Tag Tagi_PobierzTag(string sessionId, Int64 id) {
            CheckSessionId(sessionId);

            // Checks existence first so a missing tag produces a validation fault that names the
            // id.
            if (!tagTag.Exists(id))
            {
                var fault = new ApiValidationFault()
                {
                    ErrorList = new string[] { String.Format("Brak etykiety o podanym id={0}", id) }
                };

                throw new FaultException<ApiValidationFault>(fault, "Błąd przy pobieraniu etykiety");
            }

            var tag = tagTag.Get(id);

            // Copies only the id, name and table id into the returned tag.
            Entities3.Tag ret = new Entities3.Tag()
            {
                IdTagu = tag.IdTagu,
                Nazwa = tag.Nazwa,
                TableId = tag.TableId
            };

            return ret;
        }

        public TagTabeli[] Statusy_PobierzTagiDlaTabeli(string sessionId, long idtabeli) {
            CheckSessionId(sessionId);
            // Selects tags that are not bound to any table together with tags bound to this table.
            // Ogolny marks the general ones: for idtabeli 7, a tag with a null table is general
            // and a tag bound to 7 is not.
            string condition = String.Format( "IdTabeli is null or IdTabeli={0}", idtabeli);
            var tagi = tagTags.Get(new SELTENIX.ERP.Tag.BO.SqlQueryCriteria(condition));
            return (from s in tagi
                    select new TagTabeli()
                    {
                        IdTagu=s.IdTagu,
                        Ogolny= s.TableId == null || s.TableId != idtabeli,
                        Nazwa=s.Nazwa
                    }).ToArray();
        }

        public void Slowniki_UsunSposobDostawy(string sessionId, Int32 id) {
            CheckSessionId(sessionId);

            // Loads the delivery method before deleting it, so the id must exist.
            var sposobDostawy = sloSposobDostawy.Get(id);
            sposobDostawy.Delete();
        }

        public bool Biblioteka_UsunZalacznik(string sessionId, long id) {
            CheckSessionId(sessionId);

            // A missing attachment is reported by returning false rather than by a fault; true
            // means the delete was called.
            if(!bibElement.Exists(id)) {
                return false;
            }

            var zalacznik = bibElement.Get(id);

            zalacznik.Delete();

            return true;
        }

        public void Kontrahenci_UsunKontrahenta(string sessionId, long id) {
            CheckSessionId(sessionId);
            // Deletion is delegated entirely to konKontrahent.UsunKontrahenta using the given id.
            konKontrahent.UsunKontrahenta(id);
        }

        public Entities3.LokalizacjaHandlowa[] Handel_PobierzLokalizacjeHandlowe(string sessionId) {
            CheckSessionId(sessionId);
            // ToArray runs the query and materializes the results before the using block disposes
            // the context. ExecuteQuery maps the selected columns to LokalizacjaHandlowa members
            // by name.
            using(var dc = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString)) {
                string cmd = @"select IdLokalizacji , Nazwa, NazwaKrotka, Symbol from hanLokalizacja";

                return dc.ExecuteQuery<Entities3.LokalizacjaHandlowa>(cmd).ToArray();
            }
        }

        public Entities3.DokumentHandlowy Handel_PobierzDokumentHandlowyPoId(String sessionId, long id) {
            // Passing a null number together with a non-zero id selects the id branch of the
            // internal method.
            return Handel_PobierzDokumentHandlowy_Internal(sessionId, id, null);
        }

        public Entities3.DokumentHandlowy Handel_PobierzDokumentHandlowyPoNumerze(String sessionId, string numer) {
            // Passing id 0 makes the internal method look the document up by its number.
            return Handel_PobierzDokumentHandlowy_Internal(sessionId, 0, numer);
        }

        public Entities3.DokumentHandlowy Handel_PobierzDokumentHandlowy_Internal(String sessionId, long id, string numer) {
            CheckSessionId(sessionId);

            // A non-zero id is checked for existence. Otherwise the id is resolved from Numer, and
            // 0 from that lookup means no document has that number.
            if(id != 0) {
                if(!CzyIstnieje("hdnDokumentHandlowy", "IdDokumentu", id.ToString())) {
                    ApiValidationFault fault = new ApiValidationFault() {
                        ErrorList = new string[] { String.Format("Brak dokumentu handlowego o podanym id={0}", id) }
                    };

                    throw new FaultException<ApiValidationFault>(fault, "Błąd przy pobieraniu dokumentu handlowego");
                }
            } else {
                id = Pobierz<long, string>("hdnDokumentHandlowy", "IdDokumentu", "Numer", numer);

                if(id == 0) {
                    ApiValidationFault fault = new ApiValidationFault() {
                        ErrorList = new string[] { String.Format("Brak dokumentu handlowego o numerze={0}", numer) }
                    };

                    throw new FaultException<ApiValidationFault>(fault, "Błąd przy pobieraniu dokumentu handlowego");
                }
            }

            // From here on, id refers to an existing document, whichever way it was found.
            var d = hanDokumentHandlowy.Get(id);

            var ret = new Entities3.DokumentHandlowy() {
                IdWaluty = d.IdWaluty,
                Numer = d.Numer,
                DataWystawienia = d.DataWystawienia,
                DataOtrzymania = d.DataOtrzymania,
                DataSprzedazy = d.DataSprzedazy,
                TerminPlatnosci = d.TerminPlatnosci,
                Uwagi = d.Uwagi,
                IdLokalizacjiHandlowej = d.IdLokalizacjiSprzedazy ?? 0
            };

            // Only Brutto and Netto are translated to text; any other value leaves
            // SposobLiczeniaCen unset.
            switch(d.SposobLiczeniaCenTyp) {
                case SposobLiczeniaCenEnum.Brutto:
                    ret.SposobLiczeniaCen = "brutto";
                    break;
                case SposobLiczeniaCenEnum.Netto:
                    ret.SposobLiczeniaCen = "netto";
                    break;
                default:
                    break;
            }

            // The contractor's short name comes from GetElementyDh; the other contractor, payer
            // and recipient fields are copied from the document itself.
            var elem = GetElementyDh(id);

            ret.NazwaKrotkaKontrahenta = elem.NazwaKrotkaKontrahenta;
            ret.IdKontrahenta = d.IdKontrahenta;
            ret.NazwaKontrahenta = d.NazwaKontrahenta;
            ret.NipKontrahenta = d.NipKontrahenta;
            ret.RegonKontrahenta = d.RegonKontrahenta;
            ret.UlicaLokalKontrahenta = d.UlicaLokalKontrahenta;
            ret.KodPocztowyKontrahenta = d.KodPocztowyKontrahenta;
            ret.MiejscowoscKontrahenta = d.MiejscowoscKontrahenta;

            ret.IdPlatnika = d.IdPlatnika;
            ret.NazwaPlatnika = d.NazwaPlatnika;
            ret.NipPlatnika = d.NipPlatnika;
            ret.RegonPlatnika = d.RegonPlatnika;
            ret.UlicaLokalPlatnika = d.UlicaLokalPlatnika;
            ret.KodPocztowyPlatnika = d.KodPocztowyPlatnika;
            ret.MiejscowoscPlatnika = d.MiejscowoscPlatnika;

            // The recipient id is nullable on the document and becomes 0 when it is absent.
            ret.IdOdbiorcy = d.IdOdbiorcy ?? 0;
            ret.NazwaOdbiorcy = d.NazwaOdbiorcy;
            ret.NipOdbiorcy = d.NipOdbiorcy;
            ret.UlicaLokalOdbiorcy = d.UlicaLokalOdbiorcy;
            ret.KodPocztowyOdbiorcy = d.KodPocztowyOdbiorcy;
            ret.MiejscowoscOdbiorcy = d.MiejscowoscOdbiorcy;

            ret.MiejsceWystawienia = d.MiejsceWystawienia;
            ret.Wystawil = d.Wystawil;

            // Missing amounts are returned as 0 so that clients always receive numbers.
            ret.WartoscNetto = d.WartoscNetto ?? new decimal(0.0);
            ret.WartoscBrutto = d.WartoscBrutto ?? new decimal(0.0);
            ret.WartoscNettoBazowa = d.WartoscNettoBazowa ?? new decimal(0.0);
            ret.WartoscBruttoBazowa = d.WartoscBruttoBazowa ?? new decimal(0.0);

            var listaPozycji = new List<PozycjaDokumentuHandlowego>();

            // Each position reports its prices after discount. Nullable ids and amounts become 0,
            // and the warehouse location id is narrowed to Int32.
            foreach(var pozycja in d.hanPozycjaDokumentuHandlowegos) {
                var p = new PozycjaDokumentuHandlowego();
                p.CenaBrutto = pozycja.CenaBruttoPoRabacie ?? new decimal(0.0);
                p.CenaNetto = pozycja.CenaNettoPoRabacie ?? new decimal(0.0);
                p.IdJednostkiMiary = pozycja.IdJednostkiMiary ?? 0;
                p.IdMagazynu = (Int32)(pozycja.IdLokalizacjiMagazynu ?? 0);
                p.IdPozycji = pozycja.IdPozycji;
                p.IndeksTowaru = pozycja.IndeksTowaru;
                p.IdStawkiVat = pozycja.IdStawkiVat ?? 0;
                p.IdTowaru = pozycja.IdTowaru ?? 0;
                p.Ilosc = pozycja.Ilosc ?? new decimal(0.0);
                p.Opis = pozycja.Opis;
                p.Rabat = pozycja.Rabat ?? new decimal(0.0);
                p.NazwaTowaru = pozycja.NazwaTowaru;
                p.Nazwa = pozycja.Nazwa;

                // Warianty is filled only when the position has batch specifications; otherwise it
                // keeps its default value.
                if(pozycja.magSpecyfikacjaPartiiDokumentus != null && pozycja.magSpecyfikacjaPartiiDokumentus.Count > 0) {
                    var warianty = new List<SpecyfikacjaWariantow>();
                    foreach(var specyfikacja in pozycja.magSpecyfikacjaPartiiDokumentus) {
                        string kodWariantu = null;
                        if(specyfikacja.IdKodu != null) {
                            // The variant code is looked up in towKodKreskowy by IdKodu, and only
                            // when the specification carries a code id.
                            kodWariantu = Pobierz<string, long>("towKodKreskowy", "KodWariantu", "IdKodu", (long)specyfikacja.IdKodu);
                        }

                        // Ilosc is read with .Value, so a specification without a quantity throws
                        // InvalidOperationException.
                        warianty.Add(new SpecyfikacjaWariantow() {
                            IdWariantu = specyfikacja.IdKodu,
                            Ilosc = specyfikacja.Ilosc.Value,
                            KodKreskowy = specyfikacja.KodKreskowy,
                            KodWariantu = kodWariantu
                        });
                    }

                    p.Warianty = warianty.ToArray();
                }

                listaPozycji.Add(p);
            }

            // Positions are returned in the order the document's collection yields them.
            ret.PozycjeDokumentuHandlowego = listaPozycji.ToArray();

            return ret;
        }
    }
}
