/*
 * Adds a command that creates a new hanDokumentHandlowy of type FakturaZakupuPlatnikWNT through
 * the shared DodajDokument.
 */
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Sys.BO;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy {
  internal class FakturaWNT : DokumentHandlowyCommandBase {
    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, any main scope fits. Other scopes must be
    /// hanDokumentHandlowy browsers with no DistinctName or with "FakturyZakupu".
    /// </summary>
    public override bool FitsScope(Scope scope) { return base.BaseFitsScope(scope) && (scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName == "FakturyZakupu") || scope.IsMainScope; }

    /// <summary>
    /// The creation permission is checked against this document type through IdTypuDokumentu.
    /// </summary>
    [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", MakesProcessing = true)]
    [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.FakturaZakupuPlatnikWNT)]
    public void cmdDodajFaktureWNT(CommandExecutionContext cec) { DodajDokument(TypDokumentuEnum.FakturaZakupuPlatnikWNT, cec); }
  }
}
