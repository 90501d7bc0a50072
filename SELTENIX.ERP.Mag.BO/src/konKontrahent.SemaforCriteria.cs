using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Pobiera asynchronicznie kontrahenta, zakładając na nim (wspPodmiot) semafor sesji z kryteriów.
		/// </summary>
		public static void BeginGet(SemaforCriteria criteria, EventHandler<DataPortalResult<konKontrahent>> handlercompleted)
		{
			DataPortal.BeginFetch<konKontrahent>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(SemaforCriteria criteria)
		{
			criteria.ZalozSemaforPodmiotu();
			DataPortal_Fetch(new SingleCriteria<konKontrahent, long>(Convert.ToInt64(criteria.UID)));
		}
	}
}
