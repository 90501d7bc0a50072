using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Threading;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	public class LoadDataPracownicy : IDataLoader
	{
		#region IDataLoader Members

		/// <summary>
		/// Loads staff in the background; the handler is called once through Sync.Synchronize,
		/// carrying the list in Argument or the failure in Error. Passing anything but
		/// ConverterFromSeltenixDemoXml throws before any work is queued.
		/// </summary>
		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			var conv = (ConverterFromSeltenixDemoXml)converter;

			ThreadPool.QueueUserWorkItem(
				delegate
				{
					List<praPracownikSimple> lista = new List<praPracownikSimple>();
					try
					{
						// Every child node under Pracownicy becomes an employee; if the element is
						// absent the list stays empty.
						var nodesWH = conv.XDoc.SelectNodes("//Kartoteki/Pracownicy/node()");
						if (nodesWH != null)
						{
							foreach (XmlNode n in nodesWH)
								lista.Add(MapPracownik(n));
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
						// Returning here means a failure never also delivers a list.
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
			get { return BusinessDataKind.Pracownicy; }
		}

		#endregion


		#region Prywatne metody
		
		private praPracownikSimple MapPracownik(XmlNode node)
		{
			praPracownikSimple praPracownik = new praPracownikSimple(node);
			return praPracownik;
		}
		#endregion
	}
}
