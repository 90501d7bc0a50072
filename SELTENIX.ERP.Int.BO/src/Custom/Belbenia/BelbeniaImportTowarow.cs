/*
 * Imports products from the Belbenia shop web service into the local database through a
 * BelbeniaDataContainer. Execute first loads shop producers, categories and VAT rates. It then
 * makes sure every shop producer exists as a local contractor. Finally it walks the shop catalogue
 * in pages of 50, updating products whose code is already in towTowar and adding the rest. boCmd
 * must be set before any method runs; it receives progress and results, and its IsBreak flag is
 * checked between steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.NorvaNor.Product;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.DAL;
using System.Data.Linq;
using System.Transactions;
using konKontrahent = SELTENIX.ERP.Mag.BO.konKontrahent;

namespace SELTENIX.ERP.Int.BO.Custom.Belbenia
{
    internal class BelbeniaImportTowarow
    {
        public IntegracjaImportujTowary boCmd;

        /// <summary>
        /// Replaces all images of one fixed shop product. It looks the product up by code, deletes
        /// every image the shop lists for it (at most 500 in one request), then uploads each
        /// attachment of one local record as an image marked default.
        /// </summary>
        public void Testing(BelbeniaDataContainer sdc)
        {
            var indeks = "FK0015/233/012/160400/1";
            var towar = sdc.ProductsProxy.GetProductByCode(
                new GetProductByCode() { code = indeks,_session_hash = sdc.sessionHash });

            var images = sdc.ProductsProxy.GetProductImageList(new GetProductImageList()
            {
                _session_hash = sdc.sessionHash,
                product_id = towar.id,
                _limit = "500"
            });
            foreach (var image in images)
            {
                sdc.ProductsProxy.DeleteProductImage(new DeleteProductImage()
                {
                    _session_hash = sdc.sessionHash,
                    id = image.id
                });
            }

            var zalacznikiZTowaru = sdc.cdc.PobierzZalaczniki(24L, "towTowar");

            foreach (var zalacznik in zalacznikiZTowaru)
            {
                sdc.ProductsProxy.AddProductImage(new AddProductImage()
                {
                    _session_hash = sdc.sessionHash,
                    is_default = "1",
                    image_filename = zalacznik.NazwaPliku,
                    image = zalacznik.Content,
                    product_id = towar.id
                });
            }
        }

        public void Execute()
        {
            var pageSize = 50;
            var sdc = new BelbeniaDataContainer(boCmd);

            using (DaLinqDataContext dc = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                sdc.LoadProducers();
                sdc.LoadCategories();
                // The merge is passed sdc.categoryChierarchyNamesById, so it must come after the
                // loading calls above.
                sdc.cdc.MergeGroupsWithCategories(dc, sdc.categoryChierarchyNamesById);

                sdc.PobierzStawkiZeSklepu();
                sdc.cdc.PobierzStawkiVat(dc);

                var countProductRes = sdc.ProductsProxy.CountProduct(new CountProduct()
                {
                    _session_hash = sdc.sessionHash
                });

                // The total counts each shop product and each producer, since both advance the
                // progress counter; 120 products and 10 producers give toRead 130.
                var toRead = int.Parse(countProductRes._count) + sdc.shopProducerIdByName.Count;
                int page = 0;

                boCmd.AktualizujPostep(0, toRead, IntegracjaCommandBase.lkTrwaImportTowaru);

                int operated = 0;

                var buildInForSupplierNames = new SqlInBuilder();

                foreach (var kv in sdc.shopProducerIdByName)
                {
                    operated++;
                    boCmd.AktualizujPostep(operated, toRead, IntegracjaCommandBase.lkTrwaImportTowaru);

                    // Single quotes are doubled so the name can go into the quoted SQL IN list
                    // built below; the existence query itself takes kv.Key as a parameter.
                    var name = kv.Key.Replace("'", "''");
                    buildInForSupplierNames.AddQuoted(name);

                    var existingLocalProducers = dc.ExecuteQuery<int>("select 1 from konKontrahent where NazwaKrotka = {0}", kv.Key);

                    // A missing producer becomes a new contractor whose short and full names are
                    // both the shop name, so the IN query below finds it by NazwaKrotka.
                    if (!existingLocalProducers.Any())
                    {
                        var newKonKontrahent = konKontrahent.New();
                        newKonKontrahent.NazwaKrotka = kv.Key;
                        newKonKontrahent.Nazwa = kv.Key;

                        newKonKontrahent.Save();
                    }
                }

                // Reads back ids for all shop producer names, including those just created, and
                // hands them to the container.
                var localProducers = dc.ExecuteQuery<ProducerRes>(
                    "select IdKontrahenta, NazwaKrotka from konKontrahent where NazwaKrotka in (" + buildInForSupplierNames.Make() + ")");

                    sdc.LoadLocalProducers(localProducers);

                while (true)
                {
                    if(boCmd.IsBreak) break;

                    // Paging ends once the next offset reaches toRead: with toRead 130, pages 0, 1
                    // and 2 (offsets 0, 50 and 100) are read and page 3 stops the loop.
                    if (page * pageSize >= toRead)
                        break;

                    // Materialised as a list so products found locally can be removed from it,
                    // leaving only new ones for the add loop.
                    var pagedProductsResp = sdc.TakeProductsPage(page, pageSize).ToList<GetProductListResponse>();
                    page++;

                    var buildInForIndeks = new SqlInBuilder();

                    // Codes are trimmed of trailing spaces and compared case-insensitively, so
                    // Indeks values read from the database can be looked up after the same trim; a
                    // repeated code keeps the last product.
                    var productByIndeks = new Dictionary<string, GetProductListResponse>(StringComparer.OrdinalIgnoreCase);
                    foreach (var pr in pagedProductsResp)
                    {
                        var productResp = pr;
                        var indeks = productResp.code;
                        productByIndeks[indeks.TrimEnd(' ')] = productResp;
                        buildInForIndeks.AddQuoted(indeks.Replace("'", "''"));
                    }

                    var existingTw = dc.ExecuteQuery<IndeksQueryResult>(
                        "select Indeks from towTowar where indeks in (" + buildInForIndeks.Make() + ")");

                    foreach (var z in existingTw)
                    {
                        // Each product already in towTowar is removed from the page list by
                        // reference and updated; an exception from the update is not caught here
                        // and ends the whole run.
                        var productResp = productByIndeks[z.Indeks.TrimEnd(' ')];
                        pagedProductsResp.Remove(productResp);

                        operated++;

                        sdc.TowarAktualizuj(dc, productResp);
                        boCmd.ReportOk("Update");
                    }

                    boCmd.AktualizujPostep(operated, toRead, IntegracjaCommandBase.lkTrwaImportTowaru);

                    // jeżeli w tym momencie wszystkie produkty zostały zaktualizowane
                    // to trzeba sprawdzić czy jakieś nowe towary za wstawić
                    if (boCmd.IsBreak) break;

                    if (boCmd.IsBreak) break;

                    // Remaining products have no local record and are added; a failure is reported
                    // with the product code and name, and the loop goes on with the next product.
                    foreach (var pr in pagedProductsResp)
                    {
                        var productResp = pr;

                        operated++;
                        boCmd.AktualizujPostep(operated, toRead, IntegracjaCommandBase.lkTrwaImportTowaru);

                        if (boCmd.IsBreak) break;

                        var ind = productResp.code;
                        var nam = productResp.name;

                        try
                        {
                            sdc.TowarImportuj(dc, productResp);
                            boCmd.ReportOk("Add");
                        }
                        catch (Exception Ex)
                        {
                            boCmd.ReportAddFault(
                                IntegracjaImportujTowary.lkNieMoznaDodacTowaruZeSklepuInternetowego.Localize(ind, nam), Ex.Message, Ex.StackTrace);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row shape for the producer query; ExecuteQuery maps the selected columns to these
        /// properties by name.
        /// </summary>
        public class ProducerRes
        {
            public long IdKontrahenta { get; set; }
            public string NazwaKrotka { get; set; }
        }

        /// <summary>
        /// Row shape for the index query, holding one towTowar Indeks value.
        /// </summary>
        public class IndeksQueryResult
        {
            public string Indeks { get; set; }
        }
    }
}
