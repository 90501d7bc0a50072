/*
 * Presenter for the rapZapytanie editor view. It casts the view it receives to
 * rapZapytanieEditorControl and keeps the ViewScope it is given. On the first CurrentChanged
 * notification, it looks up the controller registered for the scope's ScopedType and initialises
 * that controller with the scope. The other interface members are empty or return null.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Report.BO;


namespace SELTENIX.ERP.Report.Client.Editors
{
    class rapZapytanieEditorPresenter : SELTENIX.Core.Client.Interfaces.IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, SELTENIX.Core.Interfaces.IBreakPlaceContainer
    {
        rapZapytanieEditorControl _view;

        public rapZapytanieEditorPresenter(SELTENIX.Core.Client.Interfaces.IView view)
        {
            // Any view that is not a rapZapytanieEditorControl throws InvalidCastException here
            // and in the View setter.
            this._view = (rapZapytanieEditorControl)view;
        }

        #region IPresenter Members

        public SELTENIX.Core.Client.Interfaces.IView View
        {
            get
            {
                return this._view;
            }
            set
            {
                _view = (rapZapytanieEditorControl)value;
            }
        }

        SELTENIX.Core.Client.Interfaces.ViewScope _viewScope;
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get
            {
                return this._viewScope;
            }
            set
            {
                this._viewScope = value;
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

        private rapZapytanie rapZapytanie
        {
            get
            {
                // Reads the scope's current record. A current object of another type throws
                // InvalidCastException.
                return (rapZapytanie)((SELTENIX.Core.Client.Interfaces.Scope)this.Scope).DataSet.Current;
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
            // Controller initialisation runs only on the first notification; later current-record
            // changes do nothing here.
            if (firstTime)
            {
                // Scope must be a SingleBusinessViewScope here; otherwise the as-cast yields null
                // and the next line throws NullReferenceException.
                var scp = this.Scope as SingleBusinessViewScope;
                var cnt = Cops.Business.Controllers[scp.ScopedType];
                // When no controller is found for the scoped type, the scope is left uninitialised
                // without error.
                if (cnt != null)
                {
                    cnt.Init(scp);
                }
            }
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion
    }
}
