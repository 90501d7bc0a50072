using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class praPracownik
	{
		/// <summary>
		/// Pobiera asynchronicznie pracownika, zakładając na nim (wspPodmiot) semafor sesji z kryteriów.
		/// </summary>
		public static void BeginGet(SemaforCriteria criteria, EventHandler<DataPortalResult<praPracownik>> handlercompleted)
		{
			DataPortal.BeginFetch<praPracownik>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(SemaforCriteria criteria)
		{
			criteria.ZalozSemaforPodmiotu();
			DataPortal_Fetch(new SingleCriteria<praPracownik, long>(Convert.ToInt64(criteria.UID)));
		}
	}
}
