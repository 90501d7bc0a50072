/*
 * Adds a command to any scope with a known permission context, which opens a modal form for
 * assigning role permissions to that context. FitsScope admits a scope only if its
 * PermissionContextName is non-null and known to the permissions service. The command derives a
 * short type name from the last dot-separated part of that name and uses it for the localized form
 * header.
 */
using System;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.Uprawnienia.Client.Commands
{
    internal class UprawnieniaDoKontekstu : RegisteredCommandsProvider
    {
        /// <summary>
        /// The {0} placeholder receives the localized business type name that is computed in the
        /// command.
        /// </summary>
        public static LocalizationPattern lkZonk = new LocalizationPattern("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.ApplicationText,
            Pattern = "KonfigurowanieUprawnienDlaKontekstu {0}.WybierzRoleIPrzydzielUprawnienia",
            PL = @"Konfigurowanie uprawnień dla '{0}'. Wybierz rolę i przydziel uprawnienia"
        };

        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [GinaCommand(RootKey = "Permissions")]
        [PermissionsBusiness(BoType=typeof(uprDostepRoli), ActionEnum=PermissionBusinessActionEnum.SecurityAdministrator)]
        public void cmdUstawUprawnieniaDlaKontekstu(CommandExecutionContext cec)
        {
            // For "ERP.Towary.Towar" the last dot is at index 10, so typ becomes "Towar", while a
            // name with no dot or a leading dot is used whole.
            int i = Scope.PermissionContextName.LastIndexOf('.');
            string typ = "";
            if (i > 0) typ = Scope.PermissionContextName.Substring(i + 1);
            else typ = Scope.PermissionContextName;

            FormScope aScope = new FormScope(Scope, "UstawienieUprawnienDlaKontekstu");
            // The form receives the full context name rather than the shortened type.
            aScope.Elements["KontekstUprawnien"] = Scope.PermissionContextName;
            aScope.CustomUiInfo = new CustomScopeInfo(aScope)
            {
                HeaderTextFunc = () => UprawnieniaDoKontekstu.lkZonk.Localize(Cops.Localization.LocalizeString("BusinessTypeNameN", typ))
            };

            // The form opens modally over the main window, and the command finishes through the
            // handler when the form's run completes.
            aScope.UiTarget = ModalTarget.Main;
            aScope.BeginRun(cec.FinishedAsyncHandler);
        }

        public override bool FitsScope(Scope scope)
        {
            return scope.PermissionContextName != null && Cops.Permissions.HasContext(scope.PermissionContextName);
        }
    }
}
