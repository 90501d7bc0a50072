using System;
using System.Windows.Forms;

namespace SELTENIX.Pobierz {
    static class Program {
        /// <summary>
        /// Command line: code name version url - downloads that file at once; empty - checks the version list for a newer version.
        /// </summary>
        public static string[] cmdLine;

        [STAThread]
        static void Main(string[] args) {
            cmdLine = args;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormPobieranie());
        }
    }
}
