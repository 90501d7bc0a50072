/*
 * Edits a single hosting account held in AccountItem, which the caller must set, together with
 * Environment, before calling Start. Start binds the account to hostingAccountBindingSource, so
 * the designer's bindings show and write its properties. It then applies the IsAdmin and
 * AllowDirectRead rules to the panels and validates the account. Cancel leaves SaveIt unset. Save
 * re-validates, sets SaveIt, and hands control back to the covered element or to a new
 * KonfiguratorSerwera that receives the item.
 */
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Tools;
using System;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml.Serialization;
using SELTENIX.WorkFramework;
using KonfiguratorSerweraAplikacji.InstallerLogic;
using KonfiguratorSerweraAplikacji.InstallerElements;
using KonfiguratorUslug.InstallerLogic;

namespace KonfiguratorSerweraAplikacji
{
    public partial class KonfiguratorKontaHostingu : UserControl, IWorkControl
    {
        /// <summary>
        /// Carries the account between this control and KonfiguratorSerwera. Start reads IsNew, and
        /// only Save sets SaveIt. ToBeReplaced is the stored account that ValidateAccount leaves
        /// out of the duplicate-name check.
        /// </summary>
        public class AccountEditItem
        {
            public HostingAccount Account;
            public bool SaveIt;
            public bool IsNew;
            public HostingAccount ToBeReplaced;
        }

        public KonfiguratorKontaHostingu()
        {
            InitializeComponent();

            // Shrinks the panel from the designer height of 428 to 266.
            panelDane.Height = 266; 
        }

        string infoText =
            "Konfigurowanie konta dostępowego serwera aplikacji " + VersionInfo.Instance.ApplicationName +"";
      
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


        /// <summary>
        /// Start reads Form from it, and both buttons use CoveredElement, RecoverElement and the
        /// Set methods to leave this control.
        /// </summary>
        public WorkEnvironment Environment { get; set; }

        /// <summary>
        /// Scans every installed service for an exact, case-sensitive name match and returns null
        /// when none matches.
        /// </summary>
        ServiceController GetService()
        {
            ServiceController[] serwisy = ServiceController.GetServices();
            foreach (ServiceController serwis in serwisy)
            {
                if (serwis.ServiceName == "SELTENIX.Biznes.WCF.Serwer")
                {
                    return serwis;
                }
            }
            return null;
        }
    
        /// <summary>
        /// For a new account, IsActive and IsEnabled are forced to true before binding, so the
        /// check boxes start with those values. The two refresh calls and ValidateAccount then run
        /// so that panel states and error icons match the account as soon as it appears.
        /// </summary>
        public void Start(params object[] parameters)
        {
            KonfiguratorSerweraAplikacji.InstallerLogic.Common.SetBackStyle(KonfiguratorSerweraAplikacji.InstallerLogic.Common.Background.Empty, Environment.Form);

            if (AccountItem.IsNew)
            {
                AccountItem.Account.IsActive = true;
                AccountItem.Account.IsEnabled = true;
            }
            hostingAccountBindingSource.DataSource = AccountItem.Account;
            AdministracyjneChanged();
            AktywnyDostepChanged();
            ValidateAccount();
        }




        private void InstalujWitamy_ParentChanged(object sender, EventArgs e)
        {
            var form = FindForm();

        }
        #endregion

        private void buttonAdvanced_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void labelInfo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaves without touching SaveIt. It returns to the covered element if there is one,
        /// otherwise it switches to the KonfiguratorSerwera element type.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if(Environment.CoveredElement != null)
                Environment.RecoverElement();
            else
            {
                Environment.SetActiveElementType<KonfiguratorSerwera>();
            }
        }

        /// <summary>
        /// Validation runs again here because otherwise it runs only in Start and after the account
        /// name loses focus. Edits to the SQL fields would leave hasErrors stale.
        /// </summary>
        private void buttonInstaluj_Click(object sender, EventArgs e)
        {

            ValidateAccount();

            if (hasErrors)
            {
                SELTENIX.Tools.MsgBox.ShowError("Wystąpiły błędy na formularzu");
                return;
            }

            // Set before control is handed back, so the receiver sees the item marked for saving.
            AccountItem.SaveIt = true;

            if (Environment.CoveredElement != null)
                Environment.RecoverElement();
            else
            {
                KonfiguratorSerwera wpis = new KonfiguratorSerwera();

                wpis.CurrentEditedItem = AccountItem;

                Environment.SetActiveElement(wpis);
            }
        }

        void OdinstalujSerwis()
        {
         
        }

        private void buttonUruchom_Click(object sender, EventArgs e)
        {
        }
        
        #region IWorkControl Members

        public AccountEditItem AccountItem { get; set; }

        #endregion

        private void isAdminCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AdministracyjneChanged();
        }

        private void AdministracyjneChanged()
        {
            // The lambda reads IsAdmin when it runs, not when it is assigned. IsAdmin's binding
            // updates on property change, so the account already holds the new value. An admin
            // account hides the whole client and connection panel, which matches ValidateAccount
            // skipping the SQL checks for admins.
            SELTENIX.Tools.Sync.SyncDelayed2[100] = () =>
                panelDane.Visible = !AccountItem.Account.IsAdmin;
        }

        /// <summary>
        /// Wired to linkLabelKlient. It shows the client group, hides the connection group, and
        /// marks the active link in bold.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            groupKlient.Visible = true;
            groupPolaczenie.Visible = false;

            linkLabelKlient.Font = new Font(linkLabelKlient.Font, FontStyle.Bold);
            linkLabelPolaczenie.Font = new Font(linkLabelPolaczenie.Font, FontStyle.Regular);
        }

        private void linkLabelPolaczenie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            groupKlient.Visible = false;
            // Both groups share one slot in panelDane. The connection group is moved onto the
            // client group's position, replacing the designer's lower placement.
            groupPolaczenie.Location = groupKlient.Location;
            groupPolaczenie.Visible = true;

            linkLabelKlient.Font = new Font(linkLabelKlient.Font, FontStyle.Regular);
            linkLabelPolaczenie.Font = new Font(linkLabelPolaczenie.Font, FontStyle.Bold);
        }

        private void checkBoxCzyAktywnyDostepBezposredni_CheckStateChanged(object sender, EventArgs e)
        {
            SELTENIX.Tools.Sync.SyncDelayed2[200] = () => AktywnyDostepChanged();
        }

        /// <summary>
        /// Exactly one of the two groups is enabled. Direct read on disables the standard-access
        /// limits, and direct read off disables the direct-read fields.
        /// </summary>
        private void AktywnyDostepChanged()
        {
            bool czyAktywny = AccountItem.Account.AllowDirectRead;
            groupOgraniczeniaStandardowego.Enabled = !czyAktywny;
            groupOdczytBezposredni.Enabled = czyAktywny;
        }

        /// <summary>
        /// Wired to the "Wygeneruj token" link. It writes the new token to the account and also to
        /// the text box directly.
        /// </summary>
        private void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AccountItem.Account.AccountToken = WyborBazyDoGeneracjiKontaDostepowego.MakePwd();
            accountTokenTextBox.Text = AccountItem.Account.AccountToken;
        }

        private void accountNameTextBox_Validated(object sender, EventArgs e)
        {
            ValidateAccount();
        }


        /// <summary>
        /// Written only by ValidateAccount and read by the Save button.
        /// </summary>
        bool hasErrors;

        /// <summary>
        /// Resets hasErrors, then sets or clears an error icon on each field it checks. The name
        /// must be non-empty and unique among the configured accounts. For non-admin accounts, the
        /// server name, database name and login must also be non-empty.
        /// </summary>
        private void ValidateAccount()
        {
            hasErrors = false;
            if (AccountItem.Account.AccountName == null || AccountItem.Account.AccountName == "")
            {
                errorProvider1.SetError(accountNameTextBox,"Należy podać nazwę konta");
                hasErrors = true;
            }
            else
            {
                foreach (var item in ConfiguratorData.Instance.FullConfig.accountsConfig.Accounts)
                {
                    // Skipping ToBeReplaced lets an edited account keep its own name. Editing "A",
                    // whose stored entry is ToBeReplaced, passes, while a new account named "A"
                    // fails.
                    if (item.AccountName == AccountItem.Account.AccountName && item != AccountItem.ToBeReplaced)
                    {
                        errorProvider1.SetError(accountNameTextBox, "Już istnieje konto o takiej nazwie");
                        hasErrors = true;
                    }
                }
                if(!hasErrors)
                    errorProvider1.SetError(accountNameTextBox, null);
            }

            if (!AccountItem.Account.IsAdmin)
            {
                if (AccountItem.Account.SqlServerName == null || AccountItem.Account.SqlServerName == "")
                {
                    errorProvider1.SetError(sqlServerNameTextBox, "Należy podać nazwę serwera SQL");
                    hasErrors = true;
                }
                else
                    errorProvider1.SetError(sqlServerNameTextBox, null);

                if (AccountItem.Account.SqlServerDatabaseName == null || AccountItem.Account.SqlServerDatabaseName == "")
                {
                    errorProvider1.SetError(sqlServerDatabaseNameTextBox, "Należy podać nazwę bazy danych");
                    hasErrors = true;
                }
                else
                    errorProvider1.SetError(sqlServerDatabaseNameTextBox, null);

                if (AccountItem.Account.SqlServerLoginName == null || AccountItem.Account.SqlServerLoginName == "")
                {
                    errorProvider1.SetError(sqlServerLoginNameTextBox, "Należy podać login użytkownika SQL, za pomocą którego serwer aplikacji ma pracować z bazą danych programu");
                    hasErrors = true;
                }
                else
                    errorProvider1.SetError(sqlServerLoginNameTextBox, null);
            }


        }
    }	
}
