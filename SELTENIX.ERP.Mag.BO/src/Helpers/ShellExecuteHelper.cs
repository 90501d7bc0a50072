using System;
using System.Runtime.InteropServices;

namespace SELTENIX.ERP.Mag.BO.Helpers
{
    /// <summary>
    /// Opens a file or address with the program Windows associates with it (shell32 ShellExecute).
    /// </summary>
    public static partial class ShellExecuteHelper
    {
        public enum ShowCommands
        {
            SW_SHOWDEFAULT = 10
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, ShowCommands nShowCmd);
    }
}
