/*
 * Adds a command that creates a new trading document of the FakturaWewnetrznaDostawaUE type. It
 * applies where the scope name is empty, missing or "FakturySprzedazy" and the base scope check
 * passes, and it is always offered in the main scope. Creation is left to the base class's
 * DodajDokument.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{

    internal class FakturaWDT:DokumentHandlowyCommandBase
    {

       public override bool FitsScope(Scope scope)
        {
           // Because && binds tighter than ||, this reads as (name matches && BaseFitsScope) ||
           // IsMainScope, so the main scope is accepted regardless of its name.
           return (scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName=="FakturySprzedazy") && BaseFitsScope(scope) || scope.IsMainScope;  //Zawiera komendę [SELTENIX.Core.Interfaces.GinaCommand]
        }
        
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "CRUD", CategoryKey="Add", MakesProcessing = true)]
        [AppVars(SettingsLine = "off:False")]
        [PermissionsBusiness(PropertyName = "IdTypuDokumentu", PropertyValue=(int)TypDokumentuEnum.FakturaWewnetrznaDostawaUE, ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(hanDokumentHandlowy))]
        public void cmdDodajFaktureWDT(CommandExecutionContext cec)
        {
         
            DodajDokument(TypDokumentuEnum.FakturaWewnetrznaDostawaUE, cec);
        }
    

    }
}
