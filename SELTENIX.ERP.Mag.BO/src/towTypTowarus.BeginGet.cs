using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTypTowarus
	{
		/// <summary>
		/// Pobiera asynchronicznie wszystkie obiekty listy (the client's dictionary cache).
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<towTypTowarus>> handlercompleted)
		{
			DataPortal.BeginFetch<towTypTowarus>(handlercompleted);
		}
	}
}
