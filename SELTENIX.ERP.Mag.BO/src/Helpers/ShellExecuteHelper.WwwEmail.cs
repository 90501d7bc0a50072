using System;

namespace SELTENIX.ERP.Mag.BO.Helpers
{
    public static partial class ShellExecuteHelper
    {
        /// <summary>Otwiera adres strony w przeglądarce skojarzonej przez system.</summary>
        public static void OpenWwwSite(string adres)
        {
            ShellExecute(IntPtr.Zero, "open", adres, null, null, ShowCommands.SW_SHOWDEFAULT);
        }

        /// <summary>Otwiera nową wiadomość do adresu e-mail w programie pocztowym skojarzonym przez system (mailto:).</summary>
        public static void SendEmail(string adres)
        {
            ShellExecute(IntPtr.Zero, "open", "mailto:" + adres, null, null, ShowCommands.SW_SHOWDEFAULT);
        }
    }
}
