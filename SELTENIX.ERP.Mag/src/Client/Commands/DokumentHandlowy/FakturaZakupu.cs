/*
 * Adds a command that creates a purchase VAT invoice via DodajDokument, offered only in scopes
 * that pass the base check and are unnamed or named "FakturyZakupu".
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
// ReSharper disable InconsistentNaming

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class FakturaZakupu : DokumentHandlowyCommandBase
    {
        public override bool FitsScope(Scope scope)
        {
            // There is no main-scope fallback here. A scope that fails BaseFitsScope is rejected
            // whatever its DistinctName.
            return BaseFitsScope(scope) &&
                ((scope.DistinctName == null) || scope.DistinctName == "" || scope.DistinctName == "FakturyZakupu");
        }

        [GinaCommand(
            RootKey = "CRUD",
            CategoryKey = "Add", MakesProcessing = true
        )]
        [PermissionsBusiness(PropertyName = "IdTypuDokumentu", PropertyValue = (long)SELTENIX.ERP.Mag.BO.TypDokumentuEnum.FakturaVatZakupu, ActionEnum = PermissionBusinessActionEnum.Create, BoType = typeof(BO.hanDokumentHandlowy))]
        public void cmdDodajFaktureZakupu(CommandExecutionContext cec)
        {
            DodajDokument(BO.TypDokumentuEnum.FakturaVatZakupu, cec);
        }
    }
}
