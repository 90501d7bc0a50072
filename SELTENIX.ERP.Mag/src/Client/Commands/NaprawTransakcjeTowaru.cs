/*
 * Developer-only command on the "HistoriaPrzychodowI_Rozchodow" browser of magTransakcja rows that
 * rebuilds one product's transaction history. It builds an exec of the stored procedure from the
 * current row and passes it to NaprawStatusMagazynuCommands.BeginRunQuery.
 */
using System;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class NaprawTransakcjeTowaru : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<IBusinessScope>(s => s.ScopedType == typeof(magTransakcja))
                && scope is Core.Client.Business.Scopes.BrowserScope && scope.DistinctName == "HistoriaPrzychodowI_Rozchodow";
        }

        [GinaCommand(IsDeveloper = true, IsDsCurrent = true)]
        public void cmdNaprawHistoriePrzychodowIRozchodowDanegoTowaru(CommandExecutionContext cec)
        {
            // The unboxing casts below need IdTowaru and IdLokalizacji to hold boxed long values
            // and Data a DateTime; anything else, null included, throws.
            var pa = Scope.DataSet.Current.GetPropertyValueAccessor();

            // The ids go in unquoted, while the date goes in quoted as eight digits in yyyyMMdd
            // form.
            var command = string.Format(" exec magPrAktualizacjaTrasakcjiTowaru {0},'{1}',{2}", 
                (long)pa["IdTowaru"], ((DateTime)pa["Data"]).ToString("yyyyMMdd"), (long)pa["IdLokalizacji"]);

            NaprawStatusMagazynuCommands.BeginRunQuery(cec, Scope, command);
        }
    }
}
