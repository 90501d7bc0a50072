/*
 * Runs stock-level conversion as a two-step iterator driven by AsyncProcessingExecutor. It has the
 * BO loader fetch magRemanentSimple records and pauses. It then sends the list to the server in a
 * ConvertCommandBO through the CSLA data portal and pauses again. Each yield hands control back
 * until a callback passes its result to ape.AssignResult.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Interfaces;

using Csla;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Konwertery
{
	[Serializable]
	public class ProcessingConvertBO : ProcessingConvertBase<magRemanentSimple>
	{
		public override  IEnumerator<int> GetEnumerator(IDataConverter converter, AsyncProcessingExecutor ape)
		{
			Exception ex;
			List<magRemanentSimple> convertedDataList = new List<magRemanentSimple>();
			sysZadanie.DataPortal_UaktualnijPodstepZadania(this.ProcessingId, 0, 100, "Pobieranie danych...");
			converter.DataLoaders[BusinessDataKind.BO].BeginLoadData(converter, delegate (Object o, AsyncArgs e)
			{
				convertedDataList = (List<magRemanentSimple>)e.Argument;
				ape.AssignResult(e);
			});
			yield return 1;
			// LastResultArgs now holds the load outcome. On error the iterator stops and nothing
			// is sent.
			ex = Sync.GetError(ape.LastResultArgs);
			if(ex != null)
				yield break;
			// The progress range switches from a fixed 0–100 to the number of loaded records.
			sysZadanie.DataPortal_UaktualnijPodstepZadania(this.ProcessingId, 0, convertedDataList.Count, "Przesyłanie danych na serwer...");
			//przesył danych
			SELTENIX.ERP.Mag.BO.ConvertCommandBO tsk = new SELTENIX.ERP.Mag.BO.ConvertCommandBO(convertedDataList, this.ProcessingId);
			Csla.DataPortal<Mag.BO.ConvertCommandBO> exec = new Csla.DataPortal<Mag.BO.ConvertCommandBO>();
			exec.ExecuteCompleted += delegate (Object o, DataPortalResult<ConvertCommandBO> e)
			{
				ape.AssignResult(e);
			};
			exec.BeginExecute(tsk);
			yield return 1;
		}

		public override BusinessDataKind DataKind
		{
			get { return BusinessDataKind.BO; }
		}

		public override string Name
		{
			get { return "Konwersja stanów magazynowych"; }
		}
	}
}
