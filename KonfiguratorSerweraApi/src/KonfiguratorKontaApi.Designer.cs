using System.Windows.Forms;
using SELTENIX.Konfiguracje.Serwisy;
namespace KonfiguratorSerweraApi
{
    partial class KonfiguratorKontaApi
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
            System.Windows.Forms.Label accountNameLabel;
            System.Windows.Forms.Label accountTokenLabel;
            System.Windows.Forms.Label sqlServerDatabaseNameLabel;
            System.Windows.Forms.Label sqlServerLoginNameLabel;
            System.Windows.Forms.Label sqlServerLoginPasswordLabel;
            System.Windows.Forms.Label sqlServerNameLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KonfiguratorKontaApi));
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.buttonInstaluj = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.accountNameTextBox = new System.Windows.Forms.TextBox();
            this.apiAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountTokenTextBox = new System.Windows.Forms.TextBox();
            this.isActiveCheckBox = new System.Windows.Forms.CheckBox();
            accountNameLabel = new System.Windows.Forms.Label();
            accountTokenLabel = new System.Windows.Forms.Label();
            sqlServerDatabaseNameLabel = new System.Windows.Forms.Label();
            sqlServerLoginNameLabel = new System.Windows.Forms.Label();
            sqlServerLoginPasswordLabel = new System.Windows.Forms.Label();
            sqlServerNameLabel = new System.Windows.Forms.Label();
            this.sqlServerDatabaseNameTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerLoginNameTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerLoginPasswordTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerNameTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupPolaczenie = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.apiAccountBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupPolaczenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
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
            this.accountNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apiAccountBindingSource, "AccountName", true));
            this.accountNameTextBox.Location = new System.Drawing.Point(78, 25);
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(165, 20);
            this.accountNameTextBox.TabIndex = 11;
            this.accountNameTextBox.Validated += new System.EventHandler(this.accountNameTextBox_Validated);
            // 
            // apiAccountBindingSource
            // 
            this.apiAccountBindingSource.DataSource = typeof(SELTENIX.Konfiguracje.Serwisy.ApiAccount);
            // 
            // accountTokenTextBox
            // 
            this.accountTokenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apiAccountBindingSource, "AccountToken", true));
            this.accountTokenTextBox.Location = new System.Drawing.Point(296, 25);
            this.accountTokenTextBox.Name = "accountTokenTextBox";
            this.accountTokenTextBox.Size = new System.Drawing.Size(171, 20);
            this.accountTokenTextBox.TabIndex = 13;
            // 
            // isActiveCheckBox
            // 
            this.isActiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.apiAccountBindingSource, "IsActive", true));
            this.isActiveCheckBox.Location = new System.Drawing.Point(531, 25);
            this.isActiveCheckBox.Name = "isActiveCheckBox";
            this.isActiveCheckBox.Size = new System.Drawing.Size(104, 24);
            this.isActiveCheckBox.TabIndex = 15;
            this.isActiveCheckBox.Text = "Aktywne";
            this.isActiveCheckBox.UseVisualStyleBackColor = true;
           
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
            accountTokenLabel.Location = new System.Drawing.Point(249, 28);
            accountTokenLabel.Name = "accountTokenLabel";
            accountTokenLabel.Size = new System.Drawing.Size(41, 13);
            accountTokenLabel.TabIndex = 12;
            accountTokenLabel.Text = "Token:";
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
            // sqlServerLoginPasswordLabel
            // 
            sqlServerLoginPasswordLabel.AutoSize = true;
            sqlServerLoginPasswordLabel.Location = new System.Drawing.Point(383, 56);
            sqlServerLoginPasswordLabel.Name = "sqlServerLoginPasswordLabel";
            sqlServerLoginPasswordLabel.Size = new System.Drawing.Size(39, 13);
            sqlServerLoginPasswordLabel.TabIndex = 28;
            sqlServerLoginPasswordLabel.Text = "Hasło:";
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
            // sqlServerDatabaseNameTextBox
            // 
            this.sqlServerDatabaseNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apiAccountBindingSource, "SqlServerDatabaseName", true));
            this.sqlServerDatabaseNameTextBox.Location = new System.Drawing.Point(177, 53);
            this.sqlServerDatabaseNameTextBox.Name = "sqlServerDatabaseNameTextBox";
            this.sqlServerDatabaseNameTextBox.Size = new System.Drawing.Size(181, 20);
            this.sqlServerDatabaseNameTextBox.TabIndex = 34;
            // 
            // sqlServerLoginNameTextBox
            // 
            this.sqlServerLoginNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apiAccountBindingSource, "SqlServerLoginName", true));
            this.sqlServerLoginNameTextBox.Location = new System.Drawing.Point(435, 27);
            this.sqlServerLoginNameTextBox.Name = "sqlServerLoginNameTextBox";
            this.sqlServerLoginNameTextBox.Size = new System.Drawing.Size(183, 20);
            this.sqlServerLoginNameTextBox.TabIndex = 25;
            // 
            // sqlServerLoginPasswordTextBox
            // 
            this.sqlServerLoginPasswordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apiAccountBindingSource, "SqlServerLoginPassword", true));

            this.sqlServerLoginPasswordTextBox.Location = new System.Drawing.Point(435, 53);
            this.sqlServerLoginPasswordTextBox.Name = "sqlServerLoginPasswordTextBox";
            this.sqlServerLoginPasswordTextBox.Size = new System.Drawing.Size(183, 20);
            this.sqlServerLoginPasswordTextBox.TabIndex = 29;
            // 
            // sqlServerNameTextBox
            // 
            this.sqlServerNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.apiAccountBindingSource, "SqlServerName", true));
            this.sqlServerNameTextBox.Location = new System.Drawing.Point(177, 27);
            this.sqlServerNameTextBox.Name = "sqlServerNameTextBox";
            this.sqlServerNameTextBox.Size = new System.Drawing.Size(181, 20);
            this.sqlServerNameTextBox.TabIndex = 33;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox7);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.accountNameTextBox);
            this.groupBox1.Controls.Add(this.isActiveCheckBox);
            this.groupBox1.Controls.Add(accountNameLabel);
            this.groupBox1.Controls.Add(this.accountTokenTextBox);
            this.groupBox1.Controls.Add(accountTokenLabel);
            this.groupBox1.Location = new System.Drawing.Point(30, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 84);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Konto dostępowe serwera API";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(509, 31);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(16, 16);
            this.pictureBox7.TabIndex = 27;
            this.pictureBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox7, "Czy konto ma być aktywne dla połączeń.\r\nJeśli nie zostanie zaznaczone, to będzie " +
        "można wstrzymać się z aktywacją\r\ndo momentu np. uiszczenia płatności przez klie" +
        "nta.");
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(294, 48);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(173, 18);
            this.linkLabel1.TabIndex = 20;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Wygeneruj token";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_1);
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
            this.groupBox3.Text = "Dostęp do serwera SQL";
            // 
            // groupPolaczenie
            // 
            this.groupPolaczenie.Controls.Add(this.groupBox3);
            this.groupPolaczenie.Location = new System.Drawing.Point(24, 96);
            this.groupPolaczenie.Name = "groupPolaczenie";
            this.groupPolaczenie.Size = new System.Drawing.Size(663, 234);
            this.groupPolaczenie.TabIndex = 17;
            this.groupPolaczenie.TabStop = false;
            this.groupPolaczenie.Text = "Połączenie";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.apiAccountBindingSource;
            // 
            // KonfiguratorKontaApi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPolaczenie);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonsPanel);
            this.DoubleBuffered = true;
            this.Name = "KonfiguratorKontaApi";
            this.Size = new System.Drawing.Size(784, 542);
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.apiAccountBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupPolaczenie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private Panel buttonsPanel;
        private Button buttonClose;
        private Button buttonInstaluj;
        private BindingSource apiAccountBindingSource;
        private TextBox accountNameTextBox;
        private TextBox accountTokenTextBox;
        private CheckBox isActiveCheckBox;
        private TextBox sqlServerDatabaseNameTextBox;
        private TextBox sqlServerLoginNameTextBox;
        private TextBox sqlServerLoginPasswordTextBox;
        private TextBox sqlServerNameTextBox;
       
        
        private GroupBox groupBox1;
        private GroupBox groupBox3;        
        private GroupBox groupPolaczenie;
        private ToolTip toolTip1;
        private LinkLabel linkLabel1;
        private ErrorProvider errorProvider1;
        private PictureBox pictureBox7;
    }
}
