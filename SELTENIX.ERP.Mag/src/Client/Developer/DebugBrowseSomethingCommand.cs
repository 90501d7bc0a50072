/*
 * Adds a developer-only command, offered only in the main scope, that asynchronously queries every
 * row of towTowar and shows the first returned table in a browser named "SomeBrowser".
 */
using System;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using System.Data;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    public class DebugBrowseSomethingCommand : RegisteredCommandsProvider<FormScope>
    {
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdRunSomeBrowser(CommandExecutionContext cec)
        {
            SELTENIX.ERP.Mag.BO.StoredProcedures.BeginExecuteDataSetQuery("select * from towTowar", delegate(object o, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery> e)
            {
                // On success, completing the command is left to the browser through
                // cec.CompletedAsyncHandler. On failure, the error args go straight to
                // cec.Completed and no browser opens.
                if (e.Error == null)
                    e.Key.DataSet.Tables[0].BeginShowEx("SomeBrowser", cec.CompletedAsyncHandler);
                else
                    cec.Completed(e);
            });
        }
        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }
    }
}
