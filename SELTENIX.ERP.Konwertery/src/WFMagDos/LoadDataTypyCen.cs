/*
 * Supplies a fixed list of three price types, Cena A, Cena B and Cena C, without reading the
 * converter's data source. The list is built on a thread-pool thread and handed to the handler as
 * AsyncArgs.Argument. This loader has no try/catch, so it never sets AsyncArgs.Error.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    public class LoadDataTypyCen : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate(object o)
            {
                #region Pobranie danych z typów cen
                
                List<towTypCenySimple> lista = new List<towTypCenySimple> {
                    new towTypCenySimple() { Nazwa = "Cena A" },
                    new towTypCenySimple() { Nazwa = "Cena B" },
                    new towTypCenySimple() { Nazwa = "Cena C" }
                };
                
                #endregion

                Sync.Synchronize(() =>  // synchronizacja do wątku dekstopowego
                {
                    handler(this, new AsyncArgs() { Argument = lista });
                });
            });
        }

        #region IDataLoader Members

        public BusinessDataKind DataKind { get { return BusinessDataKind.TypyCen; } }

        #endregion
    }
}
