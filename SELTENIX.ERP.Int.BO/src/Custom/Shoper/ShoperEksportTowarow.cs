/*
 * Pushes ERP products to the Shoper shop in one run and moves the stored synchronization date
 * forward as products succeed. Execute picks products from an explicit ListaId or from everything
 * modified since the last saved date. It preloads lookup data into a ShoperDataController and
 * walks the products in pages of 100. Each priced product is queued as an update when its Indeks
 * already exists in the shop, or is created at once. Failures go to ResultReport, and the saved
 * date advances only while no error has occurred and no update is pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Mag.BO.DAL;
using System.Data.Linq.SqlClient;
using SELTENIX.ERP.Int.BO.DAL;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using SELTENIX.ERP.Sys.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Int.ShoperLib;
using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;
using DaLinqDataContext = SELTENIX.ERP.Mag.BO.DAL.DaLinqDataContext;

namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
    class ShoperEksportTowarow
    {
        /// <summary>
        /// Supplies the product list, logging, progress, break flag and result report; it must be
        /// set before Execute, which reads it throughout.
        /// </summary>
        public IntegracjaEksportujTowary boCmd;

        public void Execute()
        {
            // Once set, stays true for the rest of the run and blocks every later save of the
            // synchronization date, so the saved point stays before the first failure.
            bool anyError = false;

            using (DaLinqDataContext linqDc = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Server UTC time read before any product is loaded; it is the floor for the final
                // saved date, so changes made after this moment fall after the saved point.
                var dbNow = linqDc.ExecuteQuery<DateTime>("select getutcdate()").FirstOrDefault();

                // The queries here only read, so change tracking is turned off.
                linqDc.ObjectTrackingEnabled = false;
                var mDC = new ShoperDataController(boCmd);

                // An explicit ListaId takes products regardless of date; otherwise only products
                // modified since the last saved date are taken.
                var allBaseProducts = mDC.cdc.PobierzTowaryZDatami(linqDc, boCmd.ListaId, boCmd.ListaId != null ? (DateTime?)null : mDC.cdc.GetLastProductsSynchronizationDate(linqDc));
                int count = allBaseProducts.Count();
                boCmd.Log("Products count for export: " + count.ToString());

                boCmd.AktualizujPostep(0, count, IntegracjaCommandBase.lkTrwaEksportTowarow);
                // With nothing to export, returns before any shop data is loaded and leaves the
                // saved date untouched.
                if (count == 0)
                {
                    return;
                }

                // Lookup data from the ERP and the shop is loaded once, before paging starts,
                // including the shop products matching allBaseProducts.
                mDC.cdc.ReadTypyTowarow(linqDc);
                mDC.PobierzJednostkiZeSklepu();
                mDC.PobierzKategorieZeSklepu();
                mDC.UtworzPobierzGrupyZKategoriiSklepu(linqDc);
                mDC.PobierzProducentowZeSklepu();
                mDC.PobierzCzasyDostawZeSklepu();
                mDC.PobierzStawkiZeSklepu();
                mDC.cdc.PobierzStawkiVat(linqDc);
                mDC.cdc.PobierzGrupyTowarow(linqDc);
                mDC.PobierzProduktyZeSklepuByTowary(allBaseProducts, true, false);

                int numberOfAttepmtedTowars = 0;

                DateTime maxDataModyfikacji = DateTime.MinValue;
                int pageNumber = 0;
                int pageSize = 100;
                
                // Maps product id to modification time, so the id of the last processed product
                // can be turned into the date to save.
                Dictionary<long, DateTime> toDate = new Dictionary<long, DateTime>();
                foreach (TowarRes tr in allBaseProducts)
                    toDate[tr.IdTowaru] = tr.DataModyfikacji;

                var productsToUpdate = new List<ShoperDataController.ProductSaveItem>();

                bool doTest = false;

                while(true)
                {
                    // TakePage returns null after the last page, which ends the while loop;
                    // pageNumber counts pages from 0.
                    var ids = mDC.cdc.TakePage(pageNumber, pageSize, allBaseProducts, t => t.IdTowaru);
                    if (ids == null)
                        break;
                    pageNumber++;

                    // Orders the page's products by the last-modified time of their matching
                    // wspPrzedmiot, oldest first, so dates saved within a page move forward.
                    var towary = (from towar in linqDc.towTowars
                                  join przedmiot in linqDc.wspPrzedmiots on towar.IdTowaru equals przedmiot.IdPrzedmiotu
                                  where ids.Contains(towar.IdTowaru)
                                  orderby przedmiot.DataOstatniejModyfikacji
                                  select towar).ToList();

                    foreach (var t in towary)
                    {
                        // Checked before the counter rises, so the message appears as items 201,
                        // 401 and so on start, e.g. "Exported 200 of 950".
                        if (numberOfAttepmtedTowars % 200 == 0 && numberOfAttepmtedTowars > 199)
                        {
                            boCmd.Log("Exported " + numberOfAttepmtedTowars.ToString() + " of " + count.ToString());
                        }
                        numberOfAttepmtedTowars++;
                        boCmd.AktualizujPostep(numberOfAttepmtedTowars, count, IntegracjaCommandBase.lkTrwaEksportTowarow);
                        // This leaves only this page's loop; the final date save below is skipped
                        // while IsBreak is set.
                        if (boCmd.IsBreak)
                        {
                            break;
                        }
                        var tw = Mag.BO.towTowar.Get(t);
                        if (tw.IdTowaru == -2) //usługa
                            continue;

                        PriceRes cena = mDC.cdc.GetProductPrice(linqDc, tw, "CenaSprzedazy", true);

                        // A missing or zero gross price is reported but does not set anyError, so
                        // it does not stop the date from advancing.
                        if (cena == null || cena.Brutto == 0)
                        {
                            boCmd.ResultReport.Add(new ReportItemInfo()
                            {
                                Uid = tw.IdTowaru,
                                ResultType = false,
                                Name = IntegracjaCommandBase.lkCreateTowarOIndeksieINazwie.Localize(tw.Indeks, tw.Nazwa),
                                ResultString = "Zerowa cena towaru",
                                ExceptionStack = ""
                            });
                            continue;
                        }
                    
                        //eksport
                        if (mDC.shopProductIdsByCode.ContainsKey(tw.Indeks))
                        {
                            try
                            {
                                // A non-null result is queued, and the queue is handed to
                                // ProcessMulitProductUpdates below.
                                var res = mDC.ProductInShopUpdate(linqDc, tw, cena, doTest);
                                if (res != null)
                                {
                                    productsToUpdate.Add(res);
                                }
                                if (doTest)
                                {
                                    boCmd.ResultReport.Add(new ReportItemInfo()
                                    {
                                        Uid = tw.IdTowaru,
                                        ResultType = true,
                                        Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(tw.Indeks, tw.Nazwa),
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                anyError = true;
                                boCmd.ResultReport.Add(new ReportItemInfo()
                                {
                                    Uid = tw.IdTowaru,
                                    ResultType = false,
                                    Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(tw.Indeks, tw.Nazwa),
                                    ResultString = ex.Message,
                                    ExceptionStack = ex.StackTrace
                                });
                                // Under the scheduler the first failure aborts the whole run and
                                // leaves the saved date at its last value.
                                if (boCmd.IsScheduler)
                                    throw;
                            }
                            // Id of the newest queued update, read before the call below, after
                            // which the queue may be empty.
                            long lastProcessedUid = 0;

                            if (productsToUpdate.Count > 0)
                                lastProcessedUid = productsToUpdate[productsToUpdate.Count - 1].towarId;

                            // Called with false here and with true after the loop; a true result
                            // counts as an error.
                            bool anyTroubles = mDC.ProcessMulitProductUpdates(productsToUpdate, false, anyError);
                            if (anyTroubles)
                                anyError = true;

                            // Saves a date only when the queue is empty after the call; e.g. a
                            // last queued product modified at 10:00:05 saves 10:00:04, one second
                            // before its change.
                            if (boCmd.ListaId == null && !anyError && productsToUpdate.Count == 0 && lastProcessedUid != 0)
                            {
                                DateTime val = toDate[lastProcessedUid];
                                mDC.cdc.UpdateLastProductsSynchronizationDate(linqDc, val.AddSeconds(-1));
                                maxDataModyfikacji = val;
                            }
                        }
                        else //tworzymy
                        {
                            try
                            {
                                mDC.ProductInShopCreate(linqDc, tw, cena);
                                boCmd.ResultReport.Add(new ReportItemInfo()
                                {
                                    Uid = tw.IdTowaru,
                                    ResultType = true,
                                    Name = IntegracjaCommandBase.lkCreateTowarOIndeksieINazwie.Localize(tw.Indeks, tw.Nazwa),
                                });
                            }
                            catch (Exception ex)
                            {
                                anyError = true;
                                boCmd.ResultReport.Add(new ReportItemInfo()
                                {
                                    Uid = tw.IdTowaru,
                                    ResultType = false,
                                    Name = IntegracjaCommandBase.lkCreateTowarOIndeksieINazwie.Localize(tw.Indeks, tw.Nazwa),
                                    ResultString = ex.Message,
                                    ExceptionStack = ex.StackTrace
                                });
                                if (boCmd.IsScheduler)
                                    throw;
                            }

                            // Requiring an empty queue keeps the date from passing queued updates
                            // that have not yet gone through.
                            if (boCmd.ListaId == null && !anyError && productsToUpdate.Count == 0)
                            {
                                DateTime val = toDate[tw.IdTowaru];
                                mDC.cdc.UpdateLastProductsSynchronizationDate(linqDc, val.AddSeconds(-1));
                                maxDataModyfikacji = val;
                            }
                        }
                    }
                }
                // Handles whatever is still queued after the last page.
                bool tn = mDC.ProcessMulitProductUpdates(productsToUpdate, true, anyError);
                if (tn)
                    anyError = true;
                // A full, error-free, uninterrupted run saves the later of the last saved product
                // date and dbNow; with no date saved in the loop, maxDataModyfikacji is
                // DateTime.MinValue, so dbNow is stored.
                if (boCmd.ListaId == null && !anyError && !boCmd.IsBreak)
                {
                    DateTime potencjalnyLastDataModyfikacji = maxDataModyfikacji;
                    if (potencjalnyLastDataModyfikacji < dbNow)
                        potencjalnyLastDataModyfikacji = dbNow;
                    mDC.cdc.UpdateLastProductsSynchronizationDate(linqDc, potencjalnyLastDataModyfikacji);
                }
            }
        }
    }
}
