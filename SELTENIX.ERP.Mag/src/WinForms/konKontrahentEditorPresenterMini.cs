/*
 * Presenter for the konKontrahent mini editor. It keeps the view cast to the concrete control and
 * a view scope set from outside. Its lifecycle hooks and Dispose do nothing, and it reports no
 * sub-scopes.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
using SELTENIX.Core.Client.UiTargets;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Mag.WinForms;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal class konKontrahentEditorPresenterMini : IPresenter
    {
        private konKontrahentEditorControlMini _view;
   
        public konKontrahentEditorPresenterMini(IView view)
        {
            // The cast throws InvalidCastException if the view is any other type, and the setter
            // on View does the same.
            _view = (konKontrahentEditorControlMini)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (konKontrahentEditorControlMini)value; }
        }

        private ViewScope _scope;

        public ViewScope Scope { get => _scope; set => _scope = value; }

        #region IPresenter Members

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
        {}

        #endregion

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            // Returns null rather than an empty list, so callers must handle null.
            return null;
        }

        #endregion
    }
}
