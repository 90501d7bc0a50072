/*
 * A Windows Forms screen that edits one scheduler connection: SQL server name, database, login,
 * password and an active flag. The host sets Environment and ConnectionItem, then calls Start,
 * which binds the text boxes and checkbox to ConnectionItem.Connection through
 * ConnectionBindingSource. ValidateConnection reads the bound object, shows error icons and
 * records the result in hasErrors. The save button consults that flag before marking the item as
 * saved and navigating away. The cancel button navigates away without marking it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.WorkFramework;
using SELTENIX.Tools;
using System.ServiceProcess;
using SELTENIX.Konfiguracje.Serwisy;
using KonfiguratorSerweraAplikacji.InstallerLogic;

namespace KonfiguratorScheduleraIntegracji
{
    public class KonfiguratorKonta : UserControl, IWorkControl
    {
        /// <summary>
        /// Result of the most recent ValidateConnection call. The save button reads it right after
        /// revalidating, so a stale value is never used to decide a save.
        /// </summary>
        bool hasErrors = false;

        private Panel buttonsPanel;
        private Button buttonClose;
        private Button buttonInstaluj;
        private BindingSource ConnectionBindingSource;
        private TextBox sqlServerDatabaseNameTextBox;
        private TextBox sqlServerLoginNameTextBox;
        private TextBox sqlServerLoginPasswordTextBox;
        private TextBox sqlServerNameTextBox;
        private GroupBox groupBox3;
        private GroupBox groupPolaczenie;
        private ToolTip toolTip1;
        private ErrorProvider errorProvider1;
        private CheckBox checkBox1;

        private IContainer components = null;

        /// <summary>
        /// Carries one connection between screens. IsNew makes Start mark the connection active,
        /// and SaveIt is set by this screen on a successful save.
        /// </summary>
        public class ConnectionEditItem
        {
            public SchedulerConnection Connection;
            public bool SaveIt;
            public bool IsNew;
            public SchedulerConnection ToBeReplaced;
        }

        /// <summary>
        /// Built once when the control is constructed, so it reflects the application name at that
        /// moment.
        /// </summary>
        private string infoText = "Konfigurowanie konta dostępowego serwisu integracji dla " + VersionInfo.Instance.ApplicationName;


        public KonfiguratorKonta()
        {
            InitializeComponent();
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }
        #region IWorkControl Members

        string IWorkControl.InfoText
        {
            get { return infoText; }
        }
        private void buttonInstallSimple_Click(object sender, EventArgs e)
        {

        }

        private void buttonCustom_Click(object sender, EventArgs e)
        {

        }
        SELTENIX.WorkFramework.WorkEnvironment environment;
        /// <summary>
        /// Supplies both the host form styled in Start and the navigation used by both buttons, so
        /// it must be assigned before Start runs or any button is clicked.
        /// </summary>
        public SELTENIX.WorkFramework.WorkEnvironment Environment
        {
            get { return environment; }
            set { environment = value; }
        }

        /// <summary>
        /// Scans every installed service and returns the first whose name matches exactly. Returns
        /// null when none matches.
        /// </summary>
        private ServiceController GetService()
        {
            ServiceController[] scServices = ServiceController.GetServices();

            foreach (ServiceController service in scServices)
            {
                // String == is an ordinal, case-sensitive comparison, so a name differing only in
                // letter case does not match.
                if (service.ServiceName == "SELTENIX.Biznes.API.Serwer")
                {
                    return service;
                }
            }
            return null;
        }


        /// <summary>
        /// Uruchamia komponent
        /// </summary>
        public void Start(params object[] parameters)
        {
            // Environment and ConnectionItem must both be set before Start, because both are
            // dereferenced here without a null check.
            Common.SetBackStyle(Common.Background.Empty, Environment.Form);
            

            // A new connection defaults to active. This must run before the binding source gets
            // its data source, so the bound checkbox first shows it as checked.
            if (ConnectionItem.IsNew)
            {
                ConnectionItem.Connection.IsActive = true;
            }

            // Replaces the type that InitializeComponent gave the binding source with the actual
            // object. From here on, edits in the bound controls write into this same Connection
            // instance.
            ConnectionBindingSource.DataSource = ConnectionItem.Connection;

            // Validating right away shows the error icons on an empty new connection before the
            // user types anything.
            ValidateConnection();
        }

        #endregion

        private void InstalujWitamy_ParentChanged(object sender, EventArgs e)
        {
            Form form = this.FindForm();
        }
        #region Buttony
        #region Advanced

        private void buttonAdvanced_Click(object sender, EventArgs e)
        {
        }
        #endregion Advanced

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void labelInfo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancel returns the same way as save but leaves SaveIt untouched.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // When nothing is covered, the service screen is activated by type only, so, unlike
            // the save path, no edited item is handed to it.
            if (Environment.CoveredElement != null)
                Environment.RecoverElement();
            else
                Environment.SetActiveElementType<KonfiguratorSerwisu>();
        }

        private void buttonInstaluj_Click(object sender, EventArgs e)
        {
            ValidateConnection();

            if (this.hasErrors)
            {
                MsgBox.ShowError("Wystąpiły błędy na formularzu");
                return;
            }
            // SaveIt is set only after validation passes. Cancelling never sets it, so the screen
            // returned to can tell a save from a cancel.
            ConnectionItem.SaveIt = true;
            

            // The edited item goes back to the covered screen as is, or to a new service
            // configuration screen when nothing was covered.
            if (Environment.CoveredElement != null)
                Environment.RecoverElement();
            else
            {
                KonfiguratorSerwisu kz = new KonfiguratorSerwisu();
                kz.CurrentEditedItem = ConnectionItem;
                Environment.SetActiveElement(kz);
            }
        }

        private void OdinstalujSerwis()
        {
        }
        #endregion Buttony

        private void buttonUruchom_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The same item object is either handed back to the covered screen or attached to a new
        /// KonfiguratorSerwisu on save. Changes made through binding are therefore visible there
        /// without copying.
        /// </summary>
        public ConnectionEditItem ConnectionItem { get; set; }

        private void isAdminCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Runs the full check, so the icons of all three required fields refresh, not only the
        /// field that raised the event.
        /// </summary>
        private void accountNameTextBox_Validated(object sender, EventArgs e)
        {
            ValidateConnection();
        }

        /// <summary>
        /// Reads the bound connection object, not the text boxes, so typed text counts only once
        /// binding has written it back. Only server, database and login are required; an empty
        /// password passes. A whitespace-only value also passes, since only null and "" are
        /// rejected.
        /// </summary>
        private void ValidateConnection()
        {
            // The flag is reset first so that fields corrected since the last check no longer
            // block saving.
            hasErrors = false;
            // Each check either sets a message or clears it by passing null, so a corrected field
            // loses its icon. For example, server "SRV", database null and login "sa" leave only
            // the database icon shown and hasErrors true, which blocks saving.
            if (ConnectionItem.Connection.SqlServerName == null
                || ConnectionItem.Connection.SqlServerName == "")
            {
                errorProvider1.SetError(this.sqlServerNameTextBox, "Należy podać nazwę serwera SQL");
                this.hasErrors = true;
            }
            else
                errorProvider1.SetError(this.sqlServerNameTextBox, null);

            if (ConnectionItem.Connection.SqlServerDatabaseName == null
                || ConnectionItem.Connection.SqlServerDatabaseName == "")
            {
                errorProvider1.SetError(this.sqlServerDatabaseNameTextBox, "Należy podać nazwę bazy danych");
                this.hasErrors = true;
            }
            else
                errorProvider1.SetError(this.sqlServerDatabaseNameTextBox, null);

            if (ConnectionItem.Connection.SqlServerLoginName == null
                || ConnectionItem.Connection.SqlServerLoginName == "")
            {
                errorProvider1.SetError(this.sqlServerLoginNameTextBox, "Należy podać login użytkownika SQL, za pomocą którego serwer aplikacji ma pracować z bazą danych programu");
                this.hasErrors = true;
            }
            else
                errorProvider1.SetError(this.sqlServerLoginNameTextBox, null);

        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, and base.Dispose then
        /// releases the control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source is first typed as SchedulerConnection so the bindings can resolve the
        /// property names before Start supplies an instance. Every binding enables formatting, and
        /// the checkbox binds Checked to IsActive. The error provider takes the same binding source
        /// as its data source. The four labels are locals owned only by groupBox3. Layout is
        /// suspended while controls are added and resumed at the end, so the layout is computed
        /// once rather than per change.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.buttonInstaluj = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.sqlServerDatabaseNameTextBox = new System.Windows.Forms.TextBox();
            this.ConnectionBindingSource = new System.Windows.Forms.BindingSource();
            this.sqlServerLoginNameTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerLoginPasswordTextBox = new System.Windows.Forms.TextBox();
            this.sqlServerNameTextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupPolaczenie = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label sqlServerDatabaseNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sqlServerLoginNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sqlServerLoginPasswordLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sqlServerNameLabel = new System.Windows.Forms.Label();
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectionBindingSource)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupPolaczenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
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
            // sqlServerDatabaseNameTextBox
            // 
            this.sqlServerDatabaseNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ConnectionBindingSource, "SqlServerDatabaseName", true));
            this.sqlServerDatabaseNameTextBox.Location = new System.Drawing.Point(177, 53);
            this.sqlServerDatabaseNameTextBox.Name = "sqlServerDatabaseNameTextBox";
            this.sqlServerDatabaseNameTextBox.Size = new System.Drawing.Size(181, 20);
            this.sqlServerDatabaseNameTextBox.TabIndex = 34;
            // 
            // ConnectionBindingSource
            // 
            this.ConnectionBindingSource.DataSource = typeof(SELTENIX.Konfiguracje.Serwisy.SchedulerConnection);
            // 
            // sqlServerLoginNameTextBox
            // 
            this.sqlServerLoginNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ConnectionBindingSource, "SqlServerLoginName", true));
            this.sqlServerLoginNameTextBox.Location = new System.Drawing.Point(435, 27);
            this.sqlServerLoginNameTextBox.Name = "sqlServerLoginNameTextBox";
            this.sqlServerLoginNameTextBox.Size = new System.Drawing.Size(183, 20);
            this.sqlServerLoginNameTextBox.TabIndex = 25;
            // 
            // sqlServerLoginPasswordTextBox
            // 
            this.sqlServerLoginPasswordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ConnectionBindingSource, "SqlServerLoginPassword", true));
            this.sqlServerLoginPasswordTextBox.Location = new System.Drawing.Point(435, 53);
            this.sqlServerLoginPasswordTextBox.Name = "sqlServerLoginPasswordTextBox";
            this.sqlServerLoginPasswordTextBox.Size = new System.Drawing.Size(183, 20);
            this.sqlServerLoginPasswordTextBox.TabIndex = 29;
            // 
            // sqlServerNameTextBox
            // 
            this.sqlServerNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ConnectionBindingSource, "SqlServerName", true));
            this.sqlServerNameTextBox.Location = new System.Drawing.Point(177, 27);
            this.sqlServerNameTextBox.Name = "sqlServerNameTextBox";
            this.sqlServerNameTextBox.Size = new System.Drawing.Size(181, 20);
            this.sqlServerNameTextBox.TabIndex = 33;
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
            this.groupPolaczenie.Controls.Add(this.checkBox1);
            this.groupPolaczenie.Controls.Add(this.groupBox3);
            this.groupPolaczenie.Location = new System.Drawing.Point(21, 14);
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
            this.errorProvider1.DataSource = this.ConnectionBindingSource;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ConnectionBindingSource, "IsActive", true));
            this.checkBox1.Location = new System.Drawing.Point(29, 111);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(67, 17);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "Aktywne";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // KonfiguratorKonta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPolaczenie);
            this.Controls.Add(this.buttonsPanel);
            this.DoubleBuffered = true;
            this.Name = "KonfiguratorKonta";
            this.Size = new System.Drawing.Size(784, 542);
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectionBindingSource)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupPolaczenie.ResumeLayout(false);
            this.groupPolaczenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }



}
