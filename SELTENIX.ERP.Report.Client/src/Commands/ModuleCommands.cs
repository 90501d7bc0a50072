/*
 * Provides the report module's client commands. Each command opens a browse over one report
 * business type, or a report-manager browser scope, with the scope held in the Scope property as
 * parent. Each command then completes its CommandExecutionContext from the completion callback.
 * Scope must be assigned before any command runs, because every command reads it. FitsScope
 * accepts only the main scope. Some types have two commands with identical bodies: one carries
 * AppVars and has no developer flag, and the other sets IsDeveloper.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Report.BO;
using System.Windows.Forms;
using System.Collections.Generic;
using Interfaces = SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.Client.Commands
{
    using Interfaces = SELTENIX.Core.Interfaces;
    class ModuleCommands : IRegisteredCommandsProvider, ICommandsProvider
    {

        #region Standard unfragmented commands

        /// <summary>
        /// Backing field for Scope; it is read each time a command starts, not cached per command.
        /// </summary>
        private SELTENIX.Core.Client.Interfaces.Scope _scope;

        #region Browsery

        #region browserapWidokDanychs
        [Interfaces.AppVars("vars:PREMIUM,ULTIMA")]
        [Interfaces.GinaCommand(RootKey = "SELTENIX.ERP.Report")]
        public void cmdBrowserapWidokDanychs(CommandExecutionContext cec)
        {
            // The callback forwards the completion arguments unchanged, so the command finishes
            // only when the browse reports back.
            Core.Client.Extensions.BeginShowBrowse(typeof(BO.rapWidokDanych), this.Scope, (o, e) =>
            {
                cec.Completed(e);
            });
        }
        #endregion


        #region browserapWidokDanychsDev
        /// <summary>
        /// Same body as cmdBrowserapWidokDanychs; only the attributes differ (IsDeveloper set, no
        /// AppVars).
        /// </summary>
        [Interfaces.GinaCommand(RootKey = "SELTENIX.ERP.Report", IsDeveloper = true)]
        public void cmdBrowserapWidokDanychsDev(CommandExecutionContext cec)
        {
            Core.Client.Extensions.BeginShowBrowse(typeof(BO.rapWidokDanych), this.Scope, (o, e) =>
            {
                cec.Completed(e);
            });
        }
        #endregion


        #region browserapZapytanias
        [Interfaces.GinaCommand(RootKey = "SELTENIX.ERP.Report", IsDeveloper = true)]
        public void cmdBrowserapZapytanias(CommandExecutionContext cec)
        {
            Core.Client.Extensions.BeginShowBrowse(typeof(BO.rapZapytanie), this.Scope, (o, e) =>
            {
                cec.Completed(e);
            });
        }
        #endregion


        #region browserapModuls
        [Interfaces.GinaCommand(RootKey = "SELTENIX.ERP.Report", IsDeveloper = true)]
        public void cmdBrowserapModuls(CommandExecutionContext cec)
        {
            Core.Client.Extensions.BeginShowBrowse(typeof(BO.rapModul), this.Scope, (o, e) =>
            {
                cec.Completed(e);
            });
        }
        #endregion


        #region MenadzerRaportow
        [Interfaces.PermissionsCustom(typeof(BO.rapRaport), "Read")]
        [Interfaces.GinaCommand(RootKey = "SELTENIX.ERP.Report")]
        public void cmdMenadzerRaportow(CommandExecutionContext cec)
        {
            // Unlike the other commands, this one builds its own child BrowserScope under
            // this.Scope, named "MenadzerRaportow" and typed to rapRaport, instead of using
            // BeginShowBrowse.
            var scp = new Core.Client.Business.Scopes.BrowserScope(this.Scope)
            {
                DistinctName = "MenadzerRaportow",
                ScopedType = typeof(BO.rapRaport),
            };
            // The context is completed from the run callback, mirroring the browse commands.
            scp.BeginRun((o, e) =>
            {
                cec.Completed(e);
            });
        }
        #endregion


        #region browseDefinicjeRaportow
        [Interfaces.AppVars("vars:PREMIUM,ULTIMA")]
        [Interfaces.GinaCommand(RootKey = "SELTENIX.ERP.Report")]
        public void cmdBrowseDefinicjeRaportow(CommandExecutionContext cec)
        {
            Core.Client.Extensions.BeginShowBrowse(typeof(BO.rapRaport), this.Scope, (o, e) =>
            {
                cec.Completed(e);
            });
        }
        #endregion


        #region browseDefinicjeRaportowDev
        /// <summary>
        /// Developer twin of cmdBrowseDefinicjeRaportow with the same rapRaport browse.
        /// </summary>
        [Interfaces.GinaCommand(RootKey = "SELTENIX.ERP.Report", IsDeveloper = true)]
        public void cmdBrowseDefinicjeRaportowDev(CommandExecutionContext cec)
        {
            Core.Client.Extensions.BeginShowBrowse(typeof(BO.rapRaport), this.Scope, (o, e) =>
            {
                cec.Completed(e);
            });
        }
        #endregion

        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "SELTENIX.ERP.Report", IsDeveloper = true)]
        public void cmdBrowserapGrupaRaportows(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
        {
            Core.Client.Extensions.BeginShowBrowse(typeof(BO.rapGrupaRaportow), this.Scope, (o, e) =>
            {
                cec.Completed(e);
            });
        }


        [Interfaces.GinaCommand(RootKey = "SELTENIX.ERP.Report", IsDeveloper = true)]
        public void cmdBrowserapTypRaportus(CommandExecutionContext cec)
        {
            Core.Client.Extensions.BeginShowBrowse(typeof(BO.rapTypRaportu), this.Scope, (o, e) =>
            {
                cec.Completed(e);
            });
        }
        #endregion Browsery

        #region IRegisteredCommandsProvider Members

        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            // Returns null rather than an empty collection.
            return null;
        }

        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        #endregion

        #region IInterfaceComponent Members

        public bool FitsScope(Core.Client.Interfaces.Scope scope)
        {
            // The provider fits only the main scope; a null scope throws NullReferenceException
            // here.
            return scope.IsMainScope;
        }

        /// <summary>
        /// Plain holder with no validation; whatever is assigned becomes the parent scope of every
        /// later command.
        /// </summary>
        public Core.Client.Interfaces.Scope Scope
        {
            get
            {
                return this._scope;
            }
            set
            {
                this._scope = value;
            }
        }

        #endregion

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }


        #endregion Standard unfragmented commands

    }
}
