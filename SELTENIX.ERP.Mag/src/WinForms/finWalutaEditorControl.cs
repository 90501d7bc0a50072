/*
 * Editor control for finWaluta objects. The constructor builds the designer controls and creates a
 * presenter tied to this view. It then formats the Przelicznik spin edit and has the presenter
 * fill the kodKrajuTextEdit lookup. The framework reaches the presenter and the binding source
 * through the implemented interfaces.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Mag.WinForms
{
    public partial class finWalutaEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        #region constructor


        public finWalutaEditorControl()
        {
            this.InitializeComponent();

            // The presenter must exist before InitLookups, which calls it.
            _presenter = new finWalutaEditorPresenter(this);
            
            InitFormats();
            // This runs after InitializeComponent because it passes kodKrajuTextEdit.Properties,
            // which the designer code creates.
            InitLookups();
        }


        private void InitLookups()
        {
            _presenter.InitLookupsPanstwo(this.kodKrajuTextEdit.Properties);
        }

        private void InitFormats()
        {

            // Shows Przelicznik with two decimals and sets its minimum value to 0.
            FormattingHelper.ApplyFormat(null, "n2", PrzelicznikControl);
            ValueLimitHelper.ApplyMinValue(0, PrzelicznikControl);

        }

        #endregion

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region IEditorControl Members

        private finWalutaEditorPresenter _presenter;


        // This property returns presenter. Presenters are responsible for logic as well as linking view and model.
        public IPresenter IPresenter
        {
            get
            {
                return _presenter;
            }
        }

        /// <summary>
        /// The explicit interface member hands out the designer-created BindingSource field of the
        /// same name.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return this.BindingSource;
            }
        }

        #endregion

    }
}
