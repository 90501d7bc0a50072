/*
 * Sends stock levels of ERP products to a Shoper shop in batches. Execute picks products from an
 * explicit list or, for runs without a list, from one of two selections chosen by the
 * SposobEksportuStanow setting. It loads shop product ids and stock data, then builds one payload
 * per stock-controlled product that exists in the shop. Payloads are sent through
 * product.list.save every 50 payloads and at the last item. The stock sync date is saved only when
 * the run was not broken and nothing failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Int.BO.Custom.Common;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;
using Newtonsoft.Json.Linq;
using SELTENIX.ERP.Biblioteka.BO;

namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
    class ShoperAktualizujStany
    {
        public IntegracjaAktualizujStany boCmd;

        public void Execute()
        {
            var sdc = new ShoperDataController(boCmd);
            using (var dc = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Value 2 selects PobierzTowaryDlaStanowRes for runs without a list; any other
                // value uses PobierzTowaryRes.
                var sposobEksportu = (Int32)boCmd.integracjaParams.GetParameterValue("SposobEksportuStanow");
                // Captured at the start and stored as the stock sync date at the end.
                var now = DateTime.Now;

                // Product types are read first because the loop checks CzyKontrolaStanow through
                // TypTowaruById.
                sdc.cdc.ReadTypyTowarow(dc);
                List<TowarRes> towaryRes = null;
                if (boCmd.ListaId != null)
                    towaryRes = sdc.cdc.PobierzTowaryRes(dc, boCmd.ListaId);
                else
                {
                    if (sposobEksportu == 2)
                        towaryRes = sdc.cdc.PobierzTowaryDlaStanowRes(dc);
                    else
                        towaryRes = sdc.cdc.PobierzTowaryRes(dc);
                }


                var counter = towaryRes.Count;
                if (counter == 0)
                {
                    return;
                }
                boCmd.AktualizujPostep(0, counter, IntegracjaCommandBase.lkTrwaAktualizacjaStanow);

                sdc.PobierzProduktyZeSklepuByTowary(towaryRes,
                    true);

                var licznik = 0;
                var sendSummaryIndex = 0;
                sdc.cdc.ReadProductStocks(dc, towaryRes.Select(t => t.IdTowaru).ToList());

                var multiPayload = new JObject();
                // A true value means the run has succeeded so far; a break, an exception or a
                // rejected item clears it and blocks the sync date update.
                var doNotSendMulti = true;
                foreach (var t in towaryRes)
                {
                    licznik++;
                    boCmd.AktualizujPostep(licznik, counter, IntegracjaCommandBase.lkTrwaAktualizacjaStanow);
                    if (boCmd.IsBreak)
                    {
                        doNotSendMulti = false;
                        break;
                    }
                    // Id -2 is skipped except when it is the last item, so the final batch still
                    // reaches the send check below.
                    if (t.IdTowaru == -2 && licznik < towaryRes.Count)
                    {
                        continue;
                    }

                    if (t.IdTowaru != -2 && sdc.shopProductIdsByCode.ContainsKey(t.Indeks))
                    {
                        try
                        {
                            // Products whose type has no stock control, and null payloads, add
                            // nothing to the batch.
                            if (sdc.cdc.TypTowaruById[t.IdTypuTowaru].CzyKontrolaStanow)
                            {
                                var itPayload = sdc.UpdateProductStock(dc, t.IdTowaru, t.Indeks);
                                if (itPayload != null)
                                {
                                    sendSummaryIndex++;
                                    multiPayload.Add(itPayload);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            doNotSendMulti = false;
                            boCmd.ResultReport.Add(new ReportItemInfo
                            {
                                Uid = t.IdTowaru,
                                ResultType = false,
                                Name = IntegracjaCommandBase.lkUpdateStanuTowarOIndeksieINazwie.Localize(t.Indeks, t.Nazwa),
                                ResultString = exc.Message,
                                ExceptionStack = exc.StackTrace,
                            });
                        }
                    }

                    // Sends when the payload count sits on a multiple of 50 or at the last item,
                    // and only if the batch is not empty. Because sendSummaryIndex starts at 0,
                    // the empty check is what stops a send before the first payload. With 120
                    // payloads, batches of 50, 50 and 20 go out.
                    if ((licznik > 0 && sendSummaryIndex % 50 == 0 || licznik == towaryRes.Count) && multiPayload.Count > 0)
                    {
                        // teraz wysyłamy paczkę
                        var responseP = sdc.webApi.CallApiFunction("product.list.save", new JArray(multiPayload, true));
                        sdc.webApi.ThrowIfError(responseP);
                        // Each property of the response stands for one saved item; a value other
                        // than "1" is reported as a failure, and "1" counts through ReportOk.
                        foreach (var it in responseP as JContainer)
                        {
                            if ((it as JProperty).Value.ToString() != "1")
                            {
                                doNotSendMulti = false;
                                boCmd.ResultReport.Add(new ReportItemInfo
                                {
                                    Uid = t.IdTowaru,
                                    ResultType = false,
                                    Name = "Id towaru w sklepie: " + (it as JProperty).Name ?? " błąd: " + (it as JProperty).Value.ToString() ?? "",
                                    ResultString = "",
                                    ExceptionStack = "",
                                });
                            }
                            else
                                boCmd.ReportOk();
                        }

                        // A fresh object starts the next batch.
                        multiPayload = new JObject();
                    }
                }
                if (doNotSendMulti)
                    sdc.cdc.UpdateLastStockSynchronizationDate(dc, now);
            }
        }
    }
}
