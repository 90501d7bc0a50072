using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahents
	{
		/// <summary>
		/// Pobiera asynchronicznie kontrahentów spełniających warunek SQL (where).
		/// </summary>
		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<konKontrahents>> handlercompleted)
		{
			DataPortal.BeginFetch<konKontrahents>(criteria, handlercompleted);
		}
	}
}
