using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towJednostkaMiary
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt towJednostkaMiary (as Get(id)).
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<towJednostkaMiary>> handlercompleted)
		{
			DataPortal.BeginFetch<towJednostkaMiary>(new SingleCriteria<towJednostkaMiary, int>(id), handlercompleted);
		}
	}
}
