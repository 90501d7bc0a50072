/*
 * Defines three developer-only commands, each opening an asynchronous browse window for one tag
 * business type (tagTag, tagInterHoryzontalny, tagInterWertykalny) in the current scope. The host
 * assigns the scope through the Scope property, and each command passes it to BeginShowBrowse.
 * Both registration lists return null, and AfterCommandsRegistered and Evaluate do nothing.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Tag.Client.Commands
{
    internal class ModuleCommands : IRegisteredCommandsProvider
    {
        /// <summary>
        /// Backing field of the Scope property, which every browse command reads.
        /// </summary>
        Scope scope;

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBrowsetagTags(CommandExecutionContext cec)
        {
            // The handler forwards the browse's AsyncArgs to cec.Completed, so the command ends
            // only when the browse reports back.
            typeof(tagTag).BeginShowBrowse(Scope, delegate (object o, AsyncArgs e) { cec.Completed(e); });
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBrowsetagInterHoryzontalnys(CommandExecutionContext cec)
        {
            typeof(tagInterHoryzontalny).BeginShowBrowse(Scope, delegate (object o, AsyncArgs e) { cec.Completed(e); });
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBrowsetagInterWertykalnys(CommandExecutionContext cec)
        {
            typeof(tagInterWertykalny).BeginShowBrowse(Scope, delegate (object o, AsyncArgs e) { cec.Completed(e); });
        }

        #region IRegisteredCommandsProvider Members

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        #endregion

        #region ICommandsProvider Members

        /// <summary>
        /// Only a main scope accepts these commands. The parameter shadows the field, which this
        /// check leaves unchanged.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        public Scope Scope
        {
            get { return scope; }
            set { scope = value; }
        }
        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(SELTENIX.Core.Client.Interfaces.CommandObject command)
        {
        }
        #endregion
    }
}
