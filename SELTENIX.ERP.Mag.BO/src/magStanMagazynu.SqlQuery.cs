using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magStanMagazynu
	{
		/// <summary>
		/// Pobiera stan magazynu spełniający warunek SQL (where na dbo.magStanMagazynu); warunek ma wskazać jeden wiersz.
		/// </summary>
		public static magStanMagazynu Get(SqlQueryCriteria criteria)
		{
			magStanMagazynu obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magStanMagazynu();
				obj.DataPortal_Fetch(criteria);
			}
			else
				obj = DataPortal.Fetch<magStanMagazynu>(criteria);
			obj.MarkOld();
			return obj;
		}

		private void DataPortal_Fetch(SqlQueryCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.ExecuteQuery<DAL.magStanMagazynu>("select * from [dbo].[magStanMagazynu] where " + criteria.SqlQuery).Single());
		}
	}
}
