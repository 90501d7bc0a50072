/*
 * Adds a command to the main scope that empties the Windows DNS resolver cache through a direct
 * call into dnsapi.dll, then shows the raw return value in a message. The provider keeps its scope
 * in a plain property, returns null from both registration lists and leaves its other hooks empty.
 */
using System;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services.Helpers;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SELTENIX.Core.Developer.Commands
{
    class ServiceRootCommands : IRegisteredCommandsProvider
    {
        private Scope _scope;
        public Scope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        [DllImport("dnsapi.dll", EntryPoint = "DnsFlushResolverCache")]
        extern static uint DnsFlushResolverCache();

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public ICollection<System.Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }


        [Interfaces.GinaCommand]
        public void cmdFlushDNS(CommandExecutionContext cec)
        {
            // An exception from the native call or from showing the message finishes the context
            // with that exception and skips the plain Finished call, so the context is finished
            // exactly once on either path.
            try
            {
                var result = DnsFlushResolverCache();
                ("Rezultat operacji: " + result.ToString()).ShowIt();
            }
            catch (Exception ex)
            {
                cec.Finished(ex);
                return;
            }
            cec.Finished();
        }


        public bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }
    }
}
