/*
 * Loads product groups from the converter's XML document on a thread-pool thread and reports them
 * to the handler through Sync.Synchronize. Each child node of Slowniki/GrupyTowarowe becomes one
 * group, built by the group class's own XmlNode constructor. Any exception during the pass drops
 * the partly built list, and the handler receives only the error.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SELTENIX.Core.Interfaces;
using Simple = SELTENIX.ERP.Mag.BO.Simple;
using System.Xml;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
    public class LoadDataGrupyTowarowe : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // The cast runs on the caller's thread, so a converter of another type throws here
            // rather than through the handler.
            ConverterFromSeltenixDemoXml conv = (ConverterFromSeltenixDemoXml)converter;

            //metoda asyncrhicrozniczna zatem 
            ThreadPool.QueueUserWorkItem(o =>
            {
                List<Simple.towGrupaTowaruSimple> lista = new List<Simple.towGrupaTowaruSimple>();

                try
                {
                    // node() matches every child node, not only elements, and the leading // finds
                    // Slowniki at any depth.
                    XmlNodeList xmlGrupy1 = conv.XDoc.SelectNodes(@"//Slowniki/GrupyTowarowe/node()");
                    if (xmlGrupy1 != null)
                    {
                        foreach (XmlNode item in xmlGrupy1)
                            lista.Add(MapGrupa(item));
                    }

                }
                catch (Exception ex)
                {
                    Sync.Synchronize(() => { handler.Invoke(this, new AsyncArgs { Error = ex }); });
                    return;
                }

                Sync.Synchronize(() => { handler.Invoke(this, new AsyncArgs { Argument = lista }); });
            });
        }

        public BusinessDataKind DataKind { get { return BusinessDataKind.GrupyTowarowe; } }

        Simple.towGrupaTowaruSimple MapGrupa(XmlNode node)
        {
            Simple.towGrupaTowaruSimple grupa = new Simple.towGrupaTowaruSimple(node);

            return grupa;
        }
    }
}
