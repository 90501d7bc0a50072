/*
 * Offers a developer command on towTowar scopes that passes the ids of the rows in focus to
 * GenerujKodyKreskowe and finishes the command once its asynchronous execution calls back.
 */
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class TowarDevelopersCommands:RegisteredCommandsProvider
    {
        public override bool  FitsScope(Scope scope)
        {
            return scope is IBusinessScope && ((IBusinessScope)scope).ScopedType == typeof(towTowar);
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true,
            IsDsCurrent = true, IsDsChecked = true)]
        public void cmdGenerujKodyKreskowe(CommandExecutionContext cec)
        {
            // Uids are cast to long, so every focused row must carry a long id.
            var ids = Scope.DataSet.ObjectsInFocus.Uids.Cast<long>();
            var p = new GenerujKodyKreskowe() {Ids = ids};
            p.BeginExecute((o, e) =>
                {
                    cec.Finished();
                });
        }
    }
}
