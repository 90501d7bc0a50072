/*
 * Starts the API server configurator as a Windows Forms application. Main registers a UI-thread
 * exception handler, builds the main window in InitWorkFramework and runs the message loop on it.
 * InitWorkFramework styles the window and creates a work environment with a startup element type
 * and that window. Errors are shown in an error message box, either by the handler or by the catch
 * in Main.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using SELTENIX.WorkFramework;
using SELTENIX.Tools;
using SELTENIX.Konfiguracje.Serwisy;

namespace KonfiguratorSerweraApi
{
    static class Program
    {

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Subscribed before Application.Run so that unhandled exceptions raised on the UI
            // thread while the message loop runs are reported by Application_ThreadException.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            try
            {
                var WorkForm = InitWorkFramework();
                Application.Run(WorkForm);
            }
            catch (System.Exception ex)
            {
                // Covers failures while building the form and exceptions that escape
                // Application.Run, showing only the message.
                MsgBox.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Ustawia parametry głównego okna aplikacji
        /// </summary>
        static Form InitWorkFramework()
        {
            WorkForm.BackBrush = Brushes.Transparent; 

            WorkForm workForm = new WorkForm();

            workForm.Text = "Konfigurator serwera API programu " + VersionInfo.Instance.ApplicationName;
            workForm.mainPanel.Visible = true;
            // Scales the upper panel to the form height at 150 per 558: a form 744 high gets a
            // panel 200 high.
            workForm.upperPanel.Height = (int)(150.0 * workForm.Height / 558);
            workForm.rightMarginPanel.Width = 20;
            workForm.infoLabel.Font = new Font(workForm.infoLabel.Font.FontFamily, 9.0f, FontStyle.Bold);
            workForm.ShowInTaskbar = true;
            workForm.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            WorkEnvironment workEnvironment = new WorkEnvironment();
            workEnvironment.StartupElementType = typeof(InstallerElements.StartupElement);
            workEnvironment.Form = workForm; 

            return workForm;
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The stack trace shown is always the outer exception's, and the inner exception adds
            // only its type name and message.
            if (e.Exception.InnerException != null)
                SELTENIX.Tools.MsgBox.ShowError(
                    e.Exception.GetType().Name + ": " + e.Exception.Message + "\r\n" +
                    e.Exception.InnerException.GetType().Name + ": " + e.Exception.InnerException.Message + "\r\n\r\n" +
                    "Stack:\r\n" + e.Exception.StackTrace);
            else
                SELTENIX.Tools.MsgBox.ShowError(
                    e.Exception.GetType().Name + ": " + e.Exception.Message + "\r\n\r\n" +
                    "Stack:\r\n" + e.Exception.StackTrace);
        }
    }
}
