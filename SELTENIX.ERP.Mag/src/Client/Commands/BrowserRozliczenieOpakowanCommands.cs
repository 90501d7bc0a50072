/*
 * Adds a browser command that creates a new packaging-settlement document through the data portal
 * and passes it to the scope's "Add" command for display and editing. Creation is asynchronous. On
 * success, the original command context finishes only after the nested "Add" execution completes.
 */
using System;
using Csla;
using SELTENIX.Core;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowserRozliczenieOpakowanCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            // Matches only the unnamed browser scope whose business type is
            // magRozliczenieOpakowan, so named browsers of the same type do not get this command.
            return scope.EvalAs<IBusinessScope>(s => s.ScopedType == typeof(magRozliczenieOpakowan))
                        && scope is BrowserScope && string.IsNullOrEmpty(scope.DistinctName);
                              
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add"), PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.CustomValue, PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.RozliczenieOpakowan)]
        public void cmdDodajRozliczenieOpakowan(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.RozliczenieOpakowan, cec);
        }


        void DodajDokument(TypDokumentuEnum typDokumentu, CommandExecutionContext cec)
        {
            magRozliczenieOpakowan.BeginNew(new magRozliczenieOpakowan.TypDokumentuCriteria(typDokumentu), delegate(Object o, DataPortalResult<magRozliczenieOpakowan> e)
            {
                // If creation fails, the outer context completes with the result arguments and no
                // "Add" command runs.
                if (e.Error != null)
                {
                    cec.Completed((EventArgs)e);
                    return;
                }

                // Expects the scope to hold a command keyed "Add". The newly created object
                // reaches it as the context parameter.
                CommandObject cmd = Scope.Commands["Add"];
               CommandExecutionContext c2 = cmd.MakeContext();
               c2.Parameter = e.Object;
               c2.AfterExecutionCompleted += (o2, e2) =>
                   {
                       cec.Finished();
                   };
               
               c2.Execute();
            }
            );
        }


    }
}
