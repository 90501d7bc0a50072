/*
 * Presenter for sloStawkaVatEditorControl that keeps the view and scope handed to it and, on the
 * first current-record change, initialises the business controller registered for the scope's
 * scoped type. The other interface members are empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    class sloStawkaVatEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        sloStawkaVatEditorControl _view;
        ViewScope _scope;

        public sloStawkaVatEditorPresenter(IView view)
        {
            // The hard cast throws InvalidCastException if another view type is passed.
            _view = (sloStawkaVatEditorControl)view;
        }

        public Core.Client.Interfaces.IView View
        {
			get
			{
				return _view;
			}
			set
			{
				_view = (sloStawkaVatEditorControl)value;
			}
		}

        public Core.Client.Interfaces.ViewScope Scope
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

        sloStawkaVat sloStawkaVat
        {
			get
			{
				// Scope must be set before this is read, and the current record must be an
				// sloStawkaVat or the cast throws.
				return (sloStawkaVat)Scope.DataSet.Current;
			}
		}

        public void Dispose()
        {
        }

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            // Returning null means the presenter supplies no sub-scopes.
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            // Initialisation runs once, on the first change only.
            if (firstTime)
            {
                // Scope must be a SingleBusinessViewScope here, since a failed `as` leaves bsc
                // null.
                SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope bsc =
                    Scope as SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope;

                IBusinessController cont = Cops.Business.Controllers[bsc.ScopedType];

                // A null controller for the type is skipped, leaving nothing initialised.
                if (cont != null)
                    cont.Init(bsc);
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
