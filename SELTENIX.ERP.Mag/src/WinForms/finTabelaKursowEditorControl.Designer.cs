namespace SELTENIX.ERP.Mag.WinForms
{
    partial class finTabelaKursowEditorControl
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
            this.NazwaBankuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumerControl = new DevExpress.XtraEditors.TextEdit();
            this.DataControl = new DevExpress.XtraEditors.DateEdit();
            this.gridControl1 = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.finKursWalutsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colSymbolWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzelicznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursSredni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaBankuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finKursWalutsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // NazwaBankuControl
            // 
            this.NazwaBankuControl.BusinessBindingOperator = businessBindingOperator1;
            this.NazwaBankuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NazwaBankuControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdBanku", true));
            this.NazwaBankuControl.EmptyResultsOperator = null;
            this.NazwaBankuControl.ExtraActionsOperator = null;
            this.NazwaBankuControl.IsAccepting = false;
            this.NazwaBankuControl.IsValidating = false;
            this.NazwaBankuControl.Location = new System.Drawing.Point(58, 94);
            this.NazwaBankuControl.Name = "NazwaBankuControl";
            this.NazwaBankuControl.Properties.AcceptLookupText = false;
            this.NazwaBankuControl.Properties.ActLikePopupLink = false;
            this.NazwaBankuControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.NazwaBankuControl.Properties.CustomReadOnly = false;
            this.NazwaBankuControl.Properties.CustomValidationFirst = false;
            this.NazwaBankuControl.Properties.ExtraActionsOperator = null;
            this.NazwaBankuControl.Properties.QueryOperator = null;
            this.NazwaBankuControl.QueryOperator = null;
            this.NazwaBankuControl.ResultsViewOperator = null;
            this.NazwaBankuControl.Size = new System.Drawing.Size(265, 20);
            this.NazwaBankuControl.TabIndex = 69;
            this.NazwaBankuControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.NazwaBankuControl;
            this.NazwaBankuControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finTabelaKursow);
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(354, 120);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Size = new System.Drawing.Size(100, 20);
            this.NumerControl.TabIndex = 71;
            // 
            // DataControl
            // 
            this.DataControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Data", true));
            this.DataControl.EditValue = null;
            this.DataControl.Location = new System.Drawing.Point(354, 94);
            this.DataControl.Name = "DataControl";
            this.DataControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataControl.Size = new System.Drawing.Size(100, 20);
            this.DataControl.TabIndex = 70;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.finKursWalutsBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(58, 170);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
            this.gridControl1.Size = new System.Drawing.Size(425, 244);
            this.gridControl1.TabIndex = 68;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // finKursWalutsBindingSource
            // 
            this.finKursWalutsBindingSource.DataMember = "finKursWaluts";
            this.finKursWalutsBindingSource.DataSource = this.BindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSymbolWaluty,
            this.colPrzelicznik,
            this.colKursZakupu,
            this.colKursSredni,
            this.colKursSprzedazy});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            // 
            // colSymbolWaluty
            // 
            this.colSymbolWaluty.FieldName = "SymbolWaluty";
            this.colSymbolWaluty.Name = "colSymbolWaluty";
            this.colSymbolWaluty.OptionsColumn.AllowEdit = false;
            this.colSymbolWaluty.OptionsColumn.ReadOnly = true;
            this.colSymbolWaluty.Visible = true;
            this.colSymbolWaluty.VisibleIndex = 0;
            // 
            // colPrzelicznik
            // 
            this.colPrzelicznik.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colPrzelicznik.FieldName = "Przelicznik";
            this.colPrzelicznik.Name = "colPrzelicznik";
            this.colPrzelicznik.OptionsColumn.AllowEdit = false;
            this.colPrzelicznik.OptionsColumn.AllowFocus = false;
            this.colPrzelicznik.OptionsColumn.ReadOnly = true;
            this.colPrzelicznik.Visible = true;
            this.colPrzelicznik.VisibleIndex = 1;
            // 
            // colKursZakupu
            // 
            this.colKursZakupu.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colKursZakupu.FieldName = "KursZakupu";
            this.colKursZakupu.Name = "colKursZakupu";
            this.colKursZakupu.Visible = true;
            this.colKursZakupu.VisibleIndex = 2;
            // 
            // colKursSredni
            // 
            this.colKursSredni.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colKursSredni.FieldName = "KursSredni";
            this.colKursSredni.Name = "colKursSredni";
            this.colKursSredni.Visible = true;
            this.colKursSredni.VisibleIndex = 3;
            // 
            // colKursSprzedazy
            // 
            this.colKursSprzedazy.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colKursSprzedazy.FieldName = "KursSprzedazy";
            this.colKursSprzedazy.Name = "colKursSprzedazy";
            this.colKursSprzedazy.Visible = true;
            this.colKursSprzedazy.VisibleIndex = 4;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // finTabelaKursowEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.DataControl);
            this.Controls.Add(this.NazwaBankuControl);
            this.Controls.Add(this.gridControl1);
            this.Name = "finTabelaKursowEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.NazwaBankuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finKursWalutsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit NumerControl;
        private DevExpress.XtraEditors.DateEdit DataControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor NazwaBankuControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl gridControl1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolWaluty;
        private DevExpress.XtraGrid.Columns.GridColumn colKursZakupu;
        private DevExpress.XtraGrid.Columns.GridColumn colKursSredni;
        private DevExpress.XtraGrid.Columns.GridColumn colKursSprzedazy;
        private System.Windows.Forms.BindingSource finKursWalutsBindingSource;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzelicznik;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
    }
}
