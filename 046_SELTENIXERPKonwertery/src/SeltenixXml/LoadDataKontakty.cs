using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Threading;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	/// <summary>
	/// Reads the //Kartoteki/Kontakty/node() entries of the loaded XML document on a pool thread; the handler gets the
	/// list or the error once, through Sync.Synchronize.
	/// </summary>
	public class LoadDataKontakty : IDataLoader
	{
		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			var conv = (ConverterFromSeltenixDemoXml)converter;

			ThreadPool.QueueUserWorkItem(
				delegate
				{
					List<konKontaktSimple> lista = new List<konKontaktSimple>();
					try
					{
						var nodes = conv.XDoc.SelectNodes("//Kartoteki/Kontakty/node()");
						if (nodes != null)
						{
							foreach (XmlNode n in nodes)
								lista.Add(MapKontakt(n));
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
			get { return BusinessDataKind.Kontakty; }
		}

		private konKontaktSimple MapKontakt(XmlNode node)
		{
			return new konKontaktSimple(node);
		}
	}
}
