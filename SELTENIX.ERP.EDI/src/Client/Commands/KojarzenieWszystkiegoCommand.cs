/*
 * Offers a command for multi-record views of ediZamowienie or ediDokumentHandlowy that starts
 * KojarzenieController.BeginSkojarzWszystko and, when it succeeds, refreshes the view before
 * reporting that the command has finished.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.Core.Client.Business.Scopes;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.ERP.EDI.Client.Commands
{
    class KojarzenieWszystkiegoCommand : IRegisteredCommandsProvider
    {
        #region GENERATED CODE

        [GinaCommand]
        public void cmdSkojarzDokumenty(CommandExecutionContext cec)
        {
            // The callback runs when the operation ends and reads Scope again, so Scope must still
            // be set at that point.
            KojarzenieController.BeginSkojarzWszystko(Scope, (o, e) => {
                if (e.Error != null)
                {
                    cec.Finished(e.Error);
                }
                else
                {
                    // Refresh runs before cec.Finished(), so the view is reloaded before the
                    // command counts as done; on error, no refresh happens.
                    Scope.Commands["Refresh"].Execute();
                    cec.Finished();
                }
            });
        }
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }
        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }
        public bool FitsScope(Scope scope)
        {
            // The comparison is exact Type equality, so views of subclasses of these two types do
            // not fit.
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(ediZamowienie) || s.ScopedType == typeof(ediDokumentHandlowy));
        }

        public Scope Scope { get; set; }

        public void AfterCommandsRegistered()
        {

        }

        public void Evaluate(CommandObject command)
        {

        }
        #endregion
    }
}
