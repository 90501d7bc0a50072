/*
 * Adds a service command to the StanyMagazynoweKontrolne browser over magStanRezerwacjiTowaru,
 * which runs a fixed stock-repair SQL script.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.Client.Commands {
    class BrowsermagStanyMagazynoweKontrolne : RegisteredCommandsProvider {
        /// <summary>
        /// All three conditions must hold: scoped type, browser scope and DistinctName.
        /// </summary>
        public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope) {
            return scope.EvalAs<IBusinessScope>(s => s.ScopedType == typeof(magStanRezerwacjiTowaru))
                && scope is BrowserScope &&
                scope.DistinctName == "StanyMagazynoweKontrolne";
        }

        [GinaCommand(IsService=true)]
        public void cmdNaprawStanTowaru(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {

            // Runs the two stored procedures in order: first the base-unit repair, then the stock
            // repair.
            var script = "   \r\n    exec towPrNaprawJednostkiPodstawowe\r\n    \r\n    exec magPrNaprawStanMagazynowy\r\n";
            NaprawStatusMagazynuCommands.ExecQuerySafe(cec, Scope, script);
        }
        
    }
}
