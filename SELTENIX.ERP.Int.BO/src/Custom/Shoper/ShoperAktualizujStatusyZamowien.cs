/*
 * Brings order statuses from the Shoper shop into the ERP, then hands ERP orders with their
 * statuses back to the shop data controller, using the last saved synchronization date as the
 * lower bound for both steps. Execute loads the status mapping, reads that date, runs the
 * shop-to-ERP pass in PobierzZaktualizowaneStatusy, and then calls sdc.AktualizujStatus for each
 * order with a status since that date. The new date is saved last, so a run that throws leaves the
 * old window to be read again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using SELTENIX.ERP.Int.BO;
using SELTENIX.ERP.Int.ShoperLib;
using SELTENIX.ERP.Int.NorvaNor;
using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Mag.BO.Custom.statusy;
using System.Data.Linq;
using Newtonsoft.Json.Linq;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
    class ShoperAktualizujStatusyZamowien
    {
        /// <summary>
        /// Must be set before Execute; its IdDefinicji limits the ERP order lookup to this shop
        /// definition.
        /// </summary>
        public IntegracjaAktualizujStatusyZamowien boCmd;

        public void Execute()
        {
            ShoperDataController sdc = new ShoperDataController(boCmd);
            sdc.cdc.PobierzMapowanieStatusow();
            // Taken before any work, so status changes made while the run is going fall inside the
            // next run's window.
            var currentDateTime = DateTime.UtcNow;
            using (DaLinqDataContext ctx = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // With no saved date, the window starts at 2010-01-01, which in practice covers
                // all history.
                DateTime startDate = sdc.cdc.GetLastOrdersStatusesSynchronizationDate(ctx) ?? new DateTime(2010, 1, 1);

                PobierzZaktualizowaneStatusy(ctx, startDate, sdc);

                //update order statuses                
                List<CommonDataController.ZamowienieZeStatusem> zamWithStats = sdc.cdc.PobierzZamowieniaZeStatusamiOdDaty(ctx, startDate);
                foreach (var zws in zamWithStats)
                {
                    sdc.AktualizujStatus(ctx, zws);
                }
                // Stores the time taken at the start, not the time the run ends.
                sdc.cdc.UpdateLastOrdersStatusesSynchronizationDate(ctx, currentDateTime);
            }
        }

        private void PobierzZaktualizowaneStatusy(DaLinqDataContext ctx, DateTime startDate, ShoperDataController sdc)
        {
            // Loads shop payments, shippings, the status mapping and not-closed statuses before
            // any order is read.
            sdc.GetShopPayments();
            sdc.GetShopShippings();
            sdc.cdc.PobierzMapowanieStatusow();
            sdc.GetNotClosedShopStatuses();
            
            object zamowieniaObj = null;

            foreach (var kvp in sdc.cdc.statusyBySklep)
            {
                var mapowanie = kvp.Value;
                // Only Shoper mappings that have both a shop status id and an ERP status id of at
                // least 1 are queried.
                if (mapowanie.IdTypuIntegracji != (int)IntegracjaObslugiwaneSklepy.Shoper) continue;
                if (mapowanie.IdStatusuWSklepie.IsNullOrEmpty() || mapowanie.IdStatusu < 1) continue;
                string idStatusu = kvp.Value.IdStatusuWSklepie;
                long idStatusuNowy = kvp.Value.IdStatusu;
                
                // Asks for orders whose current shop status matches this mapping and changed on or
                // after startDate; a null reply skips the mapping.
                zamowieniaObj = sdc.webApi.CallApiFunction("order.list.filter", new JArray(
                        new JObject(new JProperty("status_id", idStatusu)),
                        new JObject(new JProperty("status_date", new JObject(new JProperty(">=", startDate))))
                        ));
                if (zamowieniaObj == null) continue;
                sdc.webApi.ThrowIfError(zamowieniaObj);

                // Each child is an order identifier, passed to order.info and also used as the
                // customer order number.
                var zamowienia = (zamowieniaObj as JToken).Children();
                
                foreach (var zamowienie in zamowienia)
                {
                    var zamowienieInfoObj = sdc.webApi.CallApiFunction("order.info", new JArray(
                        zamowienie, false, false, false, false, false, false
                        ));
                    if (zamowienieInfoObj == null) continue;
                    sdc.webApi.ThrowIfError(zamowienieInfoObj);

                    DateTime statusDate = DateTime.Parse((zamowienieInfoObj as JToken)["status_date"].ToString());
                    
                    string nrZamowienia = zamowienie.ToString();
                    // FirstOrDefault gives 0 when the order is not in the ERP, and the idZam > 0
                    // check then skips it.
                    long idZam = (
                        from z in ctx.hanZamowienies
                        where z.IdDefinicjiSklepu == (int?)boCmd.IdDefinicji
                        && z.NumerZamowieniaKlienta == nrZamowienia
                        select z.IdZamowienia
                        ).FirstOrDefault();
                    if (idZam > 0)
                    {
                        // An order with no status data counts as status -1 dated
                        // DateTime.MinValue, so any shop status replaces it.
                        StatusyHelper.StatusData statusInERP = StatusyHelper.PobierzStatusData("hanZamowienie", idZam, ctx) ?? new StatusyHelper.StatusData { IdStatusu = -1, data = DateTime.MinValue };
                        if (!statusInERP.data.HasValue) statusInERP.data = DateTime.MinValue;
                        if (!statusInERP.IdStatusu.HasValue) statusInERP.IdStatusu = -1;
                        // Shifts the ERP date by the session UTC offset before it is compared;
                        // with a +2h offset, 10:00 is compared as 12:00.
                        statusInERP.data += Ops.CurrentSession.UtcOffset;
                        if (statusInERP.IdStatusu != idStatusuNowy)
                        {
                            // The shop status is written only if it changed later than the ERP
                            // status.
                            if (statusDate > statusInERP.data)
                            {
                                StatusyHelper.AktualizujStatus("hanZamowienie", idZam, idStatusuNowy, ctx);
                                // On cancellation, the stored procedure runs only if the ERP
                                // status row has kodStatusu 4.
                                if (idStatusuNowy == (long)OrderStatusEnumValues.Anulowane)
                                    ctx.ExecuteCommand(@"if (exists (select idStatusu from stastatus where idstatusu = {0} and kodStatusu=4))
                                    exec dbo.hanPrhanAnulujRezerwacjeZamowienia {1}", 
                                    idStatusuNowy, idZam);
                            }
                        }
                    }
                }

            }
        }
    }
}
