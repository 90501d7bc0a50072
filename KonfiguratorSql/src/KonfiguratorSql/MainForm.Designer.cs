namespace KonfiguratorSql
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.displayNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NeedsRestartToApplyChanges = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartupKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoginMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsVisibleOutside = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sqlServiceItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonSetLoginMode2 = new System.Windows.Forms.Button();
            this.buttonSetLoginMode1 = new System.Windows.Forms.Button();
            this.buttonDisableProgInFw = new System.Windows.Forms.Button();
            this.buttonEnableProgInFw = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.buttonSetManualStartup = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.buttonEnableFirewallPorts = new System.Windows.Forms.Button();
            this.buttonDisableRemote = new System.Windows.Forms.Button();
            this.buttonEnableRemote = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonRefreshAll = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.firewallPanel = new System.Windows.Forms.Panel();
            this.buttonZmienKonfiguracjeZapory = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.labelFirewallInfo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelSqlBrowser = new System.Windows.Forms.Panel();
            this.buttonZmienKonfiguracjeSqlBrowser = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.labelSqlBrowserInfo = new System.Windows.Forms.Label();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelSeltenixInfo = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelWait = new System.Windows.Forms.Panel();
            this.labelWait = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlServiceItemBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.firewallPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelSqlBrowser.SuspendLayout();
            this.panelInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelWait.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.displayNameDataGridViewTextBoxColumn,
            this.NeedsRestartToApplyChanges,
            this.statusDataGridViewTextBoxColumn,
            this.Version,
            this.Edition,
            this.StartupKind,
            this.LoginMode,
            this.IsVisibleOutside});
            this.dataGridView1.DataSource = this.sqlServiceItemBindingSource;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 27);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(991, 161);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // displayNameDataGridViewTextBoxColumn
            // 
            this.displayNameDataGridViewTextBoxColumn.DataPropertyName = "DisplayName";
            this.displayNameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.displayNameDataGridViewTextBoxColumn.Name = "displayNameDataGridViewTextBoxColumn";
            this.displayNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.displayNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // NeedsRestartToApplyChanges
            // 
            this.NeedsRestartToApplyChanges.DataPropertyName = "NeedsRestartToApplyChanges";
            this.NeedsRestartToApplyChanges.HeaderText = "Wymaga uruchomienia";
            this.NeedsRestartToApplyChanges.Name = "NeedsRestartToApplyChanges";
            this.NeedsRestartToApplyChanges.ReadOnly = true;
            this.NeedsRestartToApplyChanges.ToolTipText = "Wymaga ponownego uruchomienia w celu zastosowania zmian";
            this.NeedsRestartToApplyChanges.Width = 80;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "Version";
            this.Version.HeaderText = "Wersja";
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            // 
            // Edition
            // 
            this.Edition.DataPropertyName = "Edition";
            this.Edition.HeaderText = "Edycja";
            this.Edition.Name = "Edition";
            this.Edition.ReadOnly = true;
            // 
            // StartupKind
            // 
            this.StartupKind.DataPropertyName = "StartupKind";
            this.StartupKind.HeaderText = "Uruchamianie";
            this.StartupKind.Name = "StartupKind";
            this.StartupKind.ReadOnly = true;
            // 
            // LoginMode
            // 
            this.LoginMode.DataPropertyName = "LoginMode";
            this.LoginMode.HeaderText = "Sposób logowania";
            this.LoginMode.Name = "LoginMode";
            this.LoginMode.ReadOnly = true;
            // 
            // IsVisibleOutside
            // 
            this.IsVisibleOutside.DataPropertyName = "IsVisibleOutside";
            this.IsVisibleOutside.HeaderText = "Widoczny zdalnie";
            this.IsVisibleOutside.Name = "IsVisibleOutside";
            this.IsVisibleOutside.ReadOnly = true;
            // 
            // sqlServiceItemBindingSource
            // 
            this.sqlServiceItemBindingSource.AllowNew = false;
            this.sqlServiceItemBindingSource.DataSource = typeof(KonfiguratorSql.TechLogic.SqlServiceItem);
            this.sqlServiceItemBindingSource.CurrentChanged += new System.EventHandler(this.sqlServiceItemBindingSource_CurrentChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonSetLoginMode2);
            this.panel1.Controls.Add(this.buttonSetLoginMode1);
            this.panel1.Controls.Add(this.buttonDisableProgInFw);
            this.panel1.Controls.Add(this.buttonEnableProgInFw);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.buttonSetManualStartup);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.buttonEnableFirewallPorts);
            this.panel1.Controls.Add(this.buttonDisableRemote);
            this.panel1.Controls.Add(this.buttonEnableRemote);
            this.panel1.Controls.Add(this.buttonStart);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.buttonStop);
            this.panel1.Controls.Add(this.buttonRefreshAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(993, 94);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // buttonSetLoginMode2
            // 
            this.buttonSetLoginMode2.Location = new System.Drawing.Point(713, 42);
            this.buttonSetLoginMode2.Name = "buttonSetLoginMode2";
            this.buttonSetLoginMode2.Size = new System.Drawing.Size(114, 23);
            this.buttonSetLoginMode2.TabIndex = 14;
            this.buttonSetLoginMode2.Text = "SetLoginMode2";
            this.buttonSetLoginMode2.UseVisualStyleBackColor = true;
            this.buttonSetLoginMode2.Click += new System.EventHandler(this.buttonSetLoginMode2_Click);
            // 
            // buttonSetLoginMode1
            // 
            this.buttonSetLoginMode1.Location = new System.Drawing.Point(713, 13);
            this.buttonSetLoginMode1.Name = "buttonSetLoginMode1";
            this.buttonSetLoginMode1.Size = new System.Drawing.Size(114, 23);
            this.buttonSetLoginMode1.TabIndex = 13;
            this.buttonSetLoginMode1.Text = "SetLoginMode1";
            this.buttonSetLoginMode1.UseVisualStyleBackColor = true;
            this.buttonSetLoginMode1.Click += new System.EventHandler(this.buttonSetLoginMode1_Click);
            // 
            // buttonDisableProgInFw
            // 
            this.buttonDisableProgInFw.Location = new System.Drawing.Point(593, 42);
            this.buttonDisableProgInFw.Name = "buttonDisableProgInFw";
            this.buttonDisableProgInFw.Size = new System.Drawing.Size(114, 23);
            this.buttonDisableProgInFw.TabIndex = 12;
            this.buttonDisableProgInFw.Text = "DisableProgInFirewall";
            this.buttonDisableProgInFw.UseVisualStyleBackColor = true;
            this.buttonDisableProgInFw.Click += new System.EventHandler(this.buttonDisableProgInFw_Click);
            // 
            // buttonEnableProgInFw
            // 
            this.buttonEnableProgInFw.Location = new System.Drawing.Point(593, 13);
            this.buttonEnableProgInFw.Name = "buttonEnableProgInFw";
            this.buttonEnableProgInFw.Size = new System.Drawing.Size(114, 23);
            this.buttonEnableProgInFw.TabIndex = 11;
            this.buttonEnableProgInFw.Text = "EnableProgInFirewall";
            this.buttonEnableProgInFw.UseVisualStyleBackColor = true;
            this.buttonEnableProgInFw.Click += new System.EventHandler(this.buttonEnableProgInFw_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(441, 42);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(145, 23);
            this.button7.TabIndex = 10;
            this.button7.Text = "Set auto startup";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // buttonSetManualStartup
            // 
            this.buttonSetManualStartup.Location = new System.Drawing.Point(441, 12);
            this.buttonSetManualStartup.Name = "buttonSetManualStartup";
            this.buttonSetManualStartup.Size = new System.Drawing.Size(145, 23);
            this.buttonSetManualStartup.TabIndex = 9;
            this.buttonSetManualStartup.Text = "Set manual startup";
            this.buttonSetManualStartup.UseVisualStyleBackColor = true;
            this.buttonSetManualStartup.Click += new System.EventHandler(this.buttonSetManualStartup_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(311, 42);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(114, 23);
            this.button6.TabIndex = 8;
            this.button6.Text = "DisableFirewallPorts";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // buttonEnableFirewallPorts
            // 
            this.buttonEnableFirewallPorts.Location = new System.Drawing.Point(311, 13);
            this.buttonEnableFirewallPorts.Name = "buttonEnableFirewallPorts";
            this.buttonEnableFirewallPorts.Size = new System.Drawing.Size(114, 23);
            this.buttonEnableFirewallPorts.TabIndex = 7;
            this.buttonEnableFirewallPorts.Text = "EnableFirewallPorts";
            this.buttonEnableFirewallPorts.UseVisualStyleBackColor = true;
            this.buttonEnableFirewallPorts.Click += new System.EventHandler(this.buttonEnableFirewallPorts_Click);
            // 
            // buttonDisableRemote
            // 
            this.buttonDisableRemote.Location = new System.Drawing.Point(197, 41);
            this.buttonDisableRemote.Name = "buttonDisableRemote";
            this.buttonDisableRemote.Size = new System.Drawing.Size(88, 23);
            this.buttonDisableRemote.TabIndex = 6;
            this.buttonDisableRemote.Text = "Disable remote";
            this.buttonDisableRemote.UseVisualStyleBackColor = true;
            this.buttonDisableRemote.Click += new System.EventHandler(this.buttonDisableRemote_Click);
            // 
            // buttonEnableRemote
            // 
            this.buttonEnableRemote.Location = new System.Drawing.Point(197, 12);
            this.buttonEnableRemote.Name = "buttonEnableRemote";
            this.buttonEnableRemote.Size = new System.Drawing.Size(88, 23);
            this.buttonEnableRemote.TabIndex = 5;
            this.buttonEnableRemote.Text = "Enable remote";
            this.buttonEnableRemote.UseVisualStyleBackColor = true;
            this.buttonEnableRemote.Click += new System.EventHandler(this.buttonEnableRemote_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(94, 41);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 4;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(13, 41);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 3;
            this.button4.Text = "Refresh";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(94, 12);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonRefreshAll
            // 
            this.buttonRefreshAll.Location = new System.Drawing.Point(13, 13);
            this.buttonRefreshAll.Name = "buttonRefreshAll";
            this.buttonRefreshAll.Size = new System.Drawing.Size(75, 23);
            this.buttonRefreshAll.TabIndex = 0;
            this.buttonRefreshAll.Text = "RefreshAll";
            this.buttonRefreshAll.UseVisualStyleBackColor = true;
            this.buttonRefreshAll.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(441, 4);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(261, 23);
            this.buttonEdit.TabIndex = 15;
            this.buttonEdit.Text = "Zmień konfigurację wybranego serwera SQL";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // firewallPanel
            // 
            this.firewallPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.firewallPanel.Controls.Add(this.buttonZmienKonfiguracjeZapory);
            this.firewallPanel.Controls.Add(this.label3);
            this.firewallPanel.Controls.Add(this.labelFirewallInfo);
            this.firewallPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.firewallPanel.Location = new System.Drawing.Point(244, 0);
            this.firewallPanel.Name = "firewallPanel";
            this.firewallPanel.Size = new System.Drawing.Size(327, 167);
            this.firewallPanel.TabIndex = 2;
            // 
            // buttonZmienKonfiguracjeZapory
            // 
            this.buttonZmienKonfiguracjeZapory.Location = new System.Drawing.Point(171, 4);
            this.buttonZmienKonfiguracjeZapory.Name = "buttonZmienKonfiguracjeZapory";
            this.buttonZmienKonfiguracjeZapory.Size = new System.Drawing.Size(149, 23);
            this.buttonZmienKonfiguracjeZapory.TabIndex = 17;
            this.buttonZmienKonfiguracjeZapory.Text = "Zmień konfigurację";
            this.buttonZmienKonfiguracjeZapory.UseVisualStyleBackColor = true;
            this.buttonZmienKonfiguracjeZapory.Click += new System.EventHandler(this.buttonZmienKonfiguracjeZapory_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(5, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Zapora Windows";
            // 
            // labelFirewallInfo
            // 
            this.labelFirewallInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFirewallInfo.Location = new System.Drawing.Point(10, 32);
            this.labelFirewallInfo.Name = "labelFirewallInfo";
            this.labelFirewallInfo.Size = new System.Drawing.Size(310, 125);
            this.labelFirewallInfo.TabIndex = 2;
            this.labelFirewallInfo.Text = "Informacje o zaporze";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelSqlBrowser);
            this.panel2.Controls.Add(this.firewallPanel);
            this.panel2.Controls.Add(this.panelInfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 284);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(993, 167);
            this.panel2.TabIndex = 3;
            // 
            // panelSqlBrowser
            // 
            this.panelSqlBrowser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSqlBrowser.Controls.Add(this.buttonZmienKonfiguracjeSqlBrowser);
            this.panelSqlBrowser.Controls.Add(this.label4);
            this.panelSqlBrowser.Controls.Add(this.labelSqlBrowserInfo);
            this.panelSqlBrowser.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSqlBrowser.Location = new System.Drawing.Point(571, 0);
            this.panelSqlBrowser.Name = "panelSqlBrowser";
            this.panelSqlBrowser.Size = new System.Drawing.Size(359, 167);
            this.panelSqlBrowser.TabIndex = 9;
            // 
            // buttonZmienKonfiguracjeSqlBrowser
            // 
            this.buttonZmienKonfiguracjeSqlBrowser.Location = new System.Drawing.Point(158, 4);
            this.buttonZmienKonfiguracjeSqlBrowser.Name = "buttonZmienKonfiguracjeSqlBrowser";
            this.buttonZmienKonfiguracjeSqlBrowser.Size = new System.Drawing.Size(149, 23);
            this.buttonZmienKonfiguracjeSqlBrowser.TabIndex = 16;
            this.buttonZmienKonfiguracjeSqlBrowser.Text = "Zmień konfigurację";
            this.buttonZmienKonfiguracjeSqlBrowser.UseVisualStyleBackColor = true;
            this.buttonZmienKonfiguracjeSqlBrowser.Click += new System.EventHandler(this.buttonZmienKonfiguracjeSqlBrowser_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(5, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Serwis SQLBrowser";
            // 
            // labelSqlBrowserInfo
            // 
            this.labelSqlBrowserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSqlBrowserInfo.Location = new System.Drawing.Point(6, 32);
            this.labelSqlBrowserInfo.Name = "labelSqlBrowserInfo";
            this.labelSqlBrowserInfo.Size = new System.Drawing.Size(338, 121);
            this.labelSqlBrowserInfo.TabIndex = 3;
            this.labelSqlBrowserInfo.Text = "Informacje o SQLBrowser";
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.pictureBox1);
            this.panelInfo.Controls.Add(this.labelSeltenixInfo);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(244, 167);
            this.panelInfo.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::KonfiguratorSql.Properties.Resources.logo_seltenix_master_01;
            this.pictureBox1.Location = new System.Drawing.Point(8, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(228, 94);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // labelSeltenixInfo
            // 
            this.labelSeltenixInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSeltenixInfo.Location = new System.Drawing.Point(10, 102);
            this.labelSeltenixInfo.Name = "labelSeltenixInfo";
            this.labelSeltenixInfo.Size = new System.Drawing.Size(219, 56);
            this.labelSeltenixInfo.TabIndex = 2;
            this.labelSeltenixInfo.Text = "Copyright (c) 2014 SELTENIX Sp. z o. o.";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panelWait);
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 94);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(993, 190);
            this.panel3.TabIndex = 4;
            // 
            // panelWait
            // 
            this.panelWait.Controls.Add(this.labelWait);
            this.panelWait.Location = new System.Drawing.Point(277, 92);
            this.panelWait.Name = "panelWait";
            this.panelWait.Size = new System.Drawing.Size(425, 57);
            this.panelWait.TabIndex = 2;
            this.panelWait.Visible = false;
            // 
            // labelWait
            // 
            this.labelWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWait.Location = new System.Drawing.Point(3, 0);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(419, 57);
            this.labelWait.TabIndex = 0;
            this.labelWait.Text = "Trwa odczytywanie informacji o systemie";
            this.labelWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.buttonEdit);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(991, 27);
            this.panel4.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(13, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(382, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Programy Microsoft SQL Server zainstalowane na tym komputerze:";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 451);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "SELTENIX Konfigurator Serwerów SQL";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlServiceItemBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.firewallPanel.ResumeLayout(false);
            this.firewallPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelSqlBrowser.ResumeLayout(false);
            this.panelSqlBrowser.PerformLayout();
            this.panelInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panelWait.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource sqlServiceItemBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonRefreshAll;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button buttonDisableRemote;
        private System.Windows.Forms.Button buttonEnableRemote;
        private System.Windows.Forms.Button buttonEnableFirewallPorts;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Panel firewallPanel;
        private System.Windows.Forms.Label labelFirewallInfo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelSeltenixInfo;
        private System.Windows.Forms.Button buttonSetManualStartup;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.DataGridViewTextBoxColumn displayNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn NeedsRestartToApplyChanges;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn Edition;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartupKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoginMode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsVisibleOutside;
        private System.Windows.Forms.Panel panelSqlBrowser;
        private System.Windows.Forms.Button buttonDisableProgInFw;
        private System.Windows.Forms.Button buttonEnableProgInFw;
        private System.Windows.Forms.Button buttonSetLoginMode2;
        private System.Windows.Forms.Button buttonSetLoginMode1;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelSqlBrowserInfo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonZmienKonfiguracjeSqlBrowser;
        private System.Windows.Forms.Button buttonZmienKonfiguracjeZapory;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelWait;
        private System.Windows.Forms.Label labelWait;
    }
}
