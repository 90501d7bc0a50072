/*
 * Shows a read-only order header bound to hanZamowienieBindingSource and a non-editable grid of
 * linked documents bound to BindingSource; the presenter is built with this view, and each change
 * of the focused grid row passes that row to it.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;

namespace SELTENIX.ERP.Mag.WinForms
{
    [FormControl(Name = "RealizacjaZamowienia",
                 Description = "FormDescription",
                 Presenter = typeof(RealizacjaZamowieniaPresenter),
                 InputElements = "InputFormElements")]
    public partial class RealizacjaZamowieniaControl : System.Windows.Forms.UserControl, ITransferrableView, IView
    {
        private RealizacjaZamowieniaPresenter _presenter;
        public RealizacjaZamowieniaControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the controls and binding sources already exist
            // when the presenter receives this view.
            _presenter = new RealizacjaZamowieniaPresenter(this);
            InitFormats();
        }

        private void InitFormats()
        {
            FormattingHelper.ApplyFormat(null, "n2",
            wartoscBruttoSpinEdit, wartoscNettoSpinEdit, zaliczkaSpinEdit);
        }
        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The as cast yields null when no row is focused, and that null is passed on
            // unchanged.
            var pozycja = gridView1.GetFocusedRow() as RealizacjaZamowieniaDataClass;
            _presenter.UstawKomendyDlaPozycji(pozycja);
        }

    }
}
