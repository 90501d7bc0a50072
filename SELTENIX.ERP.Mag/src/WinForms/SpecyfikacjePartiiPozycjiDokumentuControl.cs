/*
 * Shows one document line in read-only editors beside a non-editable grid of its batches. The
 * constructor builds the designer controls, then creates the presenter with this view, then
 * applies number formats. The presenter and the batch grid's binding source are exposed through
 * the implemented interfaces.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;

namespace SELTENIX.ERP.Mag.WinForms
{
    [SELTENIX.Core.Client.Interfaces.FormControl(Name = "SpecyfikacjePartiiPozycjiDokumentu", InputElements = "InputFormElements", Description = "FormDescription", Presenter = typeof(SpecyfikacjePartiiPozycjiDokumentuPresenter))]
    public partial class SpecyfikacjePartiiPozycjiDokumentuControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        private SpecyfikacjePartiiPozycjiDokumentuPresenter _presenter;

        /// <summary>
        /// konstruktor tworzacy komponenty, podpinajacy prezenter etc.
        /// </summary>
        public SpecyfikacjePartiiPozycjiDokumentuControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls and binding sources already exist
            // when the view is handed to the presenter.
            _presenter = new SpecyfikacjePartiiPozycjiDokumentuPresenter(this);
            InitFormats();

        }

        #region IView Members

        public IList<Control> TransferrableControls
        {
            // Always null, so this view offers no controls for transfer.
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region IBindingSourceContainer Members

        /// <summary>
        /// Explicit implementation returning the batch binding source that feeds the grid.
        /// </summary>
        System.Windows.Forms.BindingSource Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        #endregion


        private void InitFormats()
        {
            // Prices and values get two decimals; quantities get three. The same format applies to
            // grid columns and spin editors.
            FormattingHelper.ApplyFormat(null, "n2", colCenaNettoZakupu, colCenaBruttoZakupu, colWartoscNettoZakupu, colWartoscBruttoZakupu, cenaNettoPoRabacieSpinEdit, wartoscNettoSpinEdit, zyskSpinEdit, strataSpinEdit);
            FormattingHelper.ApplyFormat(null, "n3", colIlosc, iloscSpinEdit, iloscWJednoscePodstawowejSpinEdit);
        }
    }
}
