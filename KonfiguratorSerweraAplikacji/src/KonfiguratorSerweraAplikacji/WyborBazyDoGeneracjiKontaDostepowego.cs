using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Tools;
using SELTENIX.WorkFramework;
using KonfiguratorSerweraAplikacji.InstallerLogic;

namespace KonfiguratorSerweraAplikacji
{
    /// <summary>
    /// Wybór bazy danych na serwerze, do którego zalogowano się na ekranie
    /// <see cref="LogowanieDoSerweraSql"/>; dla wybranej bazy powstaje nowe konto dostępowe z
    /// wygenerowanym tokenem, dopracowywane na ekranie <see cref="KonfiguratorKontaHostingu"/>.
    /// </summary>
    public class WyborBazyDoGeneracjiKontaDostepowego : UserControl, IWorkControl
    {
        private readonly ListBox listBoxBazy = new ListBox { Dock = DockStyle.Fill };
        private readonly Button buttonGeneruj = new Button { Text = "Generuj konto", AutoSize = true, Enabled = false };

        public WyborBazyDoGeneracjiKontaDostepowego()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var buttonPowrot = new Button { Text = "Powróć", AutoSize = true };
            buttonPowrot.Click += (o, e) => Environment.SetActiveElementType<KonfiguratorSerwera>();
            buttonGeneruj.Click += (o, e) => Generuj();
            buttons.Controls.Add(buttonPowrot);
            buttons.Controls.Add(buttonGeneruj);
            listBoxBazy.SelectedIndexChanged += (o, e) => buttonGeneruj.Enabled = listBoxBazy.SelectedItem != null;
            Controls.Add(listBoxBazy);
            Controls.Add(buttons);
        }

        string IWorkControl.InfoText
        {
            get { return "Wybór bazy danych dla nowego konta dostępowego"; }
        }

        public WorkEnvironment Environment { get; set; }

        /// <summary>
        /// Czyta w tle listę baz użytkownika z serwera z bieżących danych logowania.
        /// </summary>
        public void Start(params object[] parameters)
        {
            Common.SetBackStyle(Common.Background.Empty, Environment.Form);
            var login = ConfiguratorData.Instance.CurrentLoginData.Clone();
            login.databaseName = "master";
            string connStr = SqlTools.MakeConnectionString(login);

            Sync.ExecUnsafe = delegate ()
            {
                var bazy = new List<string>();
                try
                {
                    using (var conn = new SqlConnection(connStr))
                    {
                        conn.Open();
                        var cmd = new SqlCommand("select name from sys.databases where database_id > 4 order by name", conn);
                        using (var reader = cmd.ExecuteReader())
                            while (reader.Read())
                                bazy.Add(reader.GetString(0));
                    }
                }
                catch (Exception ex)
                {
                    Sync.SyncDelayed = () => MsgBox.ShowException(ex);
                    return;
                }
                Sync.SyncDelayed = delegate ()
                {
                    if (!IsDisposed)
                        listBoxBazy.Items.AddRange(bazy.ToArray());
                };
            };
        }

        /// <summary>
        /// Nowe konto dla wybranej bazy: nazwa jak baza, dane serwera z logowania, nowy token.
        /// </summary>
        private void Generuj()
        {
            var login = ConfiguratorData.Instance.CurrentLoginData;
            string baza = (string)listBoxBazy.SelectedItem;
            var account = new HostingAccount
            {
                AccountName = baza,
                AccountToken = MakePwd(),
                SqlServerName = login.serverName,
                SqlServerDatabaseName = baza,
                SqlServerLoginName = login.integratedUser ? null : login.userName,
                SqlServerLoginPassword = login.integratedUser ? null : login.pwdName,
            };
            ConfiguratorData.Instance.NewAutomaticAccountData = account;

            var editor = new KonfiguratorKontaHostingu();
            editor.AccountItem = new KonfiguratorKontaHostingu.AccountEditItem { Account = account, IsNew = true };
            Environment.SetActiveElement(editor);
        }

        private const string PwdChars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";

        /// <summary>
        /// Losowy token (hasło) konta dostępowego: 20 liter i cyfr z generatora kryptograficznego.
        /// </summary>
        public static string MakePwd()
        {
            var bytes = new byte[20];
            using (var rng = new RNGCryptoServiceProvider())
                rng.GetBytes(bytes);
            var chars = new char[bytes.Length];
            for (int i = 0; i < bytes.Length; i++)
                chars[i] = PwdChars[bytes[i] % PwdChars.Length];
            return new string(chars);
        }
    }
}
