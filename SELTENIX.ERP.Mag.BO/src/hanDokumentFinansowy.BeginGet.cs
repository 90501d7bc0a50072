using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt hanDokumentFinansowy (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<hanDokumentFinansowy>> handlercompleted)
		{
			DataPortal.BeginFetch<hanDokumentFinansowy>(new SingleCriteria<hanDokumentFinansowy, long>(id), handlercompleted);
		}
	}
}
