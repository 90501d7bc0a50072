using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy
	{
		/// <summary>
		/// Pobiera asynchronicznie dokument, zakładając na nim semafor sesji z kryteriów.
		/// </summary>
		public static void BeginGet(SemaforCriteria criteria, EventHandler<DataPortalResult<hanDokumentFinansowy>> handlercompleted)
		{
			DataPortal.BeginFetch<hanDokumentFinansowy>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(SemaforCriteria criteria)
		{
			criteria.ZalozSemaforDokumentu();
			DataPortal_Fetch(new SingleCriteria<hanDokumentFinansowy, long>(Convert.ToInt64(criteria.UID)));
		}
	}
}
