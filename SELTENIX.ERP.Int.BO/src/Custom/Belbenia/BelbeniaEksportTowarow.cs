/*
 * Exports ERP products to the Belbenia shop through the NorvaNor client. Products the shop already
 * knows by index are updated, and the rest are created. Execute first loads producers, tax rates,
 * categories and group mappings into a BelbeniaDataContainer. It then selects products either from
 * an explicit list or by modification date since the last products sync, walks them in pages of
 * 100, and adds one report entry per product. On date-based runs it moves the stored sync date
 * forward after each success, and stops moving it for the rest of the run once any product fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Int.BO.Custom.Common;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Int.NorvaNor;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Int.BO.Schemas;
using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;

namespace SELTENIX.ERP.Int.BO.Custom.Belbenia
{
    class BelbeniaEksportTowarow
    {
        /// <summary>
        /// Must be set before Execute is called; it supplies the id list, logging, progress, the
        /// break flag and the result report.
        /// </summary>
        public IntegracjaEksportujTowary boCmd;

        public void Execute()
        {
            var done = false;
            using (var dc = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // The order of these loads matters: MergeGroupsWithCategories reads
                // categoryChierarchyNamesById, which LoadCategories fills, and
                // MergeCategoriesWithGroups runs only after both.
                var sdc = new BelbeniaDataContainer(boCmd);
                sdc.LoadProducers();
                sdc.PobierzStawkiZeSklepu();
                sdc.cdc.PobierzStawkiVat(dc);
                sdc.LoadCategories();
                sdc.cdc.MergeGroupsWithCategories(dc, sdc.categoryChierarchyNamesById);
                sdc.MergeCategoriesWithGroups();

                List<TowarRes> towaryRes = null;

                var dtStop = DateTime.UtcNow;
                // With a ListaId only the listed products are exported and the sync date is
                // neither read nor written; otherwise products modified since the stored date are
                // taken.
                if (boCmd.ListaId != null)
                    towaryRes = sdc.cdc.PobierzTowaryZDatami(dc, boCmd.ListaId);
                else
                {
                    var lastSync = sdc.cdc.GetLastProductsSynchronizationDate(dc);
                    boCmd.Log("Taking start date: " + lastSync.ToString());
                    towaryRes = sdc.cdc.PobierzTowaryZDatami(dc, null, lastSync);
                }

                var counter = towaryRes.Count;
                boCmd.Log("Products count for export: " + counter.ToString());

                boCmd.AktualizujPostep(0, counter, IntegracjaCommandBase.lkTrwaEksportTowarow);

                // With nothing to export it returns before any shop call, leaving the sync date
                // unchanged.
                if (counter == 0)
                {
                    return;
                }

                var licznik = 0;
                // Holds the modification date of the last product handled on a date-based run and
                // stays MinValue until one is.
                var dtStart = DateTime.MinValue;

                var pageNo = 0;
                var pageSize = 100;

                // Maps product id to modification date, so rows loaded from towTowars can be
                // ordered and the sync date looked up without searching the TowarRes list.
                var modDates = new Dictionary<long, DateTime>();
                foreach (var t in towaryRes)
                    modDates[t.IdTowaru] = t.DataModyfikacji;


                List<long> ids;
                // The only exit is TakePage returning null.
                while (true)
                {
                    ids = sdc.cdc.TakePage(pageNo, pageSize, towaryRes, t => t.IdTowaru);
                    if (ids == null)
                        break;
                    pageNo++;

                    // Rows for this page's ids are read and then sorted in memory by modification
                    // date, so the dates saved below rise within the page.
                    var produkty = (from t in dc.towTowars where ids.Contains(t.IdTowaru) select t).ToList().OrderBy(t => modDates[t.IdTowaru]);
                    foreach (var k in produkty)
                    {
                        // Logs before counting the current product, so at 200, 400 and so on it
                        // reports products already passed; the licznik > 199 test skips the zero
                        // case.
                        if (licznik % 200 == 0 && licznik > 199)
                            boCmd.Log("Exported " + licznik.ToString() + " of " + counter.ToString());
                        licznik++;
                        boCmd.AktualizujPostep(licznik, counter, IntegracjaCommandBase.lkTrwaEksportTowarow);
                        // This break leaves only the loop over the current page; the while loop
                        // still fetches later pages, and each stops at its first product while
                        // IsBreak stays set.
                        if (boCmd.IsBreak)
                        {
                            break;
                        }
                        // Id -2 is skipped without a report entry, though it still counts toward
                        // progress.
                        if (k.IdTowaru == -2)
                        {
                            continue;
                        }

                        var elem = SELTENIX.ERP.Mag.BO.towTowar.Get(k);
                        NorvaNor.Product.GetProductByCodeResponse existingProduct = null;
                        // A failed lookup is retried once after
                        // BelbeniaDataContainer.retryInterval; the first exception is dropped,
                        // only the second is reported, and then the product is skipped.
                        try
                        {
                            existingProduct = sdc.GetProductByCode(k.Indeks);
                        }
                        catch (Exception exc)
                        {
                            System.Threading.Thread.Sleep(BelbeniaDataContainer.retryInterval);
                            try
                            {
                                existingProduct = sdc.GetProductByCode(k.Indeks);
                            }
                            catch (Exception exc2)
                            {
                                // Once done is set here or in the catch blocks below, it stays set
                                // for the run, so no later product moves the sync date.
                                done = true;
                                boCmd.ResultReport.Add(new ReportItemInfo
                                {
                                    Uid = elem.IdTowaru,
                                    ResultType = false,
                                    Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(elem.Indeks, elem.Nazwa),
                                    ResultString = exc2.Message,
                                    ExceptionStack = exc2.StackTrace,
                                });
                                continue;
                            }
                        }

                        // A product found by index is updated using its shop id; otherwise it is
                        // created.
                        if (existingProduct != null)
                        {
                            try
                            {
                                sdc.ProductInShopUpdate(dc, elem, existingProduct.id);
                                boCmd.ResultReport.Add(new ReportItemInfo
                                {
                                    Uid = elem.IdTowaru,
                                    ResultType = true,
                                    Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(elem.Indeks, elem.Nazwa),
                                });
                            }
                            catch (Exception exc)
                            {
                                done = true;
                                boCmd.ResultReport.Add(new ReportItemInfo
                                {
                                    Uid = elem.IdTowaru,
                                    ResultType = false,
                                    Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(elem.Indeks, elem.Nazwa),
                                    ResultString = exc.Message,
                                    ExceptionStack = exc.StackTrace,
                                });
                                // Under the scheduler the error is reported and then ends the
                                // whole export; otherwise the loop carries on with the next
                                // product.
                                if (boCmd.IsScheduler)
                                    throw;
                            }
                        }
                        else
                        {
                            try
                            {
                                sdc.ProductInShopCreate(dc, elem);
                                boCmd.ResultReport.Add(new ReportItemInfo
                                {
                                    Uid = elem.IdTowaru,
                                    ResultType = true,
                                    Name = IntegracjaCommandBase.lkCreateTowarOIndeksieINazwie.Localize(elem.Indeks, elem.Nazwa),
                                });
                            }
                            catch (Exception exc)
                            {
                                done = true;
                                boCmd.ResultReport.Add(new ReportItemInfo
                                {
                                    Uid = elem.IdTowaru,
                                    ResultType = false,
                                    Name = IntegracjaCommandBase.lkCreateTowarOIndeksieINazwie.Localize(elem.Indeks, elem.Nazwa),
                                    ResultString = exc.Message,
                                    ExceptionStack = exc.StackTrace,
                                });
                                if (boCmd.IsScheduler)
                                    throw;
                            }
                        }

                        // After each success on a date-based run this stores the product's
                        // modification time minus one second, e.g. 10:15:30 is saved as 10:15:29.
                        if (boCmd.ListaId == null && !done)
                        {
                            var dtt = modDates[elem.IdTowaru];
                            sdc.cdc.UpdateLastProductsSynchronizationDate(dc, dtt.AddSeconds(-1));
                            dtStart = dtt;
                        }
                    } // for all records that fit a page size

                    // At the end of a page with no break and no error so far, the stored date
                    // becomes the last handled product's exact modification time, replacing the
                    // one-second-earlier value.
                    if (boCmd.ListaId == null && !done && !boCmd.IsBreak)
                        sdc.cdc.UpdateLastProductsSynchronizationDate(dc, dtStart);
                }
            }
        }
    }
}
