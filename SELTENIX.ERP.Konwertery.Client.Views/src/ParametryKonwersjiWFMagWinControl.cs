/*
 * Lets the user pick a source company through an autocomplete lookup bound to IdFirmy and tick
 * warehouses in a grid bound to the MagazynyFirmy list of a ParametryWFMagWin object. The control
 * creates its own presenter in the constructor and forwards checkbox edits in the Zaznaczony and
 * CzyBazowy columns to it. Created asks the presenter to configure the company lookup. SetParams
 * must bind the parameter object before SetMagazyny fills its warehouse list, because both work on
 * that same object.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.ExtensionProviders;
using SELTENIX.Core.Controls.Helpers;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Konwertery.WFMagWin;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    /// <summary>
    /// Wizard page for choosing the source company and which of its warehouses to convert, and
    /// which one is the base warehouse.
    /// </summary>
    [FormControl(
        Name = "ParametryKonwersjiWFMagWin",
        Description = "FormDescription",
        Presenter = typeof (ParametryKonwersjiWFMagWinPresenter),
        InputElements = "InputFormElements")]
    public class ParametryKonwersjiWFMagWinControl : UserControl, ITransferrableView, IView
    {
        /// <summary>
        /// Starts out holding only the ParametryWFMagWin type, which gives the designer bindings a
        /// schema. SetParams swaps in the live instance, and the grid and company lookup both read
        /// from it.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor FirmaControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl MagazynyGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.Columns.GridColumn colZaznaczony;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyBazowy;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender controlExtender;
        private System.ComponentModel.IContainer components = null;

        private ParametryKonwersjiWFMagWinPresenter _presenter;
        /// <summary>
        /// Same object as BindingSource.DataSource once SetParams has run. It is kept typed so
        /// SetMagazyny can assign MagazynyFirmy without a cast.
        /// </summary>
        private ParametryWFMagWin parametryKonwersji;

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public ParametryKonwersjiWFMagWinControl()
        {
            InitializeComponent();
            // Built after InitializeComponent, so the view it receives already has its controls.
            // The hook delegates below also rely on the columns and BindingSource created there.
            _presenter = new ParametryKonwersjiWFMagWinPresenter(this);
            #region Inicjalizacja / delegaty do zmiany stanu
            // Each checkbox edit is sent to the presenter with the whole parameter object, so
            // rules spanning rows, such as a single base warehouse, can be enforced there; this
            // assumes SetParams has replaced the design-time type with a ParametryWFMagWin
            // instance.
            BooleanColumnEditHelper.HookColumn(colZaznaczony, 16, (column, ob) =>
                {
                    ParametryWFMagWin parametry = (ParametryWFMagWin) BindingSource.DataSource;
                    _presenter.ChangeZaznaczony(parametry, ob);
                });
            BooleanColumnEditHelper.HookColumn(colCzyBazowy, 16, (column, ob) =>
                {
                    ParametryWFMagWin parametry = (ParametryWFMagWin) BindingSource.DataSource;
                    _presenter.ChangeBazowy(parametry, ob);
                });
            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            // components only holds items registered with the designer container, such as
            // BindingSource. The grid, lookup and other child controls are disposed by
            // base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// FirmaControl.UniqueId is bound to IdFirmy with formatting enabled, and the grid lists
        /// the MagazynyFirmy member of the same BindingSource. The Zaznaczony and CzyBazowy columns
        /// share one check editor, while Symbol and Nazwa cannot be edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.FirmaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MagazynyGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colZaznaczony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyBazowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.controlExtender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            ((System.ComponentModel.ISupportInitialize)(this.FirmaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MagazynyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // FirmaControl
            // 
            this.FirmaControl.BusinessBindingOperator = businessBindingOperator1;
            this.FirmaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdFirmy", true));
            this.FirmaControl.EmptyResultsOperator = null;
            this.FirmaControl.ExtraActionsOperator = null;
            this.FirmaControl.IsAccepting = false;
            this.FirmaControl.IsValidating = false;
            this.FirmaControl.Location = new System.Drawing.Point(18, 24);
            this.FirmaControl.Name = "FirmaControl";
            this.FirmaControl.Properties.AcceptLookupText = false;
            this.FirmaControl.Properties.ActLikePopupLink = false;
            this.FirmaControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.FirmaControl.Properties.CustomReadOnly = false;
            this.FirmaControl.Properties.CustomValidationFirst = false;
            this.FirmaControl.Properties.ExtraActionsOperator = null;
            this.FirmaControl.Properties.QueryOperator = null;
            this.FirmaControl.QueryOperator = null;
            this.FirmaControl.ResultsViewOperator = null;
            this.FirmaControl.Size = new System.Drawing.Size(270, 20);
            this.FirmaControl.TabIndex = 8;
            this.FirmaControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.FirmaControl;
            this.FirmaControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Konwertery.WFMagWin.ParametryWFMagWin);
            // 
            // MagazynyGridControl
            // 
            this.MagazynyGridControl.DataMember = "MagazynyFirmy";
            this.MagazynyGridControl.DataSource = this.BindingSource;
            this.MagazynyGridControl.Location = new System.Drawing.Point(18, 50);
            this.MagazynyGridControl.MainView = this.gridView1;
            this.MagazynyGridControl.Name = "MagazynyGridControl";
            this.MagazynyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemCheckEdit1});
            this.MagazynyGridControl.Size = new System.Drawing.Size(305, 194);
            this.MagazynyGridControl.TabIndex = 10;
            this.MagazynyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZaznaczony,
            this.colSymbol,
            this.colNazwa,
            this.colCzyBazowy});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.MagazynyGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorzLines = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colZaznaczony
            // 
            this.colZaznaczony.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colZaznaczony.FieldName = "Zaznaczony";
            this.colZaznaczony.Name = "colZaznaczony";
            this.colZaznaczony.Visible = true;
            this.colZaznaczony.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colSymbol
            // 
            this.colSymbol.FieldName = "Symbol";
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.OptionsColumn.AllowEdit = false;
            this.colSymbol.Visible = true;
            this.colSymbol.VisibleIndex = 1;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 2;
            // 
            // colCzyBazowy
            // 
            this.colCzyBazowy.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCzyBazowy.FieldName = "CzyBazowy";
            this.colCzyBazowy.Name = "colCzyBazowy";
            this.colCzyBazowy.Visible = true;
            this.colCzyBazowy.VisibleIndex = 3;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.LightGreen;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.Color.ForestGreen;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.controlExtender.SetLocalizationKeyForText(this.labelControl1, "ParametryKonwersjiWFmagWinInfo");
            this.labelControl1.Location = new System.Drawing.Point(408, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 29);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "labelControl1";
            // 
            // controlExtender
            // 
            this.controlExtender.Location = new System.Drawing.Point(427, 127);
            this.controlExtender.Name = "controlExtender";
            this.controlExtender.Size = new System.Drawing.Size(55, 26);
            this.controlExtender.TabIndex = 15;
            // 
            // ParametryKonwersjiWFMagWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlExtender);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.MagazynyGridControl);
            this.Controls.Add(this.FirmaControl);
            this.Name = "ParametryKonwersjiWFMagWinControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.FirmaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MagazynyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);
        }

        #region ITransferrableView Members

        public void Created()
        {
            // The company lookup is set up here rather than in the constructor, after the view has
            // been created inside its wizard scope.
            _presenter.InitLookupFirmaWFMagWin(FirmaControl.Properties);
        }

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            // Returns null rather than an empty list.
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        internal void SetParams(ParametryWFMagWin parametry)
        {
            // Company id 1 is preselected before binding, so the lookup opens already filled and
            // the warehouse grid has a company to list.
            parametry.IdFirmy = 1;
            parametryKonwersji = parametry;
            BindingSource.DataSource = parametry;
        }

        /// <summary>
        /// SetParams must run first; parametryKonwersji is null until it does.
        /// </summary>
        internal void SetMagazyny(System.Collections.Generic.List<MagazynWFMagWin> magazyny)
        {
            // In the trial edition only the first warehouse stays ticked and every other one is
            // cleared, whatever was chosen before; an empty list changes nothing.
            if ((VersionInfo.Application == Core.Interfaces.ApplicationEnum.Mag2Win) &&
                (VersionInfo.ApplicationVariant == Core.Interfaces.AppVariantEnum.Trial))
            {
                // licznik counts the rows visited, so only the row at index 0 is set to true. For
                // three warehouses the result is true, false, false.
                int licznik = 0;
                foreach (MagazynWFMagWin magazyn in magazyny)
                {
                    if (licznik == 0)
                        magazyn.Zaznaczony = true;
                    else
                        magazyn.Zaznaczony = false;
                    licznik++;
                }
            }
            // Assigning the list replaces the bound warehouse rows shown in the grid.
            parametryKonwersji.MagazynyFirmy = magazyny;
        }
    }
}
