using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt konKontrahent (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<konKontrahent>> handlercompleted)
		{
			DataPortal.BeginFetch<konKontrahent>(new SingleCriteria<konKontrahent, long>(id), handlercompleted);
		}
	}
}
