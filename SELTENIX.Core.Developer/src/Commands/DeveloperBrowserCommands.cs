/*
 * Offers a developer command on browser scopes that loads the business object behind the browser's
 * current row and opens it in the object-information viewer. The provider keeps its scope in a
 * plain property, returns null from both registration lists and leaves AfterCommandsRegistered and
 * Evaluate empty.
 */
using System.Collections.Generic;
using System.Data;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Developer.Commands
{
    class DeveloperBrowserCommands : IRegisteredCommandsProvider
    {
        private Scope _scope;
        public Scope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public ICollection<System.Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdFetchCurrent(CommandExecutionContext cec)
        {
            var browserScope = (BrowserScope)Scope;

            var bFactory = Cops.Business.Factories[browserScope.ScopedType];
            // If the scoped type has no factory, the command finishes at once, so the context is
            // completed on every path.
            if (bFactory == null)
            {
                cec.Finished();
                return;
            }
            bFactory.BeginFetch( Scope.DataSet.CurrentId, delegate(object o, Csla.DataPortalResult<IBusinessElement> e)
            {
                // The context is finished before the result is shown, and the viewer opens only
                // when the fetch reported no error.
                cec.Finished(e);
                if (e.Error == null)
                {
                    Cops.Ui.ShowObjectInformations(e.Object);
                }
            });
        }

        public bool FitsScope(Scope scope)
        {
            return scope is BrowserScope;
        }

        public void AfterCommandsRegistered()
        {

        }

        public void Evaluate(CommandObject command)
        {
        }
    }
}
