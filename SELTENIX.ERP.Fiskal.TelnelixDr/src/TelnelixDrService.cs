/*
 * Wraps the native fiscal-printer DLL calls behind the ERP's fiscal interfaces. Each public
 * operation opens the link with CommunicationInit, issues one or more DLL commands and then calls
 * CommunicationEnd. Any nonzero return code goes to RaiseError, which ends communication and
 * throws. The port number comes from Configuration, and CurrentPrinter.Name picks how monthly
 * reports are printed. PrintTrans fills the vatRates field that GetVatNr later reads, so GetVatNr
 * only works after ReadVat has run in the same transaction. Power-off and cash payment use raw
 * RSSequence frames instead of named DLL functions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Fiskal.TelnelixDr
{
    public class TelnelixDrService : IFiscalReportDaily,
                                                IFiscalReportMonthly,
                                                IFiscalReportLockedArticles,
                                                IFiscalReportPrinterStatus,
                                                IFiscalOpenDrawerSupport,
                                                IFiscalRTCGet,
                                                IFiscalRTCIntervalSet,
                                                IFiscalRTCSetProvider,
                                                IFiscalTurnOffDevice,
                                                IFiscalPaymentToCash,
                                                IFiscalParamPrintDocumentNumber,
                                                IFiscalProtocol, 
                                                IFiscalPrintTransaction, 
                                                IFiscalReadVatRatesFromPrinter,
                                                IFiscalCloseDevice
    {
        /// <summary>
        /// Reply timeout in seconds passed to CommunicationInit. Daily and monthly reports multiply
        /// it by 5, giving 25 seconds, because those printouts can take longer to finish.
        /// </summary>
        private const int TIMEOUT = 5;
        /// <summary>
        /// Holds the seven raw rate strings from the last ReadVat inside PrintTrans. Index 0
        /// matches rate slot 1.
        /// </summary>
        private string[] vatRates;

        public void PrintDailyReport(DateTime date)
        {
            int errorCode;

            if ((errorCode = TelnelixDrDllFunc.CommunicationInit(PortNo, 9600, TIMEOUT * 5)) != 0)
                RaiseError(errorCode);

            // The argument 1 is the unconditional flag the wrapper requires before it will run a
            // daily report.
            if ((errorCode = TelnelixDrDllFunc.DailyReport(1)) != 0) RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0)
                RaiseError(errorCode);
        }

        public void PrintLockedArticlesReport()
        {
            int errorCode;

            if ((errorCode = TelnelixDrDllFunc.CommunicationInit(PortNo, 9600, TIMEOUT)) != 0)
                RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.LockedArticlesReport()) != 0) RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0) RaiseError(errorCode);
        }

        public void PrintMonthlyReport(DateTime startdate, bool onlySummary)
        {
            int errorCode;

            if ((errorCode = TelnelixDrDllFunc.CommunicationInit(PortNo, 9600, TIMEOUT * 5)) != 0)
                RaiseError(errorCode);

            int year = startdate.Year;

            // Only the printer with this exact name is sent a period report covering the whole
            // month. Every other model gets the native MonthlyReport call.
            if (CurrentPrinter.Name == "Telnelix FP-600A")
            {
                // FP-600A dosen't have monthly report!

                DateTime enddate = new DateTime(startdate.Year, startdate.Month, 1);
                // The end date is the first of the month plus one month minus one day, which gives
                // the last day of that month. For a February in a leap year, enddate.Day is 29.
                enddate = enddate.AddMonths(1);
                enddate = enddate.AddDays(-1);

                // onlySummary maps to Fiscal 0, which prints monthly summaries only; false maps to
                // 1, which lists each daily report. Both ends of the range use the same year and
                // month.
                if ((errorCode = TelnelixDrDllFunc.PeriodReport(onlySummary ? 0 : 1, year, startdate.Month, 1, year, startdate.Month, enddate.Day)) != 0)
                    RaiseError(errorCode);

                if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0)
                    RaiseError(errorCode);
            }
            else
            {
                if ((errorCode = TelnelixDrDllFunc.MonthlyReport(onlySummary ? 0 : 1, year, startdate.Month)) != 0)
                    RaiseError(errorCode);

                if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0)
                    RaiseError(errorCode);
            }
        }

        public void PrintPrinterStatusReport()
        {
            int errorCode;

            if ((errorCode = CommunicationInit()) != 0) RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.PrinterStatusReport()) != 0) RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0) RaiseError(errorCode);

        }

        public void OpenDrawer()
        {
            // On the success path, CommunicationEnd is reached only after the drawer opens. On
            // error paths, RaiseError closes communication itself before throwing.
            int errorCode = TelnelixDrDllFunc.CommunicationInit(PortNo, 9600, TIMEOUT);

            if (errorCode != 0)
            {
                RaiseError(errorCode);
            }
            else
            {
                // Drawer number 1 is the only value the wrapper's documentation lists.
                errorCode = TelnelixDrDllFunc.OpenDrawer(1);

                if (errorCode != 0)
                {
                    RaiseError(errorCode);
                }
                else if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0)
                    RaiseError(errorCode);
            }
        }

        public void RtcGet(out DateTime? datetime)
        {
            datetime = null;

            int errorCode;

            if ((errorCode = TelnelixDrDllFunc.CommunicationInit(PortNo, 9600, TIMEOUT)) != 0)
                RaiseError(errorCode);

            StringBuilder time = new StringBuilder();

            // The buffer starts with default capacity, and the DLL writes the clock text into it.
            if ((errorCode = TelnelixDrDllFunc.pReadClock(time)) != 0)
                RaiseError(errorCode);

            string readTime = time.ToString();

            datetime = new DateTime();

            int year;
            int month;
            int day;
            int hour;
            int minute;

            // The parse uses fixed character positions. Characters 0–1 are the two-digit year,
            // which gets "20" prepended. Characters 3–4 are the month, 6–7 the day, 9–10 the hour
            // and 12–13 the minute; seconds are set to 0. Text that is too short throws an
            // exception from Substring, and non-digits throw from int.Parse.
            year = int.Parse("20" +  readTime.Substring(0, 2));
            month = int.Parse(readTime.Substring(3, 2));
            day = int.Parse(readTime.Substring(6, 2));
            hour = int.Parse(readTime.Substring(9, 2));
            minute = int.Parse(readTime.Substring(12, 2));

            datetime = new DateTime(year, month, day, hour, minute, 0); 

            // If parsing throws, this CommunicationEnd is not reached.
            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0)
                RaiseError(errorCode);
        }


        public void TurnOffDevice()
        {
            int errorCode;

            if ((errorCode = CommunicationInit()) != 0) RaiseError(errorCode);

            // The input buffer is allocated, but the call asks for 0 received bytes. Only the five
            // fixed output bytes are sent.
            byte[] InputBuffer = new Byte[255];
            Byte[] OutputBuffer = new Byte[] { 0x30, 0x30, 0x30, 0x30, 0x30 };

            if ((errorCode = TelnelixDrDllFunc.RSSequence(253, 0, 5, InputBuffer, OutputBuffer)) != 0)
                RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0) RaiseError(errorCode);
        }

        /// <summary>
        /// The three capability flags are fixed to true, so callers will always supply payer, title
        /// and received-amount text to PaymentToCash.
        /// </summary>
        public bool WhoPaysInSupport
        {
            get { return true; }
        }

        public bool TitlePaymentSupport
        {
            get { return true; }
        }

        public bool AmountReceivedSupport
        {
            get { return true; }
        }

        public void PaymentToCash(decimal amount, string whoPaysIn, string titlePayment, string amountReceived)
        {
            int errorCode;

            if ((errorCode = CommunicationInit()) != 0) RaiseError(errorCode);

            byte[] InputBuffer = new Byte[255];
            // The four values are joined into newline-terminated lines, each starting with its own
            // prefix. amount uses decimal.ToString under the current culture, so the decimal
            // separator follows that culture. ASCII encoding turns any non-ASCII character into
            // '?'.
            Byte[] OutputBuffer = System.Text.Encoding.ASCII.GetBytes(string.Format("2020{0}\n30{1}\n40{2}\n60{3}\n", whoPaysIn, titlePayment, amount, amountReceived));

            // The send length is taken from the encoded buffer, so it always matches the formatted
            // text.
            if ((errorCode = TelnelixDrDllFunc.RSSequence(115, 0, OutputBuffer.Length, InputBuffer, OutputBuffer)) != 0)
                RaiseError(errorCode);

            // The second raw command sends and receives nothing and runs only after the first one
            // succeeds.
            if ((errorCode = TelnelixDrDllFunc.RSSequence(81, 0, 0, new byte[0], new byte[0])) != 0)
                RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0) RaiseError(errorCode);
        }

        public void RtcSetInterval(int intervalMinutes)
        {
            int errorCode;
            DateTime? read;
            // RtcGet opens and closes its own communication session, so the link is reopened below
            // before the time is set.
            RtcGet(out read);

            read = read.Value.AddMinutes(intervalMinutes);

            if ((errorCode = CommunicationInit()) != 0) RaiseError(errorCode);

            // Only hour and minute are sent, so a shift past midnight keeps the printer's date.
            // For example, 23:50 plus 20 minutes sets 00:10.
            if ((errorCode = TelnelixDrDllFunc.ChangeTime(read.Value.Hour, read.Value.Minute)) != 0) RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0) RaiseError(errorCode);
        }

        #region IFiscalProtocol

        public FiscalPrinter CurrentPrinter { get; set; }
        public string ProtocolName { get; set; }
        public string SuperProtocolName { get; set; }
        public IFiscalProtocolConfiguration Configuration { get; set; }

        public Dictionary<string, FiscalErrorMessage> ErrorMessages { get; set; }

        #endregion

        #region Private methods

        private int PortNo
        {
            get
            {
                // Everything after the first seven characters of PortName must parse as an
                // integer. Otherwise int.Parse throws before any DLL call. The number becomes the
                // COM port, and the wrapper's documentation reserves 255 for network mode.
                int result = int.Parse(Configuration.PortName.Substring(7));
                return result;
            }
        }

        private void RaiseError(int code)
        {
            RaiseError(code, false);
        }

        /// <summary>
        /// The lookup key is the decimal text of the DLL code. Known codes throw FiscalException
        /// with the mapped code and key; unknown codes throw FiscalNonSupportetErrorException. Both
        /// branches end communication first so the port is released. An ErrorMessages value of null
        /// makes ContainsKey throw instead.
        /// </summary>
        private void RaiseError(int code, bool cancelTransaction)
        {
            string key = code.ToString();

            if (ErrorMessages.ContainsKey(key))
            {
                FiscalErrorMessage fiscalError = ErrorMessages[key];

                TelnelixDrDllFunc.CommunicationEnd();
                throw new FiscalException() { ProtocolName = this.ProtocolName, ErrorCode = fiscalError.Code, ErrorMessageKey = fiscalError.Key };
            }
            else
            {
                TelnelixDrDllFunc.CommunicationEnd();
                throw new FiscalNonSupportetErrorException(this.ProtocolName, key);
            }
        }

        private int CommunicationInit()
        {
            return TelnelixDrDllFunc.CommunicationInit(PortNo, 9600, TIMEOUT);
        }

        /// <summary>
        /// The VAT label is turned into the printer's hundredths format before it is compared with
        /// the seven stored slots. "ZW" becomes "10000", "NP" and "0" become "0", and any other
        /// value gets "00" appended, so "23%" becomes "2300". The result is the 1-based slot
        /// number, or 0 when no slot matches. Rates with a decimal part, such as "5.5", never equal
        /// a stored integer string.
        /// </summary>
        private int GetVatNr(string vatin)
        {
            string vatStr = string.Empty;

            vatin = vatin.Replace("%", "");

            if (vatin.ToUpper() == "ZW")
                vatStr = "10000";
            else if (vatin.ToUpper() == "NP")
                vatStr = "0";
            else if (vatin.ToUpper() == "0")
                vatStr = "0";
            else
                vatStr = vatin + "00";

            if (vatRates[0] == vatStr)
                return 1;
            else if (vatRates[1] == vatStr)
                return 2;
            else if (vatRates[2] == vatStr)
                return 3;
            else if (vatRates[3] == vatStr)
                return 4;
            else if (vatRates[4] == vatStr)
                return 5;
            else if (vatRates[5] == vatStr)
                return 6;
            else if (vatRates[6] == vatStr)
                return 7;
            else
                return 0;
        }

        #endregion



        public unsafe void PrintTrans(FiscalTransaction transaction)
        {
            int errorCode = 0;

            if ((errorCode = TelnelixDrDllFunc.CommunicationInit(PortNo, 9600, TIMEOUT)) != 0)
                RaiseError(errorCode);

            // The rates are read inside the open session, before the receipt starts, because
            // GetVatNr needs them for every line.
            vatRates = ReadVat();

            if ((errorCode = TelnelixDrDllFunc.ReceiptBegin()) != 0) RaiseError(errorCode);

            foreach (FiscalTransactionLine line in transaction.TransactionLines)
            {
                int taxRateNr = GetVatNr(line.Vat);
                // Price is sent in hundredths and quantity in thousandths. With MP 3, the integer
                // scaling is read as-is. Convert.ToInt32 rounds half to even, so a price of 12.345
                // becomes 1234 and a quantity of 1.5 becomes 1500.
                int unitPrice = Convert.ToInt32(line.UnitPrice * 100);
                int quantity = Convert.ToInt32(line.Quantity * 1000);
                int multiplier = 3;
                // Any positive discount only switches the display prefix argument from 0 to 1. The
                // discount amount is never sent.
                int discount = (line.Discount > 0 ? 1 : 0);
                string unitOfMeasure = line.UnitOfMeasure ??"";
                // Names longer than 40 characters are cut to their first 40. A null Name throws
                // before the item is sent.
                string name = line.Name.Substring(0, Math.Min(40, line.Name.Length));

                if ((errorCode = TelnelixDrDllFunc.pReceiptItemEx(1, name, taxRateNr, discount, quantity, multiplier, unitOfMeasure, unitPrice)) != 0)
                    RaiseError(errorCode);
            }

            if (transaction.PrintDocumentNumber)
            {
                int freeLines;

                string documentNr = transaction.DocumentNumber ?? "";
                errorCode = TelnelixDrDllFunc.pFillLines(12, documentNr, &freeLines);
            }

            if (errorCode != 0) RaiseError(errorCode, true);

            // A zero value means the receipt total is neither raised nor lowered.
            if ((errorCode = TelnelixDrDllFunc.ReceiptEnd(0)) != 0) RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0) RaiseError(errorCode);
        }

        public void CancelTransaction()
        {
            int errorCode = 0;
            if ((errorCode = this.CommunicationInit()) != 0) RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.ReceiptCancel()) != 0) RaiseError(errorCode);

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0) RaiseError(errorCode);
        }

        /// <summary>
        /// The out parameter hides the vatRates field, so this method leaves PrintTrans state
        /// untouched. Known hundredths values are replaced by display labels, and unknown ones stay
        /// as raw numbers.
        /// </summary>
        public void ReadVatRates(out string[] vatRates)
        {
            int errorCode = 0;

            if ((errorCode = this.CommunicationInit()) != 0) RaiseError(errorCode);

            vatRates = ReadVat();

            for (int n = 0; n < vatRates.Length; n++)
            {
                switch (vatRates[n])
                {
                    case "2300":
                        vatRates[n] = "23 %";
                        break;
                    case "2200":
                        vatRates[n] = "22 %";
                        break;
                    case "800":
                        vatRates[n] = "8 %";
                        break;
                    case "700":
                        vatRates[n] = "7 %";
                        break;
                    case "500":
                        vatRates[n] = "5 %";
                        break;
                    case "0":
                        vatRates[n] = "0 %";
                        break;
                    case "10000":
                        vatRates[n] = "ZWOLNIONA";
                        break;
                    case "25500":
                        vatRates[n] = "REZERWA";
                        break;
                    default:
                        break;
                }
            }

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0) RaiseError(errorCode);
        }

        /// <summary>
        /// Ile starts at 0. The DLL fills A through G, and they are returned in slot order so that
        /// index n corresponds to slot n+1.
        /// </summary>
        private unsafe string[] ReadVat()
        {
            string[] results = new string[7];
            int errorCode = 0;

            int Ile = 0,
                A, B, C, D, E, F, G;

            errorCode = TelnelixDrDllFunc.ReadVAT(&Ile, &A, &B, &C, &D, &E, &F, &G);

            if (errorCode != 0) RaiseError(errorCode);

            results[0] = A.ToString();
            results[1] = B.ToString();
            results[2] = C.ToString();
            results[3] = D.ToString();
            results[4] = E.ToString();
            results[5] = F.ToString();
            results[6] = G.ToString();

            return results;
        }

        /// <summary>
        /// Only ends communication and opens no session first, so it relies on the DLL accepting
        /// CommunicationEnd on its own.
        /// </summary>
        public void CloseDevice()
        {
            int errorCode = 0;

            if ((errorCode = TelnelixDrDllFunc.CommunicationEnd()) != 0) RaiseError(errorCode);
        }
    }
}
