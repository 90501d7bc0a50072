using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTypCeny
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt towTypCeny (as Get(id)).
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<towTypCeny>> handlercompleted)
		{
			DataPortal.BeginFetch<towTypCeny>(new SingleCriteria<towTypCeny, int>(id), handlercompleted);
		}
	}
}
