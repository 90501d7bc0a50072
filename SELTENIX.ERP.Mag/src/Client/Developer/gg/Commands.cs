/*
 * Developer-only commands for debugging sessions. FitsScope accepts a scope only while a debugger
 * is attached and the scope is the main scope. Each command ends by marking its
 * CommandExecutionContext completed: one right after an OK message box, the other from the
 * callback of an asynchronous browse.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;
using Csla.Rules;
using System.Windows.Forms;
using Csla.Validation;
using Csla;
using Csla.Core;
using Csla.Server;
using System.Data.SqlClient;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Controls;
using System.Diagnostics;

namespace SELTENIX.ERP.Mag.Client.Developer.gg
{
    [DebugTimeCommands]
    public class Commands :RegisteredCommandsProvider
    {
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyGG")]
        public void cmdGGKomenda(CommandExecutionContext cec)
        {
            SELTENIX.Core.Client.DxGui.Cops.Ui.MsgRaw("Komenda1", MsgBoxType.MsgType_OK, "Title1");
            cec.Completed();
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyGG")]
        public void cmdBrowsePliki(CommandExecutionContext cec)
        {
            // Completion is handed to the async handler and passes its argument on, so the command
            // stays open until the browse of wspPlik reports back.
            Core.Client.Extensions.BeginShowBrowse(typeof(SELTENIX.ERP.Mag.BO.wspPlik), Scope, new AsyncHandler((o, e) => cec.Completed(e) ));
        }

        public override bool FitsScope(Scope scope)
        {
            return Debugger.IsAttached && scope.IsMainScope;
        }

    }
}
