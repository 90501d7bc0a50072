/*
 * These interfaces declare the IFiscalProtocol contract, its configuration types and many small
 * capability interfaces, each covering one optional device operation such as drawer opening,
 * reports, clock access, VAT rates or cash movements. Because each operation sits in its own
 * interface, a caller can test whether a protocol object implements one before calling it. Some
 * interfaces pair the operation with boolean properties named after its optional string arguments.
 */
using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Fiskal.Interfaces
{
    public interface IFiscalAbortReceipt
    {
        bool CheckIfReceiptOpen();
        void AbortReceipt();
    }

    public interface IFiscalCashierLogInOut
    {
        /// <summary>
        /// Login takes a printFlag that Logout does not; both take cashier and cashNr as strings.
        /// </summary>
        void Login(string cashier, string cashNr, bool printFlag);
        void Logout(string cashier, string cashNr);
    }

    public interface IFiscalCloseDevice
    {
        void CloseDevice();
    }

    public interface IFiscalHeaderGet
    {
        string GetHeader();
    }
    public interface IFiscalHeaderSet
    {
        void SetHeader(string header);
    }

    public interface IFiscalOpenDrawerSupport
    {
        void OpenDrawer();
    }

    public interface IFiscalPaymentFromCash
    {
        /// <summary>
        /// Each flag is named after one string parameter of PaymentFromCash: whoPaysOut,
        /// titlePayment and amountReceived.
        /// </summary>
        bool WhoPaysOutSupport { get; }
        bool TitlePaymentSupport { get; }
        bool AmountReceivedSupport { get; }

        /// <summary>
        /// The amount is a decimal while amountReceived is a string, so its format is left to the
        /// implementation.
        /// </summary>
        void PaymentFromCash(decimal amount, string whoPaysOut, string titlePayment, string amountReceived);
    }

    public interface IFiscalPaymentToCash
    {
        bool WhoPaysInSupport { get; }
        /// <summary>
        /// These two property names also appear in IFiscalPaymentFromCash, so a class implementing
        /// both interfaces fills each pair with one property unless it uses explicit
        /// implementation.
        /// </summary>
        bool TitlePaymentSupport { get; }
        bool AmountReceivedSupport { get; }

        void PaymentToCash(decimal amount, string whoPaysIn, string titlePayment, string amountReceived);
    }

    public interface IFiscalPrintInvoiceProvider
    {
        /// <summary>
        ///     Prints an Invoice or something in this direction depending on fiscal printer
        /// </summary>
        /// <param name="transaction"></param>
        void PrintInvoice(FiscalTransaction transaction); 

    }

    public interface IFiscalPrintTransaction
    {
        void PrintTrans(FiscalTransaction transaction);
        /// <summary>
        /// CancelTransaction takes no argument, so which transaction it cancels rests with the
        /// implementation's own state.
        /// </summary>
        void CancelTransaction();
    }

    public interface IFiscalPrinterStatus
    {
        string GetStatusString();
    }

    public interface IFiscalProtocol
    {
        #region Interface Members

        FiscalPrinter CurrentPrinter { get; set; }

        string ProtocolName { get; set; }

        /// <summary>
        ///     Like DE5 Experimental, still needed for compatibility for
        ///     translation purposes
        /// </summary>
        string SuperProtocolName { get; set; }

        /// <summary>
        /// The string keys match the type of FiscalException.ErrorMessageKey.
        /// </summary>
        Dictionary<string, FiscalErrorMessage> ErrorMessages { get; set; }

        IFiscalProtocolConfiguration Configuration { get; set; }
        #endregion
    }

    public interface IFiscalProtocolConfiguration
    {
        int BaudRate { get; set; }
        string PortName { get; set; }
        string Cashier { get; set; }
        bool ConnectedViaUsb { get; set; }
    }

    public interface IFiscalProtocolSpecificConfiguration
    {
        string ConfigurationKey { get; }
        /// <summary>
        /// SpecificConfiguration is typed as object, so consumers must cast it to the protocol's
        /// own settings type.
        /// </summary>
        object SpecificConfiguration { get; set; }
    }

    public interface IFiscalRTCGet
    {
        /// <summary>
        /// The time comes back through a nullable out parameter, so callers must check for null
        /// before use.
        /// </summary>
        void RtcGet(out DateTime? datetime);
    }

    /// <summary>
    /// Both clock setters extend IFiscalRTCSetProvider; this one writes an absolute time, while
    /// IFiscalRTCIntervalSet takes an interval in minutes.
    /// </summary>
    public interface IFiscalRTCValueSet : IFiscalRTCSetProvider
    {
        void RtcSet(DateTime datetime);
    }

    public interface IFiscalRTCIntervalSet : IFiscalRTCSetProvider
    {
        void RtcSetInterval(int intervalMinutes);
    }

    public interface IFiscalReadPrinterInfoProvider
    {
        string ReadPrinterInfo();
    }

    public interface IFiscalReadVatRatesFromPrinter
    {
        /// <summary>
        /// Rates return as strings in an out array, with count and format left to the
        /// implementation.
        /// </summary>
        void ReadVatRates(out string[] vatRates);
    }

    public interface IFiscalReportCashState
    {
        void PrintCashState();
    }

    public interface IFiscalReportDaily
    {
        void PrintDailyReport(DateTime date);
    }

    public interface IFiscalReportLockedArticles
    {
        void PrintLockedArticlesReport();
    }

    public interface IFiscalReportMonthly
    {
        /// <summary>
        /// Only a start date is passed, so the end of the period is decided by the implementation.
        /// </summary>
        void PrintMonthlyReport(DateTime startdate, bool onlySummary);
    }

    public interface IFiscalReportPrinterStatus
    {
        void PrintPrinterStatusReport();
    }
    public interface IFiscalSendCommand
    {
        void SendFiscalCommand(string cmd, string param);
    }

    public interface IFiscalTurnOffDevice
    {
        void TurnOffDevice();
    }

    /// <summary>
    ///     Some Fiscal Devices are so thick that we need validation BEFORE
    ///     we actually launch any command that may
    ///     lead to errors that have to be undone later on.
    ///     
    ///     This interface sepecifies such a validation possibility and gets
    ///     called from the facade
    /// </summary>
    public interface IFiscalValidateReceiptBeforePrint
    {
        /// <summary>
        /// It receives the same FiscalTransaction type that PrintTrans and PrintInvoice take.
        /// </summary>
        IEnumerable<String> GetValidationErrors(FiscalTransaction transaction);
    }

    public interface IFiscalVatSet
    {
        /// <summary>
        /// Exactly seven rate strings are passed positionally, va through vg, rather than as an
        /// array.
        /// </summary>
        void SetVatRates(string va, string vb, string vc, string vd, string ve, string vf, string vg);
    }

    // some more exotic ones

    public interface IPosnetConfiguration
    {
        string Interface { get; set; }
        /// <summary>
        /// Interface is a string property here; RequestTimeout is an int with no unit stated.
        /// </summary>
        int RequestTimeout { get; set; }
    }
}
