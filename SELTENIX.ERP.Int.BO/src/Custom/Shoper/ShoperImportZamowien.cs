/*
 * Imports orders from a Shoper shop into the ERP. Execute first loads shop lookups (payments,
 * shippings, status mapping, open statuses and currencies) into a ShoperDataController. It then
 * builds a list of order ids in one of three ways: per configured status since the last
 * synchronization date, by order date, or as orders newer than the last stored id. That list is
 * merged with not-closed orders and fetched in pages of ten, and each order is handled in its own
 * try block, so one failure is reported and the rest continue. Only a run with no errors advances
 * the stored last order id and synchronization date, and it may then start a stock-level export.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using System.Data.SqlClient;
using System.Data.Linq;
using Newtonsoft.Json.Linq;
using Csla.Data;
using Newtonsoft.Json;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Int.ShoperLib;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO.Simple;

namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
    class ShoperImportZamowien : IntegracjaCommandBase
    {
        public IntegracjaImportujZamowienia boCmd;

        public void Execute()
        {
            // The controller wraps boCmd and exposes the web API client (webApi), the helper cdc
            // and the product cache towaryCache used below; the five lookup calls fill it before
            // any order is fetched.
            var ad = new ShoperDataController(boCmd);

            using (var dc = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                ad.GetShopPayments();
                ad.GetShopShippings();
                ad.cdc.PobierzMapowanieStatusow();
                ad.GetNotClosedShopStatuses();
                ad.PobierzWalutyZeSklepu();

                object jorders = null;

                // Null when nothing was stored yet, in which case it falls back to orderDate a few
                // lines below.
                var ostLastSynchronizationDate = ad.cdc.GetLastOrdersSynchronizationDate(dc);
                //startujemy już zawsze od dziś żeby nie pobierało kolejnych bo sklep nie oddaje ciągu id zamówień. 
                var nowDate =(DateTime?)DateTime.Today;
                var ostLastOrderId = ad.cdc.GetShoperLastOrderId(dc);
                var orderDate = DateTime.MinValue;
                // Lower bound on order dates: the ImportujZamowieniaOdDaty parameter if set,
                // otherwise 1 January 2012; it feeds the date filter and the per-order skip check
                // further down.
                var od = boCmd.integracjaParams.GetParameterValue("ImportujZamowieniaOdDaty");
                if (od != null)
                    orderDate = (DateTime)od;
                else
                    orderDate = new DateTime(2012, 1, 1);

                if (ostLastSynchronizationDate == null)
                    ostLastSynchronizationDate = orderDate;

                // When a status list is configured, ids are gathered per status instead of from
                // the last-id marker. Ids are compared as their JSON text, so an order matching
                // two statuses is listed once: statuses returning [5,7] and [7,9] give 5, 7, 9.
                var tylkostatusy = boCmd.integracjaParams.GetParameterValue("ImportujZamowieniaTylkoZeStatusami");
                if (tylkostatusy != null && (tylkostatusy as List<string>).Count > 0)
                {
                    var alls = new List<string>();
                    foreach (var s in (tylkostatusy as List<string>))
                    {
                        var tmort = ad.webApi.CallApiFunction("order.list.filter",
                                                                     new JArray(new JObject(
                                                                         new JProperty("status_date",
                                                                             new JObject(
                                                                                 new JProperty(">=", ostLastSynchronizationDate))),
                                                                         new JProperty("status_id", s))));
                        if (tmort != null)
                        {
                            ad.webApi.ThrowIfError(tmort);
                            foreach (var jsOrd in (tmort as JContainer).Children())
                            {
                                var jsId = jsOrd.ToString();
                                if (!alls.Contains(jsId))
                                    alls.Add(jsOrd.ToString());
                            }
                        }
                    }
                    // No matching order in any status ends the run without touching the stored
                    // markers or exporting stock.
                    if (alls.Count == 0)
                        return;
                    var tmpjts = new JArray();
                    foreach (var jsid in alls)
                        tmpjts.Add(jsid);

                    jorders = tmpjts;
                }
                else
                {
                    // Without a stored last id, or with the "<~null>" marker, all orders since
                    // orderDate are listed; otherwise order.new.list is asked for the orders after
                    // that id.
                    if (ostLastOrderId == null || ostLastOrderId.Contains("<~null>"))
                    {
                        jorders = ad.webApi.CallApiFunction("order.list.filter",
                                                            new JArray(new JObject(
                                                                new JProperty("date",
                                                                    new JObject(new JProperty(">=", orderDate))))));
                        if (jorders == null) return;
                        ad.webApi.ThrowIfError(jorders);
                    }
                    else
                        jorders = ad.webApi.CallApiFunction("order.new.list", new JArray(false, true, ostLastOrderId));
                }
                if (jorders == null) return;
                ad.webApi.ThrowIfError(jorders);
                // An empty id list ends the run here, before any marker is updated.
                var elcount = (jorders as JContainer).Children().Count();
                if (elcount == 0)
                    return;

                if (boCmd.IsBreak) return;
                var importujtylkopotwierdzone = (bool)boCmd.integracjaParams.GetParameterValue("ImportujZamowieniaTylkoPotwierdzone");
                var itj1 =
                    (jorders as JContainer).Children().ToList();

                // MergeNotClosedOrders works on itj1 with orderDate as its bound, so elcount is
                // recomputed from itj1 afterwards and progress covers the merged list.
                ad.MergeNotClosedOrders(itj1, orderDate);
                var counter = 0;




                elcount = itj1.Count;
                boCmd.AktualizujPostep(0, elcount, lkTrwaImportZamowienia);

                // Any failed order leaves errorOccured set, which blocks every marker update at
                // the end, so the next run starts from the same point again.
                var errorOccured = false;
                string lastOIdi = null;
                var notIMPORTEDCOUNTER = 0;
                // Each pass asks TakePage for page number counter of size 10, and a null page ends
                // the loop; order.list then returns the full order data for that page.
                while (true)
                {
                    // Breaking here leaves the loop normally, so the markers are still saved for
                    // the orders processed so far.
                    if (boCmd.IsBreak) break;

                    var jparams = ad.TakePage(counter, 10, itj1);
                    if (jparams == null)
                        break;
                    counter += 1;

                    var jorders1 = ad.webApi.CallApiFunction("order.list",
                                                             new JArray(true, true, jparams));
                    if (jorders1 == null)
                        break;
                    ad.webApi.ThrowIfError(jorders1);

                    foreach (var jsOrder in (jorders1 as JContainer).Children())
                    {

                        // Counts every returned order, including ones skipped below, so skipped
                        // orders still advance the progress display.
                        notIMPORTEDCOUNTER++;

                        boCmd.AktualizujPostep(notIMPORTEDCOUNTER, elcount, lkTrwaImportZamowienia);

                        // Unlike the check at the top of the loop, returning here skips the marker
                        // updates and the stock export.
                        if (boCmd.IsBreak) return;
                        var d = jsOrder["order_id"].ToString();
                        try
                        {
                            var jsprinted = jsOrder["confirm"].ToString();
                            //znak że faktura już drukowana - sprawdzam czy nie żądano faktur tylko potwierdzonych
                            if (importujtylkopotwierdzone && jsprinted == "0")
                            {
                                continue;
                            }
                            // The check runs unless orderDate is DateTime.MinValue; orders older
                            // than it are skipped with no report entry.
                            if (orderDate != DateTime.MinValue)
                            {
                                var dtnow = DateTime.Parse(jsOrder["date"].ToString());
                                if (dtnow < orderDate)
                                {
                                    continue;
                                }
                            }

                            // A duplicate order id counts like a success and still moves lastOIdi
                            // forward; any other error kind is thrown into the catch below.
                            // lastOIdi ends as the last such order in fetch order.
                            var ir = ad.ZamowienieImportuj(dc, jsOrder);
                            if (ir.TypBledu == ImportZamowieniaRet.ImportErrorKindEnum.None)
                                lastOIdi = ir.OrderId;
                            else
                                if (ir.TypBledu == ImportZamowieniaRet.ImportErrorKindEnum.JuzIstniejeTakieId)
                                    lastOIdi = ir.OrderId;
                                else
                                    throw ir.GetException();

                            boCmd.ReportOk();
                        }
                        catch (Exception ex)
                        {
                            // The failure is recorded under order id d and the loop continues with
                            // the next order.
                            errorOccured = true;
                            boCmd.ResultReport.Add(new ReportItemInfo
                            {
                                ResultType = false,
                                Name = lkImportZamowieniaID.Localize(d),
                                ResultString = ex.Message,
                                ExceptionStack = ex.StackTrace
                            });
                        }
                    }
                }


                if (!errorOccured && lastOIdi != null)
                {
                    ad.cdc.UpdateShoperLastOrderId(dc, lastOIdi);
                }
                // nowDate holds today's date, so a clean run stores today as the synchronization
                // date.
                if (!errorOccured && nowDate != null)
                {
                    ad.cdc.UpdateLastOrdersSynchronizationDate(dc, nowDate.Value);
                }



                if (!errorOccured)
                {
                    // A missing EksportujStanyMagazynowe parameter counts as enabled; the export
                    // runs a separate IntegracjaAktualizujStany command on the same definition for
                    // every product held in towaryCache.
                    var coo = boCmd.integracjaParams.GetParameterValue("EksportujStanyMagazynowe");
                    if (coo == null || (bool)coo)
                    {
                        var cmd = new IntegracjaAktualizujStany();
                        cmd.IdDefinicji = boCmd.IdDefinicji;
                        cmd.definicja = boCmd.definicja;
                        cmd.ListaId = new List<Int64>();


                        foreach (var t in ad.towaryCache)
                        {
                            cmd.ListaId.Add(t.Value.IdTowaru);
                        }
                        cmd.ServerExecute();
                    }
                }

            }



        }
    }
}
