/*
 * Edits one exchange-rate list: a bank lookup, a date and a number field, plus a grid of
 * per-currency rates bound to the list's finKursWaluts collection. The constructor builds the
 * presenter, wires the bank lookup through it, and sets a four-decimal format with a minimum of
 * zero on the three rate columns. When the date is validated, the presenter may cancel the change;
 * otherwise the currency list is reloaded. Two grid handlers lock and grey the same rate columns,
 * chosen by whether the list's bank is Konfig.IdBankuNBP.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [EditorControl(ScopedType = typeof(ListaKursow))]
    public partial class ListaKursowEditorControl : UserControl , ITransferrableView , IView , IBindingSourceContainer
    {
        private ICurrencyProvider<finKursWalut> _Pozycje;
        private ListaKursowEditorPresenter _presenter;

        public ListaKursowEditorControl()
        {
            InitializeComponent();
            // The presenter must exist before InitLookups, which calls into it, and after
            // InitializeComponent, so the bank editor it configures already exists.
            _presenter = new ListaKursowEditorPresenter(this);
            InitLookups();
            InitFormats();
        }

        private void InitLookups()
        {
            _presenter.InitLookupBankRepositoryItem(NazwaBankuControl.Properties);
        }

        private void InitFormats()
        {
            FormattingHelper.ApplyFormat(null, "n4",
                              colKursSprzedazy,
                              colKursSredni,
                              colKursZakupu);

            ValueLimitHelper.ApplyMinValue(0,
                              colKursSprzedazy,
                              colKursSredni,
                              colKursZakupu);
        }

        public ICurrencyProvider<finKursWalut> Pozycje
        {
            get
            {
                // Created on first access around gridView1 and reused for every later call.
                if (_Pozycje == null)
                    _Pozycje = new CurrentChildGridHelper<finKursWalut>(gridView1);

                return _Pozycje;
            }
        }
        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            // Callers get null here, not an empty list.
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        BindingSource IBindingSourceContainer.BindingSource
        {
            // Explicit implementation that hands out the public designer field of the same name.
            get { return BindingSource; }
        }

        #endregion
        #region Handle Events
        private void DataControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The presenter may set e.Cancel, which keeps focus in the date editor and skips
            // DataControl_Validated.
            _presenter.CzyZapisacZmiana(e);
        }
        
        private void DataControl_Validated(object sender, EventArgs e)
        {
            _presenter.PobierzListaWaluty();
        }

        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While no list is loaded, no column is blocked here.
            if (_presenter.ListaKursow == null)
                return; 
            // For that bank, only KursSredni stays editable and the buy and sell rates are
            // blocked; for any other bank, the reverse holds. SymbolWaluty is already read-only
            // from the designer.
            if (_presenter.ListaKursow.IdBanku == Konfig.IdBankuNBP)
            {
                if (gridView1.FocusedColumn.FieldName.Equals("KursSprzedazy")
                    || gridView1.FocusedColumn.FieldName.Equals("KursZakupu"))
                {
                    e.Cancel = true;
                }
            }else
            {
                if (gridView1.FocusedColumn.FieldName.Equals("KursSredni"))
                {
                    e.Cancel = true;
                }
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (_presenter.ListaKursow == null)
                return;

            finKursWalut _obj = gridView1.GetRow(e.RowHandle) as finKursWalut;
            // Cells whose row is not a finKursWalut, or has a negative handle, keep their default
            // style.
            if (_obj == null)
                return;
            if (e.RowHandle < 0) return;
            // Every data cell gets black text; the silver background marks exactly the columns
            // that gridView1_ShowingEditor refuses to edit.
            e.Appearance.ForeColor = Color.Black;
            if (_presenter.ListaKursow.IdBanku == Konfig.IdBankuNBP)
            {
                if (e.Column.FieldName.Equals("KursSprzedazy")
                    || e.Column.FieldName.Equals("KursZakupu"))
                {
                    e.Appearance.BackColor = Color.Silver;
                }
            }
            else
            {
                if (e.Column.FieldName.Equals("KursSredni"))
                {
                    e.Appearance.BackColor = Color.Silver;
                }
            }
        }

        #endregion
    }
}
