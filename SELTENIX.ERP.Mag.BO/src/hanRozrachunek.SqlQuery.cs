using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanRozrachunek
	{
		/// <summary>
		/// Pobiera rozrachunek spełniający warunek SQL (where na dbo.hanRozrachunek); warunek ma wskazać jeden wiersz.
		/// </summary>
		public static hanRozrachunek Get(SqlQueryCriteria criteria)
		{
			hanRozrachunek obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanRozrachunek();
				obj.DataPortal_Fetch(criteria);
			}
			else
				obj = DataPortal.Fetch<hanRozrachunek>(criteria);
			obj.MarkOld();
			return obj;
		}

		private void DataPortal_Fetch(SqlQueryCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.ExecuteQuery<DAL.hanRozrachunek>("select * from [dbo].[hanRozrachunek] where " + criteria.SqlQuery).Single());
		}
	}
}
