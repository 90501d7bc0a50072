/*
 * Sends a raw label string to a printer, either after the user confirms one in a print dialog or
 * directly to a named printer. The dialog overload preselects the printer saved under a
 * configuration key and, after sending, saves the chosen printer back so the next dialog opens on
 * it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client
{
    public static class ZplPrinterController
    {
        public static void PrintFromString(string zpl)
        {
            System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();
            pd.PrinterSettings = new PrinterSettings();
            // The stored value is cast straight to string; if it is empty or missing, the dialog
            // opens on the default printer.
            String printerFromConfiguration = (string) Ops.Configurations["DrukarkaEtykiet.DrukarkaEtykiet"];
            if (!String.IsNullOrEmpty(printerFromConfiguration))
            {
                pd.PrinterSettings.PrinterName = printerFromConfiguration;
            }
            // Cancelling sends nothing and leaves the saved printer unchanged.
            if (DialogResult.OK == pd.ShowDialog())
            {
                RawPrinterHelper.SendStringToPrinter(pd.PrinterSettings.PrinterName, zpl);
                Ops.Configurations["DrukarkaEtykiet.DrukarkaEtykiet"] = pd.PrinterSettings.PrinterName;
            }
        }
        /// <summary>
        /// Skips both the dialog and the configuration.
        /// </summary>
        public static void PrintFromString(String printerName, string zpl)
        {
            RawPrinterHelper.SendStringToPrinter(printerName, zpl);
        }
    }
}
