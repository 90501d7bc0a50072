/*
 * Edits a sloStawkaVat record: the designer binds the name and value editors to BindingSource, the
 * constructor attaches a presenter to this view, and the value editor is then set to two-decimal
 * format within 0 to 100.
 */
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType = typeof(sloStawkaVat))]
    public partial class sloStawkaVatEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private sloStawkaVatEditorPresenter _presenter;

        public sloStawkaVatEditorControl()
        {
            InitializeComponent();
            // Created after InitializeComponent so the presenter receives a view whose controls
            // and BindingSource already exist.
            _presenter = new sloStawkaVatEditorPresenter(this);

            InitFormats();
        }

        private void InitFormats()
        {
            Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2", WartoscControl);
            // Limits the value editor to the range 0 to 100.
            Core.Controls.Helpers.ValueLimitHelper.ApplyMinMaxValue(0, 100, WartoscControl);
        }

        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }

        public IPresenter IPresenter
        {
            get { return this._presenter; }
        }

        /// <summary>
        /// Explicit implementation that returns the public BindingSource field created by the
        /// designer.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return BindingSource;
            }
        }
    }
}
