/*
 * Loads price types from the XML document in the background. Each child node under
 * Slowniki/TypyCen becomes a towTypCenySimple. The handler is called once through
 * Sync.Synchronize, with the list in Argument or the exception in Error.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Threading;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	public class LoadDataTypyCen : IDataLoader
	{
		#region IDataLoader Members

		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			// The cast runs before any work is queued. Any other converter type throws here, and
			// no result reaches the handler.
			var conv = (ConverterFromSeltenixDemoXml)converter;

			ThreadPool.QueueUserWorkItem(
				delegate
				{
					List<towTypCenySimple> lista = new List<towTypCenySimple>();
					try
					{
						// node() also matches text and comment children, and each one is passed to
						// the constructor.
						var nodesWH = conv.XDoc.SelectNodes("//Slowniki/TypyCen/node()");
						if (nodesWH != null)
						{
							foreach (XmlNode n in nodesWH)
								lista.Add(MapTypCeny(n));
						}
					}
					catch (Exception ex)
					{
						Sync.Synchronize(
							delegate
							{
								handler(this, new AsyncArgs { Error = ex });
							}
						);
						// Returns so that no second call carries a partial list.
						return;
					}

					Sync.Synchronize(
						delegate
						{
							handler(this, new AsyncArgs { Argument = lista });
						});
				}
			);
		}

		public BusinessDataKind DataKind
		{
			get { return BusinessDataKind.TypyCen; }
		}

		#endregion

		#region Prywatne metody

		private towTypCenySimple MapTypCeny(XmlNode node)
		{
			towTypCenySimple towTypCeny = new towTypCenySimple(node);
			return towTypCeny;
		}

		#endregion
	}
}
