/*
 * Edits a finKasa record: the designer binds its editors to finKasa through BindingSource, with
 * nested sources for the bank account and the finStanKasy opening-balance rows, while the
 * constructor creates the presenter and adds bindings for the counterparty editors. Lookups are
 * set up only when Created is called, and the counterparty panel's scope and resizing only in
 * AfterShow. TransferrableControls picks which child controls to expose based on the presenter
 * scope's DistinctName. The grid handlers grey out, and refuse to edit, amount cells that do not
 * apply to a row's currency.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Helpers;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType=typeof(finKasa))]
    [DifferInAppVars(Settings = "name:Faktura,app:SELTENIX.Faktura,vars:START")]
    public partial class finKasaEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        /// <summary>
        /// Built in the constructor from this control; its Scope is read by TransferrableControls,
        /// AfterShow, the save-configuration handler and UstawDostepnoscKwotaBO, so Scope must be
        /// set before any of these run.
        /// </summary>
        private finKasaEditorPresenter _presenter;
        #region Properties
        public IList<Control> TransferrableControls
        {
            get
            {
                var result = new List<Control>();
                // For scope "KasaGotowkowa", the bank-account editors and the counterparty panel
                // are left out; for "RachunekBankowy", only the counterparty panel is. For any
                // other scope, every non-label child is returned.
                string[] skipControl = new[]{
                        CzyIbanControl.Name, 
                        kontrahentPanelControl.Name,
                        NazwaBankuControl.Name,
                        NumerRachunkuControl.Name,
                        SWIFTControl.Name
                    };

                string[] skipControl2 = new[]{
                        kontrahentPanelControl.Name
                    };

                // Only direct children are walked, so editors docked inside a GinaPanel, such as
                // Kurs, are carried by their panel.
                foreach (var control in Controls)
                {
                    if (control is System.Windows.Forms.Label)
                        continue;

                    if (skipControl.Contains((control as Control).Name) && _presenter.Scope.DistinctName == "KasaGotowkowa")
                        continue;

                    if (skipControl2.Contains((control as Control).Name) && _presenter.Scope.DistinctName == "RachunekBankowy")
                        continue;
                    result.Add((Control)control);
                }
                return result;
            }
        }
        public IPresenter IPresenter
        {
            get { return _presenter; }
        }
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }
        #endregion
        #region Private Methods
        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region C-tors and Init

        public finKasaEditorControl()
        {
            InitializeComponent();
            // Created after InitializeComponent because the presenter receives this control with
            // its designer fields already built.
            _presenter = new finKasaEditorPresenter(this);            
            
            InitFormats();
            InitBindings();
            
            KontrahentControl.SetSmallHeight(60);
            KontrahentControl.SetBigHeight(160);
            KontrahentControl.SetTabKontrahentText("Agent");
        }

        private void InitFormats()
        {
            // Both grid amount columns and both amount editors get the "n2" format and a minimum
            // of 0; Kurs gets neither.
            FormattingHelper.ApplyFormat(null, "n2", colWartosc, colWartoscBazowa, KwotaBOControl, KwotaBOBazowaControl);

            ValueLimitHelper.ApplyMinValue(0, colWartosc, colWartoscBazowa, KwotaBOControl, KwotaBOBazowaControl);
        }

        private void InitBindings()
        {
            // Init runs before the bindings below are added to the counterparty control's inner
            // editors.
            KontrahentControl.Init();

            // SafePropertyName turns each lambda into the finKasa property name, so the binding
            // paths are checked when the code compiles.
            KontrahentControl.kontrahentPlusAdresKontrahent.chooseKontrahent.DataBindings.Add("EditValue", BindingSource, BindingHelper.SafePropertyName<finKasa>(x => x.NazwaKontrahentaLookup), true);
            KontrahentControl.kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.DataBindings.Add("EditValue", BindingSource, BindingHelper.SafePropertyName<finKasa>(x => x.NazwaKontrahenta), true);
            KontrahentControl.kontrahentPlusAdresKontrahent.nipKontrahentaTextEdit.DataBindings.Add("EditValue", BindingSource, BindingHelper.SafePropertyName<finKasa>(x => x.NipKontrahenta), true);
            KontrahentControl.kontrahentPlusAdresKontrahent.adresControl.ulicaLokalTextEdit.DataBindings.Add("EditValue", BindingSource, BindingHelper.SafePropertyName<finKasa>(x => x.UlicaLokalKontrahenta), true);
            KontrahentControl.kontrahentPlusAdresKontrahent.adresControl.kodPocztowyTextEdit.DataBindings.Add("EditValue", BindingSource, BindingHelper.SafePropertyName<finKasa>(x => x.KodPocztowyKontrahenta), true);
            KontrahentControl.kontrahentPlusAdresKontrahent.adresControl.miejscowoscTextEdit.DataBindings.Add("EditValue", BindingSource, BindingHelper.SafePropertyName<finKasa>(x => x.MiejscowoscKontrahenta), true);
            
             
        }

        /// <summary>
        /// Runs from Created rather than the constructor. The currency column gets its own new
        /// repository item, which is added to the grid's RepositoryItems before it becomes the
        /// ColumnEdit.
        /// </summary>
        private void InitLookups()
        {
            _presenter.InitLookupKontrahent(KontrahentControl.kontrahentPlusAdresKontrahent.chooseKontrahent.Properties);

            _presenter.InitLookupBankRepositoryItem((AutoCompleteRepositoryItem)NazwaBankuControl.Properties);

            AutoCompleteRepositoryItem repository = (new AutoCompleteRepositoryItem());
            _presenter.InitLookupWaluta(repository);
            StanyPoczatkoweControl.RepositoryItems.Add(repository);
            colSymbolWaluty.ColumnEdit = repository;


            _presenter.InitLookupWalutaKasy((AutoCompleteRepositoryItem)WalutaControl.Properties);

            _presenter.InitLookupTypPlatnosci((AutoCompleteRepositoryItem)TypPlatnosciControl.Properties);
            _presenter.InitLookupPunktSprzedazy((AutoCompleteRepositoryItem)LokalizacjaSprzedazyControl.Properties);
        }

        
        #endregion

        internal void AfterShow()
        {
            KontrahentControl.AssignScope(_presenter.Scope);
            // Each call to AfterShow adds another handler; the handler sets the panel's height to
            // KontrahentControl.GetHeight for the requested key.
            KontrahentControl.NeedSetHeight += (o, e) =>
            {
                _presenter.Scope.ViewForm.SetControlHeight(kontrahentPanelControl, KontrahentControl.GetHeight(e.Key));
            };
            KontrahentControl.ShowSmall();
        }

        internal void Created()
        {
            InitLookups();
        }

        private void kontrahentPanelControl_OnSaveConfiguration(object sender, SaveConfigurationEventArgs e)
        {
            KontrahentControl.OnSaveConfiguration(_presenter.Scope.ConfigurationName, e);
        }

        /// <summary>
        /// With visible false, the exchange-rate editor is hidden and the base-currency amount
        /// becomes read-only; only Kurs is hidden, not KursPanel.
        /// </summary>
        internal void UstawWidocznoscKwotaBOBazowa(bool visible)
        {
            Kurs.Visible = visible;
            KwotaBOBazowaControl.Properties.ReadOnly = !visible;
        }

        /// <summary>
        /// Only the KwotaBOBazowa cell is painted silver, and only when the row's currency is the
        /// base currency; rows that are not finStanKasy, such as a null row, are skipped.
        /// </summary>
        private void magGridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var row = magGridView1.GetRow(e.RowHandle) as finStanKasy;
            if (row == null) return;

            if (e.Column.FieldName.Equals(finStanKasy.KwotaBOBazowaProperty.Name) && row.IdWaluty == Konfig.WalutaBazowa.IdWaluty)
            {
                e.Appearance.BackColor = Color.Silver;
            }
        }

        private void magGridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            var row = magGridView1.GetFocusedRow() as finStanKasy;
            // Neither amount column can be edited until a currency is chosen: with no row, or with
            // IdWaluty 0, the editor is cancelled.
            if ((magGridView1.FocusedColumn == colWartoscBazowa || magGridView1.FocusedColumn == colWartosc) && (row == null || row.IdWaluty == 0))
            {
                e.Cancel = true;
                return;
            }

            if (row == null) return;
            // In a base-currency row, KwotaBO is still editable but KwotaBOBazowa is not, which
            // matches the silver cell from RowCellStyle.
            if (magGridView1.FocusedColumn == colWartoscBazowa && row.IdWaluty == Konfig.WalutaBazowa.IdWaluty)
            {
                e.Cancel = true;
                return;
            }
        }

        internal void UstawDostepnoscKwotaBO(bool p)
        {
            // Passing false disables the opening-balance grid; the "jestraportkasowy" key is
            // handed to SetEnabled with the flag.
            _presenter.Scope.ViewForm.SetEnabled(StanyPoczatkoweControl, p, "jestraportkasowy");
        }
    }
}
