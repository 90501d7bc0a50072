namespace KonfiguratorScheduleraIntegracji
{
    partial class KonfiguratorSerwisu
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

        private void InitializeComponent()
        {
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.buttonOdczytajLog = new System.Windows.Forms.Button();
            this.buttonZapisz = new System.Windows.Forms.Button();
            this.buttonKonfigurujUsluge = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.databaseManager_ModulGridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.accountsBindingSource = new System.Windows.Forms.BindingSource();
            this.buttonDodaj = new System.Windows.Forms.Button();
            this.buttonPopraw = new System.Windows.Forms.Button();
            this.buttonUsun = new System.Windows.Forms.Button();
            this.buttonDodajKopie = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonDodajAuto = new System.Windows.Forms.Button();
            this.hostBindingSource = new System.Windows.Forms.BindingSource();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.checkEditLogujZdarzenia = new DevExpress.XtraEditors.CheckEdit();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databaseManager_ModulGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hostBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogujZdarzenia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.buttonOdczytajLog);
            this.buttonsPanel.Controls.Add(this.buttonZapisz);
            this.buttonsPanel.Controls.Add(this.buttonKonfigurujUsluge);
            this.buttonsPanel.Controls.Add(this.buttonClose);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 335);
            this.buttonsPanel.Margin = new System.Windows.Forms.Padding(6);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.buttonsPanel.Size = new System.Drawing.Size(833, 36);
            this.buttonsPanel.TabIndex = 10;
            // 
            // buttonOdczytajLog
            // 
            this.buttonOdczytajLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOdczytajLog.AutoSize = true;
            this.buttonOdczytajLog.Location = new System.Drawing.Point(271, 3);
            this.buttonOdczytajLog.Name = "buttonOdczytajLog";
            this.buttonOdczytajLog.Size = new System.Drawing.Size(185, 30);
            this.buttonOdczytajLog.TabIndex = 24;
            this.buttonOdczytajLog.Text = "Pokaż katalog zdarzeń";
            this.buttonOdczytajLog.UseVisualStyleBackColor = true;
            this.buttonOdczytajLog.Click += new System.EventHandler(this.buttonOdczytajLog_Click);
            // 
            // buttonZapisz
            // 
            this.buttonZapisz.AutoSize = true;
            this.buttonZapisz.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonZapisz.Location = new System.Drawing.Point(462, 3);
            this.buttonZapisz.Name = "buttonZapisz";
            this.buttonZapisz.Size = new System.Drawing.Size(190, 30);
            this.buttonZapisz.TabIndex = 11;
            this.buttonZapisz.Text = "Zapisz konfigurację serwisu";
            this.buttonZapisz.UseVisualStyleBackColor = true;
            this.buttonZapisz.Click += new System.EventHandler(this.buttonIZapisz_Click);
            // 
            // buttonKonfigurujUsluge
            // 
            this.buttonKonfigurujUsluge.AutoSize = true;
            this.buttonKonfigurujUsluge.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonKonfigurujUsluge.Location = new System.Drawing.Point(652, 3);
            this.buttonKonfigurujUsluge.Name = "buttonKonfigurujUsluge";
            this.buttonKonfigurujUsluge.Size = new System.Drawing.Size(135, 30);
            this.buttonKonfigurujUsluge.TabIndex = 9;
            this.buttonKonfigurujUsluge.Text = "Konfiguruj status serwisu";
            this.buttonKonfigurujUsluge.UseVisualStyleBackColor = true;
            this.buttonKonfigurujUsluge.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.AutoSize = true;
            this.buttonClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonClose.Location = new System.Drawing.Point(787, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(43, 30);
            this.buttonClose.TabIndex = 12;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click_1);
            // 
            // databaseManager_ModulGridControl
            // 
            this.databaseManager_ModulGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.databaseManager_ModulGridControl.DataMember = "Connections";
            this.databaseManager_ModulGridControl.DataSource = this.bindingSource;
            this.databaseManager_ModulGridControl.Location = new System.Drawing.Point(6, 19);
            this.databaseManager_ModulGridControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.databaseManager_ModulGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.databaseManager_ModulGridControl.LookAndFeel.UseWindowsXPTheme = true;
            this.databaseManager_ModulGridControl.MainView = this.gridView1;
            this.databaseManager_ModulGridControl.Name = "databaseManager_ModulGridControl";
            this.databaseManager_ModulGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.databaseManager_ModulGridControl.Size = new System.Drawing.Size(544, 196);
            this.databaseManager_ModulGridControl.TabIndex = 12;
            this.databaseManager_ModulGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SELTENIX.Konfiguracje.Serwisy.SchedulerConfig);
            this.bindingSource.CurrentChanged += new System.EventHandler(this.BindingSource_CurrentChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.colIsActive});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.databaseManager_ModulGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.InvertSelection = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Serwer";
            this.gridColumn3.FieldName = "SqlServerName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Baza";
            this.gridColumn4.FieldName = "SqlServerDatabaseName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.repositoryItemProgressBar1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.LawnGreen;
            this.repositoryItemProgressBar1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.repositoryItemProgressBar1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ReadOnly = true;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.Color.ForestGreen;
            // 
            // accountsBindingSource
            // 
            this.accountsBindingSource.DataMember = "Connections";
            this.accountsBindingSource.DataSource = this.bindingSource;
            // 
            // buttonDodaj
            // 
            this.buttonDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDodaj.AutoSize = true;
            this.buttonDodaj.Location = new System.Drawing.Point(556, 19);
            this.buttonDodaj.Name = "buttonDodaj";
            this.buttonDodaj.Size = new System.Drawing.Size(127, 30);
            this.buttonDodaj.TabIndex = 13;
            this.buttonDodaj.Text = "Dodaj";
            this.buttonDodaj.UseVisualStyleBackColor = true;
            this.buttonDodaj.Click += new System.EventHandler(this.buttonDodaj_Click);
            // 
            // buttonPopraw
            // 
            this.buttonPopraw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPopraw.AutoSize = true;
            this.buttonPopraw.Location = new System.Drawing.Point(556, 149);
            this.buttonPopraw.Name = "buttonPopraw";
            this.buttonPopraw.Size = new System.Drawing.Size(128, 30);
            this.buttonPopraw.TabIndex = 17;
            this.buttonPopraw.Text = "Popraw";
            this.buttonPopraw.UseVisualStyleBackColor = true;
            this.buttonPopraw.Click += new System.EventHandler(this.buttonPopraw_Click);
            // 
            // buttonUsun
            // 
            this.buttonUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUsun.AutoSize = true;
            this.buttonUsun.Location = new System.Drawing.Point(556, 185);
            this.buttonUsun.Name = "buttonUsun";
            this.buttonUsun.Size = new System.Drawing.Size(128, 30);
            this.buttonUsun.TabIndex = 18;
            this.buttonUsun.Text = "Usuń";
            this.buttonUsun.UseVisualStyleBackColor = true;
            this.buttonUsun.Click += new System.EventHandler(this.buttonUsun_Click);
            // 
            // buttonDodajKopie
            // 
            this.buttonDodajKopie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDodajKopie.AutoSize = true;
            this.buttonDodajKopie.Location = new System.Drawing.Point(556, 90);
            this.buttonDodajKopie.Name = "buttonDodajKopie";
            this.buttonDodajKopie.Size = new System.Drawing.Size(128, 30);
            this.buttonDodajKopie.TabIndex = 16;
            this.buttonDodajKopie.Text = "Dodaj kopię";
            this.buttonDodajKopie.UseVisualStyleBackColor = true;
            this.buttonDodajKopie.Visible = false;
            this.buttonDodajKopie.Click += new System.EventHandler(this.buttonDodajKopie_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonDodajAuto);
            this.groupBox1.Controls.Add(this.databaseManager_ModulGridControl);
            this.groupBox1.Controls.Add(this.buttonDodajKopie);
            this.groupBox1.Controls.Add(this.buttonUsun);
            this.groupBox1.Controls.Add(this.buttonDodaj);
            this.groupBox1.Controls.Add(this.buttonPopraw);
            this.groupBox1.Location = new System.Drawing.Point(4, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(690, 221);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Konta dostępowe";
            // 
            // buttonDodajAuto
            // 
            this.buttonDodajAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDodajAuto.AutoSize = true;
            this.buttonDodajAuto.Location = new System.Drawing.Point(556, 54);
            this.buttonDodajAuto.Name = "buttonDodajAuto";
            this.buttonDodajAuto.Size = new System.Drawing.Size(127, 30);
            this.buttonDodajAuto.TabIndex = 19;
            this.buttonDodajAuto.Text = "Dodaj automatycznie";
            this.buttonDodajAuto.UseVisualStyleBackColor = true;
            this.buttonDodajAuto.Click += new System.EventHandler(this.buttonDodajAuto_Click);
            // 
            // hostBindingSource
            // 
            this.hostBindingSource.DataSource = this.bindingSource;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // checkEditLogujZdarzenia
            // 
            this.checkEditLogujZdarzenia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Log", true));
            this.checkEditLogujZdarzenia.Location = new System.Drawing.Point(43, 64);
            this.checkEditLogujZdarzenia.Name = "checkEditLogujZdarzenia";
            this.checkEditLogujZdarzenia.Properties.Caption = " Rejestruj historię zdarzeń";
            this.checkEditLogujZdarzenia.Size = new System.Drawing.Size(305, 19);
            this.checkEditLogujZdarzenia.TabIndex = 23;
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = "Aktywne";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 2;
            // 
            // KonfiguratorSerwisu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditLogujZdarzenia);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonsPanel);
            this.DoubleBuffered = true;
            this.Name = "KonfiguratorSerwisu";
            this.Size = new System.Drawing.Size(833, 371);
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databaseManager_ModulGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hostBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogujZdarzenia.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel buttonsPanel;
        private System.Windows.Forms.Button buttonKonfigurujUsluge;
        private System.Windows.Forms.Button buttonZapisz;
        public DevExpress.XtraGrid.GridControl databaseManager_ModulGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.Button buttonDodaj;
        private System.Windows.Forms.Button buttonPopraw;
        private System.Windows.Forms.Button buttonUsun;
        private System.Windows.Forms.Button buttonDodajKopie;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonDodajAuto;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.BindingSource accountsBindingSource;
        private System.Windows.Forms.BindingSource hostBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkEditLogujZdarzenia;
        private System.Windows.Forms.Button buttonOdczytajLog;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
