/*
 * Builds one opening-balance goods-receipt document from an online shop's current stock, and
 * refuses to run when such a document already exists. The first pass collects ids of orders in
 * statuses that are not closed and sums the quantities they reserve per product and stock id into
 * towaryZarezerwowane. The second pass pages through the shop's products and matches their codes
 * to local stock-controlled goods. For each match it adds a position whose quantity is shop stock
 * plus reserved quantity, either as a whole product or as per-variant batch lines. The document is
 * saved only if at least one position was added. The srv setup calls must run before either pass.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Int.BO.Simple;
using SELTENIX.ERP.Int.ShoperLib;
using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;
using System.Diagnostics;
using Newtonsoft.Json.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.Interfaces;
using konKontrahent = SELTENIX.ERP.Mag.BO.konKontrahent;
using towTowar = SELTENIX.ERP.Mag.BO.towTowar;
using towKodKreskowy = SELTENIX.ERP.Mag.BO.towKodKreskowy;
using magDokumentMagazynowy = SELTENIX.ERP.Mag.BO.magDokumentMagazynowy;

#pragma warning disable CS1591
namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
    internal class ShoperImportujStanPoczatkowy
    {
        public IntegracjaImportujStanPoczatkowy boCmd;
        public static LocalizationPattern lkNieMoznaUtworzycDrugiegoStanuPoczatkowego = new LocalizationPattern("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Message, Pattern = "NieMoznaUtworzycDrugiegoStanuPoczatkowego.{0}", PL = "Nie można utworzyć drugiego stanu początkowego. Został on pobrany do dokumentu {0}" };

        /// <summary>
        /// Row shape for the raw SQL query that maps shop product codes to local goods.
        /// </summary>
        public class IndeksQueryResult
        {
            public long IdTowaru { get; set; }
            public string Indeks { get; set; }
            public int IdTypuTowaru { get; set; }
        }

        /// <summary>
        /// Keyed by shop product_id and then stock_id, it holds the total quantity reserved by open
        /// orders. It is filled by the order pass and read by both stock branches.
        /// </summary>
        DictionaryCascade<string, string, decimal> towaryZarezerwowane = new DictionaryCascade<string,string,decimal>();
        /// <summary>
        /// Decimal strings from the shop are parsed with en-US rules, so "2.5" reads as two and a
        /// half whatever the server culture.
        /// </summary>
        System.Globalization.CultureInfo enUs = System.Globalization.CultureInfo.GetCultureInfo("en-US");
        public void Execute()
        {

            using (var dc = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                var srv = new ShoperDataController(boCmd);
                // The same text is written into the new document's Uwagi, so this lookup finds it
                // on any later run.
                var nrStanuPoczatkowyBranch = "Stan początkowy ze sklepu internetowego " + boCmd.definicja.Nazwa;
                var nrStanuPoczatkowego = dc.ExecuteQuery<string>("select Numer from magDokumentMagazynowy where Uwagi = {0}", nrStanuPoczatkowyBranch).FirstOrDefault();

                // Any document whose Uwagi exactly matches the text blocks the import, and its
                // number is shown in the message.
                if (nrStanuPoczatkowego != null)
                {
                    throw new Exception(lkNieMoznaUtworzycDrugiegoStanuPoczatkowego.Localize(nrStanuPoczatkowego));
                }

                srv.PobierzStruktureOpcjiTowarow();
                srv.PobierzJednostkiZeSklepu();
                srv.cdc.PobierzStawkiVat(dc);

                srv.GetNotClosedShopStatuses();

                var inProgressOrders = new List<string>();
                foreach (string status in srv.statusyNieZamkniete)
                {
                    // Returns the ids of orders in one status. A null result skips that status,
                    // while an error result throws.
                    var list = srv.webApi.CallApiFunction("order.list.filter", new JArray(new JObject(new JProperty("status_id", status))));
                    if (list != null)
                    {
                        srv.webApi.ThrowIfError(list);
                        foreach (JToken i in list as JContainer)
                        {
                            var strIdx = i.ToString();
                            // An order can only appear once, so its reservations are not counted
                            // twice.
                            if (!inProgressOrders.Contains(strIdx))
                                inProgressOrders.Add(i.ToString());
                        }
                    }
                }

                var listOfInProgressOrders = inProgressOrders.Select(s => new JValue(s)).ToList<JToken>();


                // ppp is the page index passed to TakePage with a page size of 10 ids. A null page
                // ends the loop.
                int ppp = 0;
                while (true)
                {
                    if (boCmd.IsBreak)
                        break;

                    var page = srv.TakePage(ppp, 10, listOfInProgressOrders);
                    if (page == null)
                    {
                        break;
                    }

                    ppp++;
                    // Fetches the full order records for one page of ids, including their product
                    // lines.
                    var res = srv.webApi.CallApiFunction("order.list", new JArray(true, true, page));
                    if (res == null)
                    {
                        break;
                    }
                    srv.webApi.ThrowIfError(res);

                    foreach (JToken order in (res as JContainer).Children())
                    {
                        // Cancelling here returns from Execute, so no document is built or saved.
                        if (boCmd.IsBreak)
                            return;
                        var orderId = order["order_id"].ToString();

                        foreach (JToken product in order["products"])
                        {
                            var productId = product["product_id"].ToString();
                            var stockId = product["stock_id"].ToString();
                            var productName = product["name"].ToString();
                            // Quantities from several orders add up per product and stock. For
                            // example, two orders reserving 2 and 3 of product 5, stock 9 store 5.
                            decimal quantity = Convert.ToDecimal(product["quantity"].ToString(), enUs);

                            decimal currentBooked = towaryZarezerwowane.GetOrDefault(productId, stockId);
                            currentBooked = currentBooked + quantity;
                            towaryZarezerwowane.Set(productId, stockId, currentBooked);
                        }
                    }
                }


                // This light product.list call supplies the items that serve as the progress total
                // and are passed to the detailed call 50 at a time. A null result ends the import
                // with nothing saved.
                var res1 = srv.webApi.CallApiFunction("product.list", new JArray(false, false, false, false, false));

                if (res1 == null)
                {
                    return;
                }
                srv.webApi.ThrowIfError(res1);
                var list1 = (res1 as JContainer).Children().ToList();

                int p = 0;
                var total = list1.Count;
                boCmd.AktualizujPostep(0, total, IntegracjaCommandBase.lkTrwaImportTowaru);

                int myCounter = 0;

                // The document is created in memory as a PZ_Handlowe receipt, and positions are
                // added to it as products are processed.
                var magDokument = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.PZ_Handlowe));
                magDokument.Uwagi = nrStanuPoczatkowyBranch;
                var kontrahentSymbol = "esklep " + boCmd.definicja.Nazwa;
                // The short-name column is matched on at most 40 characters. For example, a
                // 45-character symbol is cut to its first 40.
                if (kontrahentSymbol.Length > 40)
                    kontrahentSymbol = kontrahentSymbol.Substring(0, 40);

                long idKontrahenta = dc.ExecuteQuery<long>("select IdKontrahenta from konKontrahent where nazwakrotka = {0}", kontrahentSymbol).FirstOrDefault();
                // A result of 0 means no counterparty has that short name, so one is created and
                // saved at once, even if no document is saved later.
                if (idKontrahenta == 0)
                {
                    var k = konKontrahent.New();
                    k.NazwaKrotka = kontrahentSymbol;
                    k.Nazwa = "Kontrahent automatyczny dla importu danych z e-sklepu: " + boCmd.definicja.Nazwa;
                    k.Save();
                    idKontrahenta = k.IdKontrahenta;
                }
                magDokument.konKontrahent = konKontrahent.Get(idKontrahenta);

                while (true)
                {
                    if (boCmd.IsBreak)
                        break;

                    var page = srv.TakePage(p, 50, list1);
                    if (page == null)
                    {
                        break;
                    }

                    p++;

                    // Requests full product details for one page of up to 50 items.
                    var res = srv.webApi.CallApiFunction("product.list", new JArray(true, true, true, true, true, page));
                    if (res == null)
                    {
                        break;
                    }
                    srv.webApi.ThrowIfError(res);

                    var list = (res as JContainer).Children().ToList();

                    // Codes are collected quoted into an SQL IN list, while dictS lets each
                    // matched row find its shop record.
                    var shoperCodes = new SqlInBuilder();
                    var dictS = new Dictionary<string, JToken>(StringComparer.OrdinalIgnoreCase);

                    foreach (JToken i in res as JToken)
                    {
                        var sc = i;
                        var code = sc["code"].ToString();
                        // Keys drop trailing spaces and compare case-insensitively, so a
                        // fixed-width local Indeks with padding still finds its product at the
                        // lookup below.
                        dictS[code.TrimEnd(' ')] = sc;
                        shoperCodes.AddQuoted(code);
                    }

                    // Only goods whose type has stock control enabled are returned. Shop products
                    // without such a match are skipped silently and do not advance myCounter.
                    var indeksy = dc.ExecuteQuery<IndeksQueryResult>("select IdTowaru, Indeks, IdTypuTowaru from towTowar where idtyputowaru in (select idtypu from towTypTowaru where CzyKontrolaStanow=1) and indeks in (" + shoperCodes.Make() + ")");
                    foreach (var ttt in indeksy)
                    {
                        var sc = dictS[ttt.Indeks.TrimEnd(' ')];
                        var code = sc["code"].ToString();
                        var name = sc["translations"]["pl_PL"]["name"].ToString();

                        // myCounter counts only matched goods, so progress can end below total.
                        myCounter++;
                        towTowar towar = null;
                        try
                        {
                            if (boCmd.IsBreak)
                                break;

                            bool added_products = false;

                            // With variant sync on, each product's options are queried for
                            // per-variant stock.
                            if (srv.CzySynchronizowacWarianty)
                            {
                                JObject listRequest = new JObject(new JProperty("extended", true), new JProperty("stocks", sc["options"]));
                                var stocksOptions = srv.webApi.CallApiFunction("product.option.list", listRequest);
                                srv.webApi.ThrowIfError(stocksOptions);
                                if (stocksOptions != null)
                                {
                                    var stocksOptionsChildren = (stocksOptions as JContainer).Children().ToList();

                                    // added_products becomes true as soon as any variant is
                                    // returned. A product with variants therefore never falls back
                                    // to the plain stock branch, even when every variant sums to
                                    // zero.
                                    var foundNonZeroType = false;
                                    foreach (JToken so in stocksOptionsChildren)
                                    {
                                        var p_so = so;
                                        added_products = true;
                                        var p_stock = Convert.ToDecimal(p_so["stock"], enUs);
                                        p_stock = p_stock + towaryZarezerwowane.GetOrDefault(p_so["product_id"].ToString(), p_so["stock_id"].ToString());
                                        if (p_stock > 0)
                                        {
                                            foundNonZeroType = true;
                                            break;
                                        }
                                    }

                                    // A position is created only if at least one variant has stock
                                    // plus reservations above zero.
                                    if (foundNonZeroType)
                                    {
                                        var oItem = magDokument.magPozycjaDokumentuMagazynowegos.AddNew();
                                        oItem.IdTowaru = ttt.IdTowaru;
                                        if (towar == null)
                                            towar = towTowar.Get(ttt.IdTowaru);
                                        oItem.towTowar = towar;
                                        foreach (JToken so in stocksOptionsChildren)
                                        {
                                            var p_so = so;
                                            var k_stock = Convert.ToDecimal(p_so["stock"], enUs);
                                            k_stock = k_stock + towaryZarezerwowane.GetOrDefault(p_so["product_id"].ToString(), p_so["stock_id"].ToString());
                                            // Only an exact zero is skipped, so a negative sum is
                                            // still recorded when a barcode matches.
                                            if (k_stock == 0)
                                                continue;

                                            var ean = p_so["ean"].ToString();
                                            var kodWariantu = p_so["code"].ToString();

                                            // The local barcode is found by EAN or by variant
                                            // code, each used only when not empty. A variant with
                                            // no match adds no quantity to the position.
                                            towKodKreskowy kod = towar.towKodKreskowys
                                                .Where(k => (k.KodKreskowy == ean && !String.IsNullOrEmpty(ean)) || (k.KodWariantu == kodWariantu && !String.IsNullOrEmpty(kodWariantu)))
                                                .FirstOrDefault();

                                            if (kod != null)
                                            {
                                                var spec = oItem.magSpecyfikacjaPartiiDokumentus.AddNew();

                                                // The fetched object is used only for the parameter
                                                // category carried by its criteria, scoped to a
                                                // PZ_Handlowe document and this barcode id.
                                                towKodKreskowy criteria = DataPortal.Fetch<towKodKreskowy>(new towKodKreskowy.KodKreskowyCriteria("")
                                                {
                                                    ScopeType = typeof(magDokumentMagazynowy).ToString(),
                                                    IdWariantu = kod.IdKodu,
                                                    IdTypuDokumentu = (int)TypDokumentuEnum.PZ_Handlowe
                                                });

                                                spec.KodKreskowy = kod.KodKreskowy;
                                                spec.Ilosc = Convert.ToDecimal(k_stock, enUs);
                                                spec.IdKodu = kod.IdKodu;
                                                var k = (criteria.criteria as towKodKreskowy.KodKreskowyCriteria).parKategoria;
                                                if (k != null)
                                                {
                                                    spec.parKategoria = k;
                                                    spec.parKategoria.IdTabeli = (int)ParKategoria_IDTABELI_Enum.MagazynSpecyfikacja;
                                                    spec.Parametry = k.PobierzParametry();
                                                }
                                                // The position's own Ilosc is never assigned in this
                                                // branch. ObliczIlosc is called on the specification
                                                // collection after each line is added.
                                                oItem.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                                            }
                                        }
                                    }
                                }
                            }

                            if (!added_products)
                            {
                                var o_stock = Convert.ToDecimal(sc["stock"]["stock"], enUs);

                                // Plain products use the single stock record plus its
                                // reservations. For example, shop stock 1 plus 5 reserved gives a
                                // position of 6, while a total of 0 or less adds nothing.
                                o_stock = o_stock + towaryZarezerwowane.GetOrDefault(sc["product_id"].ToString(), sc["stock"]["stock_id"].ToString());
                                if (o_stock > 0)
                                {
                                    var oItem = magDokument.magPozycjaDokumentuMagazynowegos.AddNew();
                                    oItem.IdTowaru = ttt.IdTowaru;
                                    towar = towTowar.Get(ttt.IdTowaru);
                                    oItem.towTowar = towar;
                                    oItem.Ilosc = o_stock;
                                }
                            }

                            // Reported for every matched product, whether or not a position was
                            // added.
                            boCmd.ReportOk("Import");

                            if (boCmd.IsBreak)
                                break;
                            boCmd.AktualizujPostep(myCounter, total, IntegracjaCommandBase.lkTrwaImportTowaru);
                        }
                        catch (Exception ex)
                        {
                            // A failure on one product is logged with its code and name, and the
                            // loop moves on to the next.
                            boCmd.ReportAddFault(
                                IntegracjaImportujTowary.lkNieMoznaDodacTowaruZeSklepuInternetowego.Localize(code, name),
                                ex.Message, ex.StackTrace);
                        }
                    }
                    if (boCmd.IsBreak)
                        break;

                    if (boCmd.IsBreak)
                        break;
                }


                // Without positions nothing is saved, and the caller is told through BrakPozycji.
                if (magDokument.magPozycjaDokumentuMagazynowegos.Count == 0)
                {
                    boCmd.BrakPozycji = true;
                }
                else
                {
                    // Totals are recalculated before saving, and the number is read after Save,
                    // once the document has been stored.
                    magDokument.PrzeliczPodsumowania();
                    magDokument.Save();

                    boCmd.NumerUtworzonegoDokumentu = magDokument.Numer;
                }
            }
        }
    }
}
