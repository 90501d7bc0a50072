/*
 * Edits one price table entry (BO.towPozycjaTabeliCen) through designer bindings on BindingSource,
 * with an editor presenter built on this view. The constructor creates the presenter, sets up the
 * goods and price type lookups, and applies formatting and limits to the numeric editors.
 * UstawKontrolki enables editors from the current item's flags. PrzelaczWTrybMulti locks the
 * fields that identify the goods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.Helpers;

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType=typeof(BO.towPozycjaTabeliCen))]    
    public partial class towPozycjaTabeliCenEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private towPozycjaTabeliCenEditorPresenter _presenter = null;

        #region Properties

        /// <summary> 
        /// Lista kontrolek, w którym znajdują się informacje edytowane przez widok.
        /// </summary>
        /// <returns>Lista kontrolek, w którym znajdują się informacje edytowane przez widok</returns>
        public IList<Control> TransferrableControls
        {
            get 
            {
                return null;
            }
        }

        /// <summary>
        /// Prezenter podłączony pod ten widok.
        /// </summary>
        /// <returns>Prezenter podłączony pod ten widok</returns>
        public IPresenter IPresenter
        {
            get 
            {
                return this._presenter;
            }
        }
        
        BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return BindingSource;
            }
        }
        #endregion

        #region Constructor

        public towPozycjaTabeliCenEditorControl()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the presenter receives this view and
            // the next lines pass it Properties of editors that the designer creates.
            _presenter = new towPozycjaTabeliCenEditorPresenter(this);
            _presenter.InitLookupTowary(TowarControl.Properties);
            _presenter.InitLookupTypCeny(TypCenyControl.Properties);
            
            FormattingHelper.ApplyFormat((string)null, "n2", CenaStalaControl, RabatControl);

            // The fixed price may not go below 0, and the discount is kept between 0 and 100.
            ValueLimitHelper.ApplyMinValue(0, this.CenaStalaControl);
            ValueLimitHelper.ApplyMinMaxValue(0m, 100m, this.RabatControl);
        }
        
        #endregion

        private void czyCenaDomyslnaCheckEdit_CheckedChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Expects BindingSource.Current to be a towPozycjaTabeliCen. Price type is enabled only
        /// when CzyCenaWybrana is set. The fixed price and the netto/brutto choice are enabled only
        /// when CzyCenaStala is set, and the discount only when CzyRabatStaly is set.
        /// </summary>
        internal void UstawKontrolki()
        {
            var item = this.BindingSource.Current as BO.towPozycjaTabeliCen;
            
            TypCenyControl.Enabled = item.CzyCenaWybrana;
            CenaStalaControl.Enabled = item.CzyCenaStala;
            checkOdNetto.Enabled = item.CzyCenaStala;
            checkOdBrutto.Enabled = item.CzyCenaStala;
            RabatControl.Enabled = item.CzyRabatStaly;
        }

        /// <summary>
        /// Disables the goods, index and name editors, while the price and discount editors stay as
        /// they were.
        /// </summary>
        internal void PrzelaczWTrybMulti()
        {
            this.TowarControl.Enabled = false;
            this.indeksTextEdit.Enabled = false;
            this.nazwaTextEdit.Enabled = false;
        }
    }
}
