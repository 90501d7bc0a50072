/*
 * Starts SQL commands asynchronously and passes each result to the caller wrapped in the Core
 * EventArgs, together with the error and user state. Each call tags its command with a new Guid
 * and returns it at once, so a later callback can be matched to its request.
 */
using System;
using Csla;
using SELTENIX.ERP.PDC.BO.Procedures;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.BO
{
	public static class StoredProcedures
	{
		public static Guid BeginExecuteSqlQuery(string SqlQuery, EventHandler<Core.Interfaces.EventArgs<ExecuteSqlQuery>> callback)
		{
			Guid g = System.Guid.NewGuid();
			ExecuteSqlQuery cmd = new ExecuteSqlQuery(SqlQuery);
			cmd.Uid = g;
			DataPortal.BeginExecute<ExecuteSqlQuery>(cmd, (o, args) =>
			{
				if (callback == null) return;
				callback(o, new Core.Interfaces.EventArgs<ExecuteSqlQuery>(args.Object) { Error = args.Error, UserState = args.UserState });
			});
			return g;
		}

		public static Guid BeginExecuteDataSetQuery(string SqlQuery, EventHandler<Core.Interfaces.EventArgs<ExecuteDataSetQuery>> callback)
		{
			Guid g = Guid.NewGuid();
			ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(SqlQuery);
			cmd.Uid = g;
			cmd.BeginExecute((o, args) =>
			{
				if (callback == null) return;
				// Here the command itself is the sender, and the result travels in Key.
				callback(cmd, new Core.Interfaces.EventArgs<ExecuteDataSetQuery>() { Key = args.Object, Error = args.Error, UserState = args.UserState });
			});
			return g;
		}
	}
}
