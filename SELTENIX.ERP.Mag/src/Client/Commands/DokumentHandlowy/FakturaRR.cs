/*
 * Adds a FakturaRR trade document through the shared base command, requires add permission for
 * that document type, and restricts which scopes offer the command.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;

using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class FakturaRR : DokumentHandlowyCommandBase
    {
        [PermissionsBusiness(BoType = typeof(BO.hanDokumentHandlowy),
            PropertyName = hanDokumentHandlowy.P.IdTypuDokumentu, 
            PropertyValue = (long)TypDokumentuEnum.FakturaRR,
            ActionEnum = PermissionBusinessActionEnum.Add)]
        [AppVars(SettingsLine = @"off:False")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add",  MakesProcessing = true)]
        public void cmdDodajFaktureRR(CommandExecutionContext cec)
        {
            this.DodajDokument(TypDokumentuEnum.FakturaRR, cec);
        }

        public override bool FitsScope(Scope scope)
        {
            // The command fits when the base check passes and the scope's distinct name is null,
            // empty or FakturyZakupu; any other scope fits only if it is the main scope, even when
            // the base check fails.
            if (BaseFitsScope(scope) && (scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName == "FakturyZakupu"))
                return true;

            return scope.IsMainScope;
        }
    }
}
