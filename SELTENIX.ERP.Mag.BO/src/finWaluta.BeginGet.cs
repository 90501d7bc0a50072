using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finWaluta
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt finWaluta (as Get(id)).
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<finWaluta>> handlercompleted)
		{
			DataPortal.BeginFetch<finWaluta>(new SingleCriteria<finWaluta, int>(id), handlercompleted);
		}
	}
}
