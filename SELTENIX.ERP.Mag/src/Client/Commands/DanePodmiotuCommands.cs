/*
 * Opens an editor for the hanLokalizacja object with key 1 from main scopes. The command loads the
 * object asynchronously, then builds an update scope on the main UI target with a localized header
 * and runs it. If the user may not update that object, the scope opens read-only. Load errors and
 * scope completion are both reported through the execution context.
 */
using System;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class DanePodmiotuCommands : IRegisteredCommandsProvider
    {
        #region dane podmiotu


        /// <summary>
        /// Caption key whose localized text becomes the editor header.
        /// </summary>
        public static LocalizationKey lkDanePodmiotu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Cpt,
            Key = "DanePodmiotu",
            PL = "Dane podmiotu"
        };

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        [PermissionsBusiness(BoType = typeof(SELTENIX.ERP.Mag.BO.hanLokalizacja), ActionEnum = PermissionBusinessActionEnum.Update)]
        public void cmdEdytujDanePodmiotu(CommandExecutionContext cec)
        {
            // The callback runs once loading finishes, whether it succeeded or failed.
            SELTENIX.ERP.Mag.BO.hanLokalizacja.BeginGet(1L, (o, e) =>
            {
                // On a load error the context is completed with that error and no scope opens.
                if (e.Error != null)
                {
                    cec.Completed(e);
                    return;
                }
                
                // The new scope is based on this provider's Scope property at callback time, so
                // that property must be set before the command runs.
                UpdateScope scope = new UpdateScope(this.Scope)
                {
                    ScopedType = typeof(SELTENIX.ERP.Mag.BO.hanLokalizacja),
                    UiTarget = EqualsTarget.Main
                };

                // The permission check uses the loaded instance, so the result can depend on the
                // object and not just its type.
                var canAccess = Cops.Permissions.CanAccessObject(typeof(SELTENIX.ERP.Mag.BO.hanLokalizacja).FullName, "Update", e.Object);

                // A denied update still opens the editor, only in read mode.
                if (!canAccess.Can)
                    scope.IsRead = true;

                scope.ObjectToEdit = e.Object;

                ((ViewScope)scope).CustomUiInfo = new CustomScopeInfo(scope)
                {
                    HeaderTextFunc = () => DanePodmiotuCommands.lkDanePodmiotu.Localize()
                };

                // The command counts as finished when the scope run completes, not when this
                // callback returns.
                scope.BeginRun(new AsyncHandler(cec.CompletedAsyncHandler));
                
              
            });
        }

        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public bool FitsScope(Core.Client.Interfaces.Scope scope)
        {
            // The provider applies only to the main scope.
            return scope.IsMainScope;
        }

        private Scope _scope;

        public Scope Scope { get => _scope; set => _scope = value; }

        public void AfterCommandsRegistered()
        {
            
        }

        public void Evaluate(CommandObject command)
        {
          
        }
        #endregion
    }
}
