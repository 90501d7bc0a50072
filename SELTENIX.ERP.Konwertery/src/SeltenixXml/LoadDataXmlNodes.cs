using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Threading;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	/// <summary>
	/// Reads the entries under <see cref="path"/> of the loaded XML document on a pool thread, each into a
	/// <typeparamref name="T"/> made from its node; the handler gets the list or the error once, through Sync.Synchronize.
	/// </summary>
	public abstract class LoadDataXmlNodes<T> : IDataLoader
	{
		private readonly string path;
		private readonly Func<XmlNode, T> map;
		private readonly BusinessDataKind dataKind;

		protected LoadDataXmlNodes(string path, Func<XmlNode, T> map, BusinessDataKind dataKind)
		{
			this.path = path;
			this.map = map;
			this.dataKind = dataKind;
		}

		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			var conv = (ConverterFromSeltenixDemoXml)converter;

			ThreadPool.QueueUserWorkItem(
				delegate
				{
					List<T> lista = new List<T>();
					try
					{
						var nodes = conv.XDoc.SelectNodes(path);
						if (nodes != null)
						{
							foreach (XmlNode n in nodes)
								lista.Add(map(n));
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
			get { return dataKind; }
		}
	}
}
