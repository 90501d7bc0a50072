using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloUrzad
	{
		/// <summary>
		/// Pobiera asynchronicznie urząd, zakładając na nim (wspPodmiot) semafor sesji z kryteriów.
		/// </summary>
		public static void BeginGet(SemaforCriteria criteria, EventHandler<DataPortalResult<sloUrzad>> handlercompleted)
		{
			DataPortal.BeginFetch<sloUrzad>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(SemaforCriteria criteria)
		{
			criteria.ZalozSemaforPodmiotu();
			DataPortal_Fetch(new SingleCriteria<sloUrzad, long>(Convert.ToInt64(criteria.UID)));
		}
	}
}
