/*
 * Contributes the command for adding an unregistered sales invoice. It appears in the main scope,
 * or in a scope the base class accepts whose DistinctName is "FakturaNierejestrowanaSprzedazy".
 */
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
  class FakturaNierejestrowanaSprzedazy : DokumentHandlowyCommandBase
  {
    public override bool FitsScope(Scope scope)
    {
      // Because of the ||, any main scope qualifies even when BaseFitsScope rejects it.
      return (BaseFitsScope(scope) && scope.DistinctName == "FakturaNierejestrowanaSprzedazy") ||
        scope.IsMainScope;
    }

    /// <summary>
    /// Add permission applies to hanDokumentHandlowy only for the IdTypuDokumentu value 48L given
    /// here.
    /// </summary>
    [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
    [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Add,
      BoType = typeof (hanDokumentHandlowy),
      PropertyName = "IdTypuDokumentu", PropertyValue = 48L)]
    [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
    [CommandLocalization(DisplayName = "Dodaj fakturę nierejestrowaną sprzedaży",
      Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
    public void cmdDodajFaktureNierejestrowanaSprzedazy(CommandExecutionContext cec)
    {
      // Creation, including the type-specific setup, is delegated to DodajDokument with the
      // invoice's TypDokumentuEnum value.
      this.DodajDokument(TypDokumentuEnum.FakturaNierejestrowanaSprzedazy, cec);
    }
  }
}
