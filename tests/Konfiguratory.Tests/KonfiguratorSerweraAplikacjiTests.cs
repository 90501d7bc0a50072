using System.Linq;
using System.Windows.Forms;
using KonfiguratorSerweraAplikacji;
using KonfiguratorSerweraAplikacji.InstallerLogic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Konfiguracje.Serwisy;

namespace Konfiguratory.Tests
{
    [TestClass]
    public class KonfiguratorSerweraAplikacjiTests
    {
        [TestMethod]
        public void AccountAddedOnTheEditorIsWrittenToTheHostingAccountsFile()
        {
            ConfiguratorData.Instance.FullConfig = null;
            var env = Screens.NewEnvironment();
            var list = new KonfiguratorSerwera();
            env.SetActiveElement(list);

            Screens.Click(list, "Dodaj");
            var editor = env.Form.mainPanel.Controls.OfType<KonfiguratorKontaHostingu>().Single();
            Type(editor, "accountNameTextBox", "Sklep", a => a.AccountName = "Sklep");
            Type(editor, "sqlServerNameTextBox", @".\SQL", a => a.SqlServerName = @".\SQL");
            Type(editor, "sqlServerDatabaseNameTextBox", "Baza", a => a.SqlServerDatabaseName = "Baza");
            Type(editor, "sqlServerLoginNameTextBox", "user", a => a.SqlServerLoginName = "user");
            Screens.Pump(400);
            Screens.Field<Button>(editor, "buttonInstaluj").PerformClick();
            Screens.Pump(400);

            HostingAccount saved = ConfigurationController.Instance.GetAccounts().Accounts.Single(a => a.AccountName == "Sklep");
            Assert.AreEqual("Baza", saved.SqlServerDatabaseName);
            Assert.IsTrue(saved.IsActive);
            Assert.IsTrue(env.Form.mainPanel.Controls.Contains(list));
            // The list shows the saved account's values.
            var row = Screens.Field<DataGridView>(list, "grid").Rows.Cast<DataGridViewRow>().Single(r => "Sklep".Equals(r.Cells[0].Value));
            Assert.AreEqual(@".\SQL|Baza|True", row.Cells[1].Value + "|" + row.Cells[2].Value + "|" + row.Cells[3].Value);
            env.Form.Close();
        }

        [TestMethod]
        public void EmptyOrDuplicateAccountNameIsRefused()
        {
            var existing = new HostingAccount { AccountName = "Sklep" };
            ConfiguratorData.Instance.FullConfig = new FullConfig { accountsConfig = new AccountsConfig() };
            ConfiguratorData.Instance.FullConfig.accountsConfig.Accounts.Add(existing);
            var env = Screens.NewEnvironment();
            var editor = new KonfiguratorKontaHostingu();
            editor.AccountItem = new KonfiguratorKontaHostingu.AccountEditItem { Account = new HostingAccount { IsAdmin = true }, IsNew = true };
            env.SetActiveElement(editor);
            Screens.Pump(400);
            Assert.AreEqual("Należy podać nazwę konta", NameError(editor));
            Assert.IsTrue(Screens.Field<bool>(editor, "hasErrors"));

            editor.AccountItem.Account.AccountName = "Sklep";
            Screens.Call(editor, "ValidateAccount");
            Assert.AreEqual("Już istnieje konto o takiej nazwie", NameError(editor));

            // The account being edited keeps its own name.
            editor.AccountItem.ToBeReplaced = existing;
            Screens.Call(editor, "ValidateAccount");
            Assert.AreEqual("", NameError(editor));
            Assert.IsFalse(Screens.Field<bool>(editor, "hasErrors"));
            env.Form.Close();
        }

        private static string NameError(KonfiguratorKontaHostingu editor)
        {
            return Screens.Field<ErrorProvider>(editor, "errorProvider1").GetError(Screens.Field<TextBox>(editor, "accountNameTextBox"));
        }

        /// <summary>Types into the box and sets the bound property, whichever way the binding runs.</summary>
        private static void Type(KonfiguratorKontaHostingu editor, string box, string text, System.Action<HostingAccount> set)
        {
            Screens.Field<TextBox>(editor, box).Text = text;
            set(editor.AccountItem.Account);
        }
    }
}
