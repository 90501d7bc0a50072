/*
 * Command provider that applies only to the form scope named "Main". Both registration methods
 * return null, and AfterCommandsRegistered and Evaluate have empty bodies.
 */
using System;
using System.Collections.Generic;

using SELTENIX.ERP.Par.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;


namespace SELTENIX.ERP.Par.Client.Commands
{
    public class ModuleCommands : IRegisteredCommandsProvider
    {
        /// <summary>
        /// Metody do musowej rejestracji
        /// </summary>
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        /// <summary>
        /// Do rejestracji
        /// </summary>
        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public bool FitsScope(Scope scope)
        {
            // The type check runs first, so AsFormScope is called only on a FormScope; the name
            // must match "Main" exactly, case included.
            return scope is FormScope && scope.AsFormScope().Name == "Main";
        }


        public Scope Scope { get; set; }

        public void AfterCommandsRegistered()
        {

        }

        public void Evaluate(CommandObject command)
        {
        }
    }
}
