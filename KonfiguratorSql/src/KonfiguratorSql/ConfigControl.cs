using System;
using System.Windows.Forms;
using SELTENIX.Tools;

namespace KonfiguratorSql
{
    /// <summary>
    /// Wspólny układ okien parametrów: opis stanu (GetInfo obiektu) i przyciski operacji. Po każdej
    /// operacji opis jest odczytywany na nowo; błąd operacji pokazuje się użytkownikowi.
    /// </summary>
    internal class ConfigControl : UserControl
    {
        private readonly TextBox info = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 70 };
        private Action refresh;
        private Func<string> getInfo;

        public ConfigControl()
        {
            Controls.Add(info);
            Controls.Add(buttons);
        }

        protected void SetSource(Action refresh, Func<string> getInfo)
        {
            this.refresh = refresh;
            this.getInfo = getInfo;
            ShowInfo();
        }

        protected void AddAction(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += delegate
            {
                try
                {
                    action();
                    refresh();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowException(ex);
                }
                ShowInfo();
            };
            buttons.Controls.Add(button);
        }

        private void ShowInfo()
        {
            try
            {
                info.Text = getInfo().Replace("\n", "\r\n").Replace("\r\r", "\r");
            }
            catch (Exception ex)
            {
                info.Text = ex.Message;
            }
        }
    }

    /// <summary>
    /// Parametry instancji SQL Server: uruchamianie, dostęp zdalny TCP, tryb logowania, zapora.
    /// </summary>
    internal class SqlConfigControl : ConfigControl
    {
        public TechLogic.SqlServiceItem ConfigObject;

        public void Init()
        {
            var item = ConfigObject;
            AddAction("Uruchom", item.InitStart);
            AddAction("Zatrzymaj", item.InitStop);
            AddAction("Uruchamiaj automatycznie", () => item.SetStartupType(2));
            AddAction("Uruchamiaj ręcznie", () => item.SetStartupType(3));
            AddAction("Włącz zdalny dostęp TCP", () => item.PropsItem.SetEnabledRemoteTcp(true));
            AddAction("Wyłącz zdalny dostęp TCP", () => item.PropsItem.SetEnabledRemoteTcp(false));
            AddAction("Logowanie Windows", () => item.PropsItem.SetLoginMode(1));
            AddAction("Logowanie Windows i SQL", () => item.PropsItem.SetLoginMode(2));
            AddAction("Odblokuj program w zaporze", () => item.IsProgramEnabledInFirewall = true);
            AddAction("Zablokuj program w zaporze", () => item.IsProgramEnabledInFirewall = false);
            AddAction("Otwórz port TCP w zaporze", () => item.IsStaticPortEnabledInFirewall = true);
            AddAction("Zamknij port TCP w zaporze", () => item.IsStaticPortEnabledInFirewall = false);
            SetSource(item.Refresh, item.GetInfo);
        }
    }

    /// <summary>
    /// Parametry serwisu SQLBrowser: uruchamianie i zapora (port UDP 1434, program).
    /// </summary>
    internal class SqlBrowserControl : ConfigControl
    {
        public TechLogic.SqlBrowserController ConfigObject;

        public void Init()
        {
            var browser = ConfigObject;
            AddAction("Uruchom", browser.InitStart);
            AddAction("Zatrzymaj", browser.InitStop);
            AddAction("Uruchamiaj automatycznie", () => browser.SetStartupType(2));
            AddAction("Uruchamiaj ręcznie", () => browser.SetStartupType(3));
            AddAction("Odblokuj program w zaporze", () => browser.IsProgramEnabledInFirewall = true);
            AddAction("Zablokuj program w zaporze", () => browser.IsProgramEnabledInFirewall = false);
            AddAction("Otwórz port w zaporze", () => browser.IsPortEnabledInFirewall = true);
            AddAction("Zamknij port w zaporze", () => browser.IsPortEnabledInFirewall = false);
            SetSource(browser.Refresh, browser.GetInfo);
        }
    }

    /// <summary>
    /// Parametry zapory Windows: dopuszczanie wyjątków.
    /// </summary>
    internal class FirewallControl : ConfigControl
    {
        public TechLogic.FirewallHelper ConfigObject;

        public void Init()
        {
            var firewall = ConfigObject;
            AddAction("Dopuść wyjątki", () => firewall.AreExceptionsAllowed = true);
            AddAction("Zabroń wyjątków", () => firewall.AreExceptionsAllowed = false);
            SetSource(() => { }, firewall.GetInfo);
        }
    }
}
