/*
 * Loads lookup data, products, stock, prices, attachments and per-definition settings from the ERP
 * database for a shop integration. It works through the command object passed to the constructor,
 * which supplies integration parameters by name and the current definition. Lookup caches (product
 * groups, VAT rates, status mappings, stock, cash register types, product types) are public
 * dictionaries filled by the Pobierz and Read methods. Callers must run the matching loader before
 * reading a cache, because only the stock, cash register and product type dictionaries exist after
 * construction. Settings such as synchronization dates and the last order id are stored as text
 * rows in intPozycjaDefinicji, keyed by name and definition id, and are read and written through
 * two shared SQL templates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.ERP.Mag.BO.DAL;
using System.Transactions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.BO.DAL;
using DaLinqDataContext = SELTENIX.ERP.Mag.BO.DAL.DaLinqDataContext;
using towGrupaTowaru = SELTENIX.ERP.Mag.BO.DAL.towGrupaTowaru;
using towTowar = SELTENIX.ERP.Mag.BO.towTowar;
using bibElement = SELTENIX.ERP.Biblioteka.BO.bibElement;
using hanDokumentFinansowy = SELTENIX.ERP.Mag.BO.hanDokumentFinansowy;
using sloStawkaVat = SELTENIX.ERP.Mag.BO.DAL.sloStawkaVat;
using bibPlik = SELTENIX.ERP.Biblioteka.BO.bibPlik;
using bibNotatka = SELTENIX.ERP.Biblioteka.BO.bibNotatka;


namespace SELTENIX.ERP.Int.BO.Custom.Common.DataControllers
{
    public class CommonDataController
    {
        /// <summary>
        /// Supplies integracjaParams, read by parameter name, and definicja, whose IdDefinicji
        /// scopes the settings, status mapping, order and variant lookups below.
        /// </summary>
        private IntegracjaCommandBase boCmd;

        /// <summary>
        /// Null until PobierzGrupyTowarow runs; each call replaces both group dictionaries with new
        /// ones.
        /// </summary>
        public ExtendedDictionary<int, towGrupaTowaru> GrupyTowarowById;
        /// <summary>
        /// When two groups share a name, the one enumerated later overwrites the earlier entry.
        /// </summary>
        public ExtendedDictionary<string, towGrupaTowaru> GrupyTowarowByName;
        /// <summary>
        /// Null until PobierzStawkiVat runs.
        /// </summary>
        public ExtendedDictionary<int, sloStawkaVat> StawkiById;
        /// <summary>
        /// Keys are normalised with ModifyStawkaName, so a lookup must pass its key through the
        /// same method.
        /// </summary>
        public ExtendedDictionary<string, sloStawkaVat> StawkiByName;
        /// <summary>
        /// Null until PobierzMapowanieStatusow runs; it holds only mappings of the current
        /// definition.
        /// </summary>
        public ExtendedDictionary<long, SELTENIX.ERP.Int.BO.DAL.intMapowanieStatusow> statusyByLocal;
        public ExtendedDictionary<string, SELTENIX.ERP.Int.BO.DAL.intMapowanieStatusow> statusyBySklep;
        /// <summary>
        /// Filled by ReadProductStocks and never cleared here, so entries from earlier calls stay
        /// until they are overwritten.
        /// </summary>
        public ExtendedDictionary<long, StockInfo> stanTowaruById = new ExtendedDictionary<long, StockInfo>();


        /// <summary>
        /// Filled once by ReadKasy, which loads only while this dictionary is empty.
        /// </summary>
        public ExtendedDictionary<long, int> TypKasyById = new ExtendedDictionary<long, int>();
        /// <summary>
        /// Filled once by ReadTypyTowarow, which loads only while this dictionary is empty.
        /// </summary>
        public ExtendedDictionary<int, TypTowaru> TypTowaruById = new ExtendedDictionary<int, TypTowaru>();

        public CommonDataController(IntegracjaCommandBase boCmd)
        {
            this.boCmd = boCmd;
        }

        /// <summary>
        /// Lower-cases the name and strips spaces, dots and percent signs, so "VAT 23 %" becomes
        /// "vat23" and "zw." becomes "zw". A null name throws NullReferenceException at ToLower.
        /// </summary>
        public static string ModifyStawkaName(string stawkaName)
        {
            return stawkaName.ToLower().Replace(" ", "").Replace(".", "").Replace("%", "");
        }

        /// <summary>
        /// Projects one page of items through getId. It returns null when the page starts past the
        /// end, unlike the other TakePage overload, which returns an empty list. With 25 items and
        /// pageSize 10, page 2 gives the ids of items 20 to 24 and page 3 gives null.
        /// </summary>
        public List<T> TakePage<T, K>(int pageId, int pageSize, List<K> items, Func<K, T> getId)
        {
            var startIndex = pageId * pageSize;

            if (items.Count <= startIndex)
            {
                return null;
            }
            else
            {
                int i = startIndex;
                var itemsIds = new List<T>();

                while (true)
                {
                    // Stops at the end of the list or at the first index of the next page,
                    // whichever comes first, so the last page may be short.
                    if (i >= items.Count || i >= (pageId + 1) * pageSize)
                    {
                        break;
                    }

                    itemsIds.Add(getId.Invoke(items[i]));
                    i++;


                }

                return itemsIds;
            }
        }         

        /// <summary>
        /// Enumerating ctx.towGrupaTowarus runs the query and loads every product group into both
        /// dictionaries.
        /// </summary>
        public void PobierzGrupyTowarow(DaLinqDataContext ctx)
        {
            GrupyTowarowById = new ExtendedDictionary<int, towGrupaTowaru>();
            GrupyTowarowByName = new ExtendedDictionary<string, towGrupaTowaru>();

            var list = ctx.towGrupaTowarus;

            foreach (var item in list)
            {
                GrupyTowarowById[item.IdGrupy] = item;
                GrupyTowarowByName[item.Nazwa] = item;
            }
        }

        /// <summary>
        /// Loads every VAT rate into StawkiById and into StawkiByName, which is keyed by the
        /// normalised name.
        /// </summary>
        public void PobierzStawkiVat(DaLinqDataContext ctx)
        {
            StawkiById = new ExtendedDictionary<int, sloStawkaVat>();
            StawkiByName = new ExtendedDictionary<string, sloStawkaVat>();

            var list = ctx.sloStawkaVats;

            foreach (var item in list)
            {
                StawkiById[item.IdStawkiVat] = item;
                StawkiByName[CommonDataController.ModifyStawkaName(item.Nazwa)] = item;
            }
        }

        /// <summary>
        /// Returns active products (Aktywny &gt; 0) joined to wspPrzedmiot for their modification
        /// date. There are three paths. With ids given, only those products are read, and the tag
        /// parameter and lastSynchroDate are ignored. Without ids and without the tag parameter,
        /// one query reads all products, filtered by date when a date is given. With the tag
        /// parameter set, only tagged products are read, in chunks, and the result is re-sorted in
        /// memory. All reads run in a ReadUncommitted transaction scope, so they can see
        /// uncommitted rows and do not wait on row locks.
        /// </summary>
        public List<TowarRes> PobierzTowaryZDatami(DaLinqDataContext ctx, List<long> ids, DateTime? lastSynchroDate = null)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadUncommitted }))
            {
                // Null means the parameter is not set; otherwise its value is used as a tag id
                // that limits the export to tagged products.
                var eksportujTowaryTylkoOznaczoneEtykieta = boCmd.integracjaParams.GetParameterValue("EksportujTowaryTylkoOznaczoneEtykieta");

                IQueryable<TowarRes> query = null;

                if (ids != null)
                {
                    // Ids are sent to Contains in chunks of 1000. For 2500 ids the loop runs three
                    // queries, for indexes 0 to 999, 1000 to 1999 and 2000 to 2499. An empty list
                    // runs no query and returns an empty result.
                    var res = new List<TowarRes>();
                    // ograniczenie mozliwosci "contains" w sql'u
                    for (int i = 0; i * 1000 < ids.Count; i++)
                    {
                        var idsPaged = new List<long>();

                        for (int j = i * 1000; j < (i + 1) * 1000 && j < ids.Count; j++)
                            idsPaged.Add(ids[j]);


                        query = from towar in ctx.towTowars
                                join przedmiot in ctx.wspPrzedmiots on towar.IdTowaru equals przedmiot.IdPrzedmiotu
                                where towar.Aktywny > 0 && idsPaged.Contains(towar.IdTowaru)
                                orderby przedmiot.DataOstatniejModyfikacji
                                select new TowarRes { IdTowaru = towar.IdTowaru, Indeks = towar.Indeks, Nazwa = towar.Nazwa, DataOstatniejModyfikacji = przedmiot.DataOstatniejModyfikacji, Rodzaj = towar.Rodzaj.Value, IdTypuTowaru = towar.IdTypuTowaru };


                        // AddRange enumerates the query, so each chunk hits the database here.
                        // Each chunk is sorted by date on its own, so the combined list is ordered
                        // only within chunks.
                        res.AddRange(query);
                    }

                    return res;
                }
                else
                {
                    if (eksportujTowaryTylkoOznaczoneEtykieta == null)
                    {
                        if (lastSynchroDate.HasValue)
                        {
                            query = from towar in ctx.towTowars
                                    join przedmiot in ctx.wspPrzedmiots on towar.IdTowaru equals przedmiot.IdPrzedmiotu
                                    where towar.Aktywny > 0 && przedmiot.DataOstatniejModyfikacji >= lastSynchroDate
                                    orderby przedmiot.DataOstatniejModyfikacji
                                    select new TowarRes { IdTowaru = towar.IdTowaru, Indeks = towar.Indeks, Nazwa = towar.Nazwa, DataOstatniejModyfikacji = przedmiot.DataOstatniejModyfikacji, Rodzaj = towar.Rodzaj.Value, IdTypuTowaru = towar.IdTypuTowaru };
                        }
                        else
                        {
                            query = from towar in ctx.towTowars
                                    join przedmiot in ctx.wspPrzedmiots on towar.IdTowaru equals przedmiot.IdPrzedmiotu
                                    where towar.Aktywny > 0
                                    orderby przedmiot.DataOstatniejModyfikacji
                                    select new TowarRes { IdTowaru = towar.IdTowaru, Indeks = towar.Indeks, Nazwa = towar.Nazwa, DataOstatniejModyfikacji = przedmiot.DataOstatniejModyfikacji, Rodzaj = towar.Rodzaj.Value, IdTypuTowaru = towar.IdTypuTowaru };
                        }
                    }
                    else
                    {
                        var tagId = (int)eksportujTowaryTylkoOznaczoneEtykieta;

                        // The tag id is inserted into the SQL text with string.Format. The query
                        // keeps only links with TableId 2 and returns their Id values as product
                        // ids.
                        var idtowarow = ctx.ExecuteQuery<long>(string.Format("select Id from dbo.tagInterWertykalny where TableId = 2 and IdTagu in ({0})", tagId)).ToList();

                        var res = new List<TowarRes>();
                        // ograniczenie mozliwosci "contains" w sql'u
                        for (int i = 0; i * 1000 < idtowarow.Count; i++)
                        {
                            var idsPaged = new List<long>();

                            for (int j = i * 1000; j < (i + 1) * 1000 && j < idtowarow.Count; j++)
                                idsPaged.Add(idtowarow[j]);

                            if (lastSynchroDate.HasValue)
                            {
                                query = from towar in ctx.towTowars
                                        join przedmiot in ctx.wspPrzedmiots on towar.IdTowaru equals przedmiot.IdPrzedmiotu
                                        where towar.Aktywny > 0 && przedmiot.DataOstatniejModyfikacji >= lastSynchroDate && idsPaged.Contains(towar.IdTowaru)
                                        orderby przedmiot.DataOstatniejModyfikacji
                                        select new TowarRes { IdTowaru = towar.IdTowaru, Indeks = towar.Indeks, Nazwa = towar.Nazwa, DataOstatniejModyfikacji = przedmiot.DataOstatniejModyfikacji, Rodzaj = towar.Rodzaj.Value, IdTypuTowaru = towar.IdTypuTowaru };
                            }
                            else
                            {
                                query = from towar in ctx.towTowars
                                        join przedmiot in ctx.wspPrzedmiots on towar.IdTowaru equals przedmiot.IdPrzedmiotu
                                        where towar.Aktywny > 0 && idsPaged.Contains(towar.IdTowaru)
                                        orderby przedmiot.DataOstatniejModyfikacji
                                        select new TowarRes { IdTowaru = towar.IdTowaru, Indeks = towar.Indeks, Nazwa = towar.Nazwa, DataOstatniejModyfikacji = przedmiot.DataOstatniejModyfikacji, Rodzaj = towar.Rodzaj.Value, IdTypuTowaru = towar.IdTypuTowaru };
                            }

                            res.AddRange(query);
                        }

                        // Re-sorts by DataModyfikacji because each chunk was ordered separately
                        // before the chunks were appended.
                        return res.OrderBy(t => t.DataModyfikacji).ToList();

                    }
                }

                // Reached only on the path with no ids and no tag parameter, where a single query
                // was built.
                return query.ToList();
            }
        }

        /// <summary>
        /// Builds the product pool for stock export. It takes products found on order lines or
        /// warehouse document lines whose document changed within the last N days, where N is an
        /// integration parameter. The tag parameter chooses between the two SQL templates below.
        /// </summary>
        public List<TowarRes> PobierzTowaryDlaStanowRes(DaLinqDataContext ctx)
        {
            var eksportujTowaryTylkoOznaczoneEtykieta = boCmd.integracjaParams.GetParameterValue("EksportujTowaryTylkoOznaczoneEtykieta");

            string query = null;

            // The parameter must be set, because its value is cast to int with no null check.
            var liczDniWsteczDlaStanu = (int)boCmd.integracjaParams.GetParameterValue("IloscDniWsteczDlaOkresleniaPuliTowarowDoEksportuStanow");

            // With N = 7 the start is now minus seven days. Formatting it as yyyyMMdd drops the
            // time of day, so the SQL compares from midnight of that day.
            var lastSynchroDate = DateTime.Now.AddDays(-liczDniWsteczDlaStanu);
            var lastSynchroDateString = lastSynchroDate.ToString("yyyyMMdd");

            if (eksportujTowaryTylkoOznaczoneEtykieta == null)
            {
                // Only {0} is filled, with the start date.
                query = string.Format(towaryDlaStanowQuery1, lastSynchroDateString);
            }
            else
            {
                // {1} receives the tag id and goes inside the IN list of the tag filter.
                query = string.Format(towaryDlaStanowQuery2, lastSynchroDateString, eksportujTowaryTylkoOznaczoneEtykieta);
            }


            // ExecuteQuery maps result columns to TowarRes properties by name, which is why the
            // SQL renames DataOstatniejModyfikacji to DataModyfikacji.
            return ctx.ExecuteQuery<TowarRes>(query).ToList();
        }

        private static string towaryDlaStanowQuery1 =
@"
declare @startDate datetime

set @startdate = '{0}'

select distinct IdTowaru, Nazwa, Indeks, DataOstatniejModyfikacji as DataModyfikacji from towtowar
join wspPrzedmiot wp on wp.IdPrzedmiotu = towtowar.IdTowaru
where 
towtowar.idtowaru in 
(select distinct idtowaru from hanPozycjaZamowienia 
join wspdokument on wspdokument.IdDokumentu =hanPozycjaZamowienia.IdZamowienia and wspdokument.DataOstatniejModyfikacji >= @startDate)
or 
towtowar.idtowaru in 
(select distinct idtowaru from magPozycjaDokumentuMagazynowego join wspdokument on wspdokument.IdDokumentu =magPozycjaDokumentuMagazynowego.iddokumentumagazynowego and wspdokument.DataOstatniejModyfikacji >= @startDate)
"
;
        /// <summary>
        /// Same as the first template, with a tag restriction from {1}. The two document conditions
        /// are grouped in parentheses, so the tag filter applies to both.
        /// </summary>
        private static string towaryDlaStanowQuery2 =
@"
declare @startDate datetime

set @startdate = '{0}'

select distinct IdTowaru, Nazwa, Indeks, DataOstatniejModyfikacji as DataModyfikacji from towtowar
join wspPrzedmiot wp on wp.IdPrzedmiotu = towtowar.IdTowaru
where 
towtowar.idtowaru in (select Id from dbo.tagInterWertykalny where TableId = 2 and IdTagu in ({1}))
and (
towtowar.idtowaru in 
(select distinct idtowaru from hanPozycjaZamowienia 
join wspdokument on wspdokument.IdDokumentu =hanPozycjaZamowienia.IdZamowienia and wspdokument.DataOstatniejModyfikacji >= @startDate)
or 
towtowar.idtowaru in 
(select distinct idtowaru from magPozycjaDokumentuMagazynowego join wspdokument on wspdokument.IdDokumentu =magPozycjaDokumentuMagazynowego.iddokumentumagazynowego and wspdokument.DataOstatniejModyfikacji >= @startDate)
)
"
;



        /// <summary>
        /// Returns products with DataOstatniejModyfikacji set to null and in no set order. Unlike
        /// PobierzTowaryZDatami it has no activity filter and no transaction scope. With ids given,
        /// exactly those products are read and the tag parameter and date are ignored. Otherwise it
        /// reads tagged products or all products, each optionally limited to those whose
        /// wspPrzedmiot changed on or after lastSynchroDate.
        /// </summary>
        public List<TowarRes> PobierzTowaryRes(DaLinqDataContext ctx, List<long> ids = null, DateTime? lastSynchroDate = null)
        {

            var eksportujTowaryTylkoOznaczoneEtykieta = boCmd.integracjaParams.GetParameterValue("EksportujTowaryTylkoOznaczoneEtykieta");

            IQueryable<TowarRes> query = null;

            if (ids != null)
            {
                // Lists of up to 1000 ids go in one query; longer lists are split into chunks of
                // 1000.
                if (ids.Count > 1000)
                {
                    // ograniczenie mozliwosci "contains" w sql'u
                    var res = new List<TowarRes>();
                    for (int i = 0; i * 1000 < ids.Count; i++)
                    {
                        var idsPaged = new List<long>();

                        for (int j = i * 1000; j < (i + 1) * 1000 && j < ids.Count; j++)
                            idsPaged.Add(ids[j]);


                        query = from c in ctx.towTowars
                                where idsPaged.Contains(c.IdTowaru)
                                select new TowarRes { IdTowaru = c.IdTowaru, Indeks = c.Indeks, Nazwa = c.Nazwa, DataOstatniejModyfikacji = null, Rodzaj = c.Rodzaj.Value, IdTypuTowaru = c.IdTypuTowaru };


                        res.AddRange(query);
                    }

                    return res;
                }
                else
                {
                    query = from c in ctx.towTowars
                            where ids.Contains(c.IdTowaru)
                            select new TowarRes { IdTowaru = c.IdTowaru, Indeks = c.Indeks, Nazwa = c.Nazwa, DataOstatniejModyfikacji = null, Rodzaj = c.Rodzaj.Value, IdTypuTowaru = c.IdTypuTowaru };
                    return query.ToList();
                }
            }
            else
            {
                // Base product set for the path without ids. It is used only when the tag
                // parameter is not set, because the tagged path returns early.
                IQueryable<ERP.Mag.BO.DAL.towTowar> c = null;
                if (eksportujTowaryTylkoOznaczoneEtykieta == null)
                {
                    c = ctx.towTowars.AsQueryable();
                }
                else
                {
                    var tagId = (int)eksportujTowaryTylkoOznaczoneEtykieta;

                    var idtowarow = ctx.ExecuteQuery<long>(string.Format("select Id from dbo.tagInterWertykalny where TableId = 2 and IdTagu in ({0})", tagId)).ToList();
                    // The tag's id list is passed to Contains in chunks of 1000.
                    var res = new List<TowarRes>();
                    for (int i = 0; i * 1000 < idtowarow.Count; i++)
                    {
                        // The loop bound keeps the page index inside the list, so TakePage never
                        // returns an empty page here.
                        var idsPaged = TakePage(idtowarow, i, 1000);
                        var cPaged = from r in ctx.towTowars where idsPaged.Contains(r.IdTowaru) select r;

                        if (lastSynchroDate.HasValue)
                        {
                            // Joining on the ids of wspPrzedmiot rows modified since the date acts
                            // as a filter: products without such a row drop out.
                            cPaged = from r in cPaged
                                     join w in ctx.wspPrzedmiots.Where(w => w.DataOstatniejModyfikacji >= lastSynchroDate).Select(s => s.IdPrzedmiotu) on r.IdTowaru equals w
                                     select r;
                        }

                        res.AddRange(from o in cPaged
                                     select new TowarRes { IdTowaru = o.IdTowaru, Indeks = o.Indeks, Nazwa = o.Nazwa, DataOstatniejModyfikacji = null, Rodzaj = o.Rodzaj.Value, IdTypuTowaru = o.IdTypuTowaru });
                    }

                    // The tagged path returns here, so the code below runs only for the untagged
                    // product set.
                    return res;
                }


                if (lastSynchroDate.HasValue)
                {
                    // Same date filter as in the tagged path, applied to every product.
                    var d = from r in c
                            join w in ctx.wspPrzedmiots.Where(w => w.DataOstatniejModyfikacji >= lastSynchroDate).Select(s => s.IdPrzedmiotu) on r.IdTowaru equals w
                            select r;
                    query = from o in d
                            select new TowarRes { IdTowaru = o.IdTowaru, Indeks = o.Indeks, Nazwa = o.Nazwa, DataOstatniejModyfikacji = null, Rodzaj = o.Rodzaj.Value, IdTypuTowaru = o.IdTypuTowaru };
                }
                else
                {
                    query = from o in c
                            select new TowarRes { IdTowaru = o.IdTowaru, Indeks = o.Indeks, Nazwa = o.Nazwa, DataOstatniejModyfikacji = null, Rodzaj = o.Rodzaj.Value, IdTypuTowaru = o.IdTypuTowaru };
                }

                return query.ToList();
            }
        }

        /// <summary>
        /// The value is stored as text. A missing or empty value gives 2000-01-01, so a first
        /// synchronization takes everything changed since then. SingleOrDefault throws if the
        /// definition has more than one row with this name.
        /// </summary>
        public DateTime GetLastProductsSynchronizationDate(DaLinqDataContext ctx)
        {
            var LastProductsSynchronizationDate = ctx.ExecuteQuery<string>("select Wartosc from intPozycjaDefinicji where Nazwa = 'LastProductsSynchronizationDate' and IdDefinicji = {0}", boCmd.definicja.IdDefinicji).SingleOrDefault();

            // DateTime.Parse uses the current culture to read the "yyyy-MM-dd HH:mm:ss" text
            // written by UpdateLastProductsSynchronizationDate.
            if (LastProductsSynchronizationDate.IsNullOrEmpty()) return new DateTime(2000, 1, 1);
            else
                return DateTime.Parse(LastProductsSynchronizationDate);
        }

        public void UpdateLastProductsSynchronizationDate(DaLinqDataContext ctx, DateTime date)
        {
            // Keeps the time to the second, unlike the other date settings, which keep only the
            // date. The template inserts the row when it is missing and updates it otherwise.
            ctx.ExecuteCommand(modifyParamValueTemplate, date.ToString("yyyy-MM-dd HH:mm:ss"), boCmd.definicja.IdDefinicji, "LastProductsSynchronizationDate");
        }

        /// <summary>
        /// Copies one page of the list and returns an empty list past the end. With 450 items and
        /// pageSize 200, page 2 holds items 400 to 449 and page 3 is empty.
        /// </summary>
        public List<T> TakePage<T>(List<T> list, int pageId, int pageSize)
        {
            List<T> ret = new List<T>();

            for (int i = pageId * pageSize; i < (pageId + 1) * pageSize && i < list.Count; i++)
            {
                ret.Add(list[i]);
            }

            return ret;
        }

        /// <summary>
        /// Fills stanTowaruById in pages of 200 product ids. For each page, the first query sums
        /// available quantity per product and creates a fresh StockInfo. The second query sums
        /// stock per product, barcode entry and variant code and stores it by variant code and by
        /// barcode in that StockInfo. A product absent from the first query gets no entry at all.
        /// </summary>
        public void ReadProductStocks(DaLinqDataContext ctx, List<long> idTowarus)
        {
            string[] idMagazynow = null;

            var listaMagazynow = boCmd.integracjaParams.GetParameterValue("ListaMagazynowDoObliczeniaStanuMagazynowego");
            // The warehouse list is a comma-separated string of ids. Each entry is trimmed and
            // parsed as long, so "3, 5" yields " and IdLokalizacji in (3,5)" and a non-numeric
            // entry throws FormatException.
            if (listaMagazynow != null)
                idMagazynow = ((string)listaMagazynow).Split(',');

            var listaMagazynowString = "";
            if (listaMagazynow != null)
                listaMagazynowString = " and IdLokalizacji in (" + string.Join(",", idMagazynow.Select(x => long.Parse(x.Trim()).ToString()).ToArray()) + ")";

            int i = 0;
            while (true)
            {
                // The loop ends on the first empty page. An empty idTowarus returns before any
                // query runs.
                var ids = TakePage(idTowarus, i, 200);

                if (ids.Count == 0)
                    return;

                i++;

                // The same built id list is inserted into the IN clause of both queries.
                var idb = new SqlInBuilder();
                foreach (var item in ids) idb.Add(item);

                var query1 =
 @"select IdTowaru, sum(IloscDostepna) as IloscDostepna from dbo.magStanRezerwacjiTowaru where IdTowaru in (" + idb.Make() + ") " + listaMagazynowString + " group by idtowaru";


                var rep = ctx.ExecuteQuery<StanMagazynowy2>(query1);
                foreach (var item in rep)
                {
                    // Replaces any StockInfo already stored for the product, so variant and
                    // barcode figures from an earlier call are dropped.
                    stanTowaruById[item.IdTowaru] = new StockInfo { main = item.IloscDostepna };
                }

                // Only stock on batches that have a barcode entry with a non-null variant code is
                // counted. Rows are summed per product, code id, variant code and barcode.
                var query2 =
 @"select magPartia.idtowaru as IdTowaru,magPartia.idKodu as IdKodu, towKodKreskowy.KodWariantu as kodWariantu, towKodKreskowy.KodKreskowy as KodKreskowy, sum(magStanMagazynu.Ilosc) as IloscDostepna 
from magstanmagazynu
left join magPartia on magPartia.idpartii = magstanmagazynu.idPartii
left join towKodKreskowy on magpartia.IdKodu = towKodKreskowy.idKodu
where magpartia.idKodu is not null and towKodKreskowy.KodWariantu is not null " + listaMagazynowString + " and magPartia.IdTowaru in (" + idb.Make() + @")
group by magPartia.idtowaru,magPartia.idKodu, towKodKreskowy.kodWariantu, towKodKreskowy.KodKreskowy";
                var rep2 = ctx.ExecuteQuery<StanMagazynowy3>(query2);


                foreach (var item in rep2)
                {
                    // Skips variant rows for products that got no total from the first query.
                    if (!stanTowaruById.ContainsKey(item.IdTowaru))
                        continue;

                    // Two code ids with the same variant code or barcode overwrite each other; the
                    // row read last wins.
                    if (!item.KodWariantu.IsNullOrEmpty())
                        stanTowaruById[item.IdTowaru].StanByKodWariantu[item.KodWariantu] = item.IloscDostepna;

                    if (!item.KodKreskowy.IsNullOrEmpty())
                        stanTowaruById[item.IdTowaru].StanByEan[item.KodKreskowy] = item.IloscDostepna;
                }
            }
        }

        /// <summary>
        /// Sums IloscDostepna over the product's rows in magStanRezerwacjiTowaru and returns 0 when
        /// there are none. When the warehouse list parameter is set, only listed locations count.
        /// The match compares IdLokalizacji as a string against the trimmed entries, so "03" does
        /// not match location 3. With list "1, 2" and rows of 5 at location 1, 3 at location 2 and
        /// 10 at location 4, the result is 8.
        /// </summary>
        public decimal GetProductStock(DaLinqDataContext ctx, long idTowaru)
        {

            string[] idMagazynow = null;

            var listaMagazynow = boCmd.integracjaParams.GetParameterValue("ListaMagazynowDoObliczeniaStanuMagazynowego");
            if (listaMagazynow != null)
                idMagazynow = ((string)listaMagazynow).Split(',').Select(x => x.Trim()).ToArray();

            var ret = 0.0M;

            var query = @"
select IdTowaru,IdLokalizacji, IloscDostepna, IloscZarezerwowana
from dbo.magStanRezerwacjiTowaru 
where IdTowaru = {0}
";

            var lines = ctx.ExecuteQuery<StanMagazynowy>(query, idTowaru);
            foreach (var item in lines)
            {

                if (idMagazynow == null)
                    ret += item.IloscDostepna;
                else

                if (idMagazynow.Contains(item.IdLokalizacji.ToString()))
                {
                    ret += item.IloscDostepna;

                }
            }
            return ret;

        }

        /// <summary>
        /// Resolves the table id from sysTabela by name; an unknown name gives 0 through
        /// FirstOrDefault. It then finds the elements linked to the object through
        /// bibInterElementObiekt and maps each one. MapToAttachment opens one more data context for
        /// every element.
        /// </summary>
        public List<ZalacznikInfo> PobierzZalaczniki(long id, string tableName)
        {
            using (var ctx = ERP.Biblioteka.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                var tableId = ctx.ExecuteQuery<int>("select IdTabeli from dbo.sysTabela where Nazwa = {0}", tableName).FirstOrDefault();

                // Not executed on its own; Contains turns it into a subquery of the element query
                // below.
                var inter = (from c in ctx.bibInterElementObiekts
                            where c.Id == id && c.TableId == tableId
                            select c.IdElementu);


                var list = from c in ctx.bibElements
                           where inter.Contains(c.IdElementu)
                           select c;

                var ret = new List<ZalacznikInfo>();
                foreach (var item in list)
                {
                    var el = bibElement.Get(item, ctx);
                    var attach = MapToAttachment(el);
                    ret.Add(attach);
                }

                return ret;
            }
        }

        /// <summary>
        /// Copies element metadata, then adds content by element type. Types 1 and 2 load the
        /// bibPlik record with its file name, path and base64 content. Types 3 and 4 load the note
        /// text. Any other type gets metadata only.
        /// </summary>
        public ZalacznikInfo MapToAttachment(bibElement el)
        {
            var ret = new ZalacznikInfo
            {
                Id = el.IdElementu,
                Nazwa = el.Nazwa,
                IdGrupy = el.IdGrupy,
                TypZalacznika = el.IdTypuElementu,
                DataUtworzenia = el.DataUtworzenia

            };

            using (var ctx = ERP.Biblioteka.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                switch (el.IdTypuElementu)
                {
                    case 1:
                    case 2:
                        var bibp = bibPlik.Get(el.IdElementu, ctx);
                        ret.NazwaPliku = bibp.NazwaPliku;
                        ret.SciezkaDoPliku = bibp.SciezkaDoPliku;
                        // Convert.ToBase64String throws ArgumentNullException when Plik is null.
                        var b64 = Convert.ToBase64String(bibp.Plik);
                        ret.Content = b64;
                        break;
                    case 3:
                    case 4:
                        var bibn = bibNotatka.Get(el.IdElementu, ctx);
                        ret.Text = bibn.Notatka;

                        break;
                    default:
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// kodCeny names an integration parameter whose value is a price type id. A missing
        /// parameter throws or returns null, depending on exceptionIfNotExists. If the product has
        /// no price of that type, the result is an empty PriceRes rather than null.
        /// </summary>
        public PriceRes GetProductPrice(DaLinqDataContext ctx, towTowar towar, string kodCeny, bool exceptionIfNotExists = false)
        {

            PriceRes ret = new PriceRes();

            int? idtypuceny = (int?)boCmd.integracjaParams.GetParameterValue(kodCeny);

            if (idtypuceny == null)
            {
                if (exceptionIfNotExists)
                    throw new BussinesException(lkBrakZdefiniowanejCeny.Localize(boCmd.definicja.Nazwa));
                else
                    return null;
            }

            foreach (var item in towar.towCenaTowarus)
                if (item.IdTypuCeny == idtypuceny)
                {
                    // Single throws when the price type is missing or duplicated.
                    var typ = (from d in ctx.towTypCenys where d.IdTypuCeny == idtypuceny select d).Single();

                    // For any price type whose IdWaluty is not 1, the prices are multiplied by the
                    // stored KursWaluty and rounded to 2 places away from zero. A price of 1.005
                    // at rate 1 gives 1.01. A missing price or rate counts as 0.
                    if (typ.IdWaluty != 1)

                    {
                        ret.Brutto = Math.Round(item.CenaBrutto.GetValueOrDefault(0) * item.KursWaluty.GetValueOrDefault(0),2,MidpointRounding.AwayFromZero);
                        ret.Netto = Math.Round(item.CenaNetto.GetValueOrDefault(0) * item.KursWaluty.GetValueOrDefault(0),2,MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ret.Brutto = item.CenaBrutto.GetValueOrDefault(0);
                        ret.Netto = item.CenaNetto.GetValueOrDefault(0);

                    }


                    // Only the first price of the requested type is used.
                    break;
                }

            return ret;
        }

        /// <summary>
        /// Picks the barcode entry whose IdKodu equals the product's IdKoduKreskowego; the last
        /// match wins. Only a 13-character code is returned, and anything else, including no match,
        /// gives an empty string.
        /// </summary>
        public string GetProductBarcode(towTowar towar)
        {

            var ret = "";
            foreach (var item in towar.towKodKreskowys)
                if (item.IdKodu == towar.IdKoduKreskowego)
                    ret = item.KodKreskowy;

            if (ret.Length != 13) return string.Empty;
            return ret;
        }

        /**PROCEDURY PARAMETRÓW */
        private static string selectParamStringValueTemplate = "select Wartosc from intPozycjaDefinicji where Nazwa = {1} and IdDefinicji = {0}";

        /// <summary>
        /// Upsert of one setting: {0} is the value, {1} the definition id and {2} the name. The row
        /// is inserted when it is missing and updated otherwise.
        /// </summary>
        private static string modifyParamValueTemplate = "if not exists (select 1 from intPozycjaDefinicji where Nazwa = {2} and IdDefinicji = {1}) insert into  intPozycjaDefinicji (Wartosc, Nazwa, IdDefinicji) values({0}, {2}, {1}) else update intPozycjaDefinicji set Wartosc = {0} where Nazwa = {2} and IdDefinicji = {1}";

        /// <summary>
        /// Returns null when no row exists for this definition.
        /// </summary>
        public string GetShoperLastOrderId(DaLinqDataContext ctx)
        {

            var ret = ctx.ExecuteQuery<string>(selectParamStringValueTemplate, boCmd.definicja.IdDefinicji, "ShoperLastOrderId").SingleOrDefault();
            return ret;

        }

        public void UpdateShoperLastOrderId(DaLinqDataContext ctx, string newId)
        {

            ctx.ExecuteCommand(modifyParamValueTemplate, newId, boCmd.definicja.IdDefinicji, "ShoperLastOrderId");



        }

        /// <summary>
        /// Returns null when no row exists. An empty stored string makes DateTime.Parse throw
        /// FormatException.
        /// </summary>
        public DateTime? GetLastOrdersSynchronizationDate(DaLinqDataContext ctx)
        {
            var tmp = ctx.ExecuteQuery<string>(selectParamStringValueTemplate, boCmd.definicja.IdDefinicji, "LastOrdersSynchronizationDate").SingleOrDefault();

            if (tmp == null) return null;
            else
                return DateTime.Parse(tmp);

        }

        public void UpdateLastOrdersSynchronizationDate(DaLinqDataContext ctx, DateTime newDateTime)
        {
            // Stored as yyyy-MM-dd, so the time of day is lost and the next read starts from
            // midnight.
            ctx.ExecuteCommand(modifyParamValueTemplate, newDateTime.ToString("yyyy-MM-dd"), boCmd.definicja.IdDefinicji, "LastOrdersSynchronizationDate");
        }

        public DateTime? GetLastOrdersStatusesSynchronizationDate(DaLinqDataContext ctx)
        {
            var tmp = ctx.ExecuteQuery<string>(selectParamStringValueTemplate, boCmd.definicja.IdDefinicji, "LastOrdersStatusesSynchronizationDate").SingleOrDefault();

            if (tmp == null) return null;
            else
                return DateTime.Parse(tmp);

        }

        public void UpdateLastOrdersStatusesSynchronizationDate(DaLinqDataContext ctx, DateTime newDateTime)
        {
            ctx.ExecuteCommand(modifyParamValueTemplate, newDateTime.ToString("yyyy-MM-dd"), boCmd.definicja.IdDefinicji, "LastOrdersStatusesSynchronizationDate");
        }


        public DateTime? GetLastProductsImportDate(DaLinqDataContext ctx)
        {
            var tmp = ctx.ExecuteQuery<string>(selectParamStringValueTemplate, boCmd.definicja.IdDefinicji, "LastProductsImportDate").SingleOrDefault();

            if (tmp == null) return null;
            else
                return DateTime.Parse(tmp);

        }

        public void UpdateLastProductsImportDate(DaLinqDataContext ctx, DateTime newDateTime)
        {
            ctx.ExecuteCommand(modifyParamValueTemplate, newDateTime.ToString("yyyy-MM-dd"), boCmd.definicja.IdDefinicji, "LastProductsImportDate");
        }

        public DateTime? GetLastStockSynchronizationDate(DaLinqDataContext ctx)
        {
            var tmp = ctx.ExecuteQuery<string>(selectParamStringValueTemplate, boCmd.definicja.IdDefinicji, "LastStockSynchronizationDate").SingleOrDefault();

            if (tmp == null) return null;
            else
                return DateTime.Parse(tmp);

        }

        public void UpdateLastStockSynchronizationDate(DaLinqDataContext ctx, DateTime newDateTime)
        {
            ctx.ExecuteCommand(modifyParamValueTemplate, newDateTime.ToString("yyyy-MM-dd"), boCmd.definicja.IdDefinicji, "LastStockSynchronizationDate");
        }

        /// <summary>
        /// Update only: if the ImportujZamowieniaOdDaty row does not exist for this definition,
        /// nothing is written.
        /// </summary>
        internal void UpdateShoperLastOrderDate(DaLinqDataContext ctx, DateTime date)
        {
            ctx.ExecuteCommand(@"update intPozycjaDefinicji set Wartosc = {0} where Nazwa = 'ImportujZamowieniaOdDaty' and IdDefinicji = {1}", date.ToString("yyyy-MM-dd"), boCmd.definicja.IdDefinicji);
        }

        /// <summary>
        /// Opens its own integration data context and loads the current definition's status
        /// mappings into both dictionaries. Duplicate keys keep the mapping read last.
        /// </summary>
        public void PobierzMapowanieStatusow()
        {
            statusyByLocal = new ExtendedDictionary<long, SELTENIX.ERP.Int.BO.DAL.intMapowanieStatusow>();
            statusyBySklep = new ExtendedDictionary<string, SELTENIX.ERP.Int.BO.DAL.intMapowanieStatusow>();

            using (var ctx = ERP.Int.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                var list = from x in ctx.intMapowanieStatusows where x.IdDefinicji == boCmd.definicja.IdDefinicji select x;

                foreach (var item in list)
                {
                    statusyByLocal[item.IdStatusu] = item;
                    statusyBySklep[item.IdStatusuWSklepie] = item;
                }
            }
        }

        /// <summary>
        /// Returns this shop definition's orders that have a status record dated on or after dt.
        /// The condition on staStatusRekordu.Data drops orders with no status row despite the left
        /// join, and an order with several matching status rows appears once per row.
        /// </summary>
        public List<ZamowienieZeStatusem> PobierzZamowieniaZeStatusamiOdDaty(DaLinqDataContext ctx, DateTime dt)
        {
            return ctx.ExecuteQuery<ZamowienieZeStatusem>(@"select idZamowienia, Numer, NumerZamowieniaKlienta, staStatusRekordu.IdStatusu as IdStatusu from hanZamowienie 
left join staStatusRekordu on staStatusRekordu.IdTabeli = (select IdTabeli from dbo.sysTabela where Nazwa = 'hanZamowienie') and staStatusRekordu.IdRekordu = hanZamowienie.IdZamowienia
  where idDefinicjiSklepu = {0} and staStatusRekordu.Data >={1}", boCmd.definicja.IdDefinicji, dt).ToList();
        }

        /// <summary>
        /// Row shape for PobierzZamowieniaZeStatusamiOdDaty; properties are filled from result
        /// columns of the same names.
        /// </summary>
        public class ZamowienieZeStatusem
        {
            public long IdZamowienia { get; set; }
            public string Numer { get; set; }
            public string NumerZamowieniaKlienta { get; set; }
            public long IdStatusu { get; set; }
        }

        /// <summary>
        /// Makes sure each category name, taken from the dictionary values, exists as a local
        /// product group, creating and saving any that are missing. Keys of the input are not used.
        /// Because the name map is updated after each save, a name repeated under several keys
        /// creates only one group.
        /// </summary>
        internal void MergeGroupsWithCategories(DaLinqDataContext ctx, ExtendedDictionary<string, string> categoryChierarchyNamesById)
        {

            localGroupsByName = new Dictionary<string, int>();
            localGroupsById = new Dictionary<int, string>();
            var grupyTowarow = ctx.towGrupaTowarus;


            foreach (var item in grupyTowarow)
            {
                localGroupsByName[item.Nazwa] = item.IdGrupy;
                localGroupsById[item.IdGrupy] = item.Nazwa;
            }



            foreach (var item in categoryChierarchyNamesById)
            {
                if (!localGroupsByName.ContainsKey(item.Value))
                {
                    var group = ERP.Mag.BO.towGrupaTowaru.New();
                    group.Nazwa = item.Value;
                    group.Save();

                    localGroupsByName[group.Nazwa] = group.IdGrupy;
                    localGroupsById[group.IdGrupy] = group.Nazwa;
                }

            }

        }
        /// <summary>
        /// Null until MergeGroupsWithCategories runs; both maps are rebuilt from the database on
        /// each call.
        /// </summary>
        public Dictionary<string, int> localGroupsByName;
        public Dictionary<int, string> localGroupsById;

        /// <summary>
        /// Loads each financial document linked to the order by id, through
        /// hanDokumentFinansowy.Get, into a list that is empty when there are none.
        /// </summary>
        internal List<hanDokumentFinansowy> PobierzPrzedplatyJesliIstnieja(long idZamowienia)
        {
            var res = new List<hanDokumentFinansowy>();
            using (var ctx = ERP.Biblioteka.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {

                var list = ctx.ExecuteQuery<long>("select IdDokumentu from hanDokumentFinansowy where IdZamowienia = {0} ", idZamowienia);

                foreach (var item in list)
                {
                    res.Add(hanDokumentFinansowy.Get(item));
                }

            }
            return res;
        }



        /// <summary>
        /// True when any financial document of the same order has the same Wartosc. A null Wartosc
        /// throws at .Value before the query runs.
        /// </summary>
        internal bool HasSimilar(hanDokumentFinansowy hdf)
        {
            using (var ctx = ERP.Int.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                var list = ctx.ExecuteQuery<int>("select top 1 * from hanDokumentFinansowy where IdZamowienia = {0} and Wartosc={1} ", hdf.IdZamowienia,hdf.Wartosc.Value);

                if (list.Any()) return true;
            }
            return false;
        }

        /// <summary>
        /// Maps a shop variant id to the local barcode id for this definition; FirstOrDefault gives
        /// 0 when no mapping exists.
        /// </summary>
        internal long GetIdKodu(string stockId,DaLinqDataContext ctx)
        {
            var res = ctx.ExecuteQuery<long>("select IdKoduKreskowego from intInterdefinicjawarianttowaru where idDefinicji ={0} and IdWariantuWSklepie = {1}",boCmd.definicja.IdDefinicji, stockId).FirstOrDefault();

            return res;
        }

        /// <summary>
        /// Row shape for GetProductStock.
        /// </summary>
        private class StanMagazynowy
        {
            public long IdTowaru { get; set; }
            public long IdLokalizacji { get; set; }
            public decimal IloscDostepna { get; set; }
            public decimal IloscZarezerwowana { get; set; }
        }
        /// <summary>
        /// Row shape for the per-product totals in ReadProductStocks.
        /// </summary>
        private class StanMagazynowy2
        {
            public long IdTowaru { get; set; }
            public decimal IloscDostepna { get; set; }
        }

        /// <summary>
        /// Row shape for the per-variant and per-barcode totals in ReadProductStocks.
        /// </summary>
        private class StanMagazynowy3
        {
            public long IdTowaru { get; set; }
            public long IdKodu { get; set; }
            public string KodWariantu { get; set; }
            public string KodKreskowy { get; set; }
            public decimal IloscDostepna { get; set; }
        }

        /// <summary>
        /// Loads cash register types once per instance; later calls reuse the cached map. Nazwa is
        /// read but not stored.
        /// </summary>
        internal void ReadKasy(DaLinqDataContext ctx)
        {
            if (TypKasyById.Count == 0)
            {
                foreach (var item in ctx.ExecuteQuery<KasaIdITyp>("select IdKasy, IdTypuKasy, Nazwa from finKasa"))
                {
                    TypKasyById[item.IdKasy] = item.IdTypuKasy;
                }
            }
        }

        /// <summary>
        /// Row shape for ReadKasy, filled from columns of the same names.
        /// </summary>
        public class KasaIdITyp
        {
            public long IdKasy { get; set; }
            public int IdTypuKasy { get; set; }
            public string Nazwa { get; set; }
        }

        /// <summary>
        /// Loads product types once per instance, keyed by IdTypu.
        /// </summary>
        internal void ReadTypyTowarow(DaLinqDataContext ctx)
        {
            if (TypTowaruById.Count == 0)
            {
                foreach (var item in ctx.ExecuteQuery<TypTowaru>("select IdTypu, Nazwa, CzyKontrolaStanow from towTypTowaru"))
                {
                    TypTowaruById[item.IdTypu] = item;
                }
            }
        }

        /// <summary>
        /// Row shape for ReadTypyTowarow; CzyKontrolaStanow is read from towTypTowaru.
        /// </summary>
        public class TypTowaru
        {
            public int IdTypu { get; set; }
            public string Nazwa { get; set; }

            public bool CzyKontrolaStanow { get; set; }
        }

        /// <summary>
        /// Localized exception message whose {0} takes the product being added.
        /// </summary>
        public static LocalizationPattern lkNieMoznaDodacTowaruDoSklepuZZerowaCena = new LocalizationPattern("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Exception, Pattern = "NieMoznaDodacTowaruDoSklepuZZerowaCena.DotyczyTowaru{0}", PL = "Nie można dodać towaru do sklepu z cena sprzedaży równą 0. Dotyczy towaru {0}" };
        /// <summary>
        /// Thrown by GetProductPrice with the definition name as {0} when the price parameter is
        /// missing and exceptionIfNotExists is set.
        /// </summary>
        public static LocalizationPattern lkBrakZdefiniowanejCeny = new LocalizationPattern("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Exception, Pattern = "BrakZdefiniowanejCenyDlaSklepu{0}", PL = @"Brak zdefiniowanej ceny sprzedaży, która ma być wysyłana do sklepu internetowego.
Dotyczy sklepu {0}" };
    }
}
