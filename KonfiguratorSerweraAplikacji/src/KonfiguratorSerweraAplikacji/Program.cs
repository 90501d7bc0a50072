using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Tools;
using SELTENIX.WorkFramework;

namespace KonfiguratorSerweraAplikacji
{
    /// <summary>
    /// Konfigurator serwera aplikacji: okno kreatora z listą kont hostingu.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.ThreadException += (o, e) => MsgBox.ShowException(e.Exception);
            Application.EnableVisualStyles();
            try
            {
                WorkForm workForm = new WorkForm();
                workForm.Text = "Konfigurator serwera aplikacji programu " + VersionInfo.Instance.ApplicationName;
                workForm.mainPanel.Visible = true;
                workForm.ShowInTaskbar = true;

                WorkEnvironment workEnvironment = new WorkEnvironment();
                workEnvironment.StartupElementType = typeof(InstallerElements.StartupElement);
                workEnvironment.Form = workForm;

                Application.Run(workForm);
            }
            catch (Exception ex)
            {
                MsgBox.ShowError(ex.Message);
            }
        }
    }
}
