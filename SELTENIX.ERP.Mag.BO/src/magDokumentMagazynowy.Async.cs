using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magDokumentMagazynowy
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt magDokumentMagazynowy (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<magDokumentMagazynowy>> handlercompleted)
		{
			DataPortal.BeginFetch<magDokumentMagazynowy>(new SingleCriteria<magDokumentMagazynowy, long>(id), handlercompleted);
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt magDokumentMagazynowy typu z kryteriów (as New(criteria)).
		/// </summary>
		public static void BeginNew(TypDokumentuCriteria criteria, EventHandler<DataPortalResult<magDokumentMagazynowy>> handlercompleted)
		{
			DataPortal.BeginCreate<magDokumentMagazynowy>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}
	}
}
