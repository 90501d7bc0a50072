//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.konKontrahents
// Lista obiektów konKontrahent (the module's generated list pattern: see Tag/EDI BO); the rows are
// read as the columns of [dbo].[konKontrahent] (048's getkonKontrahentResult).
//---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class konKontrahents : BLBase<konKontrahents, konKontrahent>
	{
		private konKontrahents()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pobiera wszystkich kontrahentów.
		/// </summary>
		public static konKontrahents Get()
		{
			return Get(new SqlQueryCriteria(null));
		}

		/// <summary>
		/// Pobiera kontrahentów spełniających warunek SQL (where).
		/// </summary>
		public static konKontrahents Get(SqlQueryCriteria criteria)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				konKontrahents list = new konKontrahents();
				list.DataPortal_Fetch(criteria);
				return list;
			}
			return DataPortal.Fetch<konKontrahents>(criteria);
		}

		protected override object AddNewCore()
		{
			konKontrahent item = konKontrahent.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch(SqlQueryCriteria criteria)
		{
			this.criteria = criteria;
			string sql = "select * from [dbo].[konKontrahent]";
			if (!string.IsNullOrEmpty(criteria.SqlQuery))
				sql += " where " + criteria.SqlQuery;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				foreach (DAL.getkonKontrahentResult row in ctx.ExecuteQuery<DAL.getkonKontrahentResult>(sql))
					Add(konKontrahent.GetChild(row));
				RaiseListChangedEvents = true;
			}
		}
	}
}
