/*
 * Adds a command that creates a purchase document of type InnyDokumentZakupu through the base
 * class's shared DodajDokument; the insert permission is checked against IdTypuDokumentu equal to
 * that type.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class InnyDokumentZakupu : DokumentHandlowyCommandBase
    {
        public override bool FitsScope(Scope scope)
        {
            // Fits base-matching scopes whose DistinctName is null, empty or FakturyZakupu, and
            // fits any main scope regardless of the base check.
            return
                (BaseFitsScope(scope) && (scope.DistinctName == null || scope.DistinctName == ""  || scope.DistinctName == "FakturyZakupu"))
                 || scope.IsMainScope;
        }

        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.Ins, BoType = typeof(hanDokumentHandlowy),
            PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.InnyDokumentZakupu)]
        [GinaCommandAttribute(RootKey = "CRUD", CategoryKey = "Add",
            MakesProcessing = true)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdDodajInnyDokumentZakupu(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.InnyDokumentZakupu, cec);
        }
    }
}
