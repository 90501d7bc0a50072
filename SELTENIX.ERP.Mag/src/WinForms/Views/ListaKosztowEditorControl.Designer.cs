namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class ListaKosztowEditorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.pozycjeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerObcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ginaGridControl1 = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.pozycjeZakupuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ginaGridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNumer1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerObcy1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeks1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentuHandlowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaJednostkiMiary1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PozycjaKosztowaLookup = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.PozycjaZakupuLookup = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.dxErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.extendedErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.extendedErrorProvider2 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.DataWystawieniaControl = new DevExpress.XtraEditors.DateEdit();
            this.NumerControl = new DevExpress.XtraEditors.TextEdit();
            this.NumerObcyControl = new DevExpress.XtraEditors.TextEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeZakupuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaKosztowaLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaZakupuLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerObcyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.ListaKosztow);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.pozycjeBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(51, 39);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Authorized;
            this.gridControl1.Size = new System.Drawing.Size(425, 244);
            this.gridControl1.TabIndex = 62;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // pozycjeBindingSource
            // 
            this.pozycjeBindingSource.DataMember = "Pozycje";
            this.pozycjeBindingSource.DataSource = this.BindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colNumerObcy,
            this.colDataWystawienia,
            this.colIndeks,
            this.colNazwa,
            this.colWartoscNetto,
            this.colWartoscBrutto,
            this.colNazwaJednostkiMiary,
            this.colIlosc});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            // 
            // colNumer
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.OptionsColumn.AllowEdit = false;
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colNumerObcy
            // 
            this.colNumerObcy.FieldName = "NumerObcy";
            this.colNumerObcy.Name = "colNumerObcy";
            this.colNumerObcy.OptionsColumn.AllowEdit = false;
            this.colNumerObcy.Visible = true;
            this.colNumerObcy.VisibleIndex = 1;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.OptionsColumn.AllowEdit = false;
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 2;
            // 
            // colIndeks
            // 
            this.colIndeks.FieldName = "Indeks";
            this.colIndeks.Name = "colIndeks";
            this.colIndeks.OptionsColumn.AllowEdit = false;
            this.colIndeks.OptionsColumn.AllowFocus = false;
            this.colIndeks.OptionsColumn.ReadOnly = true;
            this.colIndeks.Visible = true;
            this.colIndeks.VisibleIndex = 3;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 4;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.OptionsColumn.AllowEdit = false;
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 5;
            // 
            // colWartoscBrutto
            // 
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.OptionsColumn.AllowEdit = false;
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 6;
            // 
            // colNazwaJednostkiMiary
            // 
            this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.OptionsColumn.AllowEdit = false;
            this.colNazwaJednostkiMiary.Visible = true;
            this.colNazwaJednostkiMiary.VisibleIndex = 7;
            // 
            // colIlosc
            // 
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.OptionsColumn.AllowEdit = false;
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 8;
            // 
            // ginaGridControl1
            // 
            this.ginaGridControl1.DataSource = this.pozycjeZakupuBindingSource;
            this.ginaGridControl1.Location = new System.Drawing.Point(51, 305);
            this.ginaGridControl1.MainView = this.ginaGridView1;
            this.ginaGridControl1.Name = "ginaGridControl1";
            this.ginaGridControl1.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Authorized;
            this.ginaGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.ginaGridControl1.Size = new System.Drawing.Size(425, 244);
            this.ginaGridControl1.TabIndex = 63;
            this.ginaGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ginaGridView1});
            // 
            // pozycjeZakupuBindingSource
            // 
            this.pozycjeZakupuBindingSource.DataMember = "PozycjeZakupu";
            this.pozycjeZakupuBindingSource.DataSource = this.pozycjeBindingSource;
            // 
            // ginaGridView1
            // 
            this.ginaGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer1,
            this.colNumerObcy1,
            this.colIndeks1,
            this.colNazwa1,
            this.colDataWystawienia1,
            this.colNumerDokumentuHandlowego,
            this.colWartoscNetto1,
            this.colWartoscBrutto1,
            this.colNazwaJednostkiMiary1,
            this.colIlosc1});
            this.ginaGridView1.GridControl = this.ginaGridControl1;
            this.ginaGridView1.Name = "ginaGridView1";
            this.ginaGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.ginaGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.ginaGridView1.OptionsView.ShowDetailButtons = false;
            this.ginaGridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.ginaGridView1_ShowingEditor);
            // 
            // colNumer1
            // 
            this.colNumer1.FieldName = "Numer";
            this.colNumer1.Name = "colNumer1";
            this.colNumer1.OptionsColumn.AllowEdit = false;
            this.colNumer1.Visible = true;
            this.colNumer1.VisibleIndex = 0;
            // 
            // colNumerObcy1
            // 
            this.colNumerObcy1.FieldName = "NumerObcy";
            this.colNumerObcy1.Name = "colNumerObcy1";
            this.colNumerObcy1.OptionsColumn.AllowEdit = false;
            this.colNumerObcy1.Visible = true;
            this.colNumerObcy1.VisibleIndex = 1;
            // 
            // colIndeks1
            // 
            this.colIndeks1.FieldName = "Indeks";
            this.colIndeks1.Name = "colIndeks1";
            this.colIndeks1.OptionsColumn.AllowEdit = false;
            this.colIndeks1.Visible = true;
            this.colIndeks1.VisibleIndex = 2;
            // 
            // colNazwa1
            // 
            this.colNazwa1.FieldName = "Nazwa";
            this.colNazwa1.Name = "colNazwa1";
            this.colNazwa1.Visible = true;
            this.colNazwa1.VisibleIndex = 3;
            // 
            // colDataWystawienia1
            // 
            this.colDataWystawienia1.FieldName = "DataWystawienia";
            this.colDataWystawienia1.Name = "colDataWystawienia1";
            this.colDataWystawienia1.OptionsColumn.AllowEdit = false;
            this.colDataWystawienia1.Visible = true;
            this.colDataWystawienia1.VisibleIndex = 4;
            // 
            // colNumerDokumentuHandlowego
            // 
            this.colNumerDokumentuHandlowego.FieldName = "NumerDokumentuHandlowego";
            this.colNumerDokumentuHandlowego.Name = "colNumerDokumentuHandlowego";
            this.colNumerDokumentuHandlowego.OptionsColumn.AllowEdit = false;
            this.colNumerDokumentuHandlowego.Visible = true;
            this.colNumerDokumentuHandlowego.VisibleIndex = 5;
            // 
            // colWartoscNetto1
            // 
            this.colWartoscNetto1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWartoscNetto1.FieldName = "WartoscNetto";
            this.colWartoscNetto1.Name = "colWartoscNetto1";
            this.colWartoscNetto1.Visible = true;
            this.colWartoscNetto1.VisibleIndex = 6;
            // 
            // colWartoscBrutto1
            // 
            this.colWartoscBrutto1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWartoscBrutto1.FieldName = "WartoscBrutto";
            this.colWartoscBrutto1.Name = "colWartoscBrutto1";
            this.colWartoscBrutto1.Visible = true;
            this.colWartoscBrutto1.VisibleIndex = 7;
            // 
            // colNazwaJednostkiMiary1
            // 
            this.colNazwaJednostkiMiary1.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary1.Name = "colNazwaJednostkiMiary1";
            this.colNazwaJednostkiMiary1.OptionsColumn.AllowEdit = false;
            this.colNazwaJednostkiMiary1.Visible = true;
            this.colNazwaJednostkiMiary1.VisibleIndex = 8;
            // 
            // colIlosc1
            // 
            this.colIlosc1.FieldName = "Ilosc";
            this.colIlosc1.Name = "colIlosc1";
            this.colIlosc1.OptionsColumn.AllowEdit = false;
            this.colIlosc1.Visible = true;
            this.colIlosc1.VisibleIndex = 9;
            // 
            // PozycjaKosztowaLookup
            // 
            this.PozycjaKosztowaLookup.AcceptLookupText = false;
            this.PozycjaKosztowaLookup.ActLikePopupLink = false;
            this.PozycjaKosztowaLookup.BusinessBindingOperator = businessBindingOperator2;
            this.PozycjaKosztowaLookup.CustomReadOnly = false;
            this.PozycjaKosztowaLookup.CustomValidationFirst = false;
            this.PozycjaKosztowaLookup.ExtraActionsOperator = null;
            this.PozycjaKosztowaLookup.Name = "PozycjaKosztowaLookup";
            this.PozycjaKosztowaLookup.QueryOperator = null;
            // 
            // PozycjaZakupuLookup
            // 
            this.PozycjaZakupuLookup.AcceptLookupText = false;
            this.PozycjaZakupuLookup.ActLikePopupLink = false;
            this.PozycjaZakupuLookup.BusinessBindingOperator = businessBindingOperator3;
            this.PozycjaZakupuLookup.CustomReadOnly = false;
            this.PozycjaZakupuLookup.CustomValidationFirst = false;
            this.PozycjaZakupuLookup.ExtraActionsOperator = null;
            this.PozycjaZakupuLookup.Name = "PozycjaZakupuLookup";
            this.PozycjaZakupuLookup.QueryOperator = null;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            this.dxErrorProvider1.DataSource = this.BindingSource;
            // 
            // extendedErrorProvider1
            // 
            this.extendedErrorProvider1.ContainerControl = this;
            this.extendedErrorProvider1.DataSource = this.pozycjeBindingSource;
            // 
            // extendedErrorProvider2
            // 
            this.extendedErrorProvider2.ContainerControl = this;
            this.extendedErrorProvider2.DataSource = this.pozycjeZakupuBindingSource;
            // 
            // DataWystawieniaControl
            // 
            this.DataWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWystawienia", true));
            this.DataWystawieniaControl.EditValue = null;
            this.DataWystawieniaControl.Location = new System.Drawing.Point(565, 97);
            this.DataWystawieniaControl.Name = "DataWystawieniaControl";
            this.DataWystawieniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWystawieniaControl.Properties.ReadOnly = true;
            this.DataWystawieniaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWystawieniaControl.Size = new System.Drawing.Size(100, 20);
            this.DataWystawieniaControl.TabIndex = 65;
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(565, 45);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Properties.ReadOnly = true;
            this.NumerControl.Size = new System.Drawing.Size(100, 20);
            this.NumerControl.TabIndex = 64;
            // 
            // NumerObcyControl
            // 
            this.NumerObcyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerObcy", true));
            this.NumerObcyControl.Location = new System.Drawing.Point(565, 71);
            this.NumerObcyControl.Name = "NumerObcyControl";
            this.NumerObcyControl.Properties.ReadOnly = true;
            this.NumerObcyControl.Size = new System.Drawing.Size(100, 20);
            this.NumerObcyControl.TabIndex = 66;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // ListaKosztowEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NumerObcyControl);
            this.Controls.Add(this.DataWystawieniaControl);
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.ginaGridControl1);
            this.Controls.Add(this.gridControl1);
            this.Name = "ListaKosztowEditorControl";
            this.Size = new System.Drawing.Size(1016, 677);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeZakupuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaKosztowaLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaZakupuLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerObcyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl gridControl1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private System.Windows.Forms.BindingSource pozycjeBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private SELTENIX.Core.Controls.Controls.GinaGridControl ginaGridControl1;
        private System.Windows.Forms.BindingSource pozycjeZakupuBindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridView ginaGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerObcy;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerObcy1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia1;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem PozycjaKosztowaLookup;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem PozycjaZakupuLookup;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider dxErrorProvider1;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider1;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider2;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentuHandlowego;
        private DevExpress.XtraEditors.TextEdit NumerObcyControl;
        private DevExpress.XtraEditors.DateEdit DataWystawieniaControl;
        private DevExpress.XtraEditors.TextEdit NumerControl;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto1;
        private DevExpress.XtraGrid.Columns.GridColumn colIndeks;
        private DevExpress.XtraGrid.Columns.GridColumn colIndeks1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary1;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
    }
}
