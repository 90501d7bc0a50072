/*
 * Commands for a multi-row view of rapWidokDanych records: exporting each selected row's SQL
 * script, toggling its Systemowy flag, and creating a rapRaport bound to the current row.
 * FitsScope limits the provider to that scope type. Every command ends through the
 * CommandExecutionContext, either directly or from the callback of the asynchronous call it
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.BO.Procedures;
using Csla;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraReports.UI;

namespace SELTENIX.ERP.Report.Client.Commands
{
	class BrowserWidokuDanychCommands : RegisteredCommandsProvider
	{
    [GinaCommand(IsDsCurrent = true, IsDsChecked = true, IsDeployment = true)]
    public IEnumerable<int> cmdEksportujSQL(CommandExecutionContext cec)
    {
      StringBuilder sb = new StringBuilder();
      // The command is an iterator that yields after starting each request, so scripts are fetched
      // one row at a time in focus order. On resuming, an error recorded through AssignResult ends
      // the command before the next row is requested.
      foreach (var pa in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
      {
        long idWidokuDanych = (long)pa["IdWidokuDanych"];

        DataViewSqlExportHelper.BeginGetSqlScriptDataViewRow(idWidokuDanych, (o, e) =>
          {
            cec.AsyncProcessingExecutor.AssignResult(e);
            if (e.Error == null)
            {
              sb.Append(e.Key);
            }
          }); yield return 1;
        if (cec.AsyncProcessingExecutor.GetFirstError() != null) { cec.Finished(cec.AsyncProcessingExecutor.GetFirstError()); yield break; }

        // Each script is followed by GO between blank lines, so every row becomes a separate batch
        // in the combined text.
        sb.AppendLine();
        sb.AppendLine("GO");
        sb.AppendLine();
      }
      sb.ToString().ShowIt();
      cec.Finished();
    }

		[GinaCommand(IsDsCurrent = true, IsDeveloper = true)]
		public void cmdZmienZnacznikSystemowy(CommandExecutionContext cec)
		{
			// The statement flips the flag: 1 becomes 0, while 0, NULL or any other value becomes
			// 1. Refresh runs only after the command has finished without error.
			ExecuteDataSetQuery.BeginExecute(string.Format("update rapWidokDanych set Systemowy = case when ( isnull(Systemowy,0)=1) then 0 else 1 end where IdWidokuDanych = {0}", Convert.ToInt64(Scope.DataSet.CurrentId)),
				(oo, ee) =>
				{
					if (ee.Error != null) cec.Finished(ee);
					else cec.BeginFinished((o, e) =>
					{
						Scope.Commands["Refresh"].Execute();
					}
					);
				});
		}

    [GinaCommand]
    public void NewReport(CommandExecutionContext cec)
    {
      // The current id is read before the asynchronous create and is then copied onto the new
      // report.
      var idWidokuDanych = (long)Scope.DataSet.CurrentId;
      rapRaport.BeginNew((o, e) =>
      {
        if (e.Error == null)
        {
          e.Object.IdWidokuDanych = idWidokuDanych;
          var scope = new InsertScope(Scope)
          {
            ScopedType = typeof(rapRaport),
            ObjectToEdit = e.Object,
            ParentScope = Scope
          };
          scope.BeginRun(cec.FinishedAsyncHandler);
        }
        else cec.Finished(e);
      });
    }

    public override bool FitsScope(Scope scope)
		{
			return scope is MultipleBusinessViewScope && (scope as MultipleBusinessViewScope).ScopedType == typeof(rapWidokDanych);
		}

		public override void AfterCommandsRegistered()
		{
			// The handler is added before the base call and runs when the scope raises
			// PostInitScope.
			Scope.AddHandler(ScopeEvent.PostInitScope, (o, e) =>
			{
				Scope.Commands["AddCopy"].SetEnabled("NotConfiguredForAddCopy", true);
			}
			);
			base.AfterCommandsRegistered();
		}
	}
}
