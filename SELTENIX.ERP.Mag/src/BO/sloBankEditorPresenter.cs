/*
 * Presenter for a bank editor view that keeps a typed reference to the view and a scope assigned
 * from outside. After the view is shown it calls the view's Shown. On the first current-record
 * change it looks up a business controller by the scope's scoped type and initialises it with that
 * scope. The bank lookup column gets its standard by-id configuration.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.BO
{
    class sloBankEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {

        #region private
        sloBankEditorControl _view;
        #endregion

        #region constructors
        public sloBankEditorPresenter(IView view)
        {
            // `as` leaves the field null for any other view type, and AfterShow would then throw a
            // NullReferenceException.
            this._view = view as sloBankEditorControl;
        }
        #endregion


        internal void InitLookupBankRepositoryItem(AutoCompleteRepositoryItem bankRepositoryItems)
        {
            sloBankLookupConfiguration.MakeStandardConfigurationById(bankRepositoryItems);
        }

        #region IPresenter Members

        public IView View
        {
            get
            {
                return this._view;
            }
            set
            {
                this._view = value as sloBankEditorControl;
            }
        }

        private ViewScope scope;
        public ViewScope Scope
        {
            get { return this.scope; }
            set { this.scope = value; }
        }

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
            _view.Shown();
        }

        #endregion
        #region helpers
        private sloBank sloBank
        {
            get
            {
                // Assumes Scope is a Scope whose DataSet current item is a sloBank; any other type
                // makes a cast throw InvalidCastException.
                return (sloBank)((Scope)this.Scope).DataSet.Current;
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
            // Null is returned in place of a list of sub-scopes.
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            // Controller initialisation runs only on the first change, so later record switches do
            // not initialise it again.
            if (firstTime)
            {
                // If the scope is not a SingleBusinessViewScope, the variable is null and reading
                // ScopedType throws.
                var scope = this.Scope as SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope;
                var controller = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[scope.ScopedType];
                // When no controller is registered for the type, nothing is initialised and no
                // error is raised.
                if (controller != null) controller.Init(scope);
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
