using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahents
	{
		/// <summary>
		/// Pobiera asynchronicznie wszystkich kontrahentów.
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<konKontrahents>> handlercompleted)
		{
			BeginGet(new SqlQueryCriteria(null), handlercompleted);
		}
	}
}
