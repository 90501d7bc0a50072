using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Reads the counterparty as a trade document takes it (its row with its addresses).
		/// </summary>
		[Serializable]
		public class DokumentHandlowyCriteria : CriteriaBase
		{
			public long IdKontrahenta { get; private set; }

			public DokumentHandlowyCriteria(long idKontrahenta)
				: base(typeof(konKontrahent))
			{
				IdKontrahenta = idKontrahenta;
			}
		}

		public static void BeginGet(DokumentHandlowyCriteria criteria, EventHandler<DataPortalResult<konKontrahent>> handlercompleted)
		{
			DataPortal.BeginFetch<konKontrahent>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(DokumentHandlowyCriteria criteria)
		{
			DataPortal_Fetch(new SingleCriteria<konKontrahent, long>(criteria.IdKontrahenta));
			WczytajNazweOpiekuna();
		}
	}
}
