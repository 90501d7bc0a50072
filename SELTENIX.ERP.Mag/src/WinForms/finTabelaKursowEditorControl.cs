/*
 * Edits one rate table. The designer binds the header editors (bank name and id, date, number) to
 * BindingSource, and binds the grid to that table's finKursWaluts child list through a second
 * binding source. The constructor builds the controls, creates the presenter with this control as
 * its view, then gives the bank editor's properties to the presenter and sets the number formats
 * of the grid columns. The presenter reaches the grid's focused row through Pozycje, which is
 * created on first use over gridView1.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType = typeof(finTabelaKursow))]
    public partial class finTabelaKursowEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        finTabelaKursowEditorPresenter _presenter;

        public finTabelaKursowEditorControl()
        {
            // This must run first: the presenter and the lookup and format setup below use
            // NazwaBankuControl.Properties and the grid columns, which exist only after this call.
            InitializeComponent();
            _presenter = new finTabelaKursowEditorPresenter(this);
            InitLookups();
            InitFormats();
        }

        private void InitLookups()
        {
            _presenter.InitLookupBankRepositoryItem(NazwaBankuControl.Properties);
        }

        private void InitFormats()
        {
            // The three rates are shown with four decimals and the conversion factor with two;
            // only the rate columns get a minimum of 0.
            FormattingHelper.ApplyFormat(null, "n4", colKursSprzedazy, colKursSredni, colKursZakupu);
            FormattingHelper.ApplyFormat(null, "n2", colPrzelicznik);
            ValueLimitHelper.ApplyMinValue(0, colKursSprzedazy, colKursSredni, colKursZakupu);
        }

        ICurrencyProvider<finKursWalut> _Pozycje;
        public ICurrencyProvider<finKursWalut> Pozycje 
        { 
            get 
            {
                if (_Pozycje == null)
                {
                    _Pozycje = new CurrentChildGridHelper<finKursWalut>(gridView1);
                }
                return _Pozycje; 
            } 
        }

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

        public BindingSource BindingSource;

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }


        #endregion
    }

}
