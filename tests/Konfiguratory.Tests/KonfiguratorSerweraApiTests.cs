using System.Linq;
using System.Windows.Forms;
using KonfiguratorSerweraApi;
using KonfiguratorSerweraAplikacji.InstallerLogic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Konfiguracje.Serwisy;

namespace Konfiguratory.Tests
{
    [TestClass]
    public class KonfiguratorSerweraApiTests
    {
        [TestMethod]
        public void AccountAddedOnTheEditorIsWrittenWithTheHostToTheApiFiles()
        {
            ConfiguratorData.Instance.ApiFullConfig = null;
            var env = Screens.NewEnvironment();
            var list = new KonfiguratorSerwera();
            env.SetActiveElement(list);
            ConfiguratorData.Instance.ApiFullConfig.CurrentHost.Port = "8090";

            Screens.Click(list, "Dodaj");
            var editor = env.Form.mainPanel.Controls.OfType<KonfiguratorKontaApi>().Single();
            Type(editor, "accountNameTextBox", "Api1", a => a.AccountName = "Api1");
            Type(editor, "sqlServerNameTextBox", @".\SQL", a => a.SqlServerName = @".\SQL");
            Type(editor, "sqlServerDatabaseNameTextBox", "Baza", a => a.SqlServerDatabaseName = "Baza");
            Type(editor, "sqlServerLoginNameTextBox", "user", a => a.SqlServerLoginName = "user");
            Screens.Field<Button>(editor, "buttonInstaluj").PerformClick();
            Screens.Pump(200);

            ApiAccount saved = ApiConfigurationController.Instance.GetAccounts().Accounts.Single(a => a.AccountName == "Api1");
            Assert.AreEqual("user", saved.SqlServerLoginName);
            Assert.AreEqual("8090", ApiConfigurationController.Instance.GetCurrentInstanceHost().Port);
            env.Form.Close();
        }

        [TestMethod]
        public void AccountListShowsTheSavedAccountsValues()
        {
            var saved = new ApiAccountsConfig();
            saved.Accounts.Add(new ApiAccount { AccountName = "Sklep", SqlServerName = @".\SQL", SqlServerDatabaseName = "Baza", IsActive = true });
            ApiConfigurationController.Instance.SaveAccounts(saved);
            ConfiguratorData.Instance.ApiFullConfig = null;
            var env = Screens.NewEnvironment();
            var list = new KonfiguratorSerwera();
            env.SetActiveElement(list);
            Screens.Pump(100);

            var row = Screens.Field<DataGridView>(list, "grid").Rows.Cast<DataGridViewRow>().Single();
            CollectionAssert.AreEqual(new object[] { "Sklep", @".\SQL", "Baza", true }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            env.Form.Close();
        }

        [TestMethod]
        public void EmptyOrDuplicateAccountNameIsRefused()
        {
            var existing = new ApiAccount { AccountName = "Api1" };
            ConfiguratorData.Instance.ApiFullConfig = new ApiFullConfig { AccountsConfig = new ApiAccountsConfig() };
            ConfiguratorData.Instance.ApiFullConfig.AccountsConfig.Accounts.Add(existing);
            var env = Screens.NewEnvironment();
            var editor = new KonfiguratorKontaApi();
            editor.AccountItem = new KonfiguratorKontaApi.AccountEditItem { Account = new ApiAccount(), IsNew = true };
            env.SetActiveElement(editor);
            Assert.AreEqual("Należy podać nazwę konta", NameError(editor));

            editor.AccountItem.Account.AccountName = "Api1";
            Screens.Call(editor, "ValidateAccount");
            Assert.AreEqual("Już istnieje konto o takiej nazwie", NameError(editor));

            editor.AccountItem.ToBeReplaced = existing;
            Screens.Call(editor, "ValidateAccount");
            Assert.AreEqual("", NameError(editor));
            env.Form.Close();
        }

        private static string NameError(KonfiguratorKontaApi editor)
        {
            return Screens.Field<ErrorProvider>(editor, "errorProvider1").GetError(Screens.Field<TextBox>(editor, "accountNameTextBox"));
        }

        private static void Type(KonfiguratorKontaApi editor, string box, string text, System.Action<ApiAccount> set)
        {
            Screens.Field<TextBox>(editor, box).Text = text;
            set(editor.AccountItem.Account);
        }
    }
}
