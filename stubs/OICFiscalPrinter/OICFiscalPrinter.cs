// Stand-in for the OIC fiscal printer COM library's coclass OICFiscalPrinter (Novitus printers).
// No printer is connected to this machine: opening the port fails and every command answers
// false with LastError set, as the driver does when the printer does not answer. It implements
// the library's printer interface IOICFiscalPrinter (033's OICFiscalPrinterLib.cs).
using System;

namespace OICFiscalPrinterLib
{
    public class OICFiscalPrinter : IOICFiscalPrinter
    {
        private const int ErrorNotConnected = 1;

        public string PortName { get; set; }
        public int Timeout { get; set; }
        public string PrinterDriver { get; set; }
        public int LastError { get; private set; }
        public string LastErrorMessage { get; private set; }
        public int LastNativeError { get; private set; }
        public string LastNativeErrorMessage { get; private set; }
        public bool ReceiptIsOpen { get; private set; }

        private bool _active;

        /// <summary>
        /// Setting true tries to open the port; with no printer there it stays false.
        /// </summary>
        public bool Active
        {
            get { return _active; }
            set
            {
                if (value)
                    Fail();
                else
                    _active = false;
            }
        }

        private bool Fail()
        {
            LastError = ErrorNotConnected;
            LastErrorMessage = string.Format("No fiscal printer answers on port {0}.", PortName);
            LastNativeError = 0;
            LastNativeErrorMessage = "";
            return false;
        }

        public bool AbortReceipt() { return Fail(); }
        public bool CashBalanceReport() { return Fail(); }
        public bool CashierLogIn(string CashierInfo, string CashInfo) { return Fail(); }
        public bool CashierLogOut() { return Fail(); }
        public bool CloseReceiptEx2(OICFPReceiptSummary ReceiptSummary) { return Fail(); }
        public bool DailyReportEx(DateTime PresentDate) { return Fail(); }
        public bool OpenDrawer(int DrawerID = 0) { return Fail(); }
        public bool OpenReceipt() { return Fail(); }
        public bool PaymentItem(int AmountType, string Name, decimal Value) { return Fail(); }
        public bool PeriodicalReport(DateTime FromDate, DateTime ToDate, OICFPReportType ReportType = OICFPReportType.ofprtFull) { return Fail(); }
        public bool ProgramClock(DateTime PresentTime) { return Fail(); }
        public bool ReadClock(ref DateTime Clock) { return Fail(); }
        public bool ReadPrinterInfo(OICPrnInfo Info, OICFPInfoType InfoType) { return Fail(); }
        public bool PrintReceiptItem(OICFPReceiptItem Item) { return Fail(); }
        public bool InvoiceOpen(OICFPInvoiceOpenParameters Parameters) { return Fail(); }
        public bool InvoicePrintItem(OICFPInvoiceItem Item) { return Fail(); }
        public bool InvoiceClose(OICFPInvoiceCloseParameters Parameters) { return Fail(); }

        public OICPrnInfo CreatePrnInfo() { return new OICPrnInfo(); }
        public OICFPReceiptSummary CreateReceiptSummary() { return new OICFPReceiptSummary(); }
        public OICFPReceiptItem CreateReceiptItem() { return new OICFPReceiptItem(); }
        public OICFPInvoiceOpenParameters CreateInvoiceOpenParameters() { return new OICFPInvoiceOpenParameters(); }
        public OICFPInvoiceItem CreateInvoiceItem() { return new OICFPInvoiceItem(); }
        public OICFPInvoiceCloseParameters CreateInvoiceCloseParameters() { return new OICFPInvoiceCloseParameters(); }
    }
}
