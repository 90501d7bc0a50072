using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTypCenys
	{
		/// <summary>
		/// Pobiera asynchronicznie wszystkie typy cen.
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<towTypCenys>> handlercompleted)
		{
			DataPortal.BeginFetch<towTypCenys>(handlercompleted);
		}
	}
}
