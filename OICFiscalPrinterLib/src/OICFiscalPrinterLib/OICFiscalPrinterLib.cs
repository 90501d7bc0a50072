/*
 * Declares the COM automation interface of a fiscal printer component, so managed code can drive
 * it through dispatch IDs. It covers connection properties (port, driver, timeout, Active),
 * error-reporting properties, and operations that return true on success. Parameter objects are
 * not constructed directly: the Create methods hand out instances that the caller fills and passes
 * back to the matching operation, such as CreateInvoiceItem feeding InvoicePrintItem. The two
 * enums choose which information block ReadPrinterInfo fills and which layout PeriodicalReport
 * prints.
 */
using System;
using System.Runtime.InteropServices;

namespace OICFiscalPrinterLib
{
    /// <summary>
    /// ComImport together with TypeIdentifier marks an embedded interop type that the runtime
    /// matches to the component's interface by GUID, so the GUID and every DispId must stay exactly
    /// as they are for calls to reach the right member.
    /// </summary>
    [ComImport]
    [Guid("50CD355C-955A-4387-ABB9-67CFE23307C5")]
    [TypeIdentifier]
    public interface IOICFiscalPrinter
    {
        [DispId(1)]
        string PortName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(71)]
        int Timeout { get; [param: In] set; }

        /// <summary>
        /// Callers set this to true and then read it back to find out whether the connection
        /// actually opened.
        /// </summary>
        [DispId(3)]
        bool Active { get; [param: In] set; }

        /// <summary>
        /// Operations report failure only by returning false; the code for that failure is read
        /// here, and a separate code is read from LastNativeError.
        /// </summary>
        [DispId(7)]
        int LastError { get; }

        [DispId(64)]
        string LastErrorMessage { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(8)]
        int LastNativeError { get; }

        [DispId(65)]
        string LastNativeErrorMessage { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(10)]
        bool ReceiptIsOpen { get; }

        [DispId(24)]
        string PrinterDriver { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(34)]
        bool AbortReceipt();

        [DispId(44)]
        bool CashBalanceReport();

        [DispId(74)]
        bool CashierLogIn([MarshalAs(UnmanagedType.BStr), In] string CashierInfo, [MarshalAs(UnmanagedType.BStr), In] string CashInfo);

        [DispId(75)]
        bool CashierLogOut();

        [DispId(72)]
        bool CloseReceiptEx2([MarshalAs(UnmanagedType.Interface), In] OICFPReceiptSummary ReceiptSummary);

        [DispId(238)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICPrnInfo CreatePrnInfo();

        [DispId(240)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPReceiptSummary CreateReceiptSummary();

        [DispId(82)]
        bool DailyReportEx([Optional] DateTime PresentDate);

        [DispId(39)]
        bool OpenDrawer(int DrawerID = 0);

        [DispId(32)]
        bool OpenReceipt();

        /// <summary>
        /// Currency marshalling passes the decimal as an OLE currency value, which is fixed-point
        /// with four decimal places.
        /// </summary>
        [DispId(92)]
        bool PaymentItem([In] int AmountType, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Currency), In] decimal Value);

        [DispId(42)]
        bool PeriodicalReport([In] DateTime FromDate, [In] DateTime ToDate, OICFPReportType ReportType = OICFPReportType.ofprtFull);

        [DispId(14)]
        bool ProgramClock([In] DateTime PresentTime);

        /// <summary>
        /// The printer's time comes back through the ref argument, while the bool result reports
        /// success.
        /// </summary>
        [DispId(17)]
        bool ReadClock([Out, In] ref DateTime Clock);

        [DispId(237)]
        bool ReadPrinterInfo([MarshalAs(UnmanagedType.Interface), In] OICPrnInfo Info, [In] OICFPInfoType InfoType);

        [DispId(290)]
        bool PrintReceiptItem([MarshalAs(UnmanagedType.Interface), In] OICFPReceiptItem Item);

        [DispId(291)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPReceiptItem CreateReceiptItem();

        [DispId(320)]
        bool InvoiceOpen([MarshalAs(UnmanagedType.Interface), In] OICFPInvoiceOpenParameters Parameters);

        [DispId(321)]
        bool InvoicePrintItem([MarshalAs(UnmanagedType.Interface), In] OICFPInvoiceItem Item);

        [DispId(322)]
        bool InvoiceClose([MarshalAs(UnmanagedType.Interface), In] OICFPInvoiceCloseParameters Parameters);

        [DispId(324)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPInvoiceOpenParameters CreateInvoiceOpenParameters();

        [DispId(325)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPInvoiceItem CreateInvoiceItem();

        [DispId(326)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPInvoiceCloseParameters CreateInvoiceCloseParameters();
    }
}

namespace OICFiscalPrinterLib
{
    /// <summary>
    /// Members take implicit values from zero upward and cross the COM boundary as those integers,
    /// so reordering or inserting members changes the value the component receives.
    /// </summary>
    [Guid("67B51603-BD96-4362-85A5-2CCE0CD40FAA")]
    [TypeIdentifier("ab98586c-8421-4f46-9fe5-f875e400e2f4", "OICFiscalPrinterLib.OICFPInfoType")]
    public enum OICFPInfoType
    {
        ofpitPrnInfo,
        ofpitPrnInfoEUR,
        ofpitReceiptInfo
    }

    [Guid("15E646E7-814C-4AC3-83EE-D90AA46C2603")]
    [TypeIdentifier("ab98586c-8421-4f46-9fe5-f875e400e2f4", "OICFiscalPrinterLib.OICFPReportType")]
    public enum OICFPReportType
    {
        ofprtFull,
        ofprtSummary,
        ofprtMonthlyFull,
        ofprtMonthlySummary,
        ofprtClearingFull,
        ofprtClearingSummary
    }
}
