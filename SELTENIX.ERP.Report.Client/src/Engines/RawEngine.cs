using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace SELTENIX.ERP.Report.Client.Engines
{
    /// <summary>
    /// Wysyła surowe dane (tekst albo bajty) wprost do drukarki przez bufor wydruku systemu
    /// (winspool: dokument typu RAW). Bez bufora wydruku (poza Windows) wywołanie rzuca wyjątek.
    /// </summary>
    internal static class RawEngine
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            [MarshalAs(UnmanagedType.LPWStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPWStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPWStr)] public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool OpenPrinter(string printerName, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] bytes, int count, out int written);

        /// <summary>Tekst w kodowaniu systemu (ANSI) jako jeden dokument RAW.</summary>
        public static void SendStringToPrinter(string printerName, string text)
        {
            SendBytesToPrinter2(printerName, Encoding.Default.GetBytes(text ?? ""));
        }

        /// <summary>Bajty jako jeden dokument RAW na jednej stronie; błąd bufora wydruku rzuca Win32Exception.</summary>
        public static void SendBytesToPrinter2(string printerName, byte[] bytes)
        {
            IntPtr printer;
            if (!OpenPrinter(printerName, out printer, IntPtr.Zero)) throw new Win32Exception(Marshal.GetLastWin32Error());
            try
            {
                if (!StartDocPrinter(printer, 1, new DOCINFO { pDocName = "SELTENIX RAW", pDataType = "RAW" }))
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                try
                {
                    if (!StartPagePrinter(printer)) throw new Win32Exception(Marshal.GetLastWin32Error());
                    int written;
                    bool ok = WritePrinter(printer, bytes, bytes.Length, out written);
                    EndPagePrinter(printer);
                    if (!ok || written != bytes.Length) throw new Win32Exception(Marshal.GetLastWin32Error());
                }
                finally
                {
                    EndDocPrinter(printer);
                }
            }
            finally
            {
                ClosePrinter(printer);
            }
        }
    }
}
