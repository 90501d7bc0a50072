/*
 * Builds warehouse records from the warehouses in ZaznaczoneMagazyny of the converter's conversion
 * parameters, on a thread-pool thread. The list, or the exception, goes to the handler through
 * Sync.Synchronize.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Threading;

namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    public class LoadDataMagazyny : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // The cast runs on the caller's thread, so a converter of another type fails before
            // any work is queued.
            ConverterFromWFMagDos conv = (ConverterFromWFMagDos)converter;


            ThreadPool.QueueUserWorkItem(
                delegate
                {
                    List<magLokalizacjaSimple> lista = new List<magLokalizacjaSimple>();

                    try
                    {
                        // No data source is read here. The list mirrors the selection, so an empty
                        // selection gives an empty list rather than an error.
                        foreach (MagazynWFMagDos magazyn in conv.ParametryKonwersji.ZaznaczoneMagazyny)
                        {
                            magLokalizacjaSimple item = new magLokalizacjaSimple();
                            item.Nazwa = magazyn.Nazwa;
                            // Id fills both Symbol and IdS. For example, Id 3 gives Symbol "3" and
                            // IdS "3".
                            item.Symbol = magazyn.Id.ToString();
                            item.IdS = magazyn.Id.ToString();

                            lista.Add(item);
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception part-way through the loop drops the items already built and
                        // reports only the error.
                        Sync.Synchronize(
                            delegate
                                {
                                    handler(this, new AsyncArgs() {Error = ex});
                                }
                            );
                        return;
                    }

                    Sync.Synchronize(
                        delegate
                            {
                                handler(this, new AsyncArgs() {Argument = lista});
                            }
                        );
                }
                );
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Magazyny; }
        }
    }
}
