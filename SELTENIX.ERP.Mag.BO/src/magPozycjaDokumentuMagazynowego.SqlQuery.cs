using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaDokumentuMagazynowego
	{
		/// <summary>
		/// Pobiera pozycję spełniającą warunek SQL (where na dbo.magPozycjaDokumentuMagazynowego); warunek ma wskazać jeden wiersz.
		/// </summary>
		public static magPozycjaDokumentuMagazynowego Get(SqlQueryCriteria criteria)
		{
			magPozycjaDokumentuMagazynowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magPozycjaDokumentuMagazynowego();
				obj.DataPortal_Fetch(criteria);
			}
			else
				obj = DataPortal.Fetch<magPozycjaDokumentuMagazynowego>(criteria);
			obj.MarkOld();
			return obj;
		}

		private void DataPortal_Fetch(SqlQueryCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.ExecuteQuery<DAL.magPozycjaDokumentuMagazynowego>("select * from [dbo].[magPozycjaDokumentuMagazynowego] where " + criteria.SqlQuery).Single());
		}
	}
}
