using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloStawkaVat
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt sloStawkaVat (as Get(id)).
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloStawkaVat>> handlercompleted)
		{
			DataPortal.BeginFetch<sloStawkaVat>(new SingleCriteria<sloStawkaVat, int>(id), handlercompleted);
		}
	}
}
