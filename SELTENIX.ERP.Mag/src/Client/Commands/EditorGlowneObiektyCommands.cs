/*
 * Offers a command that opens a business-operations panel for the current record in single- or
 * multi-record views of contractors, goods, employees and contacts. Record-specific exceptions are
 * checked once after registration and again on every record change. A new, unsaved record also
 * disables the command under its own key, which a handler on the Save command's PreExecuted stage
 * re-enables.
 */
using System;
using System.Web.Services.Description;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class EditorGlowneObiektyCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkNiedostepneDlaSprzedazyDetalicznej = new LocalizationKey("SELTENIX.ERP.Mag"){PurposeEnum = LocalizationPurposeEnum.BusinessLibrary, Key = "NiedostepneDlaSprzedazyDetalicznej", PL = "Niedostępne dla sprzedaży detalicznej"};
        public static LocalizationKey lkObiektNieZostalZapisany = new LocalizationKey("SELTENIX.ERP.Mag"){PurposeEnum = LocalizationPurposeEnum.BusinessLibrary, Key = "ObiektNieZostalZapisany", PL = "Obiekt nie został zapisany"};

        public override bool FitsScope(Scope scope)
        {
            // Matches only business view scopes whose scoped type is one of the four listed; any
            // other scope yields false.
            return scope.EvalAs<IBusinessScope>(bs =>
                ((bs is SingleBusinessViewScope || bs is MultipleBusinessViewScope) &&
                (bs.ScopedType == typeof(konKontrahent) || bs.ScopedType == typeof(towTowar) ||
                 bs.ScopedType == typeof(praPracownik) || bs.ScopedType == typeof (konKontakt)))
                    ? true
                    : false);
        }

        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [GinaCommand(IsDsCurrent = true, Tags = new[] {"DisableWhenObjectIsDirty"}, Paralell = false)]
        public void cmdPokazPanel(CommandExecutionContext cec)
        {
            // Runs asynchronously for the current record id and reports completion through the
            // context's FinishedAsyncHandler.
            BusinessOperationsScope.BeginExecute((Scope as IBusinessScope).ScopedType, Scope.DataSet.CurrentId, Scope,
                                                 cec.FinishedAsyncHandler);
        }

        private void SprawdzWyjatki()
        {
            if ((Scope as IBusinessScope).ScopedType == typeof(konKontrahent) && Scope.DataSet.Current != null && Scope.DataSet.Current.HasProperty("IdKontrahenta"))
            {
                // Enabled state is keyed by the localization key, so IdKontrahenta 1 disables it
                // under that reason only; the unboxing cast requires the value to be a boxed long.
                Scope.Commands[cmdPokazPanel].SetEnabled(lkNiedostepneDlaSprzedazyDetalicznej.Key,
                                              !((long)Scope.DataSet.Current.GetPropertyValue("IdKontrahenta") == 1L));
            }
            else if ((Scope as IBusinessScope).ScopedType == typeof(towTowar) && Scope.DistinctName == "StanTowarowWMagazynach")
            {
                // Disables by status, not under a localization key, for the named
                // stock-in-warehouses view.
                Scope.Commands[cmdPokazPanel].SetStatus("niedostepna", GinaCommandStatus.Disabled);
            }
        }

        public override void  AfterCommandsRegistered()
        {
            SprawdzWyjatki();
            Scope.AddHandler(ScopeEvent.RecordChanged, delegate(object o, EventArgs e)
            {
                SprawdzWyjatki();
                // Runs after the exception check, so a new record ends up disabled even if the
                // checks left it enabled.
                if (Scope.DataSet.Current is IBusinessElement && (Scope.DataSet.Current as IBusinessElement).IsNew)
                {
                    Scope.Commands[cmdPokazPanel].SetEnabled(lkObiektNieZostalZapisany.Key, false);                    
                }
            });
            Scope.AddCommandHandlerOnce(ExecutionStage.PreExecuted, "Save", delegate(object o, EventArgs e)
             {
                 // Clears only the unsaved-object reason, leaving other disabling keys in place.
                 Scope.Commands[cmdPokazPanel].SetEnabled(lkObiektNieZostalZapisany.Key, true);      
             });
        }
    }
}
