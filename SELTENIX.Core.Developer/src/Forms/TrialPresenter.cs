/*
 * Presents the trial view. The lifecycle hooks, Dispose and BreakPlace do nothing, and the single
 * command passes straight through to the view's ApplyParam. The presenter holds the view as a
 * TrialControl, so the constructor and the View setter throw InvalidCastException for any other
 * view type.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Windows;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Controls.AutoComplete;
using System.Linq.Expressions;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;

namespace SELTENIX.Core.Developer.Forms
{
    class TrialPresenter : IPresenter, IBreakPlaceContainer
    {

        #region IPresenter

        private TrialControl _view;

        public TrialPresenter(IView view)
        {
            _view = (TrialControl)view;
        }

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (TrialControl)value;
            }
        }

        /// <summary>
        /// The scope is only stored here; nothing in this presenter reads it.
        /// </summary>
        ViewScope _viewScope;
        public ViewScope Scope
        {
            get { return _viewScope; }
            set { _viewScope = value; }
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

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion


        #region Commands

        [Interfaces.GinaCommand]
        public void cmdApplyParam()
        {
            _view.ApplyParam();
        }

        #endregion

    }
}
