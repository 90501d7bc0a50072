/*
 * Reads units of measure from the converter's XML document on a thread-pool thread and reports
 * them to the handler through Sync.Synchronize. Each node under Slowniki/JednostkiMiary becomes a
 * towJednostkaMiarySimple. Any exception discards the whole list, and only the error is passed on.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Xml;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konwertery.Engine;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	public class LoadDataJednostkiMiary : IDataLoader
	{
		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			var conv = (ConverterFromSeltenixDemoXml)converter;
			ThreadPool.QueueUserWorkItem(o =>
			{
				var lista = new List<towJednostkaMiarySimple>();
				try
				{
					// node() also matches text and comment nodes, and each matched node is passed
					// to the mapping constructor.
					var nodes = conv.XDoc.SelectNodes("//Slowniki/JednostkiMiary/node()");
					if (nodes != null) foreach (XmlNode node in nodes) lista.Add(MapTypCeny(node));
				}
				catch (Exception ex)
				{
					Sync.Synchronize(() => { handler(this, new AsyncArgs() { Error = ex }); });
					return;
				}
				Sync.Synchronize(() => { handler(this, new AsyncArgs() { Argument = lista }); });
			}
				);
		}

		public BusinessDataKind DataKind
		{
			get { return BusinessDataKind.JednostkiMiary; }
		}

		private towJednostkaMiarySimple MapTypCeny(XmlNode node)
		{
			var obj =new towJednostkaMiarySimple(node);
			// IdS carries the unit's numeric id as text.
			obj.IdS = obj.IdJednostkiMiary.ToString();
			return obj;
		}
	}
}
