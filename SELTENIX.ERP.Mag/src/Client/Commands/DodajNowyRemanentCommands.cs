/*
 * Provides the add command for magRemanent in main scopes only. The command has a display name and
 * synonyms, requires the Add permission on magRemanent, and picks one of the two creation paths
 * inherited from DodajCommands.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class DodajNowyRemanentCommands: DodajCommands
    {
        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add"), CommandLocalization(DisplayName = "Dodaj remanent", Synonyms = "Dodaj,Dopisz,Wprowadź,Wstaw"), PermissionsBusiness(BoType = typeof(magRemanent), ActionEnum = PermissionBusinessActionEnum.Add)]
        public void cmdDodajRemanent(CommandExecutionContext cec)
        {
            
            // When Ops.VersionInfo reports this application in its Local variant, the location
            // picker is skipped and location id 1 is used; every other configuration lets the user
            // pick the location.
            if(Ops.VersionInfo.Application == ApplicationEnum.EnovaSubiekt && Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Local)
                this.DodajDlaMagazynuGlownego(cec);
            else
                this.Dodaj(cec);
        }
    }
}
