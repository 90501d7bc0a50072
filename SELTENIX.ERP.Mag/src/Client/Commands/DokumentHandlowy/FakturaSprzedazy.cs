/*
 * Provides a command that creates a document of type TypDokumentuEnum.FakturaSprzedazy through
 * DodajDokument. The command is offered only in scopes that pass the base check and have no
 * distinct name or the name FakturySprzedazy.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class FakturaSprzedazy : DokumentHandlowyCommandBase
    {
        public override bool FitsScope(Scope scope)
        {
            // A null or empty DistinctName also matches, so the command shows in unnamed scopes
            // too.
            return BaseFitsScope(scope) &&
                (scope.DistinctName == null || scope.DistinctName == "" ||
                scope.DistinctName == "FakturySprzedazy");
        }

        /// <summary>
        /// The permission is checked for creating hanDokumentHandlowy with IdTypuDokumentu equal to
        /// the same type that is passed to DodajDokument.
        /// </summary>
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.CreateNew,
            BoType = typeof(hanDokumentHandlowy),
            PropertyName = nameof(hanDokumentHandlowy.IdTypuDokumentu), PropertyValue = (long)TypDokumentuEnum.FakturaSprzedazy)]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", MakesProcessing = true)]
        public void cmdDodajFaktureSprzedazy(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.FakturaSprzedazy, cec);
        }
    }
}
