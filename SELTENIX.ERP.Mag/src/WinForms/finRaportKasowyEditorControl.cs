/*
 * Edits a cash report: the designer binds BindingSource, typed to finRaportKasowy, to the header
 * editors and feeds two read-only grids, for entries and balances, through child binding sources.
 * The constructor builds the controls first, then creates the presenter with this control, then
 * sets up the date editors, number formats and the account lookup. The presenter and the root
 * binding source are exposed through the view interfaces.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControlAttribute(ScopedType = typeof(SELTENIX.ERP.Mag.BO.finRaportKasowy))]
    public partial class finRaportKasowyEditorControl : UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer
    {
        finRaportKasowyEditorPresenter _presenter;

        public finRaportKasowyEditorControl()
        {
            InitializeComponent();
            
            // This must come after InitializeComponent and before InitLookup, because InitLookup
            // hands wybierzKontoKasa.Properties to _presenter and would fail on a null presenter.
            _presenter = new finRaportKasowyEditorPresenter(this);

            DataPoczatkowaControl.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            DataPoczatkowaControl.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            DataKoncowaControl.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            DataKoncowaControl.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;

            InitFormats();
            InitLookup();               
        }

        private void InitFormats()
        {            
            // The standard "n2" format shows amounts with two decimal places, so 1234.5 appears as
            // 1,234.50 in a culture with a comma group separator.
            FormattingHelper.ApplyFormat(null, "n2", new object[]
            {
                colWplaty,
                colWplata,
                colWplatyBazowe,
                colWyplatyBazowe,
                colStanPoczatkowy,
                colStanKoncowy,
                colStanPoczatkowyBazowy,
                colStanKoncowyBazowy
            });
        }

        private void InitLookup()
        {
            _presenter.InitLookupKontoKasaBox(wybierzKontoKasa.Properties);
        }

        #region ITransferrableView Members
        public IList<Control> TransferrableControls { get { return null; } }

        #endregion

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter { get { return _presenter; } }

        /// <summary>
        /// This explicit implementation returns the designer's public BindingSource field of the
        /// same name, the source typed to finRaportKasowy.
        /// </summary>
        System.Windows.Forms.BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource { get { return BindingSource; } }

        private void finRaportKasowyEditorControl_Load(object sender, EventArgs e)
        {
        }
    }

}
