/*
 * Collects every child node of each Dokumenty element in the converter's loaded XML document on a
 * thread-pool thread. The nodes go to the handler as AsyncArgs.Argument, and any exception goes to
 * it as AsyncArgs.Error.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using System.Data.OleDb;
using System.Xml;
using SELTENIX.ERP.Konwertery.Engine;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
    public class LoadDataDokumentyXml : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // This cast runs on the caller's thread, so a converter of another type throws here
            // and never reaches the handler.
            ConverterFromSeltenixDemoXml conv = (ConverterFromSeltenixDemoXml)converter;

            System.Threading.ThreadPool.QueueUserWorkItem(delegate(object o)
            {
                try
                {
                    #region Pobranie danych

                    List<XmlNode> lista = new List<XmlNode>();
                    // node() matches text and comment children as well as elements, and // finds
                    // Dokumenty elements at any depth.
                    foreach (XmlNode node in conv.XDoc.SelectNodes("//Dokumenty/node()"))
                        lista.Add(node);

                    #endregion

                    Sync.Synchronize(() =>  // synchronizacja do wątku dekstopowego
                    {
                        handler(this, new AsyncArgs() { Argument = lista });
                    });
                }
                catch (Exception ex)
                {
                    Sync.Synchronize(() =>  // synchronizacja do wątku dekstopowego
                    {
                        handler(this, new AsyncArgs() { Error = ex });
                    });
                }
            });
        }

		public BusinessDataKind DataKind { get { return BusinessDataKind.DokumentyXml; } }
    }
}
