/*
 * Adds the command "Dodaj fakturę nierejestrowaną zakupu", which passes the
 * FakturaNierejestrowanaZakupu document type to the inherited DodajDokument. The permission
 * attribute restricts it to adding hanDokumentHandlowy records with that IdTypuDokumentu.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    internal class FakturaNierejestrowanaZakupu : DokumentHandlowyCommandBase
    {
        /// <summary>
        /// Because || binds last, any main scope qualifies even when BaseFitsScope fails; other
        /// scopes also need the DistinctName "FakturaNierejestrowanaZakupu".
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return (BaseFitsScope(scope) && scope.DistinctName == "FakturaNierejestrowanaZakupu")
                    || scope.IsMainScope;
        }

        /// <summary>
        /// Dodaje fakturę nierejestrowaną zakupu
        /// </summary>
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Add,
         BoType = typeof(hanDokumentHandlowy),
         PropertyName = "IdTypuDokumentu",
         PropertyValue = (long)TypDokumentuEnum.FakturaNierejestrowanaZakupu)]
        [CommandLocalization(DisplayName = "Dodaj fakturę nierejestrowaną zakupu", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
        [GinaCommand(CategoryKey = "Add", RootKey = "CRUD")]
        [AppVars(SettingsLine = @"!app:SELTENIX.Biznes,vars:START")]
        public void cmdDodajFaktureNierejestrowanaZakupu(CommandExecutionContext cec)
        {
            DodajDokument(TypDokumentuEnum.FakturaNierejestrowanaZakupu, cec);
        }
    }
}
