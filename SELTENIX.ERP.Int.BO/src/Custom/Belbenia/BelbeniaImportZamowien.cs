/*
 * Imports shop orders from the NorvaNor order service into the local database and records the
 * outcome of each order in the command's result report. Execute opens one data context for the
 * whole run, loads the status mapping and then chooses a start date: the last saved
 * synchronization date, or else the "ImportujZamowieniaOdDaty" parameter, or else a fixed default.
 * It fetches every order modified since that day and imports them one by one, updating progress
 * and checking for a break request. The saved synchronization date moves forward only when no
 * order failed.
 */
using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Int.NorvaNor.Order;
using SELTENIX.ERP.Int.NorvaNor;

namespace SELTENIX.ERP.Int.BO.Custom.Belbenia
{
    class BelbeniaImportZamowien : IntegracjaCommandBase
    {
        public IntegracjaImportujZamowienia boCmd;

        public void Execute()
        {
            var belbenia = new BelbeniaDataContainer(boCmd);

            using (var context = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // The status mapping is loaded before any order is imported.
                belbenia.cdc.PobierzMapowanieStatusow();

                GetOrderListResponse[] orders = null;
                DateTime fromDate = DateTime.MinValue;
                DateTime? BelbeniaUpdate = belbenia.cdc.GetLastOrdersSynchronizationDate(context);
                if (BelbeniaUpdate == null)
                {
                    object fromDateObj = boCmd.integracjaParams.GetParameterValue("ImportujZamowieniaOdDaty");
                    if (fromDateObj != null)
                        fromDate = (DateTime)fromDateObj;
                    else
                        fromDate = new DateTime(2012, 1, 1);
                }
                else
                    fromDate = (DateTime)BelbeniaUpdate;

                // The service filters by modification time, and `.Date` drops the time of day, so
                // orders modified earlier on the start day are also returned.
                orders = belbenia.OrdersProxy.GetOrderList(
                    new SELTENIX.ERP.Int.NorvaNor.Order.GetOrderList() { _modified_from = fromDate.Date, _modified_fromSpecified = true, _session_hash = belbenia.sessionHash });
                
                int count = orders.Count();
                if (count == 0)
                    return;
                // Progress starts at 0 of count before the loop reports 1..count.
                boCmd.AktualizujPostep(0, count, lkTrwaImportZamowienia);
                //return back if break is attempted
                if (boCmd.IsBreak)
                    return;

                // The parameter is unboxed straight to bool, so it must hold a boolean value.
                bool importujZamowieniaTylkoPotwierdzone = (bool)boCmd.integracjaParams.GetParameterValue("ImportujZamowieniaTylkoPotwierdzone");
                int i = 0;
                bool anyErrors = false;
                DateTime? lastUpdate = null;
                foreach (var o in orders)
                {
                    if (boCmd.IsBreak)
                    {
                        // Leaving with break still lets the synchronization date below be saved
                        // for the orders handled so far, while the return after the progress
                        // update skips that save.
                        break;
                    }
                    i++;
                    boCmd.AktualizujPostep(i, count, lkTrwaImportZamowienia);
                    //return back if break is attempted
                    if (boCmd.IsBreak)
                        return;

                    try
                    {
                        string status_id = o.is_confirmed;

                        // When only confirmed orders are wanted, an order whose is_confirmed is
                        // "0" is skipped without being reported.
                        if (importujZamowieniaTylkoPotwierdzone && status_id == "0")
                            continue;

                        // Only on a first run (no saved date) are orders created before the start
                        // date skipped, because the list above is filtered by modification date,
                        // not creation date.
                        if (BelbeniaUpdate == null && fromDate != DateTime.MinValue && o.created_at < fromDate)
                            continue;
                        var result = belbenia.ZamowienieImportuj(context, o);
                        if (result.TypBledu == ImportZamowieniaRet.ImportErrorKindEnum.None)
                            lastUpdate = o.created_at;
                        else if (result.TypBledu == ImportZamowieniaRet.ImportErrorKindEnum.JuzIstniejeTakieId)
                        {
                            // An order that already exists counts as handled and is reported as
                            // OK.
                            lastUpdate = o.created_at;
                        }
                        else
                            throw result.GetException();
                        boCmd.ReportOk();
                    }
                    catch (Exception ex)
                    {
                        anyErrors = true;
                        // One failed order is reported and the loop goes on to the next order.
                        boCmd.ResultReport.Add(new ReportItemInfo()
                        {
                            ResultType = false,
                            Name = lkImportZamowieniaID.Localize(o.number),
                            ResultString = ex.Message,
                            ExceptionStack = ex.StackTrace
                        });
                    }
                }
                // lastUpdate holds the creation time of the last order handled in list order, not
                // necessarily the latest one, and it is saved only when every order succeeded.
                if (!anyErrors && lastUpdate != null)
                {
                    belbenia.cdc.UpdateLastOrdersSynchronizationDate(context, (DateTime)lastUpdate);
                }
            }
        }
    }
}
