/*
 * Three commands on the main scope open a pivot analysis form, and each one passes a different
 * analysis name to a shared helper. RunAnalysis looks up the provider registered under that name
 * and opens a form scope on a single pivot view. It stores the name in the scope's elements, where
 * the view can read it, and takes the window header from the provider's localization. Each command
 * finishes only when that form run ends.
 */
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.WinForms;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class AnlizyPivotCommands : RegisteredCommandsProvider
    {
        [GinaCommand]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes, vars:START")]
        public void cmdAnalizaSprzedazyPivot(CommandExecutionContext cec)
        {
            RunAnalysis("AnalizaSprzedazy", cec);
        }

        [CommandLocalization(DisplayName = "Analiza zakupu", LanguageSymbol = "Pl")]
        [GinaCommand]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes, vars:START,KOMFORT")]
        public void cmdAnalizaZakupuPivot(CommandExecutionContext cec)
        {
            RunAnalysis("AnalizaZakupu", cec);
        }

        [CommandLocalization(DisplayName = "Analiza zamówień od odbiorców", LanguageSymbol = "Pl")]
        [GinaCommand]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes, vars:START,KOMFORT")]
        public void cmdAnalizaZamowienOdbiorcowPivot(CommandExecutionContext cec)
        {
            RunAnalysis("AnalizaZamowienOdbiorcow", cec);
        }

        private void RunAnalysis(string nazwa, CommandExecutionContext cec)
        {
            FormScope scope;
            // The provider is captured by the header lambda at 43, so its text is localized
            // whenever the header is requested, not once here.
            var provider =  PivotGridConfigureProvidersRegistry.Reg[nazwa];
            // All three analyses use the same view; only the NazwaAnalizy element set on the next
            // line tells them apart.
            scope = new FormScope(this.Scope, "AnalizaSprzedazyPivotControlView");
            scope.Elements["NazwaAnalizy"] = nazwa;
            scope.DefaultUiTarget = Core.Client.UiTargets.EqualsTarget.Main;
            scope.CustomUiInfo = new CustomScopeInfo(scope) { HeaderTextFunc = () => provider.HeaderLocalization.Localize() };
            // The run's result args go to cec.Finished, so the command completes after the form
            // closes rather than when it opens.
            scope.BeginRun((o, e) => cec.Finished(e));
        }

        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }
    }
}
