/*
 * Edits a FiscalPrinterConfiguration through designer-made editors bound to one BindingSource. The
 * constructor builds the controls and then a presenter for this view. Created then has the
 * presenter fill the printer, port and baud-rate lookups, and hosts reach the bound data and the
 * presenter through the interface members.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace SELTENIX.ERP.Fiskalny.Ui
{
    [EditorControl(ScopedType = typeof(FiscalPrinterConfiguration))]
    public partial class FiscalPrinterConfigurationEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        private FiscalPrinterConfigurationEditorPresenter _presenter;

        public FiscalPrinterConfigurationEditorControl()
        {
            // Runs first so the presenter is handed a view whose editors and BindingSource already
            // exist.
            InitializeComponent();

            _presenter = new FiscalPrinterConfigurationEditorPresenter(this);
        }

        /// <summary>
        /// Lookup setup waits for Created rather than the constructor; the presenter fills each
        /// editor's Properties.
        /// </summary>
        public void Created()
        {
            InitLookups();
        }

        private void InitLookups()
        {
            _presenter.InitLookupDrukarka(DrukarkaFiskalnaControl.Properties);
            _presenter.InitLookupPort(PortNameControl.Properties);
            _presenter.InitLookupBaudRate(BaudRateControl.Properties);
        }

        #region BindingSource

        /// <summary>
        /// Exposes the designer's public field of the same name, typed to
        /// FiscalPrinterConfiguration.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        #endregion

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion
    }
}
