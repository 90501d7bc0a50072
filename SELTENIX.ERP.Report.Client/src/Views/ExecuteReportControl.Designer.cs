namespace SELTENIX.ERP.Report.Client.Views
{
    partial class ExecuteReportControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paramsControlA = new SELTENIX.Core.Controls.Params.ParamsControl();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.paramsControl = new DevExpress.XtraTab.XtraTabControl();
            this.pagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.pan2 = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.listyWartosciControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.listaWartosciGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForAll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookupRozrachunek = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.linkBarLista = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.pan3 = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.labelNaglowkiInfo = new System.Windows.Forms.Label();
            this.pan = new DevExpress.XtraEditors.PanelControl();
            this.cbPrintAfterCreation = new DevExpress.XtraEditors.CheckEdit();
            this.pageParametry = new DevExpress.XtraTab.XtraTabPage();
            this.linkBarParametry = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.grupaRaportowControl1 = new SELTENIX.ERP.Report.Client.Editors.GrupaRaportowControl();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paramsControl)).BeginInit();
            this.paramsControl.SuspendLayout();
            this.pagePodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).BeginInit();
            this.pan2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listyWartosciControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaWartosciGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkBarLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan3)).BeginInit();
            this.pan3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan)).BeginInit();
            this.pan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintAfterCreation.Properties)).BeginInit();
            this.pageParametry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkBarParametry)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            // paramsControlA
            // 
            this.paramsControlA.ConfigurationKey = null;
            this.paramsControlA.DescriptionVisible = false;
            this.paramsControlA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paramsControlA.Location = new System.Drawing.Point(0, 27);
            this.paramsControlA.Name = "paramsControlA";
            this.paramsControlA.RequiredVisible = false;
            this.paramsControlA.Size = new System.Drawing.Size(459, 296);
            this.paramsControlA.TabIndex = 60;
            this.paramsControlA.UseValueVisible = true;
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(17, 56);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(124, 138);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 61;
            this.pictureBox.TabStop = false;
            // 
            // paramsControl
            // 
            this.paramsControl.Location = new System.Drawing.Point(238, 36);
            this.paramsControl.Name = "paramsControl";
            this.paramsControl.SelectedTabPage = this.pagePodstawowe;
            this.paramsControl.Size = new System.Drawing.Size(465, 351);
            this.paramsControl.TabIndex = 62;
            this.paramsControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagePodstawowe,
            this.pageParametry});
            this.paramsControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.paramsControl_SelectedPageChanged);
            // 
            // pagePodstawowe
            // 
            this.pagePodstawowe.Controls.Add(this.pan2);
            this.pagePodstawowe.Controls.Add(this.pan);
            this.pagePodstawowe.Name = "pagePodstawowe";
            this.pagePodstawowe.Size = new System.Drawing.Size(459, 323);
            this.pagePodstawowe.Text = "Drukarka";
            // 
            // pan2
            // 
            this.pan2.Bindable1 = null;
            this.pan2.Controls.Add(this.listyWartosciControl);
            this.pan2.Controls.Add(this.linkBarLista);
            this.pan2.Controls.Add(this.pan3);
            this.pan2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan2.Location = new System.Drawing.Point(0, 0);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(459, 262);
            this.pan2.TabIndex = 15;
            // 
            // listyWartosciControl
            // 
            this.listyWartosciControl.DataSource = this.bindingSource1;
            this.listyWartosciControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listyWartosciControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.listyWartosciControl.Location = new System.Drawing.Point(2, 50);
            this.listyWartosciControl.MainView = this.listaWartosciGridView;
            this.listyWartosciControl.Name = "listyWartosciControl";
            this.listyWartosciControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
            this.listyWartosciControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookupRozrachunek,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1});
            this.listyWartosciControl.Size = new System.Drawing.Size(455, 210);
            this.listyWartosciControl.TabIndex = 14;
            this.listyWartosciControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.listaWartosciGridView,
            this.gridView2});
            // 
            // bindingSource1
            // 
            // 
            // listaWartosciGridView
            // 
            this.listaWartosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colForAll,
            this.colDefault});
            this.listaWartosciGridView.GridControl = this.listyWartosciControl;
            this.listaWartosciGridView.Name = "listaWartosciGridView";
            this.listaWartosciGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.listaWartosciGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.listaWartosciGridView.OptionsBehavior.Editable = false;
            this.listaWartosciGridView.OptionsDetail.EnableMasterViewMode = false;
            this.listaWartosciGridView.OptionsView.ShowDetailButtons = false;
            this.listaWartosciGridView.OptionsView.ShowGroupPanel = false;
            this.listaWartosciGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.listaWartosciGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.listaWartosciGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.listaWartosciGridView_CustomDrawCell);
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colForAll
            // 
            this.colForAll.Caption = "Dla wszystkich";
            this.colForAll.FieldName = "ForAll";
            this.colForAll.Name = "colForAll";
            this.colForAll.Visible = true;
            this.colForAll.VisibleIndex = 1;
            // 
            // colDefault
            // 
            this.colDefault.Caption = "Domyslny";
            this.colDefault.FieldName = "Default";
            this.colDefault.Name = "colDefault";
            this.colDefault.Visible = true;
            this.colDefault.VisibleIndex = 2;
            // 
            // repositoryItemLookupRozrachunek
            // 
            this.repositoryItemLookupRozrachunek.AcceptLookupText = false;
            this.repositoryItemLookupRozrachunek.ActLikePopupLink = false;
            this.repositoryItemLookupRozrachunek.AutoHeight = false;
            this.repositoryItemLookupRozrachunek.BusinessBindingOperator = businessBindingOperator1;
            this.repositoryItemLookupRozrachunek.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemLookupRozrachunek.CustomReadOnly = false;
            this.repositoryItemLookupRozrachunek.CustomValidationFirst = false;
            this.repositoryItemLookupRozrachunek.ExtraActionsOperator = null;
            this.repositoryItemLookupRozrachunek.Name = "repositoryItemLookupRozrachunek";
            this.repositoryItemLookupRozrachunek.QueryOperator = null;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});            
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.listyWartosciControl;
            this.gridView2.Name = "gridView2";
            // 
            // linkBarLista
            // 
            this.linkBarLista.Bindable1 = null;
            this.linkBarLista.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkBarLista.Location = new System.Drawing.Point(2, 24);
            this.linkBarLista.Name = "linkBarLista";
            this.linkBarLista.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.linkBarLista.Size = new System.Drawing.Size(455, 26);
            this.linkBarLista.TabIndex = 1;
            // 
            // pan3
            // 
            this.pan3.Bindable1 = null;
            this.pan3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pan3.Controls.Add(this.labelNaglowkiInfo);
            this.pan3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan3.Location = new System.Drawing.Point(2, 2);
            this.pan3.Name = "pan3";
            this.pan3.Size = new System.Drawing.Size(455, 22);
            this.pan3.TabIndex = 0;
            // 
            // labelNaglowkiInfo
            // 
            this.labelNaglowkiInfo.AutoSize = true;
            this.labelNaglowkiInfo.Location = new System.Drawing.Point(6, 4);
            this.labelNaglowkiInfo.Name = "labelNaglowkiInfo";
            this.labelNaglowkiInfo.Size = new System.Drawing.Size(35, 13);
            this.labelNaglowkiInfo.TabIndex = 0;
            this.labelNaglowkiInfo.Text = "label1";
            // 
            // pan
            // 
            this.pan.Controls.Add(this.cbPrintAfterCreation);
            this.pan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan.Location = new System.Drawing.Point(0, 262);
            this.pan.Name = "pan";
            this.pan.Size = new System.Drawing.Size(459, 61);
            this.pan.TabIndex = 0;
            this.pan.Visible = false;
            // 
            // cbPrintAfterCreation
            // 
            this.cbPrintAfterCreation.Location = new System.Drawing.Point(16, 9);
            this.cbPrintAfterCreation.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.cbPrintAfterCreation.Name = "cbPrintAfterCreation";
            this.cbPrintAfterCreation.Properties.Caption = "Drukuj po utworzeniu dokumentu";
            this.cbPrintAfterCreation.Size = new System.Drawing.Size(459, 19);
            this.cbPrintAfterCreation.TabIndex = 0;
            this.cbPrintAfterCreation.Visible = false;
            // 
            // pageParametry
            // 
            this.pageParametry.Controls.Add(this.paramsControlA);
            this.pageParametry.Controls.Add(this.linkBarParametry);
            this.pageParametry.Name = "pageParametry";
            this.pageParametry.Size = new System.Drawing.Size(459, 323);
            this.pageParametry.Text = "Parametry";
            // 
            // linkBarParametry
            // 
            this.linkBarParametry.Bindable1 = null;
            this.linkBarParametry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkBarParametry.Location = new System.Drawing.Point(0, 0);
            this.linkBarParametry.Name = "linkBarParametry";
            this.linkBarParametry.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.linkBarParametry.Size = new System.Drawing.Size(459, 27);
            this.linkBarParametry.TabIndex = 0;
            // 
            // grupaRaportowControl1
            // 
            this.grupaRaportowControl1.Location = new System.Drawing.Point(17, 258);
            this.grupaRaportowControl1.Name = "grupaRaportowControl1";
            this.grupaRaportowControl1.Size = new System.Drawing.Size(274, 181);
            this.grupaRaportowControl1.TabIndex = 63;
            // 
            // ExecuteReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grupaRaportowControl1);
            this.Controls.Add(this.paramsControl);
            this.Controls.Add(this.pictureBox);
            this.Name = "ExecuteReportControl";
            this.Size = new System.Drawing.Size(745, 455);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paramsControl)).EndInit();
            this.paramsControl.ResumeLayout(false);
            this.pagePodstawowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).EndInit();
            this.pan2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listyWartosciControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaWartosciGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkBarLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan3)).EndInit();
            this.pan3.ResumeLayout(false);
            this.pan3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan)).EndInit();
            this.pan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintAfterCreation.Properties)).EndInit();
            this.pageParametry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linkBarParametry)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public SELTENIX.Core.Controls.Params.ParamsControl paramsControlA;
        private System.Windows.Forms.PictureBox pictureBox;
        private DevExpress.XtraTab.XtraTabControl paramsControl;
        private DevExpress.XtraTab.XtraTabPage pagePodstawowe;
        private DevExpress.XtraTab.XtraTabPage pageParametry;
        private DevExpress.XtraEditors.CheckEdit cbPrintAfterCreation;
        private DevExpress.XtraEditors.PanelControl pan;
        private SELTENIX.ERP.Report.Client.Editors.GrupaRaportowControl grupaRaportowControl1;
        public SELTENIX.Core.Controls.Controls.GinaGridControl listyWartosciControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView listaWartosciGridView;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem repositoryItemLookupRozrachunek;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colForAll;
        private DevExpress.XtraGrid.Columns.GridColumn colDefault;
        private SELTENIX.Core.Controls.Controls.LinkBar linkBarLista;
        private SELTENIX.Core.Controls.Controls.LinkBar linkBarParametry;
        private SELTENIX.Core.Controls.Controls.GinaPanel pan2;
        private SELTENIX.Core.Controls.Controls.GinaPanel pan3;
        private System.Windows.Forms.Label labelNaglowkiInfo;
    }
}
