using System.Linq;
using System.Windows.Forms;
using KonfiguratorScheduleraIntegracji;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Konfiguracje.Serwisy;

namespace Konfiguratory.Tests
{
    [TestClass]
    public class KonfiguratorScheduleraIntegracjiTests
    {
        [TestMethod]
        public void ConnectionAddedOnTheEditorIsWrittenToTheSchedulerFile()
        {
            var env = Screens.NewEnvironment();
            var service = new KonfiguratorSerwisu();
            env.SetActiveElement(service);

            Screens.Click(service, "Dodaj");
            var editor = env.Form.mainPanel.Controls.OfType<KonfiguratorKonta>().Single();
            Type(editor, "sqlServerNameTextBox", @".\SQL", c => c.SqlServerName = @".\SQL");
            Type(editor, "sqlServerDatabaseNameTextBox", "Sklep", c => c.SqlServerDatabaseName = "Sklep");
            Type(editor, "sqlServerLoginNameTextBox", "user", c => c.SqlServerLoginName = "user");
            Screens.Field<Button>(editor, "buttonInstaluj").PerformClick();
            // The service screen refreshes itself 0.1, 2 and 5 s after it starts.
            Screens.Pump(5500);

            SchedulerConnection saved = SchedulerConfigurationController.Instance.LoadConfig().Connections.Single(c => c.SqlServerDatabaseName == "Sklep");
            Assert.AreEqual("user", saved.SqlServerLoginName);
            Assert.IsTrue(saved.IsActive);
            env.Form.Close();
        }

        [TestMethod]
        public void ServiceScreenShowsTheSavedConnectionsInItsGrid()
        {
            var config = new SchedulerConfig();
            config.Connections.Add(new SchedulerConnection { SqlServerName = "SRV01", SqlServerDatabaseName = "Magazyn" });
            config.Connections.Add(new SchedulerConnection { SqlServerName = "SRV02", SqlServerDatabaseName = "Hurtownia" });
            SchedulerConfigurationController.Instance.SaveConfig(config);
            var env = Screens.NewEnvironment();
            var service = new KonfiguratorSerwisu();
            env.SetActiveElement(service);
            Screens.Pump(300);

            var grid = Screens.All(service).OfType<DataGridView>().Single();
            var bases = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "SqlServerDatabaseName").FormattedValue);
            CollectionAssert.AreEqual(new[] { "Magazyn", "Hurtownia" }, bases.ToArray());
            env.Form.Close();
        }

        private static void Type(KonfiguratorKonta editor, string box, string text, System.Action<SchedulerConnection> set)
        {
            Screens.Field<TextBox>(editor, box).Text = text;
            set(editor.ConnectionItem.Connection);
        }
    }
}
