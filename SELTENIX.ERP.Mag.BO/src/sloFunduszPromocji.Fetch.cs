using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloFunduszPromocji
	{
		/// <summary>
		/// Pobiera asynchronicznie fundusz promocji o podanym identyfikatorze.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloFunduszPromocji>> handlercompleted)
		{
			DataPortal.BeginFetch<sloFunduszPromocji>(new SingleCriteria<sloFunduszPromocji, int>(id), handlercompleted);
		}

		private void DataPortal_Fetch(SingleCriteria<sloFunduszPromocji, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloFunduszPromocjis.Where(p => p.IdFunduszu == criteria.Value).Single());
		}
	}
}
