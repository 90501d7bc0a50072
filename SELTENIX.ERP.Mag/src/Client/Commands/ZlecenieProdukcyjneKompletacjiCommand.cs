/*
 * Adds a command that creates a ZlecenieMagazynowe_Kompletacja document in scopes accepted by the
 * base class, delegating creation to DodajDokument.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;


namespace SELTENIX.ERP.Mag.Client.Commands
{
  class ZlecenieProdukcyjneKompletacjiCommand : ZlecenieProdukcyjneBaseCommand
  {
    public override bool FitsScope(Scope scope)
    {
      return BaseFitsScope(scope);
    }

    /// <summary>
    /// Frequency 0.99 and the unrestricted Add permission come from the attributes. The permission
    /// names no BoType or property value.
    /// </summary>
    [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", Frequency = 0.99f)]
    [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Add)]
    public void cmdDodajZlecenieKompletacji(CommandExecutionContext cec)
    {
      DodajDokument(TypDokumentuEnum.ZlecenieMagazynowe_Kompletacja, cec);
    }
  }
}
