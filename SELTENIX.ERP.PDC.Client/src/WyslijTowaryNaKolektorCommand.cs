/*
 * Provides a command for browsers of pdcBuforNaglowek records that opens the
 * WyslijTowaryNaKolektorEditor form in the main modal target. The command completes when that form
 * finishes. Both registration hooks return null, and the other provider hooks are empty.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using PDC = SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
namespace SELTENIX.ERP.PDC.Client
{
    internal class WyslijTowaryNaKolektorCommand: IRegisteredCommandsProvider, ICommandsProvider
    {
        public void cmdWyslijTowaryNaKolektor(CommandExecutionContext cec)
        {
            // The form scope is built from the scope this provider is bound to, so Scope has to be
            // set before the command runs.
            var scope = new FormScope(this.Scope, "WyslijTowaryNaKolektorEditor")
                {
                    DefaultUiTarget = ModalTarget.Main,
                };

            // The command is completed inside the run callback, not after BeginRun, and the form's
            // args are passed on to the execution context.
            scope.BeginRun
            (
                (sender, args) =>
                {
                    cec.Finished(args);
                }
            );
        }

        #region IRegisteredCommandsProvider Members

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<String> CommandNamesToRegister()
        {
            return null;
        }

        #endregion
        #region ICommandsProvider Members

        public bool FitsScope(Scope scope)
        {
            // The && short-circuits, so the cast to IBusinessScope happens only for browser
            // scopes. The type comparison is exact, so a subclass of pdcBuforNaglowek does not
            // fit.
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(PDC::pdcBuforNaglowek);
        }

        private Scope _scope;
        public Scope Scope { 
            get { return _scope; }
            set { _scope = value; }
        }

        public static SELTENIX.Core.Interfaces.LocalizationKey lkTrwaWysylanieBazyNaKolektor = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.PerView, Key="TrwaWysylanieBazyNaKolektor", PL="Trwa wysyłanie bazy towarowej na kolektor"};

        public void AfterCommandsRegistered()
        {
            
        }

        public void Evaluate(CommandObject command)
        {
            
        }

        #endregion
    }
}
