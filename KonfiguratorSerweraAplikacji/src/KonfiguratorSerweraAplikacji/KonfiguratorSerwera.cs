using System;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Tools;
using SELTENIX.WorkFramework;
using KonfiguratorSerweraAplikacji.InstallerLogic;

namespace KonfiguratorSerweraAplikacji
{
    /// <summary>
    /// Lista kont dostępowych serwera aplikacji (konta hostingu), jego port i katalog kopii
    /// zapasowych. Konto edytuje się na ekranie <see cref="KonfiguratorKontaHostingu"/>, który przykrywa
    /// ten ekran; przyjęta zmiana jest od razu zapisywana.
    /// </summary>
    public class KonfiguratorSerwera : UserControl, IWorkControl
    {
        private readonly BindingSource accounts = new BindingSource();
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private readonly TextBox textBoxPort = new TextBox { Width = 80 };
        private readonly TextBox textBoxKopie = new TextBox { Width = 300 };
        private bool wasStarted;

        /// <summary>Konto wracające z ekranu edycji; zapisywane, gdy SaveIt.</summary>
        public KonfiguratorKontaHostingu.AccountEditItem CurrentEditedItem;

        public KonfiguratorSerwera()
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AccountName", HeaderText = "Nazwa konta", Width = 160 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SqlServerName", HeaderText = "Serwer SQL", Width = 160 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SqlServerDatabaseName", HeaderText = "Baza danych", Width = 160 });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsActive", HeaderText = "Aktywne", Width = 60 });
            // The source knows its item type before the grid binds to it, so the columns find their properties.
            accounts.DataSource = typeof(HostingAccount);
            grid.DataSource = accounts;
            grid.CellDoubleClick += (o, e) => Popraw();

            var settings = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            settings.Controls.Add(new Label { Text = "Port serwera:", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            settings.Controls.Add(textBoxPort);
            settings.Controls.Add(new Label { Text = "Katalog kopii zapasowych:", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            settings.Controls.Add(textBoxKopie);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            AddButton(buttons, "Zamknij", (o, e) => Environment.Close());
            AddButton(buttons, "Zapisz", (o, e) => { if (ZapiszKonfig()) MsgBox.ShowInfo("Konfiguracja została zapisana"); });
            AddButton(buttons, "Usuń", (o, e) => Usun());
            AddButton(buttons, "Popraw", (o, e) => Popraw());
            AddButton(buttons, "Dodaj automatycznie", (o, e) => Environment.SetActiveElementType<LogowanieDoSerweraSql>());
            AddButton(buttons, "Dodaj", (o, e) => Dodaj());

            Controls.Add(grid);
            Controls.Add(settings);
            Controls.Add(buttons);
        }

        private static void AddButton(Control panel, string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            panel.Controls.Add(button);
        }

        string IWorkControl.InfoText
        {
            get { return "Konta dostępowe serwera aplikacji " + VersionInfo.Instance.ApplicationName; }
        }

        public WorkEnvironment Environment { get; set; }

        /// <summary>
        /// Za pierwszym razem wczytuje konfigurację (o ile jeszcze jej nie ma); po powrocie z ekranu
        /// edycji dopisuje nowe konto albo przepisuje poprawione na pierwowzór i zapisuje.
        /// </summary>
        public void Start(params object[] parameters)
        {
            Common.SetBackStyle(Common.Background.Empty, Environment.Form);
            if (!wasStarted)
            {
                wasStarted = true;
                try
                {
                    if (ConfiguratorData.Instance.FullConfig == null)
                        ConfiguratorData.Instance.FullConfig = ConfigurationController.Instance.LoadFullConfig();
                }
                catch (Exception e)
                {
                    MsgBox.ShowException(e);
                    ConfiguratorData.Instance.FullConfig = new FullConfig { accountsConfig = new AccountsConfig(), backupsConfig = new BackupsConfig(), portsConfig = new PortsConfig(), currentPort = new VersionPort { Version = VersionInfo.Instance.ApplicationVersion } };
                }
                FullConfig config = ConfiguratorData.Instance.FullConfig;
                accounts.DataSource = config.accountsConfig.Accounts;
                textBoxPort.DataBindings.Add("Text", config.currentPort, "Port", true, DataSourceUpdateMode.OnPropertyChanged);
                textBoxKopie.DataBindings.Add("Text", config.backupsConfig, "BackupsRootPath", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (CurrentEditedItem != null && CurrentEditedItem.SaveIt)
            {
                if (CurrentEditedItem.IsNew)
                    ConfiguratorData.Instance.FullConfig.accountsConfig.Accounts.Add(CurrentEditedItem.Account);
                else
                    CurrentEditedItem.Account.CopyTo(CurrentEditedItem.ToBeReplaced);
                CurrentEditedItem = null;
                ZapiszKonfig();
            }
            accounts.ResetBindings(false);
        }

        /// <summary>
        /// Zapisuje konta, kopie zapasowe i port; błąd zapisu pokazuje użytkownikowi.
        /// </summary>
        private bool ZapiszKonfig()
        {
            try
            {
                ConfigurationController.Instance.SaveFullConfig(ConfiguratorData.Instance.FullConfig);
                return true;
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e);
                return false;
            }
        }

        private HostingAccount CurrentAccount
        {
            get { return accounts.Current as HostingAccount; }
        }

        private void Dodaj()
        {
            Edytuj(new KonfiguratorKontaHostingu.AccountEditItem { Account = new HostingAccount(), IsNew = true });
        }

        /// <summary>
        /// Ekran edycji dostaje kopię konta, więc anulowanie zostawia konto bez zmian.
        /// </summary>
        private void Popraw()
        {
            HostingAccount account = CurrentAccount;
            if (account != null)
                Edytuj(new KonfiguratorKontaHostingu.AccountEditItem { Account = (HostingAccount)account.Clone(), ToBeReplaced = account });
        }

        private void Edytuj(KonfiguratorKontaHostingu.AccountEditItem item)
        {
            CurrentEditedItem = item;
            var editor = new KonfiguratorKontaHostingu();
            editor.AccountItem = item;
            Environment.SetActiveElementAsCover(editor);
        }

        private void Usun()
        {
            HostingAccount account = CurrentAccount;
            if (account != null && MsgBox.ShowQuestion("Czy na pewno chcesz usunąć konto '" + account.AccountName + "'?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ConfiguratorData.Instance.FullConfig.accountsConfig.Accounts.Remove(account);
                accounts.ResetBindings(false);
                ZapiszKonfig();
            }
        }
    }
}
