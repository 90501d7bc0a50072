using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towKodKreskowy
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt towKodKreskowy (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<towKodKreskowy>> handlercompleted)
		{
			DataPortal.BeginFetch<towKodKreskowy>(new SingleCriteria<towKodKreskowy, long>(id), handlercompleted);
		}
	}
}
