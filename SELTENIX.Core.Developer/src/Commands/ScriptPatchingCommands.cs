/*
 * Adds a deployment command to the main scope that opens the form registered as "QueryAnalyzer" in
 * a child scope of the current one. The static localization key holds the menu text for the
 * command. BeginRun receives the context's CompletedAsyncHandler, which completes the command.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Developer.Commands
{
    class ScriptPatchingCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkUruchomAnalizatorZapytan = new LocalizationKey("SELTENIX.Core.Developer") { PL = "Uruchom analizator zapytań", Key = "UruchomAnalizatorZapytan", PurposeEnum = LocalizationPurposeEnum.Menu };

        [Interfaces.GinaCommand(IsDeployment = true)]
        public void cmdUruchomAnalizatorZapytan(CommandExecutionContext cec)
        {
            var globalizationScope = new FormScope(this.Scope, "QueryAnalyzer");
            globalizationScope.BeginRun(cec.CompletedAsyncHandler);
        }

        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

    }
}
