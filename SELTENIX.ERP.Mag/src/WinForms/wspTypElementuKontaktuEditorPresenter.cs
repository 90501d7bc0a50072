using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.AutoComplete;
using System.Data;

using System.Windows.Forms;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Presenter for wspTypElementuKontaktuEditorControl. Its lifecycle hooks do nothing; the only
    /// work is initialising the controller on the first current change.
    /// </summary>
    class wspTypElementuKontaktuEditorPresenter : SELTENIX.Core.Client.Interfaces.IPresenter, IBreakPlaceContainer
	{
		/// <summary>
		/// Eventually sets the view, which was created along with this presenter
		/// </summary>
		/// <param name="view">The view</param>
		public wspTypElementuKontaktuEditorPresenter(SELTENIX.Core.Client.Interfaces.IView view) 
        {
            // Throws InvalidCastException if the view is of any other type. The View setter casts
            // the same way.
            _view = (wspTypElementuKontaktuEditorControl)view;
        }

        #region IPresenter Members

        private wspTypElementuKontaktuEditorControl _view;
        /// <summary>
        /// The view managed by this presenter
        /// </summary>
        public SELTENIX.Core.Client.Interfaces.IView View { get { return _view; } set { _view = (wspTypElementuKontaktuEditorControl)value; } }

        ViewScope _scope;
        /// <summary>
        /// Gets or sets the scope
        /// </summary>
        public ViewScope Scope 
        { 
            get { return _scope; } 
            set { _scope = value; } 
        }

        /// <summary>
        /// Triggered when an editing view is created
        /// </summary>
        public void Created()
        {
        }

        /// <summary>
        /// Triggered before a view is shown
        /// </summary>
        public void BeforeShow()
        {
        }

        /// <summary>
        /// Trigerred after a view is shown
        /// </summary>
        public void AfterShow()
        {
        }

        #endregion
        private wspTypElementuKontaktu TypElementuKontaktuCurrent
        {
            get
            {
                // Requires Scope to be set and its current item to be a wspTypElementuKontaktu,
                // otherwise it throws.
                return (wspTypElementuKontaktu)Scope.DataSet.Current;
            }
        }

        public void Dispose()
        {
        }

        public System.Collections.Generic.List<ViewScope> GetSubScopes()
        {
            // Returns null, not an empty list, so callers must handle null.
            return null;
        }

        public void CurrentChanged(bool firstTime)
        {
            // The controller is initialised only once, on the first change. Scope must be a
            // SingleBusinessViewScope, otherwise the ScopedType access throws. A missing
            // controller is skipped.
            if (firstTime)
            {
                var scope = Scope as SingleBusinessViewScope;
                var controller = Cops.Business.Controllers[scope.ScopedType];

                if (controller != null)
                    controller.Init(scope);
            }
        }

        public void BreakPlace()
        {
        }
    }
}
