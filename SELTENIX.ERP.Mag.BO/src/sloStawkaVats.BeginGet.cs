using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloStawkaVats
	{
		/// <summary>
		/// Pobiera asynchronicznie wszystkie obiekty listy (the client's dictionary cache).
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<sloStawkaVats>> handlercompleted)
		{
			DataPortal.BeginFetch<sloStawkaVats>(handlercompleted);
		}
	}
}
