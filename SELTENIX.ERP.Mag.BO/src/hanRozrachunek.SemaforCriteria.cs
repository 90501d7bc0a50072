using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanRozrachunek
	{
		/// <summary>
		/// Pobiera asynchronicznie rozrachunek o identyfikatorze z kryteriów (rozrachunek nie ma wiersza semafora).
		/// </summary>
		public static void BeginGet(SemaforCriteria criteria, EventHandler<DataPortalResult<hanRozrachunek>> handlercompleted)
		{
			DataPortal.BeginFetch<hanRozrachunek>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(SemaforCriteria criteria)
		{
			DataPortal_Fetch(new SingleCriteria<hanRozrachunek, long>(Convert.ToInt64(criteria.UID)));
		}
	}
}
