/*
 * Adds a command that creates a new RachunekSprzedazy document through the shared DodajDokument.
 */
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy {
  internal class Rachunek : DokumentHandlowyCommandBase {
    /// <summary>
    /// Fits hanDokumentHandlowy browsers with no DistinctName or with "FakturySprzedazy"; unlike
    /// FakturaWNT, being the main scope alone is not enough.
    /// </summary>
    public override bool FitsScope(Scope scope) { return BaseFitsScope(scope) && (scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName == "FakturySprzedazy"); }

    /// <summary>
    /// Creation permission is checked in general, with no document type value attached.
    /// </summary>
    [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", MakesProcessing = true)]
    [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create)]
    [AppVars(SettingsLine = "off:False")]
    public void cmdDodajRachunek(CommandExecutionContext cec) { DodajDokument(TypDokumentuEnum.RachunekSprzedazy, cec); }
  }
}
