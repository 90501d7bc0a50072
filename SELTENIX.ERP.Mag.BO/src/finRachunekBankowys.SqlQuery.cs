//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finRachunekBankowys: the accounts chosen by a SQL condition (the bank-print editor
// lists a contractor's accounts with it), fetched asynchronously.
//---------------------------------------------------------------------------
using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finRachunekBankowys
	{
		/// <summary>
		/// Pobiera asynchronicznie rachunki spełniające warunek SQL (where).
		/// </summary>
		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<finRachunekBankowys>> handlercompleted)
		{
			DataPortal.BeginFetch<finRachunekBankowys>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(SqlQueryCriteria criteria)
		{
			string sql = "select * from [dbo].[finRachunekBankowy]";
			if (!string.IsNullOrEmpty(criteria.SqlQuery))
				sql += " where " + criteria.SqlQuery;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				foreach (DAL.finRachunekBankowy row in ctx.ExecuteQuery<DAL.finRachunekBankowy>(sql))
					Add(finRachunekBankowy.GetChild(row));
				RaiseListChangedEvents = true;
			}
		}
	}
}
