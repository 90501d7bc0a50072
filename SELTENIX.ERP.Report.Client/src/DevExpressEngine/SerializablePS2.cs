/*
 * Serializable holder for a printer name and its device-mode bytes.
 */
using System;
using System.Drawing.Printing;

namespace SELTENIX.ERP.Report.Client.DevExpressEngine
{
    [Serializable]
    public class SerializablePS2
    {
        public string PrinterName;
        public byte[] DevMode;
    }
}
