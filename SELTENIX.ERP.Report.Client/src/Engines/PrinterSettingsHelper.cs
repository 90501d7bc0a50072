/*
 * Converts printer settings to and from raw DEVMODE bytes through Win32 global memory so they can
 * be stored and reapplied, and serializes settings objects to and from XML strings.
 * ExtractDevModeArray reads dmSize plus dmDriverExtra bytes from the locked DEVMODE handle that
 * PrinterSettings.GetHdevmode returns. AssignDevModeArray writes such bytes into newly allocated
 * global memory and hands it to SetHdevmode. DoSth shows the common print dialog and keeps the
 * resulting DEVMODE bytes in static fields to seed the next call.
 */
namespace SELTENIX.ERP.Report.Client.Engines
{
	using System;
	using System.Data;
	using System.Text;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using System.Runtime.Serialization.Formatters.Binary;
    using System.Drawing.Printing;
    using System.Xml.Serialization;
    using System.IO;

    internal static class PrinterSettingsHelper
    {
        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalFree(IntPtr handle);
        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalAlloc(uint flags, UIntPtr bytes);
        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr handle);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalUnlock(IntPtr handle);
        /// <summary>
        /// Mirrors the Win32 PRINTDLG structure with 1-byte packing. lStructSize must be set to its
        /// marshalled size before PrintDlg is called.
        /// </summary>
        [ComVisible(false)]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        internal class PRINTDLG
        {
            public int lStructSize;
            public IntPtr hwndOwner;
            public IntPtr hDevMode;
            public IntPtr hDevNames;
            public IntPtr hDC = IntPtr.Zero;
            public int Flags;
            public short FromPage = 0;
            public short ToPage = 0;
            public short MinPage = 0;
            public short MaxPage = 0;
            public short Copies = 0;
            public IntPtr hInstance = IntPtr.Zero;
            public IntPtr lCustData = IntPtr.Zero;
            public IntPtr lpfnPrintHook;
            public IntPtr lpfnSetupHook = IntPtr.Zero;
            public IntPtr lpPrintTemplateName = IntPtr.Zero;
            public IntPtr lpSetupTemplateName = IntPtr.Zero;
            public IntPtr hPrintTemplate = IntPtr.Zero;
            public IntPtr hSetupTemplate = IntPtr.Zero;
        }

        [DllImport("comdlg32.dll", CharSet = CharSet.Auto)]
        private static extern bool PrintDlg(
            [In, Out] PRINTDLG lppd);

        internal static void AssignDevModeArray( PrinterSettings printerSettings,byte[] savedDevMode)
        {
            // A new movable global handle sized to the saved bytes is locked to write them,
            // unlocked, handed to SetHdevmode, and then freed here.
            IntPtr pDevMode = GlobalAlloc(0x0002, new UIntPtr((uint)savedDevMode.Length));
            IntPtr pDev = GlobalLock(pDevMode);
            AssignDevModeArrayToPtr( pDev, savedDevMode);
            GlobalUnlock(pDevMode);
            printerSettings.SetHdevmode(pDevMode);
            GlobalFree(pDevMode);
        }
        /// <summary>
        /// Copies the bytes one at a time, so the target memory must hold at least
        /// savedDevMode.Length bytes.
        /// </summary>
        internal static void AssignDevModeArrayToPtr(IntPtr pDevMode, byte[] savedDevMode)
        {

            for (int i = 0; i < savedDevMode.Length; i++)
            {
                System.Runtime.InteropServices.Marshal.WriteByte(pDevMode, i, savedDevMode[i]);
            }
        }

        /// <summary>
        /// Copies the printer name and then the DEVMODE from one settings object to the other.
        /// </summary>
        internal static void CopySettings(PrinterSettings from, PrinterSettings to)
        {
            to.PrinterName = from.PrinterName;
            IntPtr p1Dev = from.GetHdevmode();
            IntPtr p1 = GlobalLock(p1Dev);
            // SetHdevmode is given the global handle, before unlock and free.
            to.SetHdevmode(p1Dev);
            GlobalUnlock(p1Dev);
            GlobalFree(p1Dev);
        }

        /// <summary>
        /// The header is marshalled only to learn the total size, the public part dmSize plus the
        /// driver-specific dmDriverExtra. For example, 220 + 1024 gives 1244 bytes, all copied raw.
        /// </summary>
        internal static byte[] ExtractDevModeArrayFromPtr(IntPtr pDevMode)
        {
            DEVMODE devmode = (DEVMODE)Marshal.PtrToStructure(pDevMode, typeof(DEVMODE));
            byte[] savedDevMode = new byte[devmode.dmSize + devmode.dmDriverExtra];
            for (int i = 0; i < devmode.dmSize + devmode.dmDriverExtra; i++)
            {
                savedDevMode[i] = Marshal.ReadByte(pDevMode, i);
            }
            return savedDevMode;
        }
        /// <summary>
        /// GetHdevmode returns a new handle owned by the caller, which is why it is unlocked and
        /// freed here after copying.
        /// </summary>
        internal static byte[] ExtractDevModeArray( PrinterSettings printerSettings)
        {
            IntPtr pDevMode = printerSettings.GetHdevmode();
            IntPtr pDev = GlobalLock(pDevMode);
            byte[] bytez = ExtractDevModeArrayFromPtr(pDev);
            GlobalUnlock(pDevMode);
            GlobalFree(pDevMode);
            return bytez;
        }

        /// <summary>
        /// first and bs carry state between DoSth calls. After the first call, the saved bytes are
        /// copied into a new handle that is given to the dialog.
        /// </summary>
        static bool first = true;
        static byte[] bs = null;

        public static void DoSth()
        {
            PRINTDLG pdlg = new PRINTDLG();
            IntPtr pDev = GlobalLock(pdlg.hDevMode);
            pdlg.lStructSize = Marshal.SizeOf(pdlg);

            if (!first)
            {
                pdlg.hDevMode = GlobalAlloc(0x0002, new UIntPtr((uint)bs.Length));
                pDev = GlobalLock(pdlg.hDevMode);
                PrinterSettingsHelper.AssignDevModeArrayToPtr( pDev, bs);
            }

            PrintDlg(pdlg);
            if (pdlg.hDevMode != pDev)
            {

            }
            if (first)
            {
                pDev = GlobalLock(pdlg.hDevMode);
            }
            bs = PrinterSettingsHelper.ExtractDevModeArrayFromPtr(pDev);
            GlobalUnlock(pdlg.hDevMode);
            GlobalFree(pdlg.hDevMode);
            first = false;
        }

        /// <summary>
        /// Serializes with the object's runtime type and decodes the resulting UTF-8 bytes into a
        /// string, the format Deserialize reads back.
        /// </summary>
        public static string Serialize(object ps)
        {
            var s = new XmlSerializer(ps.GetType());
            MemoryStream ms = new MemoryStream();
            s.Serialize(ms, ps);
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        /// <summary>
        /// Any error, such as XML that does not match the type, yields null instead of an
        /// exception, so callers must check for null.
        /// </summary>
        public static object Deserialize(Type type,string serialized) 
        {
            try
            {
                XmlSerializer s = new XmlSerializer(type);
                StringReader r = new StringReader(serialized);
                object o = s.Deserialize(r);
                r.Close();
                return o;
            }
            catch
            {
                return null;
            }
        }
    }
}
