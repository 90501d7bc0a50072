using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finKasa
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt finKasa (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<finKasa>> handlercompleted)
		{
			DataPortal.BeginFetch<finKasa>(new SingleCriteria<finKasa, long>(id), handlercompleted);
		}
	}
}
