using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Threading;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	/// <summary>
	/// Reads the //Kartoteki/Towary/node() entries of the loaded XML document on a pool thread; the handler gets the
	/// list or the error once, through Sync.Synchronize.
	/// </summary>
	public class LoadDataTowary : IDataLoader
	{
		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			var conv = (ConverterFromSeltenixDemoXml)converter;

			ThreadPool.QueueUserWorkItem(
				delegate
				{
					List<towTowarSimple> lista = new List<towTowarSimple>();
					try
					{
						var nodes = conv.XDoc.SelectNodes("//Kartoteki/Towary/node()");
						if (nodes != null)
						{
							foreach (XmlNode n in nodes)
								lista.Add(MapTowar(n));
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
			get { return BusinessDataKind.Towary; }
		}

		private towTowarSimple MapTowar(XmlNode node)
		{
			return new towTowarSimple(node);
		}
	}
}
