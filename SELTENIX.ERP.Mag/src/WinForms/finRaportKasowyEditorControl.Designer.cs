namespace SELTENIX.ERP.Mag.WinForms
{
    partial class finRaportKasowyEditorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.wybierzKontoKasa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumerControl = new DevExpress.XtraEditors.ButtonEdit();
            this.pozycjeGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.finRaportKasowyPozycjasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pozycjeGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWyplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaPlatnika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saldoGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.finRaportKasowySaldosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.saldoGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colWaluta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanPoczatkowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWyplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanKoncowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanPoczatkowyBazowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWplatyBazowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWyplatyBazowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanKoncowyBazowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataPoczatkowaControl = new DevExpress.XtraEditors.DateEdit();
            this.DataKoncowaControl = new DevExpress.XtraEditors.DateEdit();
            this.SprodzadzilControl = new DevExpress.XtraEditors.ButtonEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wybierzKontoKasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finRaportKasowyPozycjasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saldoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finRaportKasowySaldosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saldoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPoczatkowaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPoczatkowaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataKoncowaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataKoncowaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprodzadzilControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wybierzKontoKasa
            // 
            this.wybierzKontoKasa.BusinessBindingOperator = businessBindingOperator1;
            this.wybierzKontoKasa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kasa", true));
            this.wybierzKontoKasa.EditValue = "";
            this.wybierzKontoKasa.EmptyResultsOperator = null;
            this.wybierzKontoKasa.ExtraActionsOperator = null;
            this.wybierzKontoKasa.IsAccepting = false;
            this.wybierzKontoKasa.IsValidating = false;
            this.wybierzKontoKasa.Location = new System.Drawing.Point(517, 22);
            this.wybierzKontoKasa.Name = "wybierzKontoKasa";
            this.wybierzKontoKasa.Properties.AcceptLookupText = false;
            this.wybierzKontoKasa.Properties.ActLikePopupLink = false;
            this.wybierzKontoKasa.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.wybierzKontoKasa.Properties.CustomReadOnly = false;
            this.wybierzKontoKasa.Properties.CustomValidationFirst = false;
            this.wybierzKontoKasa.Properties.ExtraActionsOperator = null;
            this.wybierzKontoKasa.Properties.QueryOperator = null;
            this.wybierzKontoKasa.QueryOperator = null;
            this.wybierzKontoKasa.ResultsViewOperator = null;
            this.wybierzKontoKasa.Size = new System.Drawing.Size(265, 20);
            this.wybierzKontoKasa.TabIndex = 67;
            this.wybierzKontoKasa.UniqueId = null;
            validationCancelledOperator1.Editor = this.wybierzKontoKasa;
            this.wybierzKontoKasa.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finRaportKasowy);
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(39, 22);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Properties.NullValuePrompt = "auto";
            this.NumerControl.Properties.NullValuePromptShowForEmptyValue = true;
            this.NumerControl.Size = new System.Drawing.Size(100, 20);
            this.NumerControl.TabIndex = 10;
            this.NumerControl.TabStop = false;
            // 
            // pozycjeGridControl
            // 
            this.pozycjeGridControl.DataSource = this.finRaportKasowyPozycjasBindingSource;
            this.pozycjeGridControl.Location = new System.Drawing.Point(39, 156);
            this.pozycjeGridControl.MainView = this.pozycjeGridView;
            this.pozycjeGridControl.Name = "pozycjeGridControl";
            this.pozycjeGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
            this.pozycjeGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2});
            this.pozycjeGridControl.Size = new System.Drawing.Size(425, 244);
            this.pozycjeGridControl.TabIndex = 62;
            this.pozycjeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeGridView});
            // 
            // finRaportKasowyPozycjasBindingSource
            // 
            this.finRaportKasowyPozycjasBindingSource.DataMember = "finRaportKasowyPozycjas";
            this.finRaportKasowyPozycjasBindingSource.DataSource = this.BindingSource;
            // 
            // pozycjeGridView
            // 
            this.pozycjeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataWystawienia,
            this.colWaluta,
            this.colWplata,
            this.colWyplata,
            this.colNazwaPlatnika});
            this.pozycjeGridView.DontShowBoInformations = false;
            this.pozycjeGridView.GridControl = this.pozycjeGridControl;
            this.pozycjeGridView.Name = "pozycjeGridView";
            this.pozycjeGridView.OptionsBehavior.Editable = false;
            // 
            // colNumer
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            // 
            // colWaluta
            // 
            this.colWaluta.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colWaluta.FieldName = "Waluta";
            this.colWaluta.Name = "colWaluta";
            this.colWaluta.Visible = true;
            this.colWaluta.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colWplata
            // 
            this.colWplata.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colWplata.FieldName = "Wplata";
            this.colWplata.Name = "colWplata";
            this.colWplata.Visible = true;
            this.colWplata.VisibleIndex = 3;
            // 
            // colWyplata
            // 
            this.colWyplata.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colWyplata.FieldName = "Wyplata";
            this.colWyplata.Name = "colWyplata";
            this.colWyplata.Visible = true;
            this.colWyplata.VisibleIndex = 4;
            // 
            // colNazwaPlatnika
            // 
            this.colNazwaPlatnika.FieldName = "NazwaPlatnika";
            this.colNazwaPlatnika.Name = "colNazwaPlatnika";
            this.colNazwaPlatnika.Visible = true;
            this.colNazwaPlatnika.VisibleIndex = 5;
            // 
            // saldoGridControl
            // 
            this.saldoGridControl.DataSource = this.finRaportKasowySaldosBindingSource;
            this.saldoGridControl.Location = new System.Drawing.Point(502, 156);
            this.saldoGridControl.MainView = this.saldoGridView;
            this.saldoGridControl.Name = "saldoGridControl";
            this.saldoGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
            this.saldoGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.saldoGridControl.Size = new System.Drawing.Size(425, 244);
            this.saldoGridControl.TabIndex = 63;
            this.saldoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.saldoGridView});
            // 
            // finRaportKasowySaldosBindingSource
            // 
            this.finRaportKasowySaldosBindingSource.DataMember = "finRaportKasowySaldos";
            this.finRaportKasowySaldosBindingSource.DataSource = this.BindingSource;
            // 
            // saldoGridView
            // 
            this.saldoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWaluta1,
            this.colStanPoczatkowy,
            this.colWplaty,
            this.colWyplaty,
            this.colStanKoncowy,
            this.colStanPoczatkowyBazowy,
            this.colWplatyBazowe,
            this.colWyplatyBazowe,
            this.colStanKoncowyBazowy});
            this.saldoGridView.DontShowBoInformations = false;
            this.saldoGridView.GridControl = this.saldoGridControl;
            this.saldoGridView.Name = "saldoGridView";
            this.saldoGridView.OptionsBehavior.Editable = false;
            // 
            // colWaluta1
            // 
            this.colWaluta1.FieldName = "Waluta";
            this.colWaluta1.Name = "colWaluta1";
            this.colWaluta1.Visible = true;
            this.colWaluta1.VisibleIndex = 8;
            // 
            // colStanPoczatkowy
            // 
            this.colStanPoczatkowy.FieldName = "StanPoczatkowy";
            this.colStanPoczatkowy.Name = "colStanPoczatkowy";
            this.colStanPoczatkowy.Visible = true;
            this.colStanPoczatkowy.VisibleIndex = 0;
            // 
            // colWplaty
            // 
            this.colWplaty.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWplaty.FieldName = "Wplaty";
            this.colWplaty.Name = "colWplaty";
            this.colWplaty.Visible = true;
            this.colWplaty.VisibleIndex = 1;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colWyplaty
            // 
            this.colWyplaty.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWyplaty.FieldName = "Wyplaty";
            this.colWyplaty.Name = "colWyplaty";
            this.colWyplaty.Visible = true;
            this.colWyplaty.VisibleIndex = 2;
            // 
            // colStanKoncowy
            // 
            this.colStanKoncowy.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colStanKoncowy.FieldName = "StanKoncowy";
            this.colStanKoncowy.Name = "colStanKoncowy";
            this.colStanKoncowy.Visible = true;
            this.colStanKoncowy.VisibleIndex = 3;
            // 
            // colStanPoczatkowyBazowy
            // 
            this.colStanPoczatkowyBazowy.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colStanPoczatkowyBazowy.FieldName = "StanPoczatkowyBazowy";
            this.colStanPoczatkowyBazowy.Name = "colStanPoczatkowyBazowy";
            this.colStanPoczatkowyBazowy.Visible = true;
            this.colStanPoczatkowyBazowy.VisibleIndex = 4;
            // 
            // colWplatyBazowe
            // 
            this.colWplatyBazowe.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWplatyBazowe.FieldName = "WplatyBazowe";
            this.colWplatyBazowe.Name = "colWplatyBazowe";
            this.colWplatyBazowe.Visible = true;
            this.colWplatyBazowe.VisibleIndex = 5;
            // 
            // colWyplatyBazowe
            // 
            this.colWyplatyBazowe.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWyplatyBazowe.FieldName = "WyplatyBazowe";
            this.colWyplatyBazowe.Name = "colWyplatyBazowe";
            this.colWyplatyBazowe.Visible = true;
            this.colWyplatyBazowe.VisibleIndex = 6;
            // 
            // colStanKoncowyBazowy
            // 
            this.colStanKoncowyBazowy.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colStanKoncowyBazowy.FieldName = "StanKoncowyBazowy";
            this.colStanKoncowyBazowy.Name = "colStanKoncowyBazowy";
            this.colStanKoncowyBazowy.Visible = true;
            this.colStanKoncowyBazowy.VisibleIndex = 7;
            // 
            // DataPoczatkowaControl
            // 
            this.DataPoczatkowaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataPoczatkowa", true));
            this.DataPoczatkowaControl.EditValue = null;
            this.DataPoczatkowaControl.Location = new System.Drawing.Point(160, 22);
            this.DataPoczatkowaControl.Name = "DataPoczatkowaControl";
            this.DataPoczatkowaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataPoczatkowaControl.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.DataPoczatkowaControl.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.DataPoczatkowaControl.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.DataPoczatkowaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataPoczatkowaControl.Size = new System.Drawing.Size(100, 20);
            this.DataPoczatkowaControl.TabIndex = 64;
            // 
            // DataKoncowaControl
            // 
            this.DataKoncowaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataKoncowa", true));
            this.DataKoncowaControl.EditValue = null;
            this.DataKoncowaControl.Location = new System.Drawing.Point(277, 22);
            this.DataKoncowaControl.Name = "DataKoncowaControl";
            this.DataKoncowaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataKoncowaControl.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.DataKoncowaControl.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.DataKoncowaControl.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.DataKoncowaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataKoncowaControl.Size = new System.Drawing.Size(100, 20);
            this.DataKoncowaControl.TabIndex = 65;
            // 
            // SprodzadzilControl
            // 
            this.SprodzadzilControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Sporzadzil", true));
            this.SprodzadzilControl.Location = new System.Drawing.Point(397, 22);
            this.SprodzadzilControl.Name = "SprodzadzilControl";
            this.SprodzadzilControl.Size = new System.Drawing.Size(100, 20);
            this.SprodzadzilControl.TabIndex = 66;
            this.SprodzadzilControl.TabStop = false;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // finRaportKasowyEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wybierzKontoKasa);
            this.Controls.Add(this.SprodzadzilControl);
            this.Controls.Add(this.DataKoncowaControl);
            this.Controls.Add(this.DataPoczatkowaControl);
            this.Controls.Add(this.saldoGridControl);
            this.Controls.Add(this.pozycjeGridControl);
            this.Controls.Add(this.NumerControl);
            this.Name = "finRaportKasowyEditorControl";
            this.Size = new System.Drawing.Size(1003, 565);
            this.Load += new System.EventHandler(this.finRaportKasowyEditorControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wybierzKontoKasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finRaportKasowyPozycjasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saldoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finRaportKasowySaldosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saldoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPoczatkowaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPoczatkowaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataKoncowaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataKoncowaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprodzadzilControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.ButtonEdit NumerControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl pozycjeGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView pozycjeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn colWplata;
        private DevExpress.XtraGrid.Columns.GridColumn colWyplata;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaPlatnika;
        private SELTENIX.Core.Controls.Controls.GinaGridControl saldoGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView saldoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWaluta1;
        private DevExpress.XtraGrid.Columns.GridColumn colStanPoczatkowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colWyplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colStanKoncowy;
        private DevExpress.XtraGrid.Columns.GridColumn colStanPoczatkowyBazowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWplatyBazowe;
        private DevExpress.XtraGrid.Columns.GridColumn colWyplatyBazowe;
        private DevExpress.XtraGrid.Columns.GridColumn colStanKoncowyBazowy;
        private DevExpress.XtraEditors.DateEdit DataPoczatkowaControl;
        private DevExpress.XtraEditors.DateEdit DataKoncowaControl;
        private DevExpress.XtraEditors.ButtonEdit SprodzadzilControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        public System.Windows.Forms.BindingSource finRaportKasowyPozycjasBindingSource;
        public System.Windows.Forms.BindingSource finRaportKasowySaldosBindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor wybierzKontoKasa;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
    }
}
