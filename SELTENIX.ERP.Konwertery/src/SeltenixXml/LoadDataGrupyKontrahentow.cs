/*
 * Builds a list of customer groups on a thread pool thread, one for each child node under
 * Slowniki/GrupyKontrahenta in the converter's XDoc. The list, or any exception, is passed to the
 * handler through Sync.Synchronize.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Threading;
using System.Xml;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
    /// <summary>
    /// Reads customer groups from the loaded Seltenix XML document; no database is used.
    /// </summary>
    public class LoadDataGrupyKontrahentow : IDataLoader
    {
        #region IDataLoader Members

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // The cast runs on the caller's thread, so a converter of another type throws here
            // instead of reaching the handler.
            ConverterFromSeltenixDemoXml conv = (ConverterFromSeltenixDemoXml)converter;
            Context context = new Context()
            {
                conv = conv,
                handler = handler,
                nc = this
            };
            ThreadPool.QueueUserWorkItem(new WaitCallback(context.Method1));
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.GrupyKontrahentow; }
        }

        #endregion

        /// <summary>
        /// Each group reads its own data in the konGrupaKontrahentaSimple constructor.
        /// </summary>
        private konGrupaKontrahentaSimple MapGrupa(XmlNode node)
        {
            konGrupaKontrahentaSimple g = new konGrupaKontrahentaSimple(node);            
            return g;
        }

        class Context
        {
            public ConverterFromSeltenixDemoXml conv;
            public LoadDataGrupyKontrahentow nc;
            public EventHandler<AsyncArgs> handler;

            public void Method1(object o)
            {
                var lista = new List<konGrupaKontrahentaSimple>();
                try
                {
                    //grupy kontrahentów
                    XmlNodeList nodelist = conv.XDoc.SelectNodes("//Slowniki/GrupyKontrahenta/node()");
                    // The XPath step node() matches every child node, not only elements, and each
                    // match is passed to MapGrupa. A document without the path yields an empty
                    // list, not an error.
                    if (nodelist != null)
                    {
                        foreach (XmlNode node in nodelist)
                            lista.Add(nc.MapGrupa(node));
                    }
                }
                catch (Exception ex)
                {
                    // Returning skips the success callback, so the handler receives exactly one
                    // call.
                    Sync.Synchronize(() => handler(nc, new AsyncArgs() { Error = ex }));
                    return;
                }

                Sync.Synchronize(() => handler(nc, new AsyncArgs() { Argument = lista }));
            }
        }
    }
}
