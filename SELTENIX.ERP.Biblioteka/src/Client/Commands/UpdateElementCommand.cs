/*
 * Opens the edit form for a library element selected in a browser or in the element-assignment
 * form, when not offline. The current row comes either from that form's Pozycje list or from the
 * scope's data set. Its IdElementu and IdTypuElementu pick a loader, and the loaded bibPlik or
 * bibNotatka is shown in an UpdateScope. Closing the form after a commit refreshes the parent
 * scope.
 */
using System;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Biblioteka.Winforms;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using Csla;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    using CEC = CommandExecutionContext;
    using SELTENIX.Core.Client.Business.Interfaces;
    using SELTENIX.Core.Client.Business;

    internal class UpdateElementCommand : BrowserCommandBase
    {
        #region Commander

        public override bool FitsScope(Scope scope)
        {
            if (Ops.VersionInfo.IsOffline)
                return false;

            // The command fits the base scopes, a browser scoped to bibInterElementObiekt, or the
            // form scope named "UstawElementyBibliotekiControl".
            return BaseFitsScope(scope)
                  || (scope is BrowserScope
                     && ((IBusinessScope)scope).ScopedType == typeof(bibInterElementObiekt)
                     )
                  || (scope is FormScope
                     && ((FormScope)scope).Name == "UstawElementyBibliotekiControl"
                     ); // Tylko przeglądarka lub Dokumentowy
        }
        #endregion

        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
        }

        /// <summary>
        /// Inside UstawElementyBibliotekiControl the selection lives in its Pozycje list rather
        /// than in the scope's data set, so that list is checked first.
        /// </summary>
        private object GetCurrent()
        {
            var uiol = Scope.AsViewScope().Presenter.View as UstawElementyBibliotekiControl;

            if (uiol != null)
                return uiol.Pozycje.Current;
            else
                return Scope.DataSet.Current;

        }

        /// <summary>
        /// Builds the header text for typed editors; for the name "Link" the Polish text becomes
        /// "Link - aktualizacja".
        /// </summary>
        public static LocalizationPattern lpTypAktualizacja =
            new LocalizationPattern("SELTENIX.ERP.Biblioteka")
            {
                PurposeEnum = LocalizationPurposeEnum.HeaderText,
                Pattern = "TypAktualizacja{0}",
                PL = "{0} - aktualizacja"
            };

        [GinaCommand(RootKey = "Update", MakesProcessing = true, IsDsCurrent = true)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Update)]
        [AppVars(SettingsLine = AppVarsSettingsLine.AppSELTENIXBiznesVarsPREMIUMULTIMA)]
        public void cmdUpdateElementBiblioteki(CEC cec)
        {
            object dsCurrent = GetCurrent();
            // With no current row the command is cancelled and finished, so its context does not
            // stay open.
            if (dsCurrent == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            var pa = dsCurrent.GetPropertyValueAccessor();
            // These unboxing casts throw InvalidCastException if the row holds these values boxed
            // as other types.
            long pIdElementu = (long)pa["IdElementu"];
            TypElementuEnum pType = (TypElementuEnum)pa["IdTypuElementu"];
            // Types 1 and 2 load as files, 2 with the name "Zdjecie"; types 3 and 4 load as notes,
            // 4 with the name "Link"; any other value cancels and finishes the command.
            switch ((int)pType)
            {
                case 1:
                    UpdatePlik(pIdElementu, cec);
                    break;
                case 2:
                    UpdatePlik(pIdElementu, "Zdjecie", cec);
                    break;
                case 3:
                    UpdateNotatka(pIdElementu, cec);
                    break;
                case 4:
                    UpdateNotatka(pIdElementu, "Link", cec);
                    break;
                default:
                    cec.CancelIt = true;
                    cec.Finished();
                    break;
            }
        }

        private void UpdatePlik(long id, CEC cec)
        {
            UpdatePlik(id, "", cec);
        }

        /// <summary>
        /// The element is fetched asynchronously and the edit scope is built in the callback; an
        /// empty typeName leaves the default distinct name and header.
        /// </summary>
        private void UpdatePlik(long id, string typeName, CEC cec)
        {
            bibPlik.BeginGet(id, delegate(object o, DataPortalResult<bibPlik> e)
            {
                var updateScope = new UpdateScope(Scope);
                updateScope.ScopedType = typeof(bibPlik);
                updateScope.ObjectToEdit = e.Object;
                if (!string.IsNullOrEmpty(typeName))
                    updateScope.DistinctName = typeName;
                if (!string.IsNullOrEmpty(typeName))
                {
                    // DistinctName keeps the unaccented "Zdjecie" set above, and only the header
                    // gets the Polish spelling, so this replacement must stay after that
                    // assignment.
                    if (typeName == "Zdjecie")
                        typeName = "Zdjęcie";
                    updateScope.CustomUiInfo = new CustomScopeInfo(updateScope) { HeaderTextFunc = () => lpTypAktualizacja.Localize(typeName) };
                }
                // After a commit through "Close", the parent scope is refreshed so it shows the
                // edited values.
                updateScope.AddCommandHandler(ExecutionStage.PostCommit, "Close", delegate { RefreshParentScope(updateScope); });
                // The scope run ends the command context through its finished handler instead of a
                // direct Finished call.
                updateScope.BeginRun(cec.FinishedAsyncHandler);
            });         
        }
        private void UpdateNotatka(long id, CEC cec)
        {
            UpdateNotatka(id, "", cec);
        }

        private void UpdateNotatka(long id, string typeName, CEC cec)
        {
            bibNotatka.BeginGet(id, delegate(object o, DataPortalResult<bibNotatka> e)
            {
                var updateScope = new UpdateScope(Scope);
                updateScope.ScopedType = typeof(bibNotatka);
                updateScope.ObjectToEdit = e.Object;
                if (!string.IsNullOrEmpty(typeName))
                    updateScope.DistinctName = typeName;
                if (!string.IsNullOrEmpty(typeName))
                    updateScope.CustomUiInfo = new CustomScopeInfo(updateScope) { HeaderTextFunc = () => lpTypAktualizacja.Localize(typeName) };
                updateScope.AddCommandHandler(ExecutionStage.PostCommit, "Close", delegate { RefreshParentScope(updateScope); });
                updateScope.BeginRun(cec.FinishedAsyncHandler);
            });
        }
    }
}
