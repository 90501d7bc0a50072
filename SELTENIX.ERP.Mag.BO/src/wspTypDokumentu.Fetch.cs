using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspTypDokumentu
	{
		/// <summary>
		/// Pobiera typ dokumentu asynchronicznie (po jego identyfikatorze).
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<wspTypDokumentu>> handlercompleted)
		{
			DataPortal.BeginFetch<wspTypDokumentu>(new SingleCriteria<wspTypDokumentu, int>(id), handlercompleted);
		}

		private void DataPortal_Fetch(SingleCriteria<wspTypDokumentu, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspTypDokumentus.Where(p => p.IdTypuDokumentu == criteria.Value).Single());
		}
	}
}
