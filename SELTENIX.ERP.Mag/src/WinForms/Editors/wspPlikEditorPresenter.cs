/*
 * Presenter for the file editor view, with no behaviour of its own. It keeps the view, cast to
 * wspPlikEditorControl, and the scope the framework assigns, and it answers every lifecycle call
 * with an empty method. GetSubScopes returns null, so the view reports no child scopes.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;


namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    class wspPlikEditorPresenter : IPresenter
    {
        public wspPlikEditorPresenter(IView view)
        {
            // The cast throws InvalidCastException when another view type is passed, and the View
            // setter behaves the same way.
            _view = (wspPlikEditorControl)view;
        }

        private wspPlikEditorControl _view = null;
        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (wspPlikEditorControl)value;
            }
        }

        // IPresenter API
        private ViewScope FScope;
        public ViewScope Scope
        {
            get
            {
                return FScope;
            }
            set
            {
                FScope = value;
            }
        }

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }
        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }


        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        public void CurrentChanged(bool firstTime)
        {

        }
    }
}
