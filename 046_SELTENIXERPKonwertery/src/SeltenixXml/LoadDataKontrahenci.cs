using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Threading;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	/// <summary>
	/// Reads the //Kartoteki/Kontrahenci/node() entries of the loaded XML document on a pool thread; the handler gets the
	/// list or the error once, through Sync.Synchronize.
	/// </summary>
	public class LoadDataKontrahenci : IDataLoader
	{
		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			var conv = (ConverterFromSeltenixDemoXml)converter;

			ThreadPool.QueueUserWorkItem(
				delegate
				{
					List<konKontrahentSimple> lista = new List<konKontrahentSimple>();
					try
					{
						var nodes = conv.XDoc.SelectNodes("//Kartoteki/Kontrahenci/node()");
						if (nodes != null)
						{
							foreach (XmlNode n in nodes)
								lista.Add(MapKontrahent(n));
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
			get { return BusinessDataKind.Kontrahenci; }
		}

		private konKontrahentSimple MapKontrahent(XmlNode node)
		{
			return new konKontrahentSimple(node);
		}
	}
}
