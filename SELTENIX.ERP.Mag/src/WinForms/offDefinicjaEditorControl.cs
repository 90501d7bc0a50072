/*
 * Code-behind for the editor of an offDefinicja record. The constructor builds the designer
 * controls first and then creates the presenter, handing it this control. The presenter is
 * reachable through IPresenter, and the designer's BindingSource is exposed through an explicit
 * IBindingSourceContainer implementation. SetParams and RefreshPars let the assembly fill and
 * reload the parameter grid.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Csla;
using SELTENIX.ERP.Par.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Mag.BO;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Controls.AutoComplete;
using DevExpress.XtraEditors.Repository;
using System.Collections;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(offDefinicja))]
    public partial class offDefinicjaEditorControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer
    {
        private offDefinicjaEditorPresenter _presenter;
        public offDefinicjaEditorControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so the controls already exist
            // when it receives the view.
            _presenter = new offDefinicjaEditorPresenter(this);
        }

        #region ITransferrableView Members

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            // Returns null, so no controls are offered for transfer.
            get { return null; }
        }
        #endregion

        #region IView Members

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }
        #endregion

        #region IBindingSourceContainer Members

        System.Windows.Forms.BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        #endregion

        internal void SetParams(List<IParamOperator> pars)
        {
            // Reads Scope from the presenter, so Scope must be set before this is called. The
            // configuration key is assigned before the operators are loaded.
            paramsControl.ConfigurationKey = _presenter.Scope.ConfigurationName;
            paramsControl.SetSourceStructured(pars);
        }

        internal void RefreshPars()
        {
            // Reloads the grid's data from the source previously given to SetParams.
            paramsControl.RefreshData();
        }
    }
}
