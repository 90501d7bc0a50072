/*
 * Edits a towTabelaCen object through one root BindingSource, whose two child lists feed two
 * grids: per-item rows in gridView1 and per-group rows in gridView3. The constructor builds the
 * controls, then creates the presenter, then lets that presenter configure the autocomplete lookup
 * editors. Each "Wybierz" check column flips its bound value on click. Callers reach the focused
 * item row through the lazily built PozycjeTabeli helper or through GetCurrentIdTowaru.
 */
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Controls.Helpers;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    [EditorControl(ScopedType = typeof(towTabelaCen))]
    public partial class towTabelaCenEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        /// <summary>
        /// Created once in the constructor with this view, and exposed through IPresenter.
        /// </summary>
        private towTabelaCenEditorPresenter _presenter;

        public towTabelaCenEditorControl()
        {
            InitializeComponent();
            this._presenter = new towTabelaCenEditorPresenter(this);

            // InitLookups calls into _presenter, so it must run after the presenter is created or
            // it throws NullReferenceException.
            InitLookups();
            InitFormats();

            // The click handler reads "Wybierz" as a nullable bool and writes back its negation,
            // with null counted as false. So null becomes true, true becomes false, and false
            // becomes true.
            BooleanColumnEditHelper.HookColumn(colWybierz, 16, (c, o) => Extenders.SetPropertyValue(o, "Wybierz", !(PropertyAccessorExtensions.GetPropertyValueAccessor(o).GetNullableValue<bool>("Wybierz") ?? false)));
            // Same toggle for the group grid's check column.
            BooleanColumnEditHelper.HookColumn(colWybierz1, 16, (c, o) => Extenders.SetPropertyValue(o, "Wybierz", !(PropertyAccessorExtensions.GetPropertyValueAccessor(o).GetNullableValue<bool>("Wybierz") ?? false)));
        }
        
        private void InitFormats()
        {
        }

        /// <summary>
        /// Built on first read and then reused, so every caller shares one helper bound to
        /// gridView1's rows.
        /// </summary>
        public ICurrencyProvider<towPozycjaTabeliCen> PozycjeTabeli
        {
            get
            {
                if (_PozycjeTabeli == null)
                    _PozycjeTabeli = new CurrentChildGridHelper<towPozycjaTabeliCen>(gridView1);
                return _PozycjeTabeli;
            }
        }
        private ICurrencyProvider<towPozycjaTabeliCen> _PozycjeTabeli;

        /// <summary>
        /// Each lookup follows the same steps: create an autocomplete item, let the presenter
        /// configure it, register it in the grid's RepositoryItems, then set it as the column
        /// editor. The product lookup goes to the item grid, while the group and price-type lookups
        /// go to the group grid.
        /// </summary>
        private void InitLookups()
        {
            SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem itemTowar = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem(); ;
            this._presenter.InitLookupTowarRepositoryItem(itemTowar);
            this.PozycjeTabeliCenControl.RepositoryItems.Add(itemTowar);
            this.colNazwaTowaru.ColumnEdit = itemTowar;

            SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem itemGrupaTow = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem(); ;
            this._presenter.InitLookupGrupaTowarowaRepositoryItem(itemGrupaTow);
            this.towPozycjaTabeliCenDlaGrupyControl.RepositoryItems.Add(itemGrupaTow);
            this.colNazwaGrupy.ColumnEdit = itemGrupaTow;

            SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem itemTypCeny = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem(); ;
            this._presenter.InitLookupTypCenyDlaGrupy(itemTypCeny);
            this.towPozycjaTabeliCenDlaGrupyControl.RepositoryItems.Add(itemTypCeny);
            this.colNazwaTypuCeny1.ColumnEdit = itemTypCeny;
        }

        #region ITransferrableView Members

        /// <summary>
        /// Returns null rather than an empty list, so callers must handle null.
        /// </summary>
        public IList<System.Windows.Forms.Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        /// <summary>
        /// Returns the root source, which both child binding sources use as their DataSource.
        /// </summary>
        System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource { get { return this.BindingSource; } }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {

        }
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// A true flag gives a SeaShell background and a false flag gives White; the text stays
        /// black in both cases.
        /// </summary>
        private void UstawKolor(RowCellStyleEventArgs e, bool czyUstawic)
        {
            if (czyUstawic)
            {
                e.Appearance.BackColor = System.Drawing.Color.SeaShell;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                e.Appearance.BackColor = System.Drawing.Color.White;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Returns 0 in three cases: no row is focused, the focused row is not a
        /// towPozycjaTabeliCen, or its IdTowaru is null. Callers cannot tell these cases apart.
        /// </summary>
        internal long GetCurrentIdTowaru()
        {
            towPozycjaTabeliCen row = gridView1.GetFocusedRow() as towPozycjaTabeliCen;
            if (row == null)
                return 0;
            return row.IdTowaru ?? 0;
        }
    }
}
