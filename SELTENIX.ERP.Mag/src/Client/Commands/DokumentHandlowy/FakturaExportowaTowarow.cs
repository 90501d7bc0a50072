/*
 * Adds a command that creates a sales export invoice for goods (FakturaVatEksportTowarow) through
 * the shared DodajDokument helper, shown in sales invoice lists or the main scope.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class FakturaExportowaTowarow : DokumentHandlowyCommandBase
    {
        public override bool FitsScope(Scope scope)
        {
            // The && is grouped before ||, so the main scope always qualifies. Any other scope
            // must pass BaseFitsScope and have a null, empty or "FakturySprzedazy" DistinctName.
            // For example, a scope with DistinctName "FakturyZakupu" is rejected unless it is the
            // main scope.
            return (BaseFitsScope(scope) &&
                ((scope.DistinctName == null) || scope.DistinctName == "" || scope.DistinctName == "FakturySprzedazy"))
                ||
                scope.IsMainScope;
        }

        [AppVars(SettingsLine = "off:False")]
        [GinaCommand(
            RootKey = "CRUD",
            CategoryKey = "Add", MakesProcessing = true
            )]
        [PermissionsBusiness(PropertyName = "IdTypuDokumentu", PropertyValue = (long)SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaVatEksportTowarow, ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(BO.hanDokumentHandlowy))]
        public void cmdDodajFaktureExportowaTowarow(CommandExecutionContext cec)
        {
            // The document type passed here must match the PropertyValue in the permission
            // attribute above.
            DodajDokument(BO.TypDokumentuEnum.FakturaVatEksportTowarow, cec);            
        }
    }
}
