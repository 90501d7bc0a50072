/*
 * Starts two query commands asynchronously and returns a fresh Guid handle at once, so a caller
 * can match a later callback to its request. Each command carries the same Guid in Uid. When the
 * run completes, the result, error and user state are wrapped in EventArgs and passed to the
 * callback. A null callback drops the result. The two methods differ: the first passes the result
 * to the EventArgs constructor and forwards the portal's sender. The second sets Key and passes
 * the command it created as the sender.
 */
namespace SELTENIX.ERP.Int.BO
{
	using System;
	using Csla;
	using Csla.Data;
	using System.Data.SqlClient;
	using SELTENIX.ERP.Int.BO;
	using SELTENIX.ERP.Int.BO.Procedures;
	
	public static class StoredProcedures
	{
		public static Guid BeginExecuteSqlQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Int.BO.Procedures.ExecuteSqlQuery>> callback)
		{
			Guid @__asyncOpHandle = Guid.NewGuid();

			SELTENIX.ERP.Int.BO.Procedures.ExecuteSqlQuery @__command = new SELTENIX.ERP.Int.BO.Procedures.ExecuteSqlQuery(SqlQuery);
			@__command.Uid = @__asyncOpHandle;
			DataPortal.BeginExecute<SELTENIX.ERP.Int.BO.Procedures.ExecuteSqlQuery>(@__command, delegate(object @__sender, DataPortalResult<SELTENIX.ERP.Int.BO.Procedures.ExecuteSqlQuery> @__result)
			{
				// The null check sits inside the completion delegate, so the command still runs
				// when no callback is given.
				if (callback == null)
				{
					return;
				}
				SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Int.BO.Procedures.ExecuteSqlQuery> @__eventArgs = new SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Int.BO.Procedures.ExecuteSqlQuery>(@__result.Object);
				@__eventArgs.Error = @__result.Error;
				@__eventArgs.UserState = @__result.UserState;
				callback(@__sender, @__eventArgs);
			});
			// The handle is returned before completion, so the callback may arrive after this
			// method returns.
			return @__asyncOpHandle;
		}
		public static Guid BeginExecuteDataSetQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>> callback)
		{
			Guid @__asyncOpHandle = Guid.NewGuid();

			SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery @cmd = new SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery(SqlQuery);
			@cmd.Uid = @__asyncOpHandle;
			@cmd.BeginExecute(delegate(object @__sender, DataPortalResult<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery> @__result)
			{
				if (callback == null)
				{
					return;
				}

				SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery> @__eventArgs = new SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>();
				@__eventArgs.Key = @__result.Object;
				@__eventArgs.Error = @__result.Error;
				@__eventArgs.UserState = @__result.UserState;
				// The sender is the locally created @cmd, not the sender the completion supplied.
				callback(@cmd, @__eventArgs);
			});
			return @__asyncOpHandle;
		}
	}	
}
