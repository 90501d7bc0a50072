/*
 * Supplies the CRUD Add command for browser scopes that list magRemanent objects, with the same
 * version-based choice between a fixed location and a picked one as the main-scope command.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class DodajRemanentCommands : DodajCommands
    {
        public override bool FitsScope(Scope scope)
        {
            // All three checks must hold: the scope is a business scope, it is a BrowserScope, and
            // its scoped type is exactly magRemanent, so subtypes do not match.
            return (scope is SELTENIX.Core.Client.Business.Interfaces.IBusinessScope && scope is BrowserScope && ((SELTENIX.Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(magRemanent));
        }
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        public void cmdDodaj(CommandExecutionContext cec)
        {
            if (Ops.VersionInfo.Application == ApplicationEnum.EnovaSubiekt && Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Local)
                this.DodajDlaMagazynuGlownego(cec);
            else
                this.Dodaj(cec);
        }
    }
}
