using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towGrupaTowaru
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt towGrupaTowaru (as Get(id)).
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<towGrupaTowaru>> handlercompleted)
		{
			DataPortal.BeginFetch<towGrupaTowaru>(new SingleCriteria<towGrupaTowaru, int>(id), handlercompleted);
		}
	}
}
