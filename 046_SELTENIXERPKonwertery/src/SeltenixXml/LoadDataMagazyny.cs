using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Threading;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	/// <summary>
	/// Reads the //Slowniki/Magazyny/node() entries of the loaded XML document on a pool thread; the handler gets the
	/// list or the error once, through Sync.Synchronize.
	/// </summary>
	public class LoadDataMagazyny : IDataLoader
	{
		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			var conv = (ConverterFromSeltenixDemoXml)converter;

			ThreadPool.QueueUserWorkItem(
				delegate
				{
					List<magLokalizacjaSimple> lista = new List<magLokalizacjaSimple>();
					try
					{
						var nodes = conv.XDoc.SelectNodes("//Slowniki/Magazyny/node()");
						if (nodes != null)
						{
							foreach (XmlNode n in nodes)
								lista.Add(MapMagazyn(n));
						}
					}
					catch (Exception ex)
					{
						Sync.Synchronize(delegate { handler(this, new AsyncArgs { Error = ex }); });
						return;
					}

					Sync.Synchronize(delegate { handler(this, new AsyncArgs { Argument = lista }); });
				}
			);
		}

		public BusinessDataKind DataKind
		{
			get { return BusinessDataKind.Magazyny; }
		}

		private magLokalizacjaSimple MapMagazyn(XmlNode node)
		{
			return new magLokalizacjaSimple(node);
		}
	}
}
