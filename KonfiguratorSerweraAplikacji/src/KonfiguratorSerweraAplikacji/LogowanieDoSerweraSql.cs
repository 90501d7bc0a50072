/*
 * Implements a wizard step for SQL Server login. The user picks a server: the field is prefilled
 * from the current login data and locally detected instances are offered as choices. The user then
 * chooses integrated login or a user name and password. Login tests the connection by opening it
 * and running "select 1" inside the delegate given to Sync.ExecUnsafe, and every UI update goes
 * back through Sync.SyncNow. On success the new login data is stored in ConfiguratorData and the
 * wizard moves to WyborBazyDoGeneracjiKontaDostepowego. On failure the exception is shown. The
 * click handlers and those delegates share currentConn, which decides whether a finished attempt
 * still counts.
 */
using SELTENIX.Processing;
using SELTENIX.Tools;
using SELTENIX.WorkFramework;
using KonfiguratorSerweraAplikacji.InstallerElements;
using KonfiguratorSerweraAplikacji.InstallerLogic;
using KonfiguratorUslug.InstallerLogic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KonfiguratorSerweraAplikacji
{
    public class LogowanieDoSerweraSql : UserControl, IWorkControl
    {
        /// <summary>
        /// The latest login attempt. Cancel sets it to null and a new attempt replaces it, so a
        /// background attempt whose own connection no longer matches knows its result is stale.
        /// </summary>
        private SqlConnection currentConn;

        public LogowanieDoSerweraSql()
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
            // Fixed title that the hosting WorkEnvironment reads through IWorkControl.
            get { return "Logowanie do serwera SQL"; }
        }

        private void buttonInstallSimple_Click(object sender, EventArgs e)
        {
            Environment.SetActiveElementType<KonfiguratorSerwera>();
        }

        private void buttonCustom_Click(object sender, EventArgs e)
        {

        }

        WorkEnvironment environment;
        /// <summary>
        /// Must be assigned before Start runs, because Start, the back button and the success path
        /// all use it.
        /// </summary>
        public WorkEnvironment Environment { get { return environment; } set { environment = value; } }

        #endregion

        #region WCF

        private System.ServiceProcess.ServiceController GetService()
        {
            return SELTENIX.Tools.ServicesController.GetServiceWithName(ServiceName);
        }

        private string ServiceName
        {
            // Joins the application code, ".WCF.Serwer." and the version, so code A and version 2
            // give "A.WCF.Serwer.2".
            get { return SELTENIX.Konfiguracje.Serwisy.VersionInfo.Instance.ApplicationCode + ".WCF.Serwer." + SELTENIX.Konfiguracje.Serwisy.VersionInfo.Instance.ApplicationVersion; }
        }

        public void Start(params object[] parameters)
        {
            // Prefills with the server from the current login data; detected instances are only
            // added as choices.
            cbSerwer.Text = ConfiguratorData.Instance.CurrentLoginData.serverName;
            // Uses Environment.Form, so the control must already be attached to a WorkEnvironment.
            Common.SetBackStyle(Common.Background.Empty, Environment.Form);
            // Appends to whatever the combo already holds, and typed text in cbSerwer stays as it
            // is.
            FillServers();

            // Applies the checkbox state to the user/password panel, which the designer leaves
            // disabled.
            TypLogowaniaChanged();
        }

        private void FillServers()
        {
            // Keying by name drops duplicates and sorts the list; null entries are skipped.
            var list = new SortedList<string, string>();
            // For detected MSSQLSERVER and SQLEXPRESS the list becomes ".", then ".\SQLEXPRESS",
            // because "." sorts before any longer string it starts.
            foreach (var actDB in GetServers())
                if (actDB != null)
                    list[actDB] = actDB;
            cbSerwer.Items.AddRange(list.Values.ToArray());
        }

        private IEnumerable<string> GetServers()
        {
            // The default instance is reached as "." and a named instance as ".\name", both on the
            // local machine.
            foreach (string inst in SELTENIX.Tools.SqlTools.DetectLocalInstances())
                if (inst == "MSSQLSERVER")
                    yield return ".";
                else
                    yield return @".\" + inst;
        }
        #endregion


        private void InstalujWitamy_ParentChanged(object sender, EventArgs e)
        {
            var form = FindForm();
        }

        private void buttonAdvanced_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void labelInfo_Click(object sender, EventArgs e)
        {

        }

        private void buttonAnuluj_Click(object sender, EventArgs e)
        {
            // Goes back to KonfiguratorSerwera and leaves CurrentLoginData unchanged.
            Environment.SetActiveElementType<KonfiguratorSerwera>();
        }

        private void buttonZaloguj_Click(object sender, EventArgs e)
        {
            StartZaloguj();
        }

        private void StartZaloguj()
        {
            // Shown before the attempt starts; the finally block of the delegate hides them again.
            processingControl.Visible = true;
            buttonPrzerwij.Enabled = true;
            // User name and password are copied even when integrated login is checked. The
            // connection string is then built from all of these fields by MakeConnectionString.
            var newLoginData = new SqlTools.ConnectionStringData()
            {
                serverName = cbSerwer.Text,
                integratedUser = cbLogowanieZintegrowane.Checked,
                userName = textBoxUzytkownik.Text,
                pwdName = textBoxHaslo.Text,
                appName = "SELTENIX Konfigurator Serwera Aplikacji"
            };

            string connStr = SqlTools.MakeConnectionString(newLoginData);
            // Replacing the field makes the result of any earlier, still-running attempt stale.
            currentConn = new SqlConnection(connStr);
            // Captured copy: the delegates compare it with currentConn, which cancel or a newer
            // attempt may change meanwhile.
            var conn = currentConn;

            // The connection test runs in this delegate; every UI change is handed to SyncNow.
            SELTENIX.Tools.Sync.ExecUnsafe = delegate()
            {
                try
                {
                    conn.Open();
                    var cmd = new SqlCommand("select 1", conn);
                    // Only whether the query executes matters here; the reader is never read, and
                    // disposing the connection in finally ends it.
                    cmd.ExecuteReader();
                }
                catch (Exception ex)
                {
                    // A cancelled or superseded attempt, or a disposed control, drops the error
                    // without a message.
                    if (conn != currentConn || IsDisposed)
                        return;

                    // The captured exception is shown through SyncNow, since the message box
                    // belongs to the UI side.
                    SELTENIX.Tools.Sync.SyncNow = delegate()
                    {
                        SELTENIX.Tools.MsgBox.ShowException(ex);
                    };
                    // Skips the success step below; finally still runs first.
                    return;
                }
                finally
                {
                    // Runs on success, on failure and after the early return, so the connection is
                    // always disposed and the panel hidden while the control lives.
                    conn.Dispose();
                    if (!IsDisposed)
                        SELTENIX.Tools.Sync.SyncNow = delegate
                        {
                            buttonPrzerwij.Enabled = false;
                            processingControl.Visible = false;
                        };
                }
                // Reached only when opening and the query succeeded. The check is repeated because
                // cancel can come before this delegate runs.
                SELTENIX.Tools.Sync.SyncNow = delegate
                {
                    // Checked again when the UI delegate runs, since cancel or a newer attempt may
                    // come between queueing and running.
                    if (conn != currentConn || IsDisposed)
                        return;

                    // Login data is stored only after a successful test, so a failed attempt keeps
                    // the previous data.
                    ConfiguratorData.Instance.CurrentLoginData = newLoginData;

                    // Moves on only after the new login data is stored, so the next step reads the
                    // tested data.
                    Environment.SetActiveElementType<WyborBazyDoGeneracjiKontaDostepowego>();


                };
            };
        }

        private void TypLogowaniaChanged()
        {
            // Integrated login disables the user and password fields; this runs on every checkbox
            // change and once from Start.
            panelUserNamePwd.Enabled = !cbLogowanieZintegrowane.Checked;
        }

        private void cbLogowanieZintegrowane_CheckedChanged(object sender, EventArgs e)
        {
            TypLogowaniaChanged();
        }

        private void buttonPrzerwij_Click(object sender, EventArgs e)
        {
            CancelCurrentConn();
        }

        /// <summary>
        /// The running attempt is not interrupted; nulling currentConn makes its result be ignored
        /// when it finishes.
        /// </summary>
        private void CancelCurrentConn()
        {
            currentConn = null;
            processingControl.Visible = false;
            buttonPrzerwij.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // InitializeComponent never assigns components, so here it stays null and only the
                // base dispose runs.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Button buttonAnuluj;
        private System.Windows.Forms.Button buttonZaloguj;
        private System.Windows.Forms.Button buttonPrzerwij;
        private System.Windows.Forms.ComboBox cbSerwer;
        private System.Windows.Forms.Label labelSerwer;
        private SELTENIX.Processing.ProcessingControl processingControl;
        public System.Windows.Forms.CheckBox cbLogowanieZintegrowane;
        private System.Windows.Forms.Panel panelUserNamePwd;
        private System.Windows.Forms.Label labelUzytkownik;
        private System.Windows.Forms.Label labelHaslo;
        public System.Windows.Forms.TextBox textBoxHaslo;
        public System.Windows.Forms.TextBox textBoxUzytkownik;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The panel, the abort button and processingControl start disabled or hidden; Start and
        /// StartZaloguj then set their state.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.buttonZaloguj = new System.Windows.Forms.Button();
            this.buttonPrzerwij = new System.Windows.Forms.Button();
            this.cbSerwer = new System.Windows.Forms.ComboBox();
            this.labelSerwer = new System.Windows.Forms.Label();
            this.cbLogowanieZintegrowane = new System.Windows.Forms.CheckBox();
            this.panelUserNamePwd = new System.Windows.Forms.Panel();
            this.labelUzytkownik = new System.Windows.Forms.Label();
            this.labelHaslo = new System.Windows.Forms.Label();
            this.textBoxHaslo = new System.Windows.Forms.TextBox();
            this.textBoxUzytkownik = new System.Windows.Forms.TextBox();
            this.processingControl = new SELTENIX.Processing.ProcessingControl();
            this.panelUserNamePwd.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.Location = new System.Drawing.Point(440, 262);
            this.buttonAnuluj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(123, 31);
            this.buttonAnuluj.TabIndex = 20;
            this.buttonAnuluj.Text = "Powróć";
            this.buttonAnuluj.UseVisualStyleBackColor = true;
            this.buttonAnuluj.Click += new System.EventHandler(this.buttonAnuluj_Click);
            // 
            // buttonZaloguj
            // 
            this.buttonZaloguj.Location = new System.Drawing.Point(182, 262);
            this.buttonZaloguj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonZaloguj.Name = "buttonZaloguj";
            this.buttonZaloguj.Size = new System.Drawing.Size(123, 31);
            this.buttonZaloguj.TabIndex = 19;
            this.buttonZaloguj.Text = "Zaloguj się";
            this.buttonZaloguj.UseVisualStyleBackColor = true;
            this.buttonZaloguj.Click += new System.EventHandler(this.buttonZaloguj_Click);
            // 
            // buttonPrzerwij
            // 
            this.buttonPrzerwij.Enabled = false;
            this.buttonPrzerwij.Location = new System.Drawing.Point(311, 262);
            this.buttonPrzerwij.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonPrzerwij.Name = "buttonPrzerwij";
            this.buttonPrzerwij.Size = new System.Drawing.Size(123, 31);
            this.buttonPrzerwij.TabIndex = 18;
            this.buttonPrzerwij.Text = "Przerwij";
            this.buttonPrzerwij.UseVisualStyleBackColor = true;
            this.buttonPrzerwij.Click += new System.EventHandler(this.buttonPrzerwij_Click);
            // 
            // cbSerwer
            // 
            this.cbSerwer.Location = new System.Drawing.Point(233, 86);
            this.cbSerwer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSerwer.Name = "cbSerwer";
            this.cbSerwer.Size = new System.Drawing.Size(328, 21);
            this.cbSerwer.TabIndex = 16;
            // 
            // labelSerwer
            // 
            this.labelSerwer.AutoSize = true;
            this.labelSerwer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSerwer.Location = new System.Drawing.Point(177, 89);
            this.labelSerwer.Name = "labelSerwer";
            this.labelSerwer.Size = new System.Drawing.Size(50, 16);
            this.labelSerwer.TabIndex = 17;
            this.labelSerwer.Text = "Serwer";
            // 
            // cbLogowanieZintegrowane
            // 
            this.cbLogowanieZintegrowane.AutoSize = true;
            this.cbLogowanieZintegrowane.Checked = true;
            this.cbLogowanieZintegrowane.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLogowanieZintegrowane.Location = new System.Drawing.Point(301, 123);
            this.cbLogowanieZintegrowane.Name = "cbLogowanieZintegrowane";
            this.cbLogowanieZintegrowane.Size = new System.Drawing.Size(144, 17);
            this.cbLogowanieZintegrowane.TabIndex = 22;
            this.cbLogowanieZintegrowane.Text = "Logowanie zintegrowane";
            this.cbLogowanieZintegrowane.UseVisualStyleBackColor = true;
            this.cbLogowanieZintegrowane.CheckedChanged += new System.EventHandler(this.cbLogowanieZintegrowane_CheckedChanged);
            // 
            // panelUserNamePwd
            // 
            this.panelUserNamePwd.Controls.Add(this.labelUzytkownik);
            this.panelUserNamePwd.Controls.Add(this.labelHaslo);
            this.panelUserNamePwd.Controls.Add(this.textBoxHaslo);
            this.panelUserNamePwd.Controls.Add(this.textBoxUzytkownik);
            this.panelUserNamePwd.Enabled = false;
            this.panelUserNamePwd.Location = new System.Drawing.Point(164, 146);
            this.panelUserNamePwd.Name = "panelUserNamePwd";
            this.panelUserNamePwd.Size = new System.Drawing.Size(413, 68);
            this.panelUserNamePwd.TabIndex = 23;
            // 
            // labelUzytkownik
            // 
            this.labelUzytkownik.AutoSize = true;
            this.labelUzytkownik.Location = new System.Drawing.Point(23, 7);
            this.labelUzytkownik.Name = "labelUzytkownik";
            this.labelUzytkownik.Size = new System.Drawing.Size(62, 13);
            this.labelUzytkownik.TabIndex = 5;
            this.labelUzytkownik.Text = "Uzytkownik";
            // 
            // labelHaslo
            // 
            this.labelHaslo.AutoSize = true;
            this.labelHaslo.Location = new System.Drawing.Point(23, 38);
            this.labelHaslo.Name = "labelHaslo";
            this.labelHaslo.Size = new System.Drawing.Size(34, 13);
            this.labelHaslo.TabIndex = 7;
            this.labelHaslo.Text = "Haslo";
            // 
            // textBoxHaslo
            // 
            this.textBoxHaslo.Location = new System.Drawing.Point(150, 36);
            this.textBoxHaslo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxHaslo.Name = "textBoxHaslo";
            this.textBoxHaslo.PasswordChar = '*';
            this.textBoxHaslo.Size = new System.Drawing.Size(249, 20);
            this.textBoxHaslo.TabIndex = 1;
            // 
            // textBoxUzytkownik
            // 
            this.textBoxUzytkownik.Location = new System.Drawing.Point(150, 5);
            this.textBoxUzytkownik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxUzytkownik.Name = "textBoxUzytkownik";
            this.textBoxUzytkownik.Size = new System.Drawing.Size(249, 20);
            this.textBoxUzytkownik.TabIndex = 0;
            // 
            // processingControl
            // 
            this.processingControl.AllowAutoSize = true;
            this.processingControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.processingControl.Location = new System.Drawing.Point(233, 192);
            this.processingControl.Name = "processingControl";
            this.processingControl.Size = new System.Drawing.Size(271, 81);
            this.processingControl.TabIndex = 21;
            this.processingControl.Visible = false;
            // 
            // LogowanieDoSerweraSql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelUserNamePwd);
            this.Controls.Add(this.cbLogowanieZintegrowane);
            this.Controls.Add(this.buttonAnuluj);
            this.Controls.Add(this.buttonZaloguj);
            this.Controls.Add(this.buttonPrzerwij);
            this.Controls.Add(this.cbSerwer);
            this.Controls.Add(this.labelSerwer);
            this.Controls.Add(this.processingControl);
            this.DoubleBuffered = true;
            this.Name = "LogowanieDoSerweraSql";
            this.Size = new System.Drawing.Size(740, 360);
            this.panelUserNamePwd.ResumeLayout(false);
            this.panelUserNamePwd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
