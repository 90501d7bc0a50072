using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konGrupaKontrahenta
	{
		/// <summary>
		/// Pobiera obiekt konGrupaKontrahenta asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<konGrupaKontrahenta>> handlercompleted)
		{
			DataPortal.BeginFetch<konGrupaKontrahenta>(new SingleCriteria<konGrupaKontrahenta, int>(id), handlercompleted);
		}
	}
}
