/*
 * Edits a hanDokumentFinansowy bound through BindingSource, with its positions shown in a grid
 * bound to hanPozycjaDokumentuFinansowegosBindingSource, a child list of that same source. The
 * constructor builds the designer controls, creates the presenter with this control, applies
 * number formats and binds the payer fields of the nested PlatnikNabywca control. Most internal
 * methods read _presenter.Scope and its current document, so they depend on the presenter already
 * having a scope. Grid handlers limit editing: rows not marked CzyEdytowana cannot open editors,
 * and the settlement checkbox can only be cleared. Changing the exchange rate clears the stored
 * rate reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.FixedProps;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors.UserControls;
using Localizator = SELTENIX.Core.Interfaces.Ops.Localizator;

#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType = typeof(hanDokumentFinansowy))]
    public partial class hanDokumentFinansowyEditorControl : UserControl, ITransferrableView, IBindingSourceContainer, IFixedPropertiesProvider
    {
        /// <summary>
        /// Caption for the payer tab, localized against the scope's configuration name in
        /// AfterShow.
        /// </summary>
        public static LocalizationKey lkPlatnik = new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.ControlText,
                Key = "Platnik",
                PL = "Płatnik"
            };

        /// <summary>
        /// Null text shown in the empty Uwagi memo, applied at the end of the constructor.
        /// </summary>
        public static LocalizationKey lkWpiszUwagiLubWybierzZeSlownika = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ControlText,
            Key = "WpiszUwagiLubWybierzZeSlownika",
            PL = "Wpisz uwagi lub wybierz ze słownika uwag"
        };


        public hanDokumentFinansowyEditorControl()
        {
            // Must come first, because the presenter, formats and bindings all use controls
            // created here.
            InitializeComponent();
            _presenter = new hanDokumentFinansowyEditorPresenter(this);
            InitFormats();
            InitBindings();
            // Whenever a saved grid layout is restored, its sorting, grouping and filter are
            // removed again, so a stored layout can never hide or reorder positions.
            pozycjeDokumentugridView.AfterRestoreLayout += delegate
            {
                pozycjeDokumentugridView.ClearSorting();
                pozycjeDokumentugridView.ClearGrouping();
                pozycjeDokumentugridView.ClearColumnsFilter();
            };

            lkWpiszUwagiLubWybierzZeSlownika.ApplyNullText(UwagiControl);
        }     

        private void WybierzDokumentyMagazynoweControl_Click(object sender, EventArgs e)
        {
            _presenter.WybierzRozrachunki();
        }

        private void InitFormats()
        {
            // Order matters: n2 is applied to KursWalutyControl as well, and the next line
            // overrides it with n4. Swapping the two lines would leave the rate with two decimals.
            FormattingHelper.ApplyFormat(null, "n2", colWartosc, colPozostalo, wartoscSpinEdit, KursWalutyControl);
            FormattingHelper.ApplyFormat(null, "n4", KursWalutyControl);
        }

        private void InitBindings()
        {            
            // Init runs before the bindings are added to the editors inside the nested control.
            // The chooser gets the lookup text, and the other fields get the payer's name, NIP and
            // address.
            platnikNabywcaUC.Init();
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.chooseKontrahent.DataBindings.Add("EditValue", this.BindingSource, "NazwaKontrahentaLookup", true);
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.DataBindings.Add("EditValue", this.BindingSource, "NazwaPlatnika", true);
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.nipKontrahentaTextEdit.DataBindings.Add("EditValue", this.BindingSource, "NipPlatnika", true);
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.adresControl.ulicaLokalTextEdit.DataBindings.Add("EditValue", this.BindingSource, "UlicaLokalPlatnika", true);
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.adresControl.kodPocztowyTextEdit.DataBindings.Add("EditValue", this.BindingSource, "KodPocztowyPlatnika", true);
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.adresControl.miejscowoscTextEdit.DataBindings.Add("EditValue", this.BindingSource, "MiejscowoscPlatnika", true);
        }

        #region Lookupy
        /// <summary>
        /// Each lookup editor is configured by the presenter. The rozrachunek item then becomes the
        /// editor of the title column, although CustomRowCellEdit can still replace it per cell.
        /// </summary>
        internal void InitLookups()
        {
            _presenter.InitLookupKontoKasaBox(wybierzKontoKasa.Properties);
            _presenter.InitLookupKontrahentBox(platnikNabywcaUC.kontrahentPlusAdresKontrahent.chooseKontrahent.Properties);
            _presenter.InitLookupRachunekBankowyBox(RachunekBankowyControl.Properties);
            _presenter.InitLookupNazwaBankuBox(NazwaBankuKontrahentaControl.Properties);
            _presenter.InitLookupStatusPotwierdzeniaRepositoryItem(StatusPotwierdzeniaControl.Properties);
            _presenter.InitLoopupRodzajOperacji(rodzajOperacjiControl.Properties);
            _presenter.InitRozrachunekLookup(repositoryItemLookupRozrachunek);
            _presenter.InitLookupWaluta(WalutaControl.Properties);
            hanPozycjaDokumentuFinansowegosGridControl.RepositoryItems.Add(this.repositoryItemLookupRozrachunek);            
            this.colTytulPlatnosci.ColumnEdit = repositoryItemLookupRozrachunek;
        }

        #endregion Lookupy

        #region Member Variables

        private hanDokumentFinansowyEditorPresenter _presenter;
        /// <summary>
        /// Exchange rate captured in KursWalutyControl_Validating and compared in
        /// KursWalutyControl_Validated.
        /// </summary>
        private decimal? przedEdycja;
        #endregion Member Variables

        #region Properties

        /// <summary>
        /// Only direct children are listed, so editors inside panels come in through their panel.
        /// Labels are skipped, and a control with no children gives an empty list.
        /// </summary>
        public IList<System.Windows.Forms.Control> TransferrableControls
        {
            get
            {
                var ctrls = new List<Control>();
                foreach (var item in this.Controls)
                {
                    if (item is Label) continue;

                    ctrls.Add((System.Windows.Forms.Control)item);
                }
                return ctrls;
            }
        }

        public IPresenter IPresenter
        {
            get
            {
                return _presenter;
            }
        }
        #endregion

        #region IBindingSourceContainer Members

        BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return BindingSource;
            }
        }

        #endregion

        /// <summary>
        /// Ticking is cancelled, and unticking writes false into the focused position, so the flag
        /// can only be cleared from the grid.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            hanPozycjaDokumentuFinansowego poz = (hanPozycjaDokumentuFinansowego)pozycjeDokumentugridView.GetFocusedRow();
            if ((bool)e.NewValue)
            {
                e.Cancel = true;
            }
            else
                poz.Rozliczenie = (bool)e.NewValue;
        }

        /// <summary>
        /// The payer control needs the presenter's scope, so this runs only once the scope exists.
        /// The NeedSetHeight handler resizes panelControl to the height the payer control reports
        /// for the requested mode. It is attached before ShowSmall is called. Each call adds the
        /// handlers again.
        /// </summary>
        internal void AfterShow()
        {
            platnikNabywcaUC.AssignScope(_presenter.Scope);
            platnikNabywcaUC.ShowCommands = true;
            platnikNabywcaUC.linkBar.ApplyToolbarElements(_presenter.Scope, new List<ToolbarElement>()            
            {                
                new CommandElement()
                {
                    Name = "RozliczRozrachunkiKontrahenta"
                }
            }); ;

            platnikNabywcaUC.NeedSetHeight += delegate(object o, EventArgs<ControlShowMode> e) 
            { 
                _presenter.Scope.ViewForm.SetControlHeight(panelControl, platnikNabywcaUC.GetHeight(e.Key)); };

            platnikNabywcaUC.ShowSmall();
            platnikNabywcaUC.NowyKontrahent += new EventHandler<EventArgs<string>>(platnikNabywca1_NowyKontrahent);
            platnikNabywcaUC.NowyKontrahentAkceptacja += new EventHandler<EventArgs<bool>>(platnikNabywcaUC_NowyKontrahentAkceptacja);            
            platnikNabywcaUC.SetTabKontrahentText(hanDokumentFinansowyEditorControl.lkPlatnik.Localize(_presenter.Scope.ConfigurationName));
        }

        /// <summary>
        /// The presenter handles the answer first. When it is false, the contractor chooser's
        /// popups are hidden.
        /// </summary>
        void platnikNabywcaUC_NowyKontrahentAkceptacja(object sender, EventArgs<bool> e)
        {
            _presenter.NowyKontrahentAkceptacja(e);
            if (!e.Key) platnikNabywcaUC.kontrahentPlusAdresKontrahent.chooseKontrahent.HideAll();
        }

        void platnikNabywca1_NowyKontrahent(object sender, EventArgs<string> e)
        {            
            _presenter.UstawNowyKontrahent();
        }

        /// <summary>
        /// Without a current document nothing is chosen. In an UpdateScope focus goes to the
        /// positions grid. Otherwise automatic numbering starts at the contractor chooser, and
        /// manual numbering starts at the number field.
        /// </summary>
        internal void SetInitialFocus()
        {
            hanDokumentFinansowy dok = _presenter.Scope.DataSet.Current as hanDokumentFinansowy;
            if (dok == null) return;
            
            if (_presenter.Scope is SELTENIX.Core.Client.Business.Scopes.UpdateScope)
            {                
                _presenter.Scope.ViewForm.StartupControl = hanPozycjaDokumentuFinansowegosGridControl;
                return;
            }
            if (dok.SposobNumeracji == SposobNadawaniaNumeruEnum.Automatyczny)
                _presenter.Scope.ViewForm.StartupControl = platnikNabywcaUC.kontrahentPlusAdresKontrahent.chooseKontrahent;
            else
                _presenter.Scope.ViewForm.StartupControl = numerTextEdit;       
        }

        internal void ConfigureLinkHelpers()
        {
            var dok = _presenter.Scope.DataSet.Current as hanDokumentFinansowy;

            // For example, IdTypuDokumentu 5 gives the key "Numeracja.Finansowe.Dokument_5", so
            // each document type links to its own numbering settings.
            string key = string.Format("Numeracja.Finansowe.Dokument_{0}", dok.IdTypuDokumentu);

            numerTextEdit.Properties.LinkToConfiguration(key, form=>
            {
                // After the configuration form saves and closes, the numbering mode is re-read by
                // SetNumerNullText and the document is validated again.
                form.AddCommandHandler(ExecutionStage.OnClose, "Save", delegate { SetNumerNullText(); dok.Validate(); });
            });
            this.wystawilTextEdit.LinkToConfiguration("Domyslny.Wystawil");
        }
        private void pozycjeDokumentugridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A new item row entered in any other column jumps to the title column, which is where
            // a position is started.
            if (pozycjeDokumentugridView.IsNewItemRow(e.FocusedRowHandle) && pozycjeDokumentugridView.FocusedColumn != colTytulPlatnosci)
            { 
                pozycjeDokumentugridView.FocusedColumn = colTytulPlatnosci; 
            }
        }

        internal void UstawControls(bool isEditable)
        {
            hanDokumentFinansowy dok = _presenter.Scope.DataSet.Current as hanDokumentFinansowy;
            // Every control is switched except numerTextEdit, which the predicate excludes. It is
            // handled separately below.
            _presenter.Scope.ViewForm.SetEnabled(isEditable, "IsEditable", o =>
            {
                if (o is TextEdit && (TextEdit)o == numerTextEdit) return false;
                return true;
            });

            // With manual numbering the number field is left in whatever state it already had.
            // Other modes follow isEditable.
            if (dok.SposobNumeracji == SposobNadawaniaNumeruEnum.Reczny)
            {
            }
            else
            {
                _presenter.Scope.ViewForm.SetEnabled(numerTextEdit, isEditable, "IsEditable");
            }
        }

        internal void Created()
        {
        }

        internal void UstawTabText(string p)
        {
            platnikNabywcaUC.SetTabKontrahentText(p);
        }

        internal object GetCurrentPozycja()
        {
            return pozycjeDokumentugridView.GetFocusedRow();
        }
        private void pozycjeDokumentugridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When no position is focused, the editor is allowed. Positions whose CzyEdytowana is
            // false cancel every cell editor.
            var row = pozycjeDokumentugridView.GetFocusedRow() as hanPozycjaDokumentuFinansowego;
            if (row == null) return;
            if (!row.CzyEdytowana)
            {
                e.Cancel = true;
            }
        }

        private void pozycjeDokumentugridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            //jeżeli edytujemy dokument pobrany z bazy to edycja kolumny tytuł rozrachunku nie jest możliwa
            if (_presenter.DokumentFinansowyCurrent == null)
            {
                // With no current document the cell keeps the column's own editor.
                e.RepositoryItem = null;
            }
            else if (e.Column == colTytulPlatnosci && !_presenter.DokumentFinansowyCurrent.IsNew)
            {
                // New documents keep the rozrachunek lookup set in InitLookups. Saved documents
                // get plain text instead.
                e.RepositoryItem = repositoryItemTextEdit1;
            }
        }

        private void rozliczenieCheckEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            hanPozycjaDokumentuFinansowego poz = (hanPozycjaDokumentuFinansowego)pozycjeDokumentugridView.GetFocusedRow();
            // Same rule as repositoryItemCheckEdit1: only a change to false is accepted and stored
            // in the focused position.
            if ((bool)e.NewValue)
            {
                e.Cancel = true;
            }
            else
                poz.Rozliczenie = (bool)e.NewValue;
        }

        internal void BlokujKontrahent()
        {
            // Disables the whole payer section under the "TrypRozliczenie" reason key, which is
            // separate from the "IsEditable" key used in UstawControls.
            _presenter.Scope.ViewForm.SetEnabled(platnikNabywcaUC, false, "TrypRozliczenie");
        }

        public void SetNumerNullText()
        {
            var dok = _presenter.Scope.DataSet.Current as hanDokumentFinansowy;
            if (dok != null)
            {
                // The numbering mode is recomputed first, so the null text matches the current
                // state. Automatic numbering shows "auto", and manual numbering shows the
                // localized prompt.
                dok.UstawSposobNumeracji();
                if (dok.SposobNumeracji == SposobNadawaniaNumeruEnum.Automatyczny)
                    "auto".ApplyNullText(numerTextEdit);
                else
                {
                    var nullText = Localizator.LocalizeString("InformationText", "", "WpiszNumer");
                    nullText.ApplyNullText(this.numerTextEdit);
                }
            }
        }

        public ICollection<FixedProperties> GetFixedProperties()
        {
            // Fixed grid properties are returned only for the positions grid.
            return new List<FixedProperties>
                   {
                       FixedGridProperties.CreateStd(hanPozycjaDokumentuFinansowegosGridControl)
                   };
        }

        internal void UstawWidocznoscWalute(bool p)
        {
            // Only the rate editor is hidden or shown. WalutaPanel and the currency lookup stay
            // visible.
            KursWalutyControl.Visible = p;
        }

        private void KursWalutyControl_Validating(object sender, CancelEventArgs e)
        {
            // Snapshot of the rate before the edit. For example, 4.2500 stored here and 4.3000 in
            // the document after validation means the rate changed.
            przedEdycja = _presenter.DokumentFinansowyCurrent.KursWaluty;

        }

        private void KursWalutyControl_Validated(object sender, EventArgs e)
        {
            // An unchanged rate returns early. A changed one clears the currency's last-rate date
            // and IdKursy, so the typed value no longer points to a stored rate entry.
            if (_presenter.DokumentFinansowyCurrent.KursWaluty == przedEdycja) return;
            if(_presenter.DokumentFinansowyCurrent.finWaluta != null)
                _presenter.DokumentFinansowyCurrent.finWaluta.DataOstatniegoKursu = null;
            _presenter.DokumentFinansowyCurrent.IdKursy = null;

        }
    }
}
