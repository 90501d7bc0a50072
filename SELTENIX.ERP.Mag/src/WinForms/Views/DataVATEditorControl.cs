/*
 * Edits the date and rate (Data, Kurs) of a VAT date record through a BindingSource. The
 * constructor creates the presenter, which supplies the bound object. The rate editor is shown
 * with three decimals, and its value is limited to zero or more.
 */
#region Using
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
#endregion

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControlAttribute(Name = "DataVATEditor", Description = "FormDescription", Presenter = typeof(DataVATEditorPresenter), InputElements = "InputFormElements")]
    public partial class DataVATEditorControl : UserControl, ITransferrableView
    {
        private DataVATEditorPresenter _presenter;

        public IList<Control> TransferrableControls
        {
            get
            {
                // The view offers no controls for transfer.
                return null;
            }
        }

        public DataVATEditorControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so it can use the BindingSource
            // that method creates.
            _presenter = new DataVATEditorPresenter(this);
            FormattingHelper.ApplyFormat(null, "n3", KursControl);
            ValueLimitHelper.ApplyMinValue(0, KursControl);
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #region -= własne metody helpery =-
        internal void HideKurs()
        {
            // The rate editor stays visible but is disabled through the form, with the key
            // "DostepneTylkoDlaWaluty" as the reason.
            _presenter.Scope.ViewForm.SetEnabled(KursControl, false, "DostepneTylkoDlaWaluty");

        }
        #endregion
    }
}
