/*
 * Adds a command that creates a new trading document of the imported-services invoice type. The
 * command is offered where the scope name is empty, missing or "FakturyZakupu" and the base scope
 * check passes, and it is always offered in the main scope.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
   internal class FakturaImportowaUslug : DokumentHandlowyCommandBase   
    {
        public override bool FitsScope(Scope scope)
        {
           // Because && binds tighter than ||, this reads as (name matches && BaseFitsScope) ||
           // IsMainScope, so the main scope is accepted without the name or base check.
           return (scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName=="FakturyZakupu") && BaseFitsScope(scope) || scope.IsMainScope;  //Zawiera komendę [SELTENIX.Core.Interfaces.GinaCommand]
        }

        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "CRUD", CategoryKey="Add", MakesProcessing = true)]
        [PermissionsBusiness(PropertyName = "IdTypuDokumentu", PropertyValue = (int)TypDokumentuEnum.FakturaImportowaUslug, ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(hanDokumentHandlowy))]
        public void cmdDodajFaktureImportowaUslug(CommandExecutionContext cec)
        {
           // Creation is delegated to the base class, which receives the document type and the
           // execution context.
           DodajDokument(TypDokumentuEnum.FakturaImportowaUslug, cec);
        }
    }
}
