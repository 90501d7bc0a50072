using System;
using System.Threading;
using System.Windows.Forms;
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Tools;
using SELTENIX.WorkFramework;

namespace KonfiguratorScheduleraIntegracji
{
    /// <summary>
    /// Konfigurator schedulera integracji: okno kreatora ze stanem serwisu integracji.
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
                workForm.Text = "Konfigurator schedulera integracji programu " + VersionInfo.Instance.ApplicationName;
                workForm.mainPanel.Visible = true;
                workForm.ShowInTaskbar = true;

                WorkEnvironment workEnvironment = new WorkEnvironment();
                workEnvironment.StartupElementType = typeof(KonfiguratorUslugiSchedulera);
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
