using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt hanDokumentHandlowy (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginFetch<hanDokumentHandlowy>(new SingleCriteria<hanDokumentHandlowy, long>(id), handlercompleted);
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt hanDokumentHandlowy typu z kryteriów (as New(criteria)).
		/// </summary>
		public static void BeginNew(TypDokumentuCriteria criteria, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginCreate<hanDokumentHandlowy>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}
	}
}
