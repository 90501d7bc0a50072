/*
 * Edits a cost list (ListaKosztow) through two linked grids: the upper one shows its cost items
 * read-only, and the lower one shows the purchase cost rows of whichever cost item is focused,
 * because its binding source is chained to the item binding source. The constructor builds the
 * designer layout, then the presenter, then the lookup editor and column formats. The presenter
 * and other callers reach the focused rows through the two currency providers and
 * PozycjaKosztowaCurrent.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;

#endregion

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(ListaKosztow))]
    public partial class ListaKosztowEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        ICurrencyProvider<ListaKosztow.PozycjaKosztowa> _PozycjeKosztowe;
        /// <summary>
        /// Built on first read and cached; it wraps gridView1, so it is only valid after
        /// InitializeComponent has run.
        /// </summary>
        public ICurrencyProvider<ListaKosztow.PozycjaKosztowa> PozycjeKosztowe
        {
            get
            {
                if (_PozycjeKosztowe == null)
                    _PozycjeKosztowe = new CurrentChildGridHelper<ListaKosztow.PozycjaKosztowa>(gridView1);
                return _PozycjeKosztowe;
            }
        }

        ICurrencyProvider<hanDodatkowyKoszt> _PozycjeZakupu;
        public ICurrencyProvider<hanDodatkowyKoszt> PozycjeZakupu
        {
            get
            {
                if (_PozycjeZakupu == null)
                    _PozycjeZakupu = new CurrentChildGridHelper<hanDodatkowyKoszt>(ginaGridView1);
                return _PozycjeZakupu;
            }
        }

        ListaKosztowEditorPresenter _presenter;


        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #region ITransferrableView Members


        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        public ListaKosztowEditorControl()
        {
            InitializeComponent();
            // The presenter must exist before InitLookups, which calls into it.
            _presenter = new ListaKosztowEditorPresenter(this);

            InitLookups();
            InitFormats();
        }

        public void InitLookups()
        {
            _presenter.InitPozycjaZakupuLookup(PozycjaZakupuLookup);        
            // The lookup is registered with the lower grid before being set as the Nazwa column
            // editor, so that grid owns it.
            ginaGridControl1.RepositoryItems.Add(PozycjaZakupuLookup);
            colNazwa1.ColumnEdit = PozycjaZakupuLookup;
            
        }

        private void InitFormats()
        {
            //Wartosci
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2", this.colWartoscNetto, this.colWartoscNetto1, this.colWartoscBrutto, this.colWartoscBrutto1);
            // Both value columns of both grids reject amounts below zero.
            SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(0, this.colWartoscNetto, this.colWartoscNetto1, this.colWartoscBrutto, this.colWartoscBrutto1);
            //Ilosc
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n3", this.colIlosc, this.colIlosc1);
        }

        #region IBindingSourceContainer Members

        System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        #endregion

        public ListaKosztow.PozycjaKosztowa PozycjaKosztowaCurrent()
        {
            // Gives null when no row is focused or the focused row is not a cost item.
            return this.gridView1.GetFocusedRow() as ListaKosztow.PozycjaKosztowa;
        }

        private void ginaGridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (this.ginaGridView1.FocusedColumn.FieldName == "Nazwa")
            {
                var pozycja = ginaGridView1.GetFocusedRow() as hanDodatkowyKoszt;
                // Other columns are gated by their own AllowEdit flags; here an id of -5 cancels
                // editing, while null or 12 allows it.
                if (pozycja == null)
                    return;
                long? id = pozycja.IdPozycjiDokumentuZakupowego;
                if (id.HasValue && id.Value < 0)
                {
                    //kosz generowany automatycznie - nie edytowalny
                    e.Cancel = true;
                }
            }
        }

    }
}
