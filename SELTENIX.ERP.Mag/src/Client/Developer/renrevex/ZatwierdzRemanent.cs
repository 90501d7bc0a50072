/*
 * Offers a command marked IsDeveloper in business views whose scoped type is BO.magRemanent. It
 * puts the current row's Id into a ZatwierdzCommand, runs it asynchronously through the CSLA data
 * portal, and reports the outcome to the command context from the callback.
 */
using System.Data.SqlClient;
using Csla;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Developer.renrevex
{
    class ZatwierdzRemanent : RegisteredCommandsProvider
    {
        #region RegisteredCommandsProvider Members

        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<Core.Client.Business.Scopes.MultipleBusinessViewScope>(s => s.ScopedType == typeof(BO.magRemanent));
        }

        #endregion

        [GinaCommand(IsDeveloper = true)]
        public void cmdZatwierdzRemanent(CommandExecutionContext cec)
        {
            ZatwierdzCommand command = new ZatwierdzCommand();
            command.IdDokumentu = (long)Scope.DataSet.CurrentId;
            DataPortal.BeginExecute<ZatwierdzCommand>(command, (o, e) =>
            {
                if (e.Error != null)
                {
                    // On error the failed result goes to Finished(e), and the return stops the
                    // plain Finished call from also running.
                    cec.Finished(e);
                    return;
                }

                cec.Finished();
                
            });


        }
    }
}
