/*
 * Opens browse windows over business types as commands under the "Slowniki" root key, each guarded
 * by a read permission on one business type. Most commands go through StartBrowse, which builds a
 * BrowserScope as a child of the provider's Scope, tags it with the type, an optional distinct
 * name and the starting command's name, then runs it asynchronously and reports completion through
 * the command context. A few commands call Extensions.BeginShowBrowse instead and complete the
 * context from its callback. Both paths pass the Scope property, so they use whatever scope was
 * assigned to the provider before the command runs. FitsScope limits the provider to the main
 * scope or one named form view.
 */
using System;
using System.Collections.Generic;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// Every public cmd method is a separate command found through its GinaCommand attribute. The
    /// interface members at the end supply no lists and run no logic.
    /// </summary>
    class SlownikiCommands : IRegisteredCommandsProvider
    {
        /// <summary>
        /// Shared by every GinaCommand attribute here, so all these commands sit under one root
        /// key.
        /// </summary>
        const string rootKey = "Slowniki";

        #region privates methods

        /// <summary>
        /// Instance shortcut that feeds the provider's current Scope into the static overload. If
        /// Scope is unset, null is passed on.
        /// </summary>
        private void StartBrowse<T>(string distinctName, CommandExecutionContext cec)
        {
            StartBrowse<T>(this.Scope, distinctName, cec);
        }

        #endregion

        /// <summary>
        /// Static, so code holding its own Scope and execution context can open the same kind of
        /// browser without an instance of this class.
        /// </summary>
        public static void StartBrowse<T>(Scope scope, string distinctName, CommandExecutionContext cec)
        {
            // The given scope is both the constructor argument and ParentScope, so the browser
            // nests directly under the caller. DistinctName may be null. ParentStartupCommandName
            // records which command opened the browser, e.g. "cmdBrowseWaluty".
            var bsw = new BrowserScope(scope)
            {
                ScopedType = typeof(T),
                ParentScope = scope,
                DistinctName = distinctName,
                DefaultUiTarget = EqualsTarget.Main,
                ParentStartupCommandName = cec.Command.Name
            };
            // BeginRun returns before the browser closes. The context learns of completion only
            // through its FinishedAsyncHandler, so the command is not finished when StartBrowse
            // returns.
            bsw.BeginRun(cec.FinishedAsyncHandler);
        }

       

        /// <summary>
        /// The permission attribute names the business type whose read right gates this command.
        /// The type browsed below is chosen separately in the generic argument.
        /// </summary>
        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloStawkaVat), ActionEnum = PermissionBusinessActionEnum.Read)]
       public void cmdBrowsesloStawkaVats(CommandExecutionContext cec)
        {
           // Null distinct name: the browser is identified by its scoped type alone.
           this.StartBrowse<sloStawkaVat>(null, cec);
        }

        /// <summary>
        /// This command and some others set IsOffline = true on their GinaCommand attribute. The
        /// rest leave it at its default.
        /// </summary>
        [GinaCommand(RootKey = rootKey, IsOffline = true)]
        [PermissionsBusiness(BoType = typeof(towGrupaTowaru), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseGrupyTowarow(CommandExecutionContext cec)
        {
            this.StartBrowse<towGrupaTowaru>(null, cec);
        }

        [GinaCommand(RootKey = rootKey, IsOffline = true)]
        [PermissionsBusiness(BoType = typeof(towJednostkaMiary), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseartJednostkas(CommandExecutionContext cec)
        {
            // The generic argument, not the permission attribute, decides which type the browser
            // shows.
            this.StartBrowse<sloJednostkaMiary>(null, cec);
        }

        [GinaCommand(RootKey = rootKey, IsOffline = true)]
        [PermissionsBusiness(BoType = typeof(towTypCeny), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowsetowTypCenys(CommandExecutionContext cec)
        {
            this.StartBrowse<towTypCeny>(null, cec);
        }      

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloFunduszPromocji), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowsesloFunduszPromocjis(CommandExecutionContext cec)
        {
            this.StartBrowse<sloFunduszPromocji>(null, cec);
        }

        /// <summary>
        /// Some commands also carry an AppVars attribute whose settings line is passed as written.
        /// </summary>
        [GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes, vars:START")]
        [PermissionsBusiness(BoType = typeof(magLokalizacja), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowsemagLokalizacjas(CommandExecutionContext cec)
        {
            this.StartBrowse<magLokalizacja>(null, cec);
        }

        [GinaCommand(RootKey = rootKey, IsOffline = true)]
        [PermissionsBusiness(BoType = typeof(konGrupaKontrahenta), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseGrupyKontrahentow(CommandExecutionContext cec)
        {
            this.StartBrowse<konGrupaKontrahenta>(null, cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]        
        [PermissionsBusiness(BoType = typeof(towTabelaCen), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowsetowTabelaCen(CommandExecutionContext cec)
        {
            this.StartBrowse<towTabelaCen>(null, cec);
        }


        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloBranza), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseSloBranze(CommandExecutionContext cec)
        {
            // Uses BeginShowBrowse instead of StartBrowse, so no distinct name or parent command
            // name is set. The callback forwards the AsyncArgs unchanged, which completes the
            // command.
            Extensions.BeginShowBrowse(typeof(sloBranza), this.Scope, delegate(object o, AsyncArgs e)
                {
                    cec.Completed(e);
                });
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloZrodloPozyskania), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowsesloZrodloPozyskanias(CommandExecutionContext cec)
        {
            // Same callback pattern as the branch browser: the command finishes only when
            // BeginShowBrowse calls back.
            Extensions.BeginShowBrowse(typeof(sloZrodloPozyskania), this.Scope, delegate(object o, AsyncArgs e)
            {
                cec.Completed(e);
            });
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(wspTypElementuKontaktu), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseTypyKontaktow(CommandExecutionContext cec)
        {
            this.StartBrowse<wspTypElementuKontaktu>(null, cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(wspTypDokumentu), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseTypyDokumentowHandlowych(CommandExecutionContext cec)
        {
            // Four commands browse wspTypDokumentu under the same read permission. The distinct
            // name is the only value that tells their browsers apart.
            this.StartBrowse<wspTypDokumentu>("TypyDokumentowHandlowych", cec);
        }


        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(wspTypDokumentu), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseTypyZamowien(CommandExecutionContext cec)
        {
            this.StartBrowse<wspTypDokumentu>("TypyZamowien", cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(wspTypDokumentu), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseTypyDokumentowMagazynowych(CommandExecutionContext cec)
        {
            this.StartBrowse<wspTypDokumentu>("TypyDokumentowMagazynowych", cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(wspTypDokumentu), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseTypyDokumentowFinansowych(CommandExecutionContext cec)
        {
            this.StartBrowse<wspTypDokumentu>("TypyDokumentowFinansowych", cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(finKasa), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseKasyGotowkowe(CommandExecutionContext cec)
        {
            // Three finKasa commands share one type and one permission, and only this name string
            // separates them. Changing a string changes which browser that command opens.
            this.StartBrowse<finKasa>("KasyGotowkowe", cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(finKasa), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseRachunkiBankowe(CommandExecutionContext cec)
        {
            this.StartBrowse<finKasa>("RachunkiBankowe", cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(finKasa), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseCentraKartPlatniczych(CommandExecutionContext cec)
        {
            this.StartBrowse<finKasa>("CentraKartPlatniczych", cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(finTabelaOdsetekKarnych), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseTabeleOdsetek(CommandExecutionContext cec)
        {
            this.StartBrowse<finTabelaOdsetekKarnych>(null, cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(finTrescDokumentuWindykacyjnego), ActionEnum = PermissionBusinessActionEnum.Read)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]        
        public void cmdBrowseTresciDokumentowWindykacyjnych(CommandExecutionContext cec)
        {
            this.StartBrowse<finTrescDokumentuWindykacyjnego>(null, cec);
        }
        
        [GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [PermissionsBusiness(BoType = typeof(finStopienWezwaniaDoZaplaty), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseStopnieWezwaniaDoZaplaty(CommandExecutionContext cec)
        {
            this.StartBrowse<finStopienWezwaniaDoZaplaty>(null, cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloRodzajOperacjiFinansowej), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseRodzajOperacjiFinansowej(CommandExecutionContext cec)
        {
            this.StartBrowse<sloRodzajOperacjiFinansowej>(null, cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloWojewodztwo), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseSloWojewodztwa(CommandExecutionContext cec)
        {
            // Completes through cec.Completed like the other BeginShowBrowse commands, not through
            // FinishedAsyncHandler as StartBrowse does.
            Extensions.BeginShowBrowse(typeof(sloWojewodztwo), this.Scope, delegate(object o, AsyncArgs e)
            {
                cec.Completed(e);
            });
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloPanstwo), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseSloPanstwa(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(sloPanstwo), this.Scope, delegate(object o, AsyncArgs e)
            {
                cec.Completed(e);
            });
        }
    
        /// <summary>
        /// Unlike the other AppVars lines, this settings line has no app part, only vars.
        /// </summary>
        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(finWaluta), ActionEnum = PermissionBusinessActionEnum.Read)]
        [AppVars(SettingsLine = "vars:PREMIUM,ULTIMA")]
        public void cmdBrowseWaluty(CommandExecutionContext cec)
        {
            this.StartBrowse<finWaluta>(null, cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloOpisDokumentu), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowseOpisyDokumentow(CommandExecutionContext cec)
        {
            this.StartBrowse<sloOpisDokumentu>(null, cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloPrzyczynaKorekty), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowsePrzyczynaKorekty(CommandExecutionContext cec)
        {
            this.StartBrowse<sloPrzyczynaKorekty>(null, cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [PermissionsBusiness(BoType = typeof(sloMetodaPlatnosci), ActionEnum = PermissionBusinessActionEnum.Read)]
        public void cmdBrowsesloMetodaPlatnosci(CommandExecutionContext cec)
        {
            this.StartBrowse<sloMetodaPlatnosci>(null, cec);
        }

        [GinaCommand(RootKey = rootKey)]
        [PermissionsBusiness(BoType = typeof(sloSposobDostawy), ActionEnum = PermissionBusinessActionEnum.Read)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowsesloSposobDostawy(CommandExecutionContext cec)
        {
            this.StartBrowse<sloSposobDostawy>(null, cec);
        }

        #region IRegisteredCommandsProvider Members

        /// <summary>
        /// Returns no name list.
        /// </summary>
        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        /// <summary>
        /// Returns no method list.
        /// </summary>
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        /// <summary>
        /// The main scope always fits. Otherwise the scope must be a FormScope whose name is
        /// exactly "SlownikiControlView", e.g. a FormScope named "KontrahenciView" does not fit.
        /// The is-check runs before the cast, so the cast cannot throw. A null scope throws when
        /// IsMainScope is read.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return scope.IsMainScope ||
                   (scope is FormScope &&
                    ((FormScope) scope).AsFormScope().Name == "SlownikiControlView");
        }

        /// <summary>
        /// Backing field for Scope, read by every command. It is unrelated to the local bsw inside
        /// the static StartBrowse.
        /// </summary>
        private Scope bsw;
        /// <summary>
        /// Holds the scope assigned before the commands run. The getter and setter only read and
        /// store the field.
        /// </summary>
        public Scope Scope
        {
            get
            {
                return bsw;
            }
            set
            {
                bsw = value;
            }
        }

        /// <summary>
        /// Empty: nothing runs after registration.
        /// </summary>
        public void AfterCommandsRegistered()
        {
        }

        /// <summary>
        /// Empty: commands are not evaluated here.
        /// </summary>
        public void Evaluate(CommandObject command)
        {
        }

        #endregion
    }
}
