/*
 * Registers the permissions module's client commands for the main scope. One command starts an
 * asynchronous reload of the user's permissions. The others each open a browse view over one
 * permissions business type. Every browse command passes the Scope property to
 * Extensions.BeginShowBrowse and completes its execution context from the browse callback. Most of
 * these commands are marked developer-only, while the user and role browses are instead gated by
 * the Administrator action on their business type.
 */
using System.Collections.Generic;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.Interfaces;

using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.Uprawnienia.Client.Services;

namespace SELTENIX.ERP.Uprawnienia.Client.Commands
{
    class ModuleCommands : IRegisteredCommandsProvider, ICommandsProvider
    {
        #region Obsluga metod rejestrujacych komendy
        public ICollection<string> CommandMethodsToRegister()
        {
            return null;
        }

        /// <summary>
        /// The provider applies only to the main scope, and any other scope yields false.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        #region commands
        [GinaCommand(IsDeveloper = true)]
        public void cmdReloadUserPermissions(CommandExecutionContext cec)
        {
            // The as-cast requires the registered Permissions service to be a PermissionsService,
            // because any other implementation leaves cPs null.
            var cPs = Cops.Permissions as PermissionsService;
            // The command's finished handler is passed along, so the command ends when the
            // asynchronous reload reports back, not when this method returns.
            cPs.BeginReloadUserPermissions(cec.FinishedAsyncHandler);
        }


        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia", IsDeveloper = true)]
        public void cmdBrowseuprUprawnienies(CommandExecutionContext cec)
        {
            // The browse runs in the Scope assigned to this provider, and its completion arguments
            // go to cec.Completed so the command's outcome follows the browse.
            Extensions.BeginShowBrowse(typeof(uprUprawnienie), Scope, (sender, e) =>
                {
                    cec.Completed(e);
                });
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia", IsDeveloper = true)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseuprKonteksts(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(uprKontekst), Scope, (sender, e) =>
                {
                    cec.Completed(e);
                });
        }

        /// <summary>
        /// This command has no IsDeveloper flag, so access depends on holding the Administrator
        /// action on uprUzytkownik.
        /// </summary>
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia")]
        [PermissionsBusiness(BoType = typeof(uprUzytkownik), ActionEnum = PermissionBusinessActionEnum.Administrator)]
        public void cmdBrowseuprUzytkowniks(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(uprUzytkownik), Scope, (sender, e) =>
                {
                    cec.Completed(e);
                });
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia", IsDeveloper = true)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseuprDostepRolis(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(uprDostepRoli), Scope, (sender, e) =>
                {
                    cec.Completed(e);
                });
        }

        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia", IsDeveloper = true)]
        public void cmdBrowseuprStrukturaKontekstus(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(uprStrukturaKontekstu), Scope, (sender, e) =>
                {
                    cec.Completed(e);
                });
        }

        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia", IsDeveloper = true)]
        public void cmdBrowseuprAkcjas(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(uprAkcja), Scope, (sender, e) =>
                {
                    cec.Completed(e);
                });
        }

        /// <summary>
        /// The display name and synonyms let users find this role browser under other phrases, and
        /// access requires the Administrator action on uprRola.
        /// </summary>
        [CommandLocalization(DisplayName="Role w systemie", Synonyms="Przydziel uprawnienia,Konfiguracje uprawnień,Użytkownicy")]
        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia")]
        [PermissionsBusiness(BoType = typeof(uprRola), ActionEnum = PermissionBusinessActionEnum.Administrator)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseuprRolas(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(uprRola), Scope, (sender,e) =>
                {
                    cec.Completed(e);
                });
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia", IsDeveloper = true)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseuprInterKontekstAkcjas(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(uprInterKontekstAkcja), Scope, (sender, e) =>
                {
                    cec.Completed(e);
                });
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia", IsDeveloper = true)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseuprInterRolaUzytkowniks(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(uprInterRolaUzytkownik), Scope, (sender, e) =>
                {
                    cec.Completed(e);
                });
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia", IsDeveloper = true)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseuprTypBos(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(uprTypBo), Scope, (sender, e) =>
                {
                    cec.Completed(e);
                });
        }
        #endregion
        #endregion


        #region ICommandsProvider Members

        /// <summary>
        /// This explicit interface implementation is separate from the public string-returning
        /// method of the same name, and it also returns null.
        /// </summary>
        ICollection<System.Action<CommandExecutionContext>> ICommandsProvider.CommandMethodsToRegister()
        {
            return null;
        }

        #endregion

        #region IRegisteredCommandsProvider Members

        /// <summary>
        /// This is the backing field for Scope, which every browse command reads, so a browse
        /// opened before Scope is assigned receives null.
        /// </summary>
        Scope hc;
        public Scope Scope
        {
            get { return hc; }
            set { hc = value; }
        }
        /// <summary>
        /// This hook is left empty, so nothing runs after registration.
        /// </summary>
        public void AfterCommandsRegistered()
        {
        }

        /// <summary>
        /// Evaluate is left empty, so it does not change the state of any command.
        /// </summary>
        public void Evaluate(CommandObject command)
        {
        }

        #endregion

        #region ICommandsProvider Members

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        #endregion
    }
}
