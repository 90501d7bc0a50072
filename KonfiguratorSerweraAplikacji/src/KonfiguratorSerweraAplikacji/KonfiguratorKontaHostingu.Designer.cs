namespace KonfiguratorSerweraAplikacji
{
    partial class KonfiguratorKontaHostingu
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
            System.Windows.Forms.Label accountNameLabel;
            System.Windows.Forms.Label accountTokenLabel;
            System.Windows.Forms.Label nIPLabel;
            System.Windows.Forms.Label sqlServerDatabaseNameLabel;
            System.Windows.Forms.Label sqlServerLoginNameLabel;
            System.Windows.Forms.Label sqlServerLoginNameForReadLabel;
            System.Windows.Forms.Label sqlServerLoginPasswordLabel;
            System.Windows.Forms.Label sqlServerLoginPasswordForReadLabel;
            System.Windows.Forms.Label sqlServerNameLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KonfiguratorKontaHostingu));
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.buttonInstaluj = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.accountNameTextBox = new System.Windows.Forms.TextBox();
            this.accountTokenTextBox = new System.Windows.Forms.TextBox();
            this.isActiveCheckBox = new System.Windows.Forms.CheckBox();
            this.isAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.isEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.nIPTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerDatabaseNameTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerLoginNameTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerLoginNameForReadTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerLoginPasswordTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerLoginPasswordForReadTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerNameTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupKlient = new System.Windows.Forms.GroupBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupOgraniczeniaStandardowego = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupOdczytBezposredni = new System.Windows.Forms.GroupBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBoxCzyAktywnyDostepBezposredni = new System.Windows.Forms.CheckBox();
            this.panelDane = new System.Windows.Forms.Panel();
            this.linkLabelPolaczenie = new System.Windows.Forms.LinkLabel();
            this.groupPolaczenie = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.linkLabelKlient = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.hostingAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            accountNameLabel = new System.Windows.Forms.Label();
            accountTokenLabel = new System.Windows.Forms.Label();
            nIPLabel = new System.Windows.Forms.Label();
            sqlServerDatabaseNameLabel = new System.Windows.Forms.Label();
            sqlServerLoginNameLabel = new System.Windows.Forms.Label();
            sqlServerLoginNameForReadLabel = new System.Windows.Forms.Label();
            sqlServerLoginPasswordLabel = new System.Windows.Forms.Label();
            sqlServerLoginPasswordForReadLabel = new System.Windows.Forms.Label();
            sqlServerNameLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            this.buttonsPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupKlient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupOgraniczeniaStandardowego.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupOdczytBezposredni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelDane.SuspendLayout();
            this.groupPolaczenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostingAccountBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // accountNameLabel
            // 
            accountNameLabel.AutoSize = true;
            accountNameLabel.Location = new System.Drawing.Point(19, 28);
            accountNameLabel.Name = "accountNameLabel";
            accountNameLabel.Size = new System.Drawing.Size(43, 13);
            accountNameLabel.TabIndex = 10;
            accountNameLabel.Text = "Nazwa:";
            // 
            // accountTokenLabel
            // 
            accountTokenLabel.AutoSize = true;
            accountTokenLabel.Location = new System.Drawing.Point(227, 28);
            accountTokenLabel.Name = "accountTokenLabel";
            accountTokenLabel.Size = new System.Drawing.Size(41, 13);
            accountTokenLabel.TabIndex = 12;
            accountTokenLabel.Text = "Token:";
            // 
            // nIPLabel
            // 
            nIPLabel.AutoSize = true;
            nIPLabel.Location = new System.Drawing.Point(20, 24);
            nIPLabel.Name = "nIPLabel";
            nIPLabel.Size = new System.Drawing.Size(28, 13);
            nIPLabel.TabIndex = 20;
            nIPLabel.Text = "NIP:";
            // 
            // sqlServerDatabaseNameLabel
            // 
            sqlServerDatabaseNameLabel.AutoSize = true;
            sqlServerDatabaseNameLabel.Location = new System.Drawing.Point(20, 56);
            sqlServerDatabaseNameLabel.Name = "sqlServerDatabaseNameLabel";
            sqlServerDatabaseNameLabel.Size = new System.Drawing.Size(72, 13);
            sqlServerDatabaseNameLabel.TabIndex = 22;
            sqlServerDatabaseNameLabel.Text = "Baza danych:";
            // 
            // sqlServerLoginNameLabel
            // 
            sqlServerLoginNameLabel.AutoSize = true;
            sqlServerLoginNameLabel.Location = new System.Drawing.Point(383, 30);
            sqlServerLoginNameLabel.Name = "sqlServerLoginNameLabel";
            sqlServerLoginNameLabel.Size = new System.Drawing.Size(36, 13);
            sqlServerLoginNameLabel.TabIndex = 24;
            sqlServerLoginNameLabel.Text = "Login:";
            // 
            // sqlServerLoginNameForReadLabel
            // 
            sqlServerLoginNameForReadLabel.Location = new System.Drawing.Point(20, 70);
            sqlServerLoginNameForReadLabel.Name = "sqlServerLoginNameForReadLabel";
            sqlServerLoginNameForReadLabel.Size = new System.Drawing.Size(39, 13);
            sqlServerLoginNameForReadLabel.TabIndex = 26;
            sqlServerLoginNameForReadLabel.Text = "Hasło:";
            // 
            // sqlServerLoginPasswordLabel
            // 
            sqlServerLoginPasswordLabel.AutoSize = true;
            sqlServerLoginPasswordLabel.Location = new System.Drawing.Point(383, 56);
            sqlServerLoginPasswordLabel.Name = "sqlServerLoginPasswordLabel";
            sqlServerLoginPasswordLabel.Size = new System.Drawing.Size(39, 13);
            sqlServerLoginPasswordLabel.TabIndex = 28;
            sqlServerLoginPasswordLabel.Text = "Hasło:";
            // 
            // sqlServerLoginPasswordForReadLabel
            // 
            sqlServerLoginPasswordForReadLabel.Location = new System.Drawing.Point(20, 44);
            sqlServerLoginPasswordForReadLabel.Name = "sqlServerLoginPasswordForReadLabel";
            sqlServerLoginPasswordForReadLabel.Size = new System.Drawing.Size(36, 13);
            sqlServerLoginPasswordForReadLabel.TabIndex = 30;
            sqlServerLoginPasswordForReadLabel.Text = "Login:";
            // 
            // sqlServerNameLabel
            // 
            sqlServerNameLabel.AutoSize = true;
            sqlServerNameLabel.Location = new System.Drawing.Point(20, 29);
            sqlServerNameLabel.Name = "sqlServerNameLabel";
            sqlServerNameLabel.Size = new System.Drawing.Size(141, 13);
            sqlServerNameLabel.TabIndex = 32;
            sqlServerNameLabel.Text = "Nazwa serwera SQL Server:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(141, 13);
            label1.TabIndex = 34;
            label1.Text = "Nazwa serwera SQL Server:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(31, 31);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 13);
            label2.TabIndex = 23;
            label2.Text = "Limit wierszy:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(209, 24);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 13);
            label3.TabIndex = 23;
            label3.Text = "Nazwa:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(18, 76);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(47, 13);
            label4.TabIndex = 25;
            label4.Text = "Kontakt:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(18, 50);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(37, 13);
            label5.TabIndex = 27;
            label5.Text = "Adres:";
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.buttonInstaluj);
            this.buttonsPanel.Controls.Add(this.buttonClose);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 506);
            this.buttonsPanel.Margin = new System.Windows.Forms.Padding(6);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.buttonsPanel.Size = new System.Drawing.Size(784, 36);
            this.buttonsPanel.TabIndex = 10;
            // 
            // buttonInstaluj
            // 
            this.buttonInstaluj.AutoSize = true;
            this.buttonInstaluj.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonInstaluj.Location = new System.Drawing.Point(627, 3);
            this.buttonInstaluj.Name = "buttonInstaluj";
            this.buttonInstaluj.Size = new System.Drawing.Size(108, 30);
            this.buttonInstaluj.TabIndex = 11;
            this.buttonInstaluj.Text = "Zapisz";
            this.buttonInstaluj.UseVisualStyleBackColor = true;
            this.buttonInstaluj.Click += new System.EventHandler(this.buttonInstaluj_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.AutoSize = true;
            this.buttonClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonClose.Location = new System.Drawing.Point(735, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(46, 30);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "Anuluj";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "AccountName", true));
            this.accountNameTextBox.Location = new System.Drawing.Point(78, 25);
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(125, 20);
            this.accountNameTextBox.TabIndex = 11;
            this.accountNameTextBox.Validated += new System.EventHandler(this.accountNameTextBox_Validated);
            // 
            // accountTokenTextBox
            // 
            this.accountTokenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "AccountToken", true));
            this.accountTokenTextBox.Location = new System.Drawing.Point(274, 25);
            this.accountTokenTextBox.Name = "accountTokenTextBox";
            this.accountTokenTextBox.Size = new System.Drawing.Size(171, 20);
            this.accountTokenTextBox.TabIndex = 13;
            // 
            // isActiveCheckBox
            // 
            this.isActiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.hostingAccountBindingSource, "IsActive", true));
            this.isActiveCheckBox.Location = new System.Drawing.Point(521, 41);
            this.isActiveCheckBox.Name = "isActiveCheckBox";
            this.isActiveCheckBox.Size = new System.Drawing.Size(104, 24);
            this.isActiveCheckBox.TabIndex = 15;
            this.isActiveCheckBox.Text = "Aktywowane";
            this.isActiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // isAdminCheckBox
            // 
            this.isAdminCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.hostingAccountBindingSource, "IsAdmin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.isAdminCheckBox.Location = new System.Drawing.Point(521, 21);
            this.isAdminCheckBox.Name = "isAdminCheckBox";
            this.isAdminCheckBox.Size = new System.Drawing.Size(104, 24);
            this.isAdminCheckBox.TabIndex = 14;
            this.isAdminCheckBox.Text = "Administracyjne";
            this.isAdminCheckBox.UseVisualStyleBackColor = true;
            this.isAdminCheckBox.CheckedChanged += new System.EventHandler(this.isAdminCheckBox_CheckedChanged);
            // 
            // isEnabledCheckBox
            // 
            this.isEnabledCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.hostingAccountBindingSource, "IsDisabled", true));
            this.isEnabledCheckBox.Location = new System.Drawing.Point(521, 60);
            this.isEnabledCheckBox.Name = "isEnabledCheckBox";
            this.isEnabledCheckBox.Size = new System.Drawing.Size(104, 21);
            this.isEnabledCheckBox.TabIndex = 19;
            this.isEnabledCheckBox.Text = "Zablokowane";
            this.isEnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // nIPTextBox
            // 
            this.nIPTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "CustomerId", true));
            this.nIPTextBox.Location = new System.Drawing.Point(94, 21);
            this.nIPTextBox.Name = "nIPTextBox";
            this.nIPTextBox.Size = new System.Drawing.Size(108, 20);
            this.nIPTextBox.TabIndex = 21;
            // 
            // sqlServerDatabaseNameTextBox
            // 
            this.sqlServerDatabaseNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "SqlServerDatabaseName", true));
            this.sqlServerDatabaseNameTextBox.Location = new System.Drawing.Point(177, 53);
            this.sqlServerDatabaseNameTextBox.Name = "sqlServerDatabaseNameTextBox";
            this.sqlServerDatabaseNameTextBox.Size = new System.Drawing.Size(181, 20);
            this.sqlServerDatabaseNameTextBox.TabIndex = 34;
            // 
            // sqlServerLoginNameTextBox
            // 
            this.sqlServerLoginNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "SqlServerLoginName", true));
            this.sqlServerLoginNameTextBox.Location = new System.Drawing.Point(435, 27);
            this.sqlServerLoginNameTextBox.Name = "sqlServerLoginNameTextBox";
            this.sqlServerLoginNameTextBox.Size = new System.Drawing.Size(183, 20);
            this.sqlServerLoginNameTextBox.TabIndex = 25;
            // 
            // sqlServerLoginNameForReadTextBox
            // 
            this.sqlServerLoginNameForReadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "SqlServerLoginNameForRead", true));
            this.sqlServerLoginNameForReadTextBox.Location = new System.Drawing.Point(193, 41);
            this.sqlServerLoginNameForReadTextBox.Name = "sqlServerLoginNameForReadTextBox";
            this.sqlServerLoginNameForReadTextBox.Size = new System.Drawing.Size(151, 20);
            this.sqlServerLoginNameForReadTextBox.TabIndex = 37;
            // 
            // sqlServerLoginPasswordTextBox
            // 
            this.sqlServerLoginPasswordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "SqlServerLoginPassword", true));
            this.sqlServerLoginPasswordTextBox.Location = new System.Drawing.Point(435, 53);
            this.sqlServerLoginPasswordTextBox.Name = "sqlServerLoginPasswordTextBox";
            this.sqlServerLoginPasswordTextBox.Size = new System.Drawing.Size(183, 20);
            this.sqlServerLoginPasswordTextBox.TabIndex = 29;
            // 
            // sqlServerLoginPasswordForReadTextBox
            // 
            this.sqlServerLoginPasswordForReadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "SqlServerLoginPasswordForRead", true));
            this.sqlServerLoginPasswordForReadTextBox.Location = new System.Drawing.Point(193, 67);
            this.sqlServerLoginPasswordForReadTextBox.Name = "sqlServerLoginPasswordForReadTextBox";
            this.sqlServerLoginPasswordForReadTextBox.Size = new System.Drawing.Size(151, 20);
            this.sqlServerLoginPasswordForReadTextBox.TabIndex = 36;
            // 
            // sqlServerNameTextBox
            // 
            this.sqlServerNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "SqlServerName", true));
            this.sqlServerNameTextBox.Location = new System.Drawing.Point(177, 27);
            this.sqlServerNameTextBox.Name = "sqlServerNameTextBox";
            this.sqlServerNameTextBox.Size = new System.Drawing.Size(181, 20);
            this.sqlServerNameTextBox.TabIndex = 33;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox8);
            this.groupBox1.Controls.Add(this.pictureBox7);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.accountNameTextBox);
            this.groupBox1.Controls.Add(this.isEnabledCheckBox);
            this.groupBox1.Controls.Add(this.isAdminCheckBox);
            this.groupBox1.Controls.Add(this.isActiveCheckBox);
            this.groupBox1.Controls.Add(accountNameLabel);
            this.groupBox1.Controls.Add(this.accountTokenTextBox);
            this.groupBox1.Controls.Add(accountTokenLabel);
            this.groupBox1.Location = new System.Drawing.Point(30, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 84);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Konto dostępowe serwera aplikacji";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(272, 48);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(173, 18);
            this.linkLabel1.TabIndex = 20;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Wygeneruj token";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_1);
            // 
            // groupKlient
            // 
            this.groupKlient.Controls.Add(this.pictureBox5);
            this.groupKlient.Controls.Add(label5);
            this.groupKlient.Controls.Add(this.textBox5);
            this.groupKlient.Controls.Add(label4);
            this.groupKlient.Controls.Add(this.textBox4);
            this.groupKlient.Controls.Add(label3);
            this.groupKlient.Controls.Add(this.textBox3);
            this.groupKlient.Controls.Add(this.nIPTextBox);
            this.groupKlient.Controls.Add(nIPLabel);
            this.groupKlient.Location = new System.Drawing.Point(7, 21);
            this.groupKlient.Name = "groupKlient";
            this.groupKlient.Size = new System.Drawing.Size(663, 112);
            this.groupKlient.TabIndex = 12;
            this.groupKlient.TabStop = false;
            this.groupKlient.Text = "Klient";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(41, 1);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(14, 14);
            this.pictureBox5.TabIndex = 40;
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, "Jeśli udostępniasz swoją bazę danych na potrzeby swojej działalności, możesz dane klienta pozostawić puste");
            // 
            // textBox5
            // 
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "CustomerAddress", true));
            this.textBox5.Location = new System.Drawing.Point(94, 47);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(555, 20);
            this.textBox5.TabIndex = 26;
            // 
            // textBox4
            // 
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "CustomerContact", true));
            this.textBox4.Location = new System.Drawing.Point(94, 73);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(555, 20);
            this.textBox4.TabIndex = 28;
            // 
            // textBox3
            // 
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "NIP", true));
            this.textBox3.Location = new System.Drawing.Point(258, 21);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(391, 20);
            this.textBox3.TabIndex = 22;
            // 
            // checkBox1
            // 
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.hostingAccountBindingSource, "CanOverrideBrowserRowLimit", true));
            this.checkBox1.Location = new System.Drawing.Point(53, 54);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(156, 24);
            this.checkBox1.TabIndex = 24;
            this.checkBox1.Text = "Może wyświetlić wszystkie";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "BrowserRowLimit", true));
            this.textBox2.Location = new System.Drawing.Point(126, 28);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(58, 20);
            this.textBox2.TabIndex = 22;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(sqlServerDatabaseNameLabel);
            this.groupBox3.Controls.Add(sqlServerLoginNameLabel);
            this.groupBox3.Controls.Add(this.sqlServerLoginPasswordTextBox);
            this.groupBox3.Controls.Add(this.sqlServerNameTextBox);
            this.groupBox3.Controls.Add(sqlServerNameLabel);
            this.groupBox3.Controls.Add(sqlServerLoginPasswordLabel);
            this.groupBox3.Controls.Add(this.sqlServerDatabaseNameTextBox);
            this.groupBox3.Controls.Add(this.sqlServerLoginNameTextBox);
            this.groupBox3.Location = new System.Drawing.Point(6, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(645, 85);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dostęp standardowy do serwera SQL";
            // 
            // groupOgraniczeniaStandardowego
            // 
            this.groupOgraniczeniaStandardowego.Controls.Add(this.pictureBox4);
            this.groupOgraniczeniaStandardowego.Controls.Add(this.pictureBox3);
            this.groupOgraniczeniaStandardowego.Controls.Add(this.checkBox1);
            this.groupOgraniczeniaStandardowego.Controls.Add(label2);
            this.groupOgraniczeniaStandardowego.Controls.Add(this.textBox2);
            this.groupOgraniczeniaStandardowego.Location = new System.Drawing.Point(6, 129);
            this.groupOgraniczeniaStandardowego.Name = "groupOgraniczeniaStandardowego";
            this.groupOgraniczeniaStandardowego.Size = new System.Drawing.Size(279, 98);
            this.groupOgraniczeniaStandardowego.TabIndex = 14;
            this.groupOgraniczeniaStandardowego.TabStop = false;
            this.groupOgraniczeniaStandardowego.Text = "Ograniczenia dostępu standardowego";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(34, 59);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.TabIndex = 28;
            this.pictureBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox4, "Czy użytkownik może na życzenie pobrać wszystkie wiersze");
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(105, 31);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 27;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Maksymalna ilość wierszy pobierana do przeglądarki kartoteki ; 0- brak ograniczeń");
            // 
            // groupOdczytBezposredni
            // 
            this.groupOdczytBezposredni.Controls.Add(this.pictureBox6);
            this.groupOdczytBezposredni.Controls.Add(label1);
            this.groupOdczytBezposredni.Controls.Add(this.pictureBox1);
            this.groupOdczytBezposredni.Controls.Add(this.textBox1);
            this.groupOdczytBezposredni.Controls.Add(sqlServerLoginPasswordForReadLabel);
            this.groupOdczytBezposredni.Controls.Add(this.sqlServerLoginPasswordForReadTextBox);
            this.groupOdczytBezposredni.Controls.Add(sqlServerLoginNameForReadLabel);
            this.groupOdczytBezposredni.Controls.Add(this.sqlServerLoginNameForReadTextBox);
            this.groupOdczytBezposredni.Location = new System.Drawing.Point(291, 129);
            this.groupOdczytBezposredni.Name = "groupOdczytBezposredni";
            this.groupOdczytBezposredni.Size = new System.Drawing.Size(360, 99);
            this.groupOdczytBezposredni.TabIndex = 15;
            this.groupOdczytBezposredni.TabStop = false;
            this.groupOdczytBezposredni.Text = "Odczyt bezpośredni";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(173, 43);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 16);
            this.pictureBox6.TabIndex = 38;
            this.pictureBox6.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox6, "Jeśli login pozostanie pusty, to do połączenia bezpośredniego zostanie użyty login dostępu standardowego");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(173, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Nazwa serwera SQL wraz z numerem portu widziana z internetu");
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hostingAccountBindingSource, "SqlServerNameForRead", true));
            this.textBox1.Location = new System.Drawing.Point(193, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(151, 20);
            this.textBox1.TabIndex = 35;
            // 
            // checkBoxCzyAktywnyDostepBezposredni
            // 
            this.checkBoxCzyAktywnyDostepBezposredni.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.hostingAccountBindingSource, "AllowDirectRead", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxCzyAktywnyDostepBezposredni.Location = new System.Drawing.Point(29, 107);
            this.checkBoxCzyAktywnyDostepBezposredni.Name = "checkBoxCzyAktywnyDostepBezposredni";
            this.checkBoxCzyAktywnyDostepBezposredni.Size = new System.Drawing.Size(359, 24);
            this.checkBoxCzyAktywnyDostepBezposredni.TabIndex = 38;
            this.checkBoxCzyAktywnyDostepBezposredni.Text = "Czy aktywny dostęp bezpośredni";
            this.checkBoxCzyAktywnyDostepBezposredni.UseVisualStyleBackColor = true;
            this.checkBoxCzyAktywnyDostepBezposredni.CheckStateChanged += new System.EventHandler(this.checkBoxCzyAktywnyDostepBezposredni_CheckStateChanged);
            // 
            // panelDane
            // 
            this.panelDane.Controls.Add(this.linkLabelPolaczenie);
            this.panelDane.Controls.Add(this.groupPolaczenie);
            this.panelDane.Controls.Add(this.groupKlient);
            this.panelDane.Controls.Add(this.linkLabelKlient);
            this.panelDane.Location = new System.Drawing.Point(24, 93);
            this.panelDane.Name = "panelDane";
            this.panelDane.Size = new System.Drawing.Size(743, 428);
            this.panelDane.TabIndex = 17;
            // 
            // linkLabelPolaczenie
            // 
            this.linkLabelPolaczenie.Location = new System.Drawing.Point(136, 4);
            this.linkLabelPolaczenie.Name = "linkLabelPolaczenie";
            this.linkLabelPolaczenie.Size = new System.Drawing.Size(101, 18);
            this.linkLabelPolaczenie.TabIndex = 1;
            this.linkLabelPolaczenie.TabStop = true;
            this.linkLabelPolaczenie.Text = "Dane połączenia";
            this.linkLabelPolaczenie.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.linkLabelPolaczenie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPolaczenie_LinkClicked);
            // 
            // groupPolaczenie
            // 
            this.groupPolaczenie.Controls.Add(this.pictureBox2);
            this.groupPolaczenie.Controls.Add(this.groupOdczytBezposredni);
            this.groupPolaczenie.Controls.Add(this.groupBox3);
            this.groupPolaczenie.Controls.Add(this.groupOgraniczeniaStandardowego);
            this.groupPolaczenie.Controls.Add(this.checkBoxCzyAktywnyDostepBezposredni);
            this.groupPolaczenie.Location = new System.Drawing.Point(7, 135);
            this.groupPolaczenie.Name = "groupPolaczenie";
            this.groupPolaczenie.Size = new System.Drawing.Size(663, 234);
            this.groupPolaczenie.TabIndex = 17;
            this.groupPolaczenie.TabStop = false;
            this.groupPolaczenie.Text = "Połączenie";
            this.groupPolaczenie.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(10, 112);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(14, 14);
            this.pictureBox2.TabIndex = 39;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Aktywny dostęp bezpośredni umożliwia wykorzystanie szybkich przeglądarek wierszy");
            // 
            // linkLabelKlient
            // 
            this.linkLabelKlient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linkLabelKlient.Location = new System.Drawing.Point(44, 4);
            this.linkLabelKlient.Name = "linkLabelKlient";
            this.linkLabelKlient.Size = new System.Drawing.Size(85, 16);
            this.linkLabelKlient.TabIndex = 0;
            this.linkLabelKlient.TabStop = true;
            this.linkLabelKlient.Text = "Dane klienta";
            this.linkLabelKlient.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.linkLabelKlient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.hostingAccountBindingSource;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(499, 47);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(16, 16);
            this.pictureBox7.TabIndex = 27;
            this.pictureBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox7, "Czy konto ma być aktywne dla połączeń.\r\nJeśli nie zostanie zaznaczone, to będzie można wstrzymać się z aktywacją\r\ndo momentu np. uiszczenia płatności przez klienta.");
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(499, 66);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(16, 16);
            this.pictureBox8.TabIndex = 28;
            this.pictureBox8.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox8, "Jeśli chcemy czasowo zablokować konto do momentu rozwiązania problemów.");
            // 
            // hostingAccountBindingSource
            // 
            this.hostingAccountBindingSource.DataSource = typeof(SELTENIX.Konfiguracje.Serwisy.HostingAccount);
            // 
            // KonfiguratorKontaHostingu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelDane);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonsPanel);
            this.DoubleBuffered = true;
            this.Name = "KonfiguratorKontaHostingu";
            this.Size = new System.Drawing.Size(784, 542);
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupKlient.ResumeLayout(false);
            this.groupKlient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupOgraniczeniaStandardowego.ResumeLayout(false);
            this.groupOgraniczeniaStandardowego.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupOdczytBezposredni.ResumeLayout(false);
            this.groupOdczytBezposredni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelDane.ResumeLayout(false);
            this.groupPolaczenie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostingAccountBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel buttonsPanel;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonInstaluj;
        private System.Windows.Forms.BindingSource hostingAccountBindingSource;
        private System.Windows.Forms.TextBox accountNameTextBox;
        private System.Windows.Forms.TextBox accountTokenTextBox;
        private System.Windows.Forms.CheckBox isActiveCheckBox;
        private System.Windows.Forms.CheckBox isAdminCheckBox;
        private System.Windows.Forms.CheckBox isEnabledCheckBox;
        private System.Windows.Forms.TextBox nIPTextBox;
        private System.Windows.Forms.TextBox sqlServerDatabaseNameTextBox;
        private System.Windows.Forms.TextBox sqlServerLoginNameTextBox;
        private System.Windows.Forms.TextBox sqlServerLoginNameForReadTextBox;
        private System.Windows.Forms.TextBox sqlServerLoginPasswordTextBox;
        private System.Windows.Forms.TextBox sqlServerLoginPasswordForReadTextBox;
        private System.Windows.Forms.TextBox sqlServerNameTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupKlient;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupOgraniczeniaStandardowego;
        private System.Windows.Forms.GroupBox groupOdczytBezposredni;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.CheckBox checkBoxCzyAktywnyDostepBezposredni;
        private System.Windows.Forms.Panel panelDane;
        private System.Windows.Forms.LinkLabel linkLabelPolaczenie;
        private System.Windows.Forms.LinkLabel linkLabelKlient;
        private System.Windows.Forms.GroupBox groupPolaczenie;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
    }
}
