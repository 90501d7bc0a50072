using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt towTowar (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<towTowar>> handlercompleted)
		{
			DataPortal.BeginFetch<towTowar>(new SingleCriteria<towTowar, long>(id), handlercompleted);
		}
	}
}
