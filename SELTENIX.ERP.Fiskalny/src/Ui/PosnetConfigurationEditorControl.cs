/*
 * Edits a PosnetConfiguration through the designer's BindingSource, which binds the interface
 * editor to Interface and the text edit to RequestTimeout. The constructor builds the controls and
 * then the presenter, and Created must run afterwards so the presenter can set up the interface
 * lookup on the editor.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace SELTENIX.ERP.Fiskalny.Ui
{
    [EditorControl(ScopedType = typeof(PosnetConfiguration))]
    public partial class PosnetConfigurationEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        private PosnetConfigurationEditorPresenter _presenter;

        public PosnetConfigurationEditorControl()
        {
            InitializeComponent();
            // Created after InitializeComponent so the presenter receives a view whose controls
            // already exist.
            _presenter = new PosnetConfigurationEditorPresenter(this);
        }

        public void Created()
        {
            InitLookups();
        }

        private void InitLookups()
        {
            _presenter.InitLookupInterface(InterfejsControl.Properties);
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Explicit implementation exposes the public designer field under the container interface.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }
    }
}
