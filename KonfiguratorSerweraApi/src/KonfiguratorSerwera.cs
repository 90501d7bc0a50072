using System;
using System.Windows.Forms;
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Tools;
using SELTENIX.WorkFramework;
using KonfiguratorSerweraAplikacji.InstallerLogic;

namespace KonfiguratorSerweraApi
{
    /// <summary>
    /// Lista kont dostępowych serwera API oraz jego host i port dla bieżącej wersji. Konto edytuje
    /// się na ekranie <see cref="KonfiguratorKontaApi"/>, który przykrywa ten ekran; przyjęta zmiana
    /// jest od razu zapisywana.
    /// </summary>
    public class KonfiguratorSerwera : UserControl, IWorkControl
    {
        private readonly BindingSource accounts = new BindingSource();
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private readonly TextBox textBoxHost = new TextBox { Width = 200 };
        private readonly TextBox textBoxPort = new TextBox { Width = 80 };
        private bool wasStarted;

        /// <summary>Konto wracające z ekranu edycji; zapisywane, gdy SaveIt.</summary>
        public KonfiguratorKontaApi.AccountEditItem CurrentEditedItem;

        public KonfiguratorSerwera()
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AccountName", HeaderText = "Nazwa konta", Width = 160 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SqlServerName", HeaderText = "Serwer SQL", Width = 160 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SqlServerDatabaseName", HeaderText = "Baza danych", Width = 160 });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsActive", HeaderText = "Aktywne", Width = 60 });
            // The source knows its item type before the grid binds to it, so the columns find their properties.
            accounts.DataSource = typeof(ApiAccount);
            grid.DataSource = accounts;
            grid.CellDoubleClick += (o, e) => Popraw();

            var settings = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            settings.Controls.Add(new Label { Text = "Host:", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            settings.Controls.Add(textBoxHost);
            settings.Controls.Add(new Label { Text = "Port:", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            settings.Controls.Add(textBoxPort);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            AddButton(buttons, "Powróć", (o, e) => Environment.SetActiveElementType<KonfiguratorUslugiApi>());
            AddButton(buttons, "Zapisz", (o, e) => { if (ZapiszKonfig()) MsgBox.ShowInfo("Konfiguracja została zapisana"); });
            AddButton(buttons, "Usuń", (o, e) => Usun());
            AddButton(buttons, "Popraw", (o, e) => Popraw());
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
            get { return "Konta dostępowe serwera API " + VersionInfo.Instance.ApplicationName; }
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
                    if (ConfiguratorData.Instance.ApiFullConfig == null)
                        ConfiguratorData.Instance.ApiFullConfig = ApiConfigurationController.Instance.LoadFullConfig();
                }
                catch (Exception e)
                {
                    MsgBox.ShowException(e);
                    ConfiguratorData.Instance.ApiFullConfig = new ApiFullConfig { AccountsConfig = new ApiAccountsConfig(), HostConfig = new HostsConfig(), CurrentHost = new VersionHost { Version = VersionInfo.Instance.ApplicationVersion } };
                }
                ApiFullConfig config = ConfiguratorData.Instance.ApiFullConfig;
                accounts.DataSource = config.AccountsConfig.Accounts;
                textBoxHost.DataBindings.Add("Text", config.CurrentHost, "HostName", true, DataSourceUpdateMode.OnPropertyChanged);
                textBoxPort.DataBindings.Add("Text", config.CurrentHost, "Port", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (CurrentEditedItem != null && CurrentEditedItem.SaveIt)
            {
                if (CurrentEditedItem.IsNew)
                    ConfiguratorData.Instance.ApiFullConfig.AccountsConfig.Accounts.Add(CurrentEditedItem.Account);
                else
                    CurrentEditedItem.Account.CopyTo(CurrentEditedItem.ToBeReplaced);
                CurrentEditedItem = null;
                ZapiszKonfig();
            }
            accounts.ResetBindings(false);
        }

        /// <summary>
        /// Zapisuje konta i hosty; błąd zapisu pokazuje użytkownikowi.
        /// </summary>
        private bool ZapiszKonfig()
        {
            try
            {
                ApiConfigurationController.Instance.SaveFullConfig(ConfiguratorData.Instance.ApiFullConfig);
                return true;
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e);
                return false;
            }
        }

        private ApiAccount CurrentAccount
        {
            get { return accounts.Current as ApiAccount; }
        }

        private void Dodaj()
        {
            Edytuj(new KonfiguratorKontaApi.AccountEditItem { Account = new ApiAccount(), IsNew = true });
        }

        /// <summary>
        /// Ekran edycji dostaje kopię konta, więc anulowanie zostawia konto bez zmian.
        /// </summary>
        private void Popraw()
        {
            ApiAccount account = CurrentAccount;
            if (account != null)
                Edytuj(new KonfiguratorKontaApi.AccountEditItem { Account = (ApiAccount)account.Clone(), ToBeReplaced = account });
        }

        private void Edytuj(KonfiguratorKontaApi.AccountEditItem item)
        {
            CurrentEditedItem = item;
            var editor = new KonfiguratorKontaApi();
            editor.AccountItem = item;
            Environment.SetActiveElementAsCover(editor);
        }

        private void Usun()
        {
            ApiAccount account = CurrentAccount;
            if (account != null && MsgBox.ShowQuestion("Czy na pewno chcesz usunąć konto '" + account.AccountName + "'?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ConfiguratorData.Instance.ApiFullConfig.AccountsConfig.Accounts.Remove(account);
                accounts.ResetBindings(false);
                ZapiszKonfig();
            }
        }
    }
}
