using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magTransakcja
	{
		/// <summary>
		/// Pobiera transakcję spełniającą warunek SQL (where na dbo.magTransakcja); warunek ma wskazać jeden wiersz.
		/// </summary>
		public static magTransakcja Get(SqlQueryCriteria criteria)
		{
			magTransakcja obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magTransakcja();
				obj.DataPortal_Fetch(criteria);
			}
			else
				obj = DataPortal.Fetch<magTransakcja>(criteria);
			obj.MarkOld();
			return obj;
		}

		private void DataPortal_Fetch(SqlQueryCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.ExecuteQuery<DAL.magTransakcja>("select * from [dbo].[magTransakcja] where " + criteria.SqlQuery).Single());
		}
	}
}
