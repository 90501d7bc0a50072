using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanZamowienie
	{
		/// <summary>
		/// Pobiera asynchronicznie zamówienie, zakładając na nim semafor sesji z kryteriów.
		/// </summary>
		public static void BeginGet(SemaforCriteria criteria, EventHandler<DataPortalResult<hanZamowienie>> handlercompleted)
		{
			DataPortal.BeginFetch<hanZamowienie>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(SemaforCriteria criteria)
		{
			criteria.ZalozSemaforDokumentu();
			DataPortal_Fetch(new SingleCriteria<hanZamowienie, long>(Convert.ToInt64(criteria.UID)));
		}
	}
}
