/*
 * Adds a command that creates a prdZlecenie of type PrzyjecieIloscZPNOZ through the base
 * DodajDokument.
 */
using Csla;
using Csla.Data;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.Client.Commands;

namespace SELTENIX.ERP.Mag.Client.Commands {
  internal class ZlecenieProdukcyjneDekompletacjiCommand : ZlecenieProdukcyjneBaseCommand {
    /// <summary>
    /// There is no DistinctName check, so every prdZlecenie browser scope fits.
    /// </summary>
    public override bool FitsScope(Scope scope) { return base.BaseFitsScope(scope); }

    /// <summary>
    /// Creation permission is checked without a type value.
    /// </summary>
    [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", Frequency = 1.99F)]
    [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create)]
    public void cmdDodajZlecenieDekompletacji(CommandExecutionContext cec) { DodajDokument(TypDokumentuEnum.PrzyjecieIloscZPNOZ, cec); }
  }
}
