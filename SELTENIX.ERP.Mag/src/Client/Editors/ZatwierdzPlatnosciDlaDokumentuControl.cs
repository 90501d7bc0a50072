/*
 * Shows a document's payment amounts: read-only editors bound to the stored values (DoZaplatyOld,
 * GotowkaOld, KartaOld, PozostaloOld) sit beside editors bound to the current Gotowka, Karta and
 * Pozostalo, plus cash-received and change editors on a second binding source. The constructor
 * creates the presenter and sets up the cash and card editors with a zero minimum and clearing.
 * SetDataSource wires validation, which reverts amounts the presenter rejects, and value-change
 * handlers, which write a focused edit to the presenter's current document and recompute the
 * remainder.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;
using System;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.Editors
{
    [FormControl(Name = "ZatwierdzPlatnosciDlaDokumentu", Description = "FormDescription", Presenter = typeof(ZatwierdzPlatnosciDlaDokumentuPresenter), InputElements = "InputFormElements")]
    public partial class ZatwierdzPlatnosciDlaDokumentuControl : UserControl, ITransferrableView
    {
        ZatwierdzPlatnosciDlaDokumentuPresenter _presenter;

        public ZatwierdzPlatnosciDlaDokumentuControl()
        {
            InitializeComponent();

            _presenter = new ZatwierdzPlatnosciDlaDokumentuPresenter(this);

            FormattingHelper.ApplyFormat(null, "n2",
                gotowkaSpinEdit, kartaSpinEdit, pozostaloSpinEdit, 
                DoZaplatyControl,
                gotowkaOryginalnaEdit, pozostaloOryginalneEdit,
                doZaplatyOryginalneEdit, kartaOryginalnaEdit
                , PrzyjetoGotowkaEdit
                ,ResztaEdit);

            ValueLimitHelper.ApplyMinValue(0, gotowkaSpinEdit, kartaSpinEdit);

            ClearValueHelper.Apply(gotowkaSpinEdit, kartaSpinEdit);
        }

        /// <summary>
        /// Returns null, so no controls are offered for transfer.
        /// </summary>
        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get { return null; }
        }

        #region ITransferrableView Members


        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        /// <summary>
        /// Each call subscribes all four handlers again, so calling it twice would run every
        /// handler twice per event.
        /// </summary>
        internal void SetDataSource()
        {
            kartaSpinEdit.Validating += new System.ComponentModel.CancelEventHandler(kartaSpinEdit_Validating);
            gotowkaSpinEdit.Validating += new System.ComponentModel.CancelEventHandler(gotowkaSpinEdit_Validating);
            
            gotowkaSpinEdit.ValueChanged += gotowkaSpinEdit_ValueChanged;
            kartaSpinEdit.ValueChanged += kartaSpinEdit_ValueChanged;
        }

        /// <summary>
        /// When WalidujKwoteKarty rejects the amount, the editor falls back to OldEditValue, or 0
        /// when that is null; e.Cancel is never set, so focus still leaves the editor.
        /// </summary>
        internal void kartaSpinEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var spinEdit = sender as DevExpress.XtraEditors.CalcEdit;
            if (spinEdit == null) return;
            // waliduj
            if (!_presenter.WalidujKwoteKarty(spinEdit.Value))
                spinEdit.Value = (decimal)(spinEdit.OldEditValue ?? 0m);
        }

        internal void gotowkaSpinEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var spinEdit = sender as DevExpress.XtraEditors.CalcEdit;
            if (spinEdit == null) return;
            // waliduj
            if (!_presenter.WalidujKwoteGotowki(spinEdit.Value))
                spinEdit.Value = (decimal)(spinEdit.OldEditValue ?? 0m);
        }

        private void gotowkaSpinEdit_ValueChanged(object sender, EventArgs e)
        {
            // The focus check keeps values pushed in through the binding from being written back,
            // so only the user's own edits trigger a recalculation.
            if (gotowkaSpinEdit.Focused || gotowkaSpinEdit.ContainsFocus)
            {
                _presenter.DokumentHandlowyCurrent.Gotowka = (decimal)gotowkaSpinEdit.EditValue;
                _presenter.DokumentHandlowyCurrent.UstawPozostalo();
            }
        }

        void kartaSpinEdit_ValueChanged(object sender, EventArgs e)
        {
            if (kartaSpinEdit.Focused || kartaSpinEdit.ContainsFocus)
            {
                // Unlike the cash path, the remainder here is recomputed by
                // UstawPozostaloFromKarta.
                _presenter.DokumentHandlowyCurrent.Karta = (decimal)kartaSpinEdit.EditValue;
                _presenter.DokumentHandlowyCurrent.UstawPozostaloFromKarta();
            }
        }
    }
}
