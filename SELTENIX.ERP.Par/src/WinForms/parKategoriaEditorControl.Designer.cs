namespace SELTENIX.ERP.Par.WinForms
{
   partial class parKategoriaEditorControl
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

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.parParametrsBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.SlownikGridControl = new DevExpress.XtraGrid.GridControl();
         this.parSlowniksBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.SlownikGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colKolejnosc1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
         this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
         this.PelnaSciezkaControl = new DevExpress.XtraEditors.TextEdit();
         this.KategoriaNavBarControl = new DevExpress.XtraNavBar.NavBarControl();
         this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
         this.ParametrPogladControl = new DevExpress.XtraNavBar.NavBarControl();
         this.ParametryGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
         this.PrametryGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
         this.colKolejnosc = new DevExpress.XtraGrid.Columns.GridColumn();
         this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
         this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNazwaTypuParametru = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colCzyWymagany = new DevExpress.XtraGrid.Columns.GridColumn();
         this.ParametryDziedziczoneControl = new DevExpress.XtraGrid.GridControl();
         this.parametryDziedziczoneBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.ParametryDziedziczoneView = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colWyklucz = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colKolejnosc2 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNazwa2 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNazwaTypuParametru1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNazwaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
         this.SlownikiDziedziczoneControl = new DevExpress.XtraGrid.GridControl();
         this.parSlowniksBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
         this.SlownikiDziedziczoneView = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colWyklucz1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colKolejnosc3 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
         this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.ParametryDziedziczonePogladControl = new DevExpress.XtraNavBar.NavBarControl();
         this.dxErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
         this.extendedErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
         this.SciezkaDrzewka = new SELTENIX.ERP.Par.WinForms.Controls.LabelLinkControl();
         this.DataOdControl = new DevExpress.XtraEditors.DateEdit();
         this.DataDoControl = new DevExpress.XtraEditors.DateEdit();
         this.LiczbaZnakowControl = new DevExpress.XtraEditors.SpinEdit();
         this.WartoscLiczbowaOd = new DevExpress.XtraEditors.SpinEdit();
         this.WartoscLiczbowaDo = new DevExpress.XtraEditors.SpinEdit();
         this.LiczbaMiejscPoPrzecinkuControl = new DevExpress.XtraEditors.SpinEdit();
         this.CzyMultiwyborControl = new DevExpress.XtraEditors.CheckEdit();
         System.Windows.Forms.Label liczbaMiejscPoPrzecinkuLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label wartoscLiczbowaDoLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label wartoscLiczbowaOdLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label wartoscDatyOdLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label wartoscDatyDoLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label czyMultiwyborLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label liczbaZnakowLabel = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.parParametrsBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.SlownikGridControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.parSlowniksBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.SlownikGridView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.PelnaSciezkaControl.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.KategoriaNavBarControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametrPogladControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametryGridControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.PrametryGridView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametryDziedziczoneControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.parametryDziedziczoneBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametryDziedziczoneView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.SlownikiDziedziczoneControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.parSlowniksBindingSource1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.SlownikiDziedziczoneView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametryDziedziczonePogladControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.DataOdControl.Properties.VistaTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.DataOdControl.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.DataDoControl.Properties.VistaTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.DataDoControl.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.LiczbaZnakowControl.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.WartoscLiczbowaOd.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.WartoscLiczbowaDo.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.LiczbaMiejscPoPrzecinkuControl.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.CzyMultiwyborControl.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // liczbaMiejscPoPrzecinkuLabel
         // 
         liczbaMiejscPoPrzecinkuLabel.AutoSize = true;
         liczbaMiejscPoPrzecinkuLabel.Location = new System.Drawing.Point(619, 275);
         liczbaMiejscPoPrzecinkuLabel.Name = "liczbaMiejscPoPrzecinkuLabel";
         liczbaMiejscPoPrzecinkuLabel.Size = new System.Drawing.Size(140, 13);
         liczbaMiejscPoPrzecinkuLabel.TabIndex = 7;
         liczbaMiejscPoPrzecinkuLabel.Text = "Liczba Miejsc Po Przecinku:";
         // 
         // wartoscLiczbowaDoLabel
         // 
         wartoscLiczbowaDoLabel.AutoSize = true;
         wartoscLiczbowaDoLabel.Location = new System.Drawing.Point(644, 327);
         wartoscLiczbowaDoLabel.Name = "wartoscLiczbowaDoLabel";
         wartoscLiczbowaDoLabel.Size = new System.Drawing.Size(115, 13);
         wartoscLiczbowaDoLabel.TabIndex = 8;
         wartoscLiczbowaDoLabel.Text = "Wartosc Liczbowa Do:";
         // 
         // wartoscLiczbowaOdLabel
         // 
         wartoscLiczbowaOdLabel.AutoSize = true;
         wartoscLiczbowaOdLabel.Location = new System.Drawing.Point(644, 301);
         wartoscLiczbowaOdLabel.Name = "wartoscLiczbowaOdLabel";
         wartoscLiczbowaOdLabel.Size = new System.Drawing.Size(115, 13);
         wartoscLiczbowaOdLabel.TabIndex = 9;
         wartoscLiczbowaOdLabel.Text = "Wartosc Liczbowa Od:";
         // 
         // wartoscDatyOdLabel
         // 
         wartoscDatyOdLabel.AutoSize = true;
         wartoscDatyOdLabel.Location = new System.Drawing.Point(667, 352);
         wartoscDatyOdLabel.Name = "wartoscDatyOdLabel";
         wartoscDatyOdLabel.Size = new System.Drawing.Size(92, 13);
         wartoscDatyOdLabel.TabIndex = 10;
         wartoscDatyOdLabel.Text = "Wartosc Daty Od:";
         // 
         // wartoscDatyDoLabel
         // 
         wartoscDatyDoLabel.AutoSize = true;
         wartoscDatyDoLabel.Location = new System.Drawing.Point(667, 378);
         wartoscDatyDoLabel.Name = "wartoscDatyDoLabel";
         wartoscDatyDoLabel.Size = new System.Drawing.Size(92, 13);
         wartoscDatyDoLabel.TabIndex = 11;
         wartoscDatyDoLabel.Text = "Wartosc Daty Do:";
         // 
         // czyMultiwyborLabel
         // 
         czyMultiwyborLabel.AutoSize = true;
         czyMultiwyborLabel.Location = new System.Drawing.Point(679, 250);
         czyMultiwyborLabel.Name = "czyMultiwyborLabel";
         czyMultiwyborLabel.Size = new System.Drawing.Size(80, 13);
         czyMultiwyborLabel.TabIndex = 20;
         czyMultiwyborLabel.Text = "Czy Multiwybor:";
         // 
         // liczbaZnakowLabel
         // 
         liczbaZnakowLabel.AutoSize = true;
         liczbaZnakowLabel.Location = new System.Drawing.Point(676, 403);
         liczbaZnakowLabel.Name = "liczbaZnakowLabel";
         liczbaZnakowLabel.Size = new System.Drawing.Size(83, 13);
         liczbaZnakowLabel.TabIndex = 22;
         liczbaZnakowLabel.Text = "Liczba Znakow:";
         // 
         // parParametrsBindingSource
         // 
         this.parParametrsBindingSource.DataMember = "parParametrs";
         this.parParametrsBindingSource.DataSource = this.BindingSource;
         // 
         // BindingSource
         // 
         this.BindingSource.DataSource = typeof(SELTENIX.ERP.Par.BO.parKategoria);
         // 
         // SlownikGridControl
         // 
         this.SlownikGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
         this.SlownikGridControl.DataSource = this.parSlowniksBindingSource;
         this.SlownikGridControl.Location = new System.Drawing.Point(622, 426);
         this.SlownikGridControl.MainView = this.SlownikGridView;
         this.SlownikGridControl.Name = "SlownikGridControl";
         this.SlownikGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2});
         this.SlownikGridControl.Size = new System.Drawing.Size(392, 175);
         this.SlownikGridControl.TabIndex = 6;
         this.SlownikGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SlownikGridView});
         // 
         // parSlowniksBindingSource
         // 
         this.parSlowniksBindingSource.DataMember = "parSlowniks";
         this.parSlowniksBindingSource.DataSource = this.parParametrsBindingSource;
         // 
         // SlownikGridView
         // 
         this.SlownikGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKolejnosc1,
            this.colNazwa1});
         this.SlownikGridView.GridControl = this.SlownikGridControl;
         this.SlownikGridView.Name = "SlownikGridView";
         this.SlownikGridView.OptionsDetail.EnableMasterViewMode = false;
         this.SlownikGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
         this.SlownikGridView.OptionsView.ShowDetailButtons = false;
         // 
         // colKolejnosc1
         // 
         this.colKolejnosc1.ColumnEdit = this.repositoryItemSpinEdit2;
         this.colKolejnosc1.FieldName = "Kolejnosc";
         this.colKolejnosc1.Name = "colKolejnosc1";
         this.colKolejnosc1.OptionsColumn.AllowEdit = false;
         this.colKolejnosc1.OptionsColumn.ReadOnly = true;
         this.colKolejnosc1.Visible = true;
         this.colKolejnosc1.VisibleIndex = 0;
         // 
         // repositoryItemSpinEdit2
         // 
         this.repositoryItemSpinEdit2.AutoHeight = false;
         this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
         // 
         // colNazwa1
         // 
         this.colNazwa1.FieldName = "Nazwa";
         this.colNazwa1.Name = "colNazwa1";
         this.colNazwa1.Visible = true;
         this.colNazwa1.VisibleIndex = 1;
         // 
         // NazwaControl
         // 
         this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
         this.NazwaControl.Location = new System.Drawing.Point(25, 88);
         this.NazwaControl.Name = "NazwaControl";
         this.NazwaControl.Size = new System.Drawing.Size(100, 20);
         this.NazwaControl.TabIndex = 0;
         this.NazwaControl.EditValueChanged += new System.EventHandler(this.NazwaControl_EditValueChanged);
         // 
         // PelnaSciezkaControl
         // 
         this.PelnaSciezkaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PelnaSciezka", true));
         this.PelnaSciezkaControl.Location = new System.Drawing.Point(25, 50);
         this.PelnaSciezkaControl.Name = "PelnaSciezkaControl";
         this.PelnaSciezkaControl.Properties.ReadOnly = true;
         this.PelnaSciezkaControl.Size = new System.Drawing.Size(100, 20);
         this.PelnaSciezkaControl.TabIndex = 1;
         // 
         // KategoriaNavBarControl
         // 
         this.KategoriaNavBarControl.ActiveGroup = this.navBarGroup1;
         this.KategoriaNavBarControl.AllowSelectedLink = true;
         this.KategoriaNavBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
         this.KategoriaNavBarControl.HideGroupCaptions = true;
         this.KategoriaNavBarControl.Location = new System.Drawing.Point(25, 146);
         this.KategoriaNavBarControl.Name = "KategoriaNavBarControl";
         this.KategoriaNavBarControl.OptionsNavPane.ExpandedWidth = 215;
         this.KategoriaNavBarControl.Size = new System.Drawing.Size(215, 230);
         this.KategoriaNavBarControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
         this.KategoriaNavBarControl.TabIndex = 3;
         this.KategoriaNavBarControl.Text = "navBarControl1";
         this.KategoriaNavBarControl.CustomDrawGroupCaption += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(this.KategoriaNavBarControl_CustomDrawGroupCaption);
         this.KategoriaNavBarControl.CustomDrawGroupClientBackground += new DevExpress.XtraNavBar.ViewInfo.CustomDrawObjectEventHandler(this.KategoriaNavBarControl_CustomDrawGroupClientBackground);
         this.KategoriaNavBarControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.KategoriaNavBarControl_LinkClicked);
         this.KategoriaNavBarControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.KategoriaNavBarControl_DragDrop);
         this.KategoriaNavBarControl.DragOver += new System.Windows.Forms.DragEventHandler(this.KategoriaNavBarControl_DragOver);
         // 
         // navBarGroup1
         // 
         this.navBarGroup1.Caption = "";
         this.navBarGroup1.Expanded = true;
         this.navBarGroup1.Name = "navBarGroup1";
         // 
         // ParametrPogladControl
         // 
         this.ParametrPogladControl.ActiveGroup = null;
         this.ParametrPogladControl.Location = new System.Drawing.Point(270, 18);
         this.ParametrPogladControl.Name = "ParametrPogladControl";
         this.ParametrPogladControl.OptionsNavPane.ExpandedWidth = 523;
         this.ParametrPogladControl.Size = new System.Drawing.Size(240, 180);
         this.ParametrPogladControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
         this.ParametrPogladControl.TabIndex = 4;
         this.ParametrPogladControl.Text = "navBarControl1";
         // 
         // ParametryGridControl
         // 
         this.ParametryGridControl.DataSource = this.parParametrsBindingSource;
         this.ParametryGridControl.Location = new System.Drawing.Point(270, 233);
         this.ParametryGridControl.MainView = this.PrametryGridView;
         this.ParametryGridControl.Name = "ParametryGridControl";
         this.ParametryGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
         this.ParametryGridControl.Size = new System.Drawing.Size(333, 246);
         this.ParametryGridControl.TabIndex = 5;
         this.ParametryGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PrametryGridView});
         // 
         // PrametryGridView
         // 
         this.PrametryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKolejnosc,
            this.colNazwa,
            this.colNazwaTypuParametru,
            this.colCzyWymagany});
         this.PrametryGridView.GridControl = this.ParametryGridControl;
         this.PrametryGridView.Name = "PrametryGridView";
         this.PrametryGridView.OptionsDetail.EnableMasterViewMode = false;
         this.PrametryGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
         this.PrametryGridView.OptionsView.ShowDetailButtons = false;
         // 
         // colKolejnosc
         // 
         this.colKolejnosc.ColumnEdit = this.repositoryItemSpinEdit1;
         this.colKolejnosc.FieldName = "Kolejnosc";
         this.colKolejnosc.Name = "colKolejnosc";
         this.colKolejnosc.OptionsColumn.AllowEdit = false;
         this.colKolejnosc.OptionsColumn.ReadOnly = true;
         this.colKolejnosc.Visible = true;
         this.colKolejnosc.VisibleIndex = 0;
         // 
         // repositoryItemSpinEdit1
         // 
         this.repositoryItemSpinEdit1.AutoHeight = false;
         this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
         // 
         // colNazwa
         // 
         this.colNazwa.FieldName = "Nazwa";
         this.colNazwa.Name = "colNazwa";
         this.colNazwa.Visible = true;
         this.colNazwa.VisibleIndex = 1;
         // 
         // colNazwaTypuParametru
         // 
         this.colNazwaTypuParametru.FieldName = "NazwaTypuParametru";
         this.colNazwaTypuParametru.Name = "colNazwaTypuParametru";
         this.colNazwaTypuParametru.Visible = true;
         this.colNazwaTypuParametru.VisibleIndex = 2;
         // 
         // colCzyWymagany
         // 
         this.colCzyWymagany.FieldName = "CzyWymagany";
         this.colCzyWymagany.Name = "colCzyWymagany";
         this.colCzyWymagany.Visible = true;
         this.colCzyWymagany.VisibleIndex = 3;
         // 
         // ParametryDziedziczoneControl
         // 
         this.ParametryDziedziczoneControl.DataSource = this.parametryDziedziczoneBindingSource;
         this.ParametryDziedziczoneControl.Location = new System.Drawing.Point(542, 18);
         this.ParametryDziedziczoneControl.MainView = this.ParametryDziedziczoneView;
         this.ParametryDziedziczoneControl.Name = "ParametryDziedziczoneControl";
         this.ParametryDziedziczoneControl.Size = new System.Drawing.Size(400, 200);
         this.ParametryDziedziczoneControl.TabIndex = 7;
         this.ParametryDziedziczoneControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ParametryDziedziczoneView});
         // 
         // parametryDziedziczoneBindingSource
         // 
         this.parametryDziedziczoneBindingSource.DataMember = "ParametryDziedziczone";
         this.parametryDziedziczoneBindingSource.DataSource = this.BindingSource;
         // 
         // ParametryDziedziczoneView
         // 
         this.ParametryDziedziczoneView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWyklucz,
            this.colKolejnosc2,
            this.colNazwa2,
            this.colNazwaTypuParametru1,
            this.colNazwaKategorii});
         this.ParametryDziedziczoneView.GridControl = this.ParametryDziedziczoneControl;
         this.ParametryDziedziczoneView.Name = "ParametryDziedziczoneView";
         this.ParametryDziedziczoneView.OptionsDetail.AllowZoomDetail = false;
         this.ParametryDziedziczoneView.OptionsDetail.EnableMasterViewMode = false;
         this.ParametryDziedziczoneView.OptionsDetail.SmartDetailExpand = false;
         this.ParametryDziedziczoneView.OptionsView.ShowDetailButtons = false;
         // 
         // colWyklucz
         // 
         this.colWyklucz.FieldName = "Wyklucz";
         this.colWyklucz.Name = "colWyklucz";
         this.colWyklucz.Visible = true;
         this.colWyklucz.VisibleIndex = 0;
         // 
         // colKolejnosc2
         // 
         this.colKolejnosc2.FieldName = "Kolejnosc";
         this.colKolejnosc2.Name = "colKolejnosc2";
         this.colKolejnosc2.OptionsColumn.AllowEdit = false;
         this.colKolejnosc2.Visible = true;
         this.colKolejnosc2.VisibleIndex = 1;
         // 
         // colNazwa2
         // 
         this.colNazwa2.FieldName = "Nazwa";
         this.colNazwa2.Name = "colNazwa2";
         this.colNazwa2.OptionsColumn.AllowEdit = false;
         this.colNazwa2.Visible = true;
         this.colNazwa2.VisibleIndex = 2;
         // 
         // colNazwaTypuParametru1
         // 
         this.colNazwaTypuParametru1.FieldName = "NazwaTypuParametru";
         this.colNazwaTypuParametru1.Name = "colNazwaTypuParametru1";
         this.colNazwaTypuParametru1.OptionsColumn.AllowEdit = false;
         this.colNazwaTypuParametru1.Visible = true;
         this.colNazwaTypuParametru1.VisibleIndex = 3;
         // 
         // colNazwaKategorii
         // 
         this.colNazwaKategorii.FieldName = "NazwaKategorii";
         this.colNazwaKategorii.Name = "colNazwaKategorii";
         this.colNazwaKategorii.OptionsColumn.AllowEdit = false;
         this.colNazwaKategorii.Visible = true;
         this.colNazwaKategorii.VisibleIndex = 4;
         // 
         // SlownikiDziedziczoneControl
         // 
         this.SlownikiDziedziczoneControl.DataSource = this.parSlowniksBindingSource1;
         this.SlownikiDziedziczoneControl.Location = new System.Drawing.Point(974, 0);
         this.SlownikiDziedziczoneControl.MainView = this.SlownikiDziedziczoneView;
         this.SlownikiDziedziczoneControl.Name = "SlownikiDziedziczoneControl";
         this.SlownikiDziedziczoneControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3});
         this.SlownikiDziedziczoneControl.Size = new System.Drawing.Size(323, 198);
         this.SlownikiDziedziczoneControl.TabIndex = 8;
         this.SlownikiDziedziczoneControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SlownikiDziedziczoneView});
         // 
         // parSlowniksBindingSource1
         // 
         this.parSlowniksBindingSource1.DataMember = "parSlowniks";
         this.parSlowniksBindingSource1.DataSource = this.parametryDziedziczoneBindingSource;
         // 
         // SlownikiDziedziczoneView
         // 
         this.SlownikiDziedziczoneView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWyklucz1,
            this.colKolejnosc3,
            this.gridColumn2});
         this.SlownikiDziedziczoneView.GridControl = this.SlownikiDziedziczoneControl;
         this.SlownikiDziedziczoneView.Name = "SlownikiDziedziczoneView";
         this.SlownikiDziedziczoneView.OptionsDetail.EnableMasterViewMode = false;
         this.SlownikiDziedziczoneView.OptionsView.ShowDetailButtons = false;
         // 
         // colWyklucz1
         // 
         this.colWyklucz1.FieldName = "Wyklucz";
         this.colWyklucz1.Name = "colWyklucz1";
         this.colWyklucz1.Visible = true;
         this.colWyklucz1.VisibleIndex = 0;
         // 
         // colKolejnosc3
         // 
         this.colKolejnosc3.ColumnEdit = this.repositoryItemSpinEdit3;
         this.colKolejnosc3.FieldName = "Kolejnosc";
         this.colKolejnosc3.Name = "colKolejnosc3";
         this.colKolejnosc3.OptionsColumn.AllowEdit = false;
         this.colKolejnosc3.OptionsColumn.ReadOnly = true;
         this.colKolejnosc3.Visible = true;
         this.colKolejnosc3.VisibleIndex = 1;
         // 
         // repositoryItemSpinEdit3
         // 
         this.repositoryItemSpinEdit3.AutoHeight = false;
         this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
         // 
         // gridColumn2
         // 
         this.gridColumn2.FieldName = "Nazwa";
         this.gridColumn2.Name = "gridColumn2";
         this.gridColumn2.OptionsColumn.AllowEdit = false;
         this.gridColumn2.Visible = true;
         this.gridColumn2.VisibleIndex = 2;
         // 
         // ParametryDziedziczonePogladControl
         // 
         this.ParametryDziedziczonePogladControl.ActiveGroup = null;
         this.ParametryDziedziczonePogladControl.Location = new System.Drawing.Point(1089, 233);
         this.ParametryDziedziczonePogladControl.Name = "ParametryDziedziczonePogladControl";
         this.ParametryDziedziczonePogladControl.OptionsNavPane.ExpandedWidth = 523;
         this.ParametryDziedziczonePogladControl.Size = new System.Drawing.Size(240, 180);
         this.ParametryDziedziczonePogladControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
         this.ParametryDziedziczonePogladControl.TabIndex = 9;
         this.ParametryDziedziczonePogladControl.Text = "navBarControl1";
         // 
         // dxErrorProvider1
         // 
         this.dxErrorProvider1.ContainerControl = this;
         this.dxErrorProvider1.DataSource = this.BindingSource;
         // 
         // extendedErrorProvider1
         // 
         this.extendedErrorProvider1.ContainerControl = this;
         this.extendedErrorProvider1.DataSource = this.parParametrsBindingSource;
         // 
         // SciezkaDrzewka
         // 
         this.SciezkaDrzewka.AllowDrop = true;
         this.SciezkaDrzewka.AllowHtmlString = true;
         this.SciezkaDrzewka.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
         this.SciezkaDrzewka.Cursor = System.Windows.Forms.Cursors.Default;
         this.SciezkaDrzewka.Location = new System.Drawing.Point(108, 18);
         this.SciezkaDrzewka.Name = "SciezkaDrzewka";
         this.SciezkaDrzewka.Size = new System.Drawing.Size(48, 13);
         this.SciezkaDrzewka.TabIndex = 0;
         this.SciezkaDrzewka.Text = "<u>Wszystkie</u>";
         this.SciezkaDrzewka.DragDrop += new System.Windows.Forms.DragEventHandler(this.SciezkaDrzewka_DragDrop);
         this.SciezkaDrzewka.DragOver += new System.Windows.Forms.DragEventHandler(this.SciezkaDrzewka_DragOver);
         // 
         // DataOdControl
         // 
         this.DataOdControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parParametrsBindingSource, "WartoscDatyOd", true));
         this.DataOdControl.EditValue = null;
         this.DataOdControl.Location = new System.Drawing.Point(765, 350);
         this.DataOdControl.Name = "DataOdControl";
         this.DataOdControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.DataOdControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.DataOdControl.Size = new System.Drawing.Size(100, 20);
         this.DataOdControl.TabIndex = 24;
         // 
         // DataDoControl
         // 
         this.DataDoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parParametrsBindingSource, "WartoscDatyDo", true));
         this.DataDoControl.EditValue = null;
         this.DataDoControl.Location = new System.Drawing.Point(765, 376);
         this.DataDoControl.Name = "DataDoControl";
         this.DataDoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.DataDoControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.DataDoControl.Size = new System.Drawing.Size(100, 20);
         this.DataDoControl.TabIndex = 25;
         // 
         // LiczbaZnakowControl
         // 
         this.LiczbaZnakowControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parParametrsBindingSource, "LiczbaZnakow", true));
         this.LiczbaZnakowControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.LiczbaZnakowControl.Location = new System.Drawing.Point(765, 400);
         this.LiczbaZnakowControl.Name = "LiczbaZnakowControl";
         this.LiczbaZnakowControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.LiczbaZnakowControl.Size = new System.Drawing.Size(100, 20);
         this.LiczbaZnakowControl.TabIndex = 26;
         // 
         // WartoscLiczbowaOd
         // 
         this.WartoscLiczbowaOd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parParametrsBindingSource, "WartoscLiczbowaOd", true));
         this.WartoscLiczbowaOd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.WartoscLiczbowaOd.Location = new System.Drawing.Point(765, 298);
         this.WartoscLiczbowaOd.Name = "WartoscLiczbowaOd";
         this.WartoscLiczbowaOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.WartoscLiczbowaOd.Size = new System.Drawing.Size(100, 20);
         this.WartoscLiczbowaOd.TabIndex = 27;
         // 
         // WartoscLiczbowaDo
         // 
         this.WartoscLiczbowaDo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parParametrsBindingSource, "WartoscLiczbowaDo", true));
         this.WartoscLiczbowaDo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.WartoscLiczbowaDo.Location = new System.Drawing.Point(765, 324);
         this.WartoscLiczbowaDo.Name = "WartoscLiczbowaDo";
         this.WartoscLiczbowaDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.WartoscLiczbowaDo.Size = new System.Drawing.Size(100, 20);
         this.WartoscLiczbowaDo.TabIndex = 28;
         // 
         // LiczbaMiejscPoPrzecinkuControl
         // 
         this.LiczbaMiejscPoPrzecinkuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parParametrsBindingSource, "LiczbaMiejscPoPrzecinku", true));
         this.LiczbaMiejscPoPrzecinkuControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.LiczbaMiejscPoPrzecinkuControl.Location = new System.Drawing.Point(765, 272);
         this.LiczbaMiejscPoPrzecinkuControl.Name = "LiczbaMiejscPoPrzecinkuControl";
         this.LiczbaMiejscPoPrzecinkuControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.LiczbaMiejscPoPrzecinkuControl.Size = new System.Drawing.Size(100, 20);
         this.LiczbaMiejscPoPrzecinkuControl.TabIndex = 29;
         // 
         // CzyMultiwyborControl
         // 
         this.CzyMultiwyborControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parParametrsBindingSource, "CzyMultiwybor", true));
         this.CzyMultiwyborControl.Location = new System.Drawing.Point(765, 247);
         this.CzyMultiwyborControl.Name = "CzyMultiwyborControl";
         this.CzyMultiwyborControl.Properties.Caption = "";
         this.CzyMultiwyborControl.Size = new System.Drawing.Size(75, 19);
         this.CzyMultiwyborControl.TabIndex = 30;
         // 
         // parKategoriaEditorControl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.CzyMultiwyborControl);
         this.Controls.Add(this.LiczbaMiejscPoPrzecinkuControl);
         this.Controls.Add(this.WartoscLiczbowaDo);
         this.Controls.Add(this.WartoscLiczbowaOd);
         this.Controls.Add(this.LiczbaZnakowControl);
         this.Controls.Add(this.DataDoControl);
         this.Controls.Add(this.DataOdControl);
         this.Controls.Add(liczbaZnakowLabel);
         this.Controls.Add(czyMultiwyborLabel);
         this.Controls.Add(wartoscLiczbowaOdLabel);
         this.Controls.Add(wartoscDatyDoLabel);
         this.Controls.Add(wartoscLiczbowaDoLabel);
         this.Controls.Add(this.SciezkaDrzewka);
         this.Controls.Add(liczbaMiejscPoPrzecinkuLabel);
         this.Controls.Add(wartoscDatyOdLabel);
         this.Controls.Add(this.ParametryDziedziczonePogladControl);
         this.Controls.Add(this.SlownikiDziedziczoneControl);
         this.Controls.Add(this.ParametryDziedziczoneControl);
         this.Controls.Add(this.ParametryGridControl);
         this.Controls.Add(this.ParametrPogladControl);
         this.Controls.Add(this.KategoriaNavBarControl);
         this.Controls.Add(this.PelnaSciezkaControl);
         this.Controls.Add(this.NazwaControl);
         this.Controls.Add(this.SlownikGridControl);
         this.Name = "parKategoriaEditorControl";
         this.Size = new System.Drawing.Size(1361, 636);
         ((System.ComponentModel.ISupportInitialize)(this.parParametrsBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.SlownikGridControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.parSlowniksBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.SlownikGridView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.PelnaSciezkaControl.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.KategoriaNavBarControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametrPogladControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametryGridControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.PrametryGridView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametryDziedziczoneControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.parametryDziedziczoneBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametryDziedziczoneView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.SlownikiDziedziczoneControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.parSlowniksBindingSource1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.SlownikiDziedziczoneView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ParametryDziedziczonePogladControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.DataOdControl.Properties.VistaTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.DataOdControl.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.DataDoControl.Properties.VistaTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.DataDoControl.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.LiczbaZnakowControl.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.WartoscLiczbowaOd.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.WartoscLiczbowaDo.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.LiczbaMiejscPoPrzecinkuControl.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.CzyMultiwyborControl.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private SELTENIX.ERP.Par.WinForms.Controls.LabelLinkControl SciezkaDrzewka;
      public System.Windows.Forms.BindingSource BindingSource;
      private DevExpress.XtraEditors.TextEdit NazwaControl;
      private DevExpress.XtraEditors.TextEdit PelnaSciezkaControl;
      private DevExpress.XtraNavBar.NavBarControl KategoriaNavBarControl;
      private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
      private DevExpress.XtraNavBar.NavBarControl ParametrPogladControl;
      private SELTENIX.Core.Controls.Controls.GinaGridControl ParametryGridControl;
      private System.Windows.Forms.BindingSource parParametrsBindingSource;
      private SELTENIX.Core.Controls.Controls.GinaGridView PrametryGridView;
      private DevExpress.XtraGrid.Columns.GridColumn colKolejnosc;
      private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
      private DevExpress.XtraGrid.GridControl SlownikGridControl;
      private DevExpress.XtraGrid.Views.Grid.GridView SlownikGridView;
      private System.Windows.Forms.BindingSource parSlowniksBindingSource;
      private DevExpress.XtraGrid.Columns.GridColumn colKolejnosc1;
      private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
      private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
      private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
      private DevExpress.XtraGrid.Columns.GridColumn colNazwaTypuParametru;
      private DevExpress.XtraGrid.GridControl ParametryDziedziczoneControl;
      private System.Windows.Forms.BindingSource parametryDziedziczoneBindingSource;
      private DevExpress.XtraGrid.Views.Grid.GridView ParametryDziedziczoneView;
      private DevExpress.XtraGrid.Columns.GridColumn colWyklucz;
      private DevExpress.XtraGrid.Columns.GridColumn colKolejnosc2;
      private DevExpress.XtraGrid.Columns.GridColumn colNazwa2;
      private DevExpress.XtraGrid.Columns.GridColumn colNazwaTypuParametru1;
      private DevExpress.XtraGrid.GridControl SlownikiDziedziczoneControl;
      private System.Windows.Forms.BindingSource parSlowniksBindingSource1;
      private DevExpress.XtraGrid.Views.Grid.GridView SlownikiDziedziczoneView;
      private DevExpress.XtraGrid.Columns.GridColumn colWyklucz1;
      private DevExpress.XtraGrid.Columns.GridColumn colKolejnosc3;
      private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
      private DevExpress.XtraNavBar.NavBarControl ParametryDziedziczonePogladControl;
      private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider dxErrorProvider1;
      private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider1;
      private DevExpress.XtraGrid.Columns.GridColumn colCzyWymagany;
      private DevExpress.XtraEditors.CheckEdit CzyMultiwyborControl;
      private DevExpress.XtraEditors.SpinEdit LiczbaMiejscPoPrzecinkuControl;
      private DevExpress.XtraEditors.SpinEdit WartoscLiczbowaDo;
      private DevExpress.XtraEditors.SpinEdit WartoscLiczbowaOd;
      private DevExpress.XtraEditors.SpinEdit LiczbaZnakowControl;
      private DevExpress.XtraEditors.DateEdit DataDoControl;
      private DevExpress.XtraEditors.DateEdit DataOdControl;
      private DevExpress.XtraGrid.Columns.GridColumn colNazwaKategorii;
   }
}
