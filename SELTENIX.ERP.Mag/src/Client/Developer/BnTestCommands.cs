/*
 * Developer-only test commands, offered only in the main scope. Each one starts a test command
 * through the CSLA data portal asynchronously. In the callback it finishes the command context,
 * passing the event args, and on success it shows either the returned version or "OK".
 */
using System;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

using Csla;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    public class BnTestCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey = "TestyBinha")]
        public void cmdBnPokazWersjeModulow(CommandExecutionContext cec)
        {
            BnTestGetVersionCommand cmd = new BnTestGetVersionCommand();
            // On success the context is finished before the version is shown, so the command is
            // already complete while the result is on screen.
            DataPortal.BeginExecute<BnTestGetVersionCommand>(cmd, (o, e) => 
            {
                if (e.Error != null)
                    cec.Finished(e);
                else
                {
                    cec.Finished();
                    e.Object.Version.ShowIt();
                }
            });
        }

        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey = "TestyBinha")]
        public void cmdBnDummyCommand(CommandExecutionContext cec)
        {

            // BeginCreate is used here, so the work happens when the dummy command object is
            // created, not in a separate execute call.
            DataPortal.BeginCreate<BnTestDummyCommand>(
                (o, e) =>
                {
                    cec.Finished(e);
                });
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyBinha")]
        public void cmdBnLongTaskCommand(CommandExecutionContext cec)
        {
            DataPortal.BeginCreate<BnTestLongTaskCommand>((o, e) =>
                {
                    cec.Finished(e);
                    // "OK" is shown only when the create call ended without an error.
                    if (e.Error == null)
                        "OK".ShowIt();
                }
                );
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyBinha")]
        public void cmdBnLongTaskSQLCommand(CommandExecutionContext cec)
        {
            DataPortal.BeginCreate<BnTestLongTaskSqlCommand>((o, e) =>
            {
                cec.Finished(e);
                if (e.Error == null)
                    "OK".ShowIt();
            }
                );
        }
    }
}
