/*
 * Adds developer inspection commands to every view scope. They list the active controls of the
 * view's form, show the scope's command table, and open the object-information viewer on the
 * scope, its presenter or the presenter's view. Each command takes a CommandExecutionContext and
 * either finishes it directly or hands it to the callback of the form or view it opens. FitsScope
 * admits only a ViewScope, and the casts and AsViewScope calls in the commands depend on that.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Helpers;
using System.Windows.Forms;

namespace SELTENIX.Core.Developer
{
    class ScopeInformationAllViewsCommands : IRegisteredCommandsProvider
    {
        private Scope _scope;
        public Scope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "ScopeInformations")]
        public void cmdShowActiveControlsList(CommandExecutionContext cec)
        {
            // With no form there is nothing to list, so cec is finished at once on this path.
            if (Scope.AsViewScope().ViewForm != null)
            {
                var l = UiHelper.GetActiveControls(Scope.AsViewScope().ViewForm.GetForm());
                // Select is deferred, so control names and types are read when the DataMatrix form
                // enumerates its data source, not at this point.
                var ds = l.Select((o) => new { name = o.Name, valueType = o.GetType().FullName });

                var datamatrixScope = new FormScope(this.Scope, "DataMatrix");
                datamatrixScope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;

                // The elements pass the rows and a display-name key to the DataMatrix form, which
                // opens through the main modal target set just above.
                datamatrixScope.Elements["DataSource"] = ds;
                datamatrixScope.Elements["DisplayNameKey"] = "ActiveControls";
                datamatrixScope.BeginRun(delegate(object o, AsyncArgs e)
                {
                    cec.Finished(e);
                });
            }
            else
            {
                cec.Finished();
            }
        }


        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "ScopeInformations", DescriptionKey = "InformationAboutCurrentScope")]
        public void cmdShowScopeCommands(CommandExecutionContext cec)
        {
            // BeginShowEx returns an object whose ViewForm is docked as a document straight after
            // the call; the context is finished later through FinishedAsyncHandler rather than
            // here.
            Scope.Commands.Values.BeginShowEx("ScopeCommandsView", cec.FinishedAsyncHandler).
                ViewForm.DockState = SELTENIX.Core.Client.Windows.ViewFormDockState.Document;
        }
         
        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "ScopeInformations", DescriptionKey = "InformationAboutCurrentScope")]
        public void cmdShowScopeObject(CommandExecutionContext cec)
        {
            Cops.Ui.ShowObjectInformations(Scope);
            cec.Finished();
        }

        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "ScopeInformations", DescriptionKey = "InformationAboutCurrentScope")]
        public void cmdShowPresenterObject(CommandExecutionContext cec)
        {
            Cops.Ui.ShowObjectInformations((Scope as ViewScope).Presenter);
            cec.Finished();
        }

        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "ScopeInformations", DescriptionKey = "InformationAboutCurrentScope")]
        public void cmdShowViewObject(CommandExecutionContext cec)
        {
            // This reaches the view through the presenter, so it shows whichever view object the
            // presenter currently holds.
            Cops.Ui.ShowObjectInformations((Scope as ViewScope).Presenter.View);
            cec.Finished();
        }

        public bool FitsScope(Scope scope)
        {
            return scope is ViewScope;
        }
        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public ICollection<System.Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public void AfterCommandsRegistered()
        {

        }

        public void Evaluate(CommandObject command)
        {
        }

    }
}
