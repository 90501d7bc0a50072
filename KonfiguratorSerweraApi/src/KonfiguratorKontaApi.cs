/*
 * Lets the user edit one API access account and return it to the calling screen. AccountItem must
 * be set before Start, which fills defaults for a new account, binds the account to
 * apiAccountBindingSource and validates it. The designer binds the name, token, active flag and
 * SQL fields to properties of that source. ValidateAccount marks fields through errorProvider1 and
 * sets hasErrors. The save button validates again, sets SaveIt and leaves; cancel leaves without
 * setting SaveIt.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.WorkFramework;
using SELTENIX.Tools;
using KonfiguratorSerweraAplikacji;
using KonfiguratorSerweraAplikacji.InstallerLogic;

namespace KonfiguratorSerweraApi
{
    public partial class KonfiguratorKontaApi : UserControl, IWorkControl
    {

        /// <summary>
        /// Reset at the start of each ValidateAccount call, so it only reflects the account values
        /// as they were at the latest validation.
        /// </summary>
        bool hasErrors = false;
        
        string infoText = "Konfigurowanie konta dostępowego serwera API " + VersionInfo.Instance.ApplicationName;
        public KonfiguratorKontaApi()
        {
            InitializeComponent();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }        

        string IWorkControl.InfoText
        {
            get
            {
                return infoText;
            }
        }

        private void buttonInstallSimple_Click(object sender, EventArgs e)
        {
        }

        private void buttonCustom_Click(object sender, EventArgs e)
        {
        }

        WorkEnvironment bn;
        public WorkEnvironment Environment
        {
            get
            {
                return bn;
            }
            set
            {
                bn = value;
            }
        }

        /// <summary>
        /// Searches installed services for an exact, case-sensitive name match and returns the
        /// first match, or null if there is none.
        /// </summary>
        System.ServiceProcess.ServiceController GetService()
        {
            System.ServiceProcess.ServiceController[] scServices;
            scServices = System.ServiceProcess.ServiceController.GetServices();
            foreach (System.ServiceProcess.ServiceController scTemp in scServices)
            {
                if (scTemp.ServiceName == "SELTENIX.Biznes.API.Serwer")
                {
                    return scTemp;
                }

            }
            return null;
        }

        /// <summary>
        /// AccountItem and Environment must already be assigned, or this throws; parameters is
        /// ignored. A new account starts active and enabled, so the check box shows checked.
        /// Validating right after binding marks any empty required fields from the start.
        /// </summary>
        public void Start(params object[] parameters)
        {
            Common.SetBackStyle(Common.Background.Empty, this.Environment.Form);
            if (AccountItem.IsNew)
            {
                AccountItem.Account.IsActive = true;
                AccountItem.Account.IsEnabled = true;
            }
            apiAccountBindingSource.DataSource = AccountItem.Account;
            ValidateAccount();
        }



        private void InstalujWitamy_ParentChanged(object sender, EventArgs e)
        {
            Form frm = this.FindForm();
            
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

        /// <summary>
        /// Leaves SaveIt unchanged. If this control covered another element, that element is
        /// restored; otherwise the view switches to a KonfiguratorSerwera.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (this.Environment.CoveredElement != null)
                this.Environment.RecoverElement();
            else
                this.Environment.SetActiveElementType<KonfiguratorSerwera>();
        }
              


        private void buttonInstaluj_Click(object sender, EventArgs e)
        {
            // Validation is also wired to the name box's Validated event, but not to the other
            // boxes. Running it here makes sure edits to those boxes are checked before saving.
            ValidateAccount();
            if (hasErrors)
            {
                MsgBox.ShowError("Wystąpiły błędy na formularzu");
            }
            else
            {
                AccountItem.SaveIt = true;
                if (this.Environment.CoveredElement != null)
                    this.Environment.RecoverElement();
                else
                {
                    // When there is no covered element to return to, the edited item is passed to
                    // a new KonfiguratorSerwera through CurrentEditedItem.
                    KonfiguratorSerwera ks = new KonfiguratorSerwera();
                    ks.CurrentEditedItem = AccountItem;
                    this.Environment.SetActiveElement(ks);
                }
            }
        }

        void OdinstalujSerwis()
        {
        }

        private void buttonUruchom_Click(object sender, EventArgs e)
        {
        }

        public AccountEditItem AccountItem
        {
            get
            {
                return this.bo;
            }
            set
            {
                this.bo = value;
            }
        }

    

        private void isAdminCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        AccountEditItem bo;
        /// <summary>
        /// Carries the edit between this control and its caller. SaveIt becomes true only after a
        /// save passes validation. IsNew selects the defaults in Start. ToBeReplaced is the
        /// existing account that the duplicate-name check skips, so re-saving an account under its
        /// own name is accepted.
        /// </summary>
        public class AccountEditItem
        {
            public ApiAccount Account;
            public bool SaveIt = false;
            public bool IsNew = false;
            public ApiAccount ToBeReplaced;

        }

        private void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
            // The new token is written to the account and also to the text box, so the shown value
            // matches the account.
            AccountItem.Account.AccountToken = WyborBazyDoGeneracjiKontaDostepowego.MakePwd();
            accountTokenTextBox.Text = AccountItem.Account.AccountToken;
        }

        /// <summary>
        /// With the default binding update mode, the typed name has already been written to the
        /// account by the time Validated fires.
        /// </summary>
        private void accountNameTextBox_Validated(object sender, EventArgs e)
        {
            ValidateAccount();
        }
        void ValidateAccount()
        {
            hasErrors = false;
            if (AccountItem.Account.AccountName == null || AccountItem.Account.AccountName == "")
            {
                this.errorProvider1.SetError(accountNameTextBox, "Należy podać nazwę konta");
                hasErrors = true;
            }
            else
            {
                foreach (ApiAccount api in ConfiguratorData.Instance.ApiFullConfig.AccountsConfig.Accounts)
                {
                    // The name comparison is case-sensitive, and ToBeReplaced is compared by
                    // reference. Example: with accounts A and B, editing A (ToBeReplaced is that
                    // A) and keeping the name gives no error, but renaming it to B gives an error.
                    if (api.AccountName == AccountItem.Account.AccountName
                        && api != AccountItem.ToBeReplaced)
                    {
                        this.errorProvider1.SetError(accountNameTextBox, "Już istnieje konto o takiej nazwie");
                        hasErrors = true;
                    }
                }

                // The name is checked first, so at this point hasErrors can only come from the
                // name checks.
                if (!hasErrors)
                    this.errorProvider1.SetError(accountNameTextBox, null);
            }

            // Each SQL field's error mark is cleared when the field is filled, so a mark left from
            // an earlier check does not stay; the password and token are not checked.
            if (AccountItem.Account.SqlServerName == null
                || AccountItem.Account.SqlServerName == "")
            {
                this.errorProvider1.SetError(sqlServerNameTextBox, "Należy podać nazwę serwera SQL");
                hasErrors = true;
            }
            else
                this.errorProvider1.SetError(sqlServerNameTextBox, null);

            if (AccountItem.Account.SqlServerDatabaseName == null
                || AccountItem.Account.SqlServerDatabaseName == "")
            {
                this.errorProvider1.SetError(sqlServerDatabaseNameTextBox, "Należy podać nazwę bazy danych");
                hasErrors = true;
            }
            else
                this.errorProvider1.SetError(sqlServerDatabaseNameTextBox, null);

            if (AccountItem.Account.SqlServerLoginName == null
                || AccountItem.Account.SqlServerLoginName == "")
            {
                this.errorProvider1.SetError(sqlServerLoginNameTextBox, "Należy podać login użytkownika SQL, za pomocą którego serwer aplikacji ma pracować z bazą danych programu");
                hasErrors = true;
            }
            else
                this.errorProvider1.SetError(sqlServerLoginNameTextBox, null);

        }
    }
}
