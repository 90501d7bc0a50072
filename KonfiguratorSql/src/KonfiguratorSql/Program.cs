/*
 * Starts the WinForms configurator: with any command-line argument, the arguments go to
 * ServiceOperationsController.CmdLine and ServiceForm runs; otherwise MainForm runs. Unhandled
 * exceptions go to a handler that prepares an error box.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Tools;

namespace KonfiguratorSql
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] cmdLine)
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (cmdLine.Length > 0)
            {
                ServiceOperationsController.CmdLine = cmdLine;
                Application.Run(new ServiceForm());
            }
            else
            {
                Application.Run(new MainForm());
            }


        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The box with message and stack trace is not shown here; it is stored as a delegate
            // in Sync.SyncDelayed, replacing any earlier one.
            Sync.SyncDelayed = () =>
            {
                MessageBox.Show((e.ExceptionObject as Exception).Message + "\r\n" + (e.ExceptionObject as Exception).StackTrace);
            };
            
        }
    }
}
