/*
 * Presenter for the Google account editor. It keeps the editor view and its scope, and on the
 * first current-row change it looks up the business controller registered for the scope's type and
 * initializes it with that scope. The remaining interface members are empty or return null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.CRM.Client
{
    class crmKontoGoogleEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        #region IPresenter Members

        private crmKontoGoogleEditorControl _view;
        public crmKontoGoogleEditorPresenter(IView view)
        {
            // The cast throws InvalidCastException for any view that is not a
            // crmKontoGoogleEditorControl; the View setter casts the same way.
            _view = (crmKontoGoogleEditorControl)view;
        }

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (crmKontoGoogleEditorControl)value;
            }
        }

        private ViewScope _scope;
        public ViewScope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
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

        private crmKontoGoogle crmKontoGoogleCurrent
        {
            get
            {
                // A direct cast, so it throws if the current object is another type and yields
                // null when there is no current row.
                return (crmKontoGoogle)Scope.DataSet.Current;
            }
        }

        #endregion



        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // The as-cast gives null for a scope that is not a SingleBusinessViewScope, and
                // scope.ScopedType then throws, so this presenter needs a single-object scope.
                SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
                IBusinessController controller = (IBusinessController)Cops.Business.Controllers[scope.ScopedType];
                // When the controller lookup gives null, the Init step is skipped.
                if(controller!=null)
                    controller.Init(scope);
            }
        }
         #endregion

        public void BreakPlace()
        {
        }
    }
}
