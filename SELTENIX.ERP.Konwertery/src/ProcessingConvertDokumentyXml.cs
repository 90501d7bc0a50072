/*
 * Converts XML document nodes in two asynchronous steps driven by AsyncProcessingExecutor. The
 * DokumentyXml loader delivers a List<XmlNode> through a callback that stores it and calls
 * ape.AssignResult. The iterator then yields. If the load reported no error, it wraps the nodes in
 * ConvertCommandDokumentyXml, runs it through the CSLA data portal and yields until that
 * completes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Mag.BO;

using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Interfaces;
using Csla;
using System.Xml;

namespace SELTENIX.ERP.Konwertery
{
	[Serializable]
	public class ProcessingConvertDokumentyXml : ProcessingConvertBase<XmlNode>
	{
		public override IEnumerator<int> GetEnumerator(IDataConverter converter, AsyncProcessingExecutor ape)
		{
			Exception ex;
			List<XmlNode> convertedDataList = new List<XmlNode>();
			sysZadanie.DataPortal_UaktualnijPodstepZadania(this.ProcessingId, 0, 100, "Pobieranie danych...");
			converter.DataLoaders[BusinessDataKind.DokumentyXml].BeginLoadData(converter, delegate(Object o, AsyncArgs e)
			{
				convertedDataList = (List<XmlNode>)e.Argument;
				ape.AssignResult(e);
			});
			yield return 1;
			// A load error ends the iterator before any data is sent.
			ex = Sync.GetError(ape.LastResultArgs);
			if (ex != null)
				yield break;
			// The progress maximum becomes the node count, replacing the placeholder 100.
			sysZadanie.DataPortal_UaktualnijPodstepZadania(this.ProcessingId, 0, convertedDataList.Count, "Przesyłanie danych na serwer...");
			//przesył danych
			ConvertCommandDokumentyXml tsk = new ConvertCommandDokumentyXml(convertedDataList, this.ProcessingId);
			DataPortal<ConvertCommandDokumentyXml> exec = new DataPortal<ConvertCommandDokumentyXml>();
			exec.ExecuteCompleted += delegate(Object o, DataPortalResult<ConvertCommandDokumentyXml> e)
			{
				ape.AssignResult(e);
			};
			exec.BeginExecute(tsk);
			yield return 1;
		}

		public override BusinessDataKind DataKind
		{
			get { return BusinessDataKind.DokumentyXml; }
		}

		public override string Name
		{
			get { return "Konwersja stanów magazynowych"; }
		}
	}
}
