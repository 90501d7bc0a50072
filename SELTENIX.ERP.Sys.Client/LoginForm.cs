using System;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Sys.Client
{
    /// <summary>
    /// Okno logowania: nazwa użytkownika i hasło, logowanie usługą <see cref="Ops.Permissions"/>.
    /// Odmowa albo błąd: komunikat wyniku (<see cref="LoginEventArgs.Message"/>) w oknie i kolejna próba;
    /// udane logowanie zamyka okno z <see cref="DialogResult.OK"/>; zamknięcie okna to rezygnacja.
    /// </summary>
    public class LoginForm : Form
    {
        public static LocalizationKey lkLogowanie = new LocalizationKey("SELTENIX.ERP.Sys") { PurposeEnum = LocalizationPurposeEnum.CS_WinForms, Key = "Logowanie", PL = "Logowanie" };
        public static LocalizationKey lkUzytkownik = new LocalizationKey("SELTENIX.ERP.Sys") { PurposeEnum = LocalizationPurposeEnum.CS_WinForms, Key = "Uzytkownik", PL = "Użytkownik" };
        public static LocalizationKey lkHaslo = new LocalizationKey("SELTENIX.ERP.Sys") { PurposeEnum = LocalizationPurposeEnum.CS_WinForms, Key = "Haslo", PL = "Hasło" };
        public static LocalizationKey lkZaloguj = new LocalizationKey("SELTENIX.ERP.Sys") { PurposeEnum = LocalizationPurposeEnum.CS_WinForms, Key = "Zaloguj", PL = "Zaloguj" };
        public static LocalizationKey lkBrakUslugiLogowania = new LocalizationKey("SELTENIX.ERP.Sys") { PurposeEnum = LocalizationPurposeEnum.UserMessage, Key = "BrakUslugiLogowania", PL = "Brak usługi logowania (moduł uprawnień SELTENIX.ERP.Uprawnienia.Client nie jest uruchomiony)" };

        public readonly TextBox UserName = new TextBox { Dock = DockStyle.Fill };
        public readonly TextBox Password = new TextBox { Dock = DockStyle.Fill, UseSystemPasswordChar = true };
        /// <summary>Komunikat ostatniej nieudanej próby.</summary>
        public readonly Label Message = new Label { Dock = DockStyle.Fill, AutoSize = false };
        public readonly Button LoginButton = new Button { Dock = DockStyle.Right, AutoSize = true };

        /// <summary>Wynik udanego logowania.</summary>
        public LoginEventArgs Result { get; private set; }

        public LoginForm()
        {
            Text = lkLogowanie.Localize();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Width = 380;
            Height = 200;
            LoginButton.Text = lkZaloguj.Localize();
            AcceptButton = LoginButton;

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            table.Controls.Add(new Label { Text = lkUzytkownik.Localize(), AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(UserName, 1, 0);
            table.Controls.Add(new Label { Text = lkHaslo.Localize(), AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(Password, 1, 1);
            table.Controls.Add(Message, 0, 2);
            table.SetColumnSpan(Message, 2);
            table.Controls.Add(LoginButton, 1, 3);
            Controls.Add(table);

            LoginButton.Click += (o, e) => BeginLogin();
        }

        /// <summary>Loguje wpisanym użytkownikiem; bez nazwy użytkownika usługa dostaje brak danych logowania.</summary>
        private void BeginLogin()
        {
            var permissions = Ops.Permissions;
            if (permissions == null)
            {
                Message.Text = lkBrakUslugiLogowania.Localize();
                return;
            }
            LoginButton.Enabled = false;
            Message.Text = "";
            IUserCredentials credentials = string.IsNullOrWhiteSpace(UserName.Text)
                ? null
                : new UserPasswordCredentials { Name = UserName.Text.Trim(), Password = Password.Text };
            permissions.BeginLogin(credentials, (o, e) => Sync.Synchronize(() =>
            {
                if (IsDisposed) return;
                LoginButton.Enabled = true;
                if (e.CanEnter)
                {
                    Result = e;
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                Message.Text = e.Message;
                Password.Text = "";
                (credentials == null ? UserName : Password).Focus();
            }));
        }
    }
}
