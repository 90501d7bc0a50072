namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class KalkulatorCenViewControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label cenaBazowaLabel;
            this.towTowarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colKursWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.towCenaTowarusGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.towCenaTowarusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaTypuCeny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCena = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZysk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNarzut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMarza = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSymbolWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursWalutyAktualny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.towDefinicjaKalkulatoraCenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.KalkulacjeCenControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colCzyDomyslna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscObliczona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemN2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.NazwaTowaruControl = new DevExpress.XtraEditors.TextEdit();
            this.JednostkaControl = new DevExpress.XtraEditors.TextEdit();
            this.RodzajControl = new DevExpress.XtraEditors.TextEdit();
            this.CzyJmPodstawowaPodzielnaControl = new DevExpress.XtraEditors.CheckEdit();
            this.CenaBazowaControl = new DevExpress.XtraEditors.CalcEdit();
            this.colCenaNettoBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBruttoBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            cenaBazowaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.towTowarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towCenaTowarusGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towCenaTowarusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towDefinicjaKalkulatoraCenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalkulacjeCenControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaTowaruControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyJmPodstawowaPodzielnaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cenaBazowaLabel
            // 
            cenaBazowaLabel.AutoSize = true;
            cenaBazowaLabel.Location = new System.Drawing.Point(469, 302);
            cenaBazowaLabel.Name = "cenaBazowaLabel";
            cenaBazowaLabel.Size = new System.Drawing.Size(76, 13);
            cenaBazowaLabel.TabIndex = 2;
            cenaBazowaLabel.Text = "Cena Bazowa:";
            // 
            // towTowarBindingSource
            // 
            this.towTowarBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towTowar);
            // 
            // colKursWaluty
            // 
            this.colKursWaluty.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colKursWaluty.AppearanceCell.Options.UseForeColor = true;
            this.colKursWaluty.FieldName = "KursWaluty";
            this.colKursWaluty.Name = "colKursWaluty";
            this.colKursWaluty.OptionsColumn.AllowEdit = false;
            this.colKursWaluty.Visible = true;
            this.colKursWaluty.VisibleIndex = 7;
            // 
            // towCenaTowarusGridControl
            // 
            this.towCenaTowarusGridControl.DataSource = this.towCenaTowarusBindingSource;
            this.towCenaTowarusGridControl.Location = new System.Drawing.Point(17, 276);
            this.towCenaTowarusGridControl.MainView = this.gridView1;
            this.towCenaTowarusGridControl.Name = "towCenaTowarusGridControl";
            this.towCenaTowarusGridControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.towCenaTowarusGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCena,
            this.repositoryItemSpinEditN2,
            this.repositoryItemMarza});
            this.towCenaTowarusGridControl.Size = new System.Drawing.Size(300, 220);
            this.towCenaTowarusGridControl.TabIndex = 0;
            this.towCenaTowarusGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // towCenaTowarusBindingSource
            // 
            this.towCenaTowarusBindingSource.DataMember = "towCenaTowarus";
            this.towCenaTowarusBindingSource.DataSource = this.towTowarBindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaTypuCeny,
            this.colCenaNetto,
            this.colCenaBrutto,
            this.colZysk,
            this.colNarzut,
            this.colMarza,
            this.colSymbolWaluty,
            this.colKursWaluty,
            this.colKursWalutyAktualny,
            this.colCenaNettoBazowa,
            this.colCenaBruttoBazowa});
            this.gridView1.GridControl = this.towCenaTowarusGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwaTypuCeny
            // 
            this.colNazwaTypuCeny.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colNazwaTypuCeny.AppearanceCell.Options.UseForeColor = true;
            this.colNazwaTypuCeny.Caption = "Nazwa ceny";
            this.colNazwaTypuCeny.FieldName = "NazwaTypuCeny";
            this.colNazwaTypuCeny.Name = "colNazwaTypuCeny";
            this.colNazwaTypuCeny.OptionsColumn.AllowEdit = false;
            this.colNazwaTypuCeny.OptionsColumn.AllowMove = false;
            this.colNazwaTypuCeny.Visible = true;
            this.colNazwaTypuCeny.VisibleIndex = 5;
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.ColumnEdit = this.repositoryItemCena;
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 0;
            // 
            // repositoryItemCena
            // 
            this.repositoryItemCena.AutoHeight = false;
            this.repositoryItemCena.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemCena.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.repositoryItemCena.Name = "repositoryItemCena";
            // 
            // colCenaBrutto
            // 
            this.colCenaBrutto.Caption = "Cena brutto";
            this.colCenaBrutto.ColumnEdit = this.repositoryItemCena;
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Name = "colCenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 3;
            // 
            // colZysk
            // 
            this.colZysk.ColumnEdit = this.repositoryItemSpinEditN2;
            this.colZysk.FieldName = "Zysk";
            this.colZysk.Name = "colZysk";
            this.colZysk.Visible = true;
            this.colZysk.VisibleIndex = 4;
            // 
            // repositoryItemSpinEditN2
            // 
            this.repositoryItemSpinEditN2.AutoHeight = false;
            this.repositoryItemSpinEditN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditN2.Name = "repositoryItemSpinEditN2";
            // 
            // colNarzut
            // 
            this.colNarzut.Caption = "Narzut";
            this.colNarzut.ColumnEdit = this.repositoryItemSpinEditN2;
            this.colNarzut.DisplayFormat.FormatString = "n2";
            this.colNarzut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNarzut.FieldName = "Narzut";
            this.colNarzut.Name = "colNarzut";
            this.colNarzut.Visible = true;
            this.colNarzut.VisibleIndex = 2;
            // 
            // colMarza
            // 
            this.colMarza.Caption = "Marża";
            this.colMarza.ColumnEdit = this.repositoryItemMarza;
            this.colMarza.FieldName = "Marza";
            this.colMarza.Name = "colMarza";
            this.colMarza.Visible = true;
            this.colMarza.VisibleIndex = 1;
            // 
            // repositoryItemMarza
            // 
            this.repositoryItemMarza.AutoHeight = false;
            this.repositoryItemMarza.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemMarza.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.repositoryItemMarza.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147352576});
            this.repositoryItemMarza.Name = "repositoryItemMarza";
            // 
            // colSymbolWaluty
            // 
            this.colSymbolWaluty.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colSymbolWaluty.AppearanceCell.Options.UseForeColor = true;
            this.colSymbolWaluty.FieldName = "SymbolWaluty";
            this.colSymbolWaluty.Name = "colSymbolWaluty";
            this.colSymbolWaluty.OptionsColumn.AllowEdit = false;
            this.colSymbolWaluty.Visible = true;
            this.colSymbolWaluty.VisibleIndex = 6;
            // 
            // colKursWalutyAktualny
            // 
            this.colKursWalutyAktualny.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colKursWalutyAktualny.AppearanceCell.Options.UseForeColor = true;
            this.colKursWalutyAktualny.FieldName = "KursWalutyAktualny";
            this.colKursWalutyAktualny.Name = "colKursWalutyAktualny";
            this.colKursWalutyAktualny.OptionsColumn.AllowEdit = false;
            // 
            // towDefinicjaKalkulatoraCenBindingSource
            // 
            this.towDefinicjaKalkulatoraCenBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towDefinicjaKalkulatoraCen);
            // 
            // KalkulacjeCenControl
            // 
            this.KalkulacjeCenControl.DataSource = this.towDefinicjaKalkulatoraCenBindingSource;
            this.KalkulacjeCenControl.Location = new System.Drawing.Point(192, 17);
            this.KalkulacjeCenControl.MainView = this.gridView2;
            this.KalkulacjeCenControl.Name = "KalkulacjeCenControl";
            this.KalkulacjeCenControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.KalkulacjeCenControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemN2,
            this.repositoryItemCheckEdit1});
            this.KalkulacjeCenControl.Size = new System.Drawing.Size(300, 220);
            this.KalkulacjeCenControl.TabIndex = 1;
            this.KalkulacjeCenControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCzyDomyslna,
            this.colNazwa,
            this.colWartoscObliczona});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.GridControl = this.KalkulacjeCenControl;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            // 
            // colCzyDomyslna
            // 
            this.colCzyDomyslna.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCzyDomyslna.FieldName = "CzyDomyslna";
            this.colCzyDomyslna.Name = "colCzyDomyslna";
            this.colCzyDomyslna.Visible = true;
            this.colCzyDomyslna.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colWartoscObliczona
            // 
            this.colWartoscObliczona.Caption = "Wartość obliczona";
            this.colWartoscObliczona.ColumnEdit = this.repositoryItemN2;
            this.colWartoscObliczona.FieldName = "WartoscObliczona";
            this.colWartoscObliczona.Name = "colWartoscObliczona";
            this.colWartoscObliczona.Visible = true;
            this.colWartoscObliczona.VisibleIndex = 1;
            // 
            // repositoryItemN2
            // 
            this.repositoryItemN2.AutoHeight = false;
            this.repositoryItemN2.DisplayFormat.FormatString = "n2";
            this.repositoryItemN2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemN2.EditFormat.FormatString = "n2";
            this.repositoryItemN2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemN2.Mask.EditMask = "n2";
            this.repositoryItemN2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemN2.Name = "repositoryItemN2";
            // 
            // NazwaTowaruControl
            // 
            this.NazwaTowaruControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.towTowarBindingSource, "Nazwa", true));
            this.NazwaTowaruControl.Location = new System.Drawing.Point(608, 101);
            this.NazwaTowaruControl.Name = "NazwaTowaruControl";
            this.NazwaTowaruControl.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.NazwaTowaruControl.Properties.Appearance.Options.UseForeColor = true;
            this.NazwaTowaruControl.Properties.ReadOnly = true;
            this.NazwaTowaruControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaTowaruControl.TabIndex = 7;
            this.NazwaTowaruControl.TabStop = false;
            // 
            // JednostkaControl
            // 
            this.JednostkaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.towTowarBindingSource, "JmPodstawowaNazwa", true));
            this.JednostkaControl.Location = new System.Drawing.Point(608, 168);
            this.JednostkaControl.Name = "JednostkaControl";
            this.JednostkaControl.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.JednostkaControl.Properties.Appearance.Options.UseForeColor = true;
            this.JednostkaControl.Properties.ReadOnly = true;
            this.JednostkaControl.Size = new System.Drawing.Size(100, 20);
            this.JednostkaControl.TabIndex = 8;
            this.JednostkaControl.TabStop = false;
            // 
            // RodzajControl
            // 
            this.RodzajControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.towTowarBindingSource, "RodzajTowaru", true));
            this.RodzajControl.Location = new System.Drawing.Point(608, 127);
            this.RodzajControl.Name = "RodzajControl";
            this.RodzajControl.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.RodzajControl.Properties.Appearance.Options.UseForeColor = true;
            this.RodzajControl.Properties.ReadOnly = true;
            this.RodzajControl.Size = new System.Drawing.Size(100, 20);
            this.RodzajControl.TabIndex = 9;
            this.RodzajControl.TabStop = false;
            // 
            // CzyJmPodstawowaPodzielnaControl
            // 
            this.CzyJmPodstawowaPodzielnaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.towTowarBindingSource, "JmPodstawowaPodzielnosc", true));
            this.CzyJmPodstawowaPodzielnaControl.EditValue = null;
            this.CzyJmPodstawowaPodzielnaControl.Location = new System.Drawing.Point(608, 204);
            this.CzyJmPodstawowaPodzielnaControl.Name = "CzyJmPodstawowaPodzielnaControl";
            this.CzyJmPodstawowaPodzielnaControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.CzyJmPodstawowaPodzielnaControl.Properties.Caption = "";
            this.CzyJmPodstawowaPodzielnaControl.Properties.ReadOnly = true;
            this.CzyJmPodstawowaPodzielnaControl.Size = new System.Drawing.Size(100, 19);
            this.CzyJmPodstawowaPodzielnaControl.TabIndex = 10;
            this.CzyJmPodstawowaPodzielnaControl.TabStop = false;
            // 
            // CenaBazowaControl
            // 
            this.CenaBazowaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.towTowarBindingSource, "CenaBazowa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CenaBazowaControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaBazowaControl.Location = new System.Drawing.Point(551, 299);
            this.CenaBazowaControl.Name = "CenaBazowaControl";
            this.CenaBazowaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CenaBazowaControl.Properties.DisplayFormat.FormatString = "n2";
            this.CenaBazowaControl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CenaBazowaControl.Properties.EditFormat.FormatString = "n2";
            this.CenaBazowaControl.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CenaBazowaControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.CenaBazowaControl.Properties.Mask.EditMask = "n2";
            this.CenaBazowaControl.Size = new System.Drawing.Size(100, 20);
            this.CenaBazowaControl.TabIndex = 3;
            // 
            // colCenaNettoBazowa
            // 
            this.colCenaNettoBazowa.FieldName = "CenaNettoBazowa";
            this.colCenaNettoBazowa.Name = "colCenaNettoBazowa";
            // 
            // colCenaBruttoBazowa
            // 
            this.colCenaBruttoBazowa.FieldName = "CenaBruttoBazowa";
            this.colCenaBruttoBazowa.Name = "colCenaBruttoBazowa";
            // 
            // KalkulatorCenViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RodzajControl);
            this.Controls.Add(this.JednostkaControl);
            this.Controls.Add(this.NazwaTowaruControl);
            this.Controls.Add(cenaBazowaLabel);
            this.Controls.Add(this.KalkulacjeCenControl);
            this.Controls.Add(this.towCenaTowarusGridControl);
            this.Controls.Add(this.CzyJmPodstawowaPodzielnaControl);
            this.Controls.Add(this.CenaBazowaControl);
            this.Name = "KalkulatorCenViewControl";
            this.Size = new System.Drawing.Size(782, 527);
            this.Load += new System.EventHandler(this.KalkulatorCenViewControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.towTowarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towCenaTowarusGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towCenaTowarusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towDefinicjaKalkulatoraCenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalkulacjeCenControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaTowaruControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyJmPodstawowaPodzielnaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl towCenaTowarusGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colMarza;
        private DevExpress.XtraGrid.Columns.GridColumn colNarzut;
        private SELTENIX.Core.Controls.Controls.GinaGridControl KalkulacjeCenControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        public System.Windows.Forms.BindingSource towDefinicjaKalkulatoraCenBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colZysk;
        public System.Windows.Forms.BindingSource towTowarBindingSource;
        private System.Windows.Forms.BindingSource towCenaTowarusBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTypuCeny;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscObliczona;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCena;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMarza;
        private DevExpress.XtraEditors.TextEdit NazwaTowaruControl;
        private DevExpress.XtraEditors.TextEdit JednostkaControl;
        private DevExpress.XtraEditors.TextEdit RodzajControl;
        private DevExpress.XtraEditors.CheckEdit CzyJmPodstawowaPodzielnaControl;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyDomyslna;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CalcEdit CenaBazowaControl;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolWaluty;
        private DevExpress.XtraGrid.Columns.GridColumn colKursWaluty;
        private DevExpress.XtraGrid.Columns.GridColumn colKursWalutyAktualny;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNettoBazowa;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBruttoBazowa;
    }
}
