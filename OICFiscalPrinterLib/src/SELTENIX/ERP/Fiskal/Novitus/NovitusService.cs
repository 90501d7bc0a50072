/*
 * Adapts a COM fiscal printer object to the fiscal interfaces: printing invoices, receipts and
 * reports, reading and setting the printer clock, opening the drawer, and logging cashiers in and
 * out. Most public operations follow one pattern. OpenPort activates and probes the connection,
 * each printer call's bool result goes through RaiseIfError, which aborts any open receipt and
 * throws a fiscal exception on failure, and most methods then set Active to false. The printer
 * object is created lazily and shared through FP, which rewrites the port name and driver on each
 * access. PrintInvoice and PrintTrans fill the vatRates cache through ReadVat before GetVatChar
 * maps each line's VAT to a printer tax-rate letter.
 */
namespace SELTENIX.ERP.Fiskal.Novitus
{
    using SELTENIX.ERP.Fiskal.Interfaces;
    using OICFiscalPrinterLib;
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class NovitusService : IFiscalPrintInvoiceProvider, IFiscalReportDaily, IFiscalReportMonthly, IFiscalReportCashState, IFiscalReadPrinterInfoProvider, IFiscalRTCGet, IFiscalRTCValueSet, IFiscalRTCSetProvider, IFiscalOpenDrawerSupport, IFiscalCashierLogInOut, IFiscalParamPrintDocumentNumber, IFiscalProtocol, IFiscalPrintTransaction, IFiscalReadVatRatesFromPrinter
    {
        /// <summary>
        /// Created on first access through FP and reused afterwards; reach it only through FP, so
        /// that the port name and driver are set.
        /// </summary>
        private OICFiscalPrinterLib.OICFiscalPrinter _fp;
        /// <summary>
        /// Seven printer tax-rate values held as strings, with slot order matching the letters A to
        /// G in GetVatChar. It is filled by ReadVat at the start of each print and stays null until
        /// then.
        /// </summary>
        private string[] vatRates;
        private string _protocolName;
        private string _superProtocolName;
        private IFiscalProtocolConfiguration _configuration;
        private FiscalPrinter _currentPrinter;
        /// <summary>
        /// Keyed by the native error code written as a decimal string. RaiseIfError looks codes up
        /// here, so it must be assigned before any printer call can fail.
        /// </summary>
        private Dictionary<string, FiscalErrorMessage> _errorMessages;

        public void PrintInvoice(FiscalTransaction transaction)
        {
            // ReadVat opens and closes the port on its own, so the tax-rate cache is filled before
            // the printing connection is opened again.
            this.vatRates = this.ReadVat();
            this.OpenPort();
            OICFPInvoiceOpenParameters openParameters = this.FP.CreateInvoiceOpenParameters();
            openParameters.AdditionalCopyCount = 0;
            openParameters.InvoiceNumber = transaction.DocumentNumber;
            openParameters.SystemNumber = transaction.DocumentNumber;
            openParameters.PrintFlags = 245760;
            openParameters.BuyerTaxPayerID = transaction.BuyerInfo.TaxID;
            openParameters.BuyerName = transaction.BuyerInfo.Name;
            // The buyer block has three lines: the name, the street with number, and the postal
            // code joined to the city by one space.
            openParameters.BuyerData.Add(transaction.BuyerInfo.Name);
            openParameters.BuyerData.Add(transaction.BuyerInfo.StreetAndNumber);
            openParameters.BuyerData.Add($"{transaction.BuyerInfo.PostalCode} {transaction.BuyerInfo.CityName}");
            openParameters.SellerName = transaction.SellerInfo.Name;
            openParameters.SaleDate = transaction.SalesDate;
            this.RaiseIfError(this.FP.InvoiceOpen(openParameters));
            OICFPInvoiceCloseParameters closeParameters = this.FP.CreateInvoiceCloseParameters();
            // Amounts are converted to double and rounded to two places, with midpoints going away
            // from zero; for example, 0.125 becomes 0.13. Each line's quantity, price and value
            // below are rounded the same way.
            closeParameters.Total = Math.Round((double) transaction.Total, 2, MidpointRounding.AwayFromZero);
            foreach (FiscalTransactionLine transactionLine in transaction.TransactionLines)
            {
                OICFPInvoiceItem invoiceItem = this.FP.CreateInvoiceItem();
                invoiceItem.Name = transactionLine.Name;
                invoiceItem.Description = transactionLine.Description;
                invoiceItem.Quantity = Math.Round((double) transactionLine.Quantity, 2, MidpointRounding.AwayFromZero);
                invoiceItem.QuantityUnit = transactionLine.UnitOfMeasure;
                invoiceItem.Price = Math.Round((double) transactionLine.UnitPrice, 2, MidpointRounding.AwayFromZero);
                // This is the letter of the printer tax slot whose rate equals the line's VAT;
                // GetVatChar returns "0" when no slot matches.
                invoiceItem.TaxRate = this.GetVatChar(transactionLine.Vat);
                invoiceItem.Value = Math.Round((double) transactionLine.TotalPrice, 2, MidpointRounding.AwayFromZero);
                this.RaiseIfError(this.FP.InvoicePrintItem(invoiceItem));
            }
            closeParameters.Cashier = "Kasjer 1";
            // The timeout is raised to 60000 only around InvoiceClose, and the previous value is
            // put back afterwards.
            int timeout = this.FP.Timeout;
            this.FP.Timeout = 60000;
            this.RaiseIfError(this.FP.InvoiceClose(closeParameters));
            this.FP.Timeout = timeout;
        }

        public void PrintDailyReport(DateTime date)
        {
            this.OpenPort();
            // The report call is wrapped in the same temporary 60000 timeout used for closing an
            // invoice.
            int timeout = this.FP.Timeout;
            this.FP.Timeout = 60000;
            this.RaiseIfError(this.FP.DailyReportEx(date));
            this.FP.Timeout = timeout;
            this.FP.Active = false;
        }

        public void PrintMonthlyReport(DateTime startdate, bool onlySummary)
        {
            this.OpenPort();
            int timeout = this.FP.Timeout;
            this.FP.Timeout = 60000;
            // The report covers the month that contains startdate. The first day is built
            // directly, and one month later minus one day gives the last day, so any date in April
            // yields the 1st to the 30th. onlySummary chooses the monthly summary layout over the
            // full one.
            DateTime fromDate = new DateTime(startdate.Year, startdate.Month, 1);
            DateTime toDate = fromDate.AddMonths(1).AddDays(-1.0);
            this.RaiseIfError(this.FP.PeriodicalReport(fromDate, toDate, onlySummary ? OICFiscalPrinterLib.OICFPReportType.ofprtMonthlySummary : OICFiscalPrinterLib.OICFPReportType.ofprtMonthlyFull));
            this.FP.Timeout = timeout;
            this.FP.Active = false;
        }

        public void PrintCashState()
        {
            this.OpenPort();
            this.RaiseIfError(this.FP.CashBalanceReport());
            this.FP.Active = false;
        }

        public string ReadPrinterInfo()
        {
            this.OpenPort();
            // The info object comes from the printer's own factory and is filled by
            // ReadPrinterInfo. The text is built from it with one CRLF-separated line per field,
            // then one line per tax rate and one per total with its currency name.
            OICPrnInfo rtnPrnInfo = this.FP.CreatePrnInfo();
            this.RaiseIfError(this.FP.ReadPrinterInfo(rtnPrnInfo, OICFiscalPrinterLib.OICFPInfoType.ofpitPrnInfo));
            StringBuilder printInfoBuilder = new StringBuilder();
            printInfoBuilder.AppendFormat("Last error: {0}", rtnPrnInfo.LastError);
            printInfoBuilder.AppendFormat("\r\nPrinter is fiscal: {0}", rtnPrnInfo.PrinterIsFiscal);
            printInfoBuilder.AppendFormat("\r\nReceipt is open: {0}", rtnPrnInfo.ReceiptIsOpen);
            printInfoBuilder.AppendFormat("\r\nLast receipt OK: {0}", rtnPrnInfo.LastReceiptOK);
            printInfoBuilder.AppendFormat("\r\nRAM reset count: {0}", rtnPrnInfo.RAMResetCount);
            printInfoBuilder.AppendFormat("\r\nLast record date: {0}", rtnPrnInfo.LastRecordDate);
            printInfoBuilder.AppendFormat("\r\nReceipt count: {0}", rtnPrnInfo.ReceiptCount);
            for (int i = 0; i < rtnPrnInfo.TaxRates.Count; i++)
            {
                printInfoBuilder.AppendFormat("\r\n{0}: {1}", rtnPrnInfo.TaxRates[i].TextInfo, rtnPrnInfo.TaxRates[i].Value);
            }
            for (int i = 0; i < rtnPrnInfo.Totals.Count; i++)
            {
                printInfoBuilder.AppendFormat("\r\n{0}: {1} {2}", rtnPrnInfo.Totals[i].TextInfo, rtnPrnInfo.Totals[i].Value, rtnPrnInfo.Totals[i].CurrencyName);
            }
            printInfoBuilder.AppendFormat("\r\nUnique ID: {0}", rtnPrnInfo.UniqueID);
            this.FP.Active = false;
            return printInfoBuilder.ToString();
        }

        public void OpenDrawer()
        {
            this.OpenPort();
            // Drawer 0 is opened, which is the same as the interface default.
            this.RaiseIfError(this.FP.OpenDrawer(0));
            this.FP.Active = false;
        }

        public void RtcGet(out DateTime? datetime)
        {
            // A placeholder passed by reference; ReadClock overwrites it with the printer's time.
            DateTime currPrinterTime = new DateTime();
            this.OpenPort();
            this.RaiseIfError(this.FP.ReadClock(ref currPrinterTime));
            this.FP.Active = false;
            // The value is rebuilt from its parts, so anything below whole seconds is dropped and
            // the Kind becomes Unspecified; for example, 10:15:30.750 becomes 10:15:30.
            datetime = new DateTime?(new DateTime(currPrinterTime.Year, currPrinterTime.Month, currPrinterTime.Day, currPrinterTime.Hour, currPrinterTime.Minute, currPrinterTime.Second));
        }

        public void RtcSet(DateTime datetime)
        {
            this.OpenPort();
            this.RaiseIfError(this.FP.ProgramClock(datetime));
            this.FP.Active = false;
        }

        public void Login(string cashier, string cashNr, bool printFlag)
        {
            this.OpenPort();
            this.RaiseIfError(this.FP.CashierLogIn(cashier, cashNr));
            this.FP.Active = false;
        }

        public void Logout(string cashier, string cashNr)
        {
            this.OpenPort();
            this.RaiseIfError(this.FP.CashierLogOut());
            this.FP.Active = false;
        }

        /// <summary>
        /// Carried in every exception that RaiseIfError throws.
        /// </summary>
        public string ProtocolName
        {
            get
            {
                return this._protocolName;
            }
            set
            {
                this._protocolName = value;
            }
        }

        public string SuperProtocolName
        {
            get
            {
                return this._superProtocolName;
            }
            set
            {
                this._superProtocolName = value;
            }
        }

        /// <summary>
        /// Supplies the PortName that FP reads, so it must be set before any printer operation.
        /// </summary>
        public IFiscalProtocolConfiguration Configuration
        {
            get
            {
                return this._configuration;
            }
            set
            {
                this._configuration = value;
            }
        }

        public FiscalPrinter CurrentPrinter
        {
            get
            {
                return this._currentPrinter;
            }
            set
            {
                this._currentPrinter = value;
            }
        }

        public Dictionary<string, FiscalErrorMessage> ErrorMessages
        {
            get
            {
                return this._errorMessages;
            }
            set
            {
                this._errorMessages = value;
            }
        }

        /// <summary>
        /// Every access reassigns PortName and PrinterDriver, not only the first one. The
        /// configured port name loses its first four characters, so Configuration must be set and
        /// its PortName must be at least four characters long, or Substring throws.
        /// </summary>
        private OICFiscalPrinterLib.OICFiscalPrinter FP
        {
            get
            {
                if (this._fp == null)
                {
                    this._fp = new OICFiscalPrinterLib.OICFiscalPrinter();
                }
                this._fp.PortName = this.Configuration.PortName.Substring(4);
                this._fp.PrinterDriver = "DELIO E PL 1.0";
                return this._fp;
            }
        }

        /// <summary>
        /// When only the generic error is set and the native error is 0, an unsupported-error
        /// exception carrying the generic error code is thrown.
        /// </summary>
        private void RaiseIfError()
        {
            // Nothing is thrown while LastError is 0, even if the caller's printer call returned
            // false.
            if (this.FP.LastError != 0)
            {
                if (this.FP.LastNativeError != 0)
                {
                    string nativeError = this.FP.LastNativeError.ToString();
                    // When a native code exists, the extra message includes both the generic and
                    // the native error texts.
                    string additionalMessage = string.Format("\r\n------------------------------------------\r\nLast error message: {0}\r\nLast native error message: {1}", this.FP.LastErrorMessage, this.FP.LastNativeErrorMessage);
                    bool cancelTransaction = false;
                    // An open receipt is aborted before the exception is thrown, and the
                    // exception's AbortReceipt flag tells the caller whether that happened.
                    if (this.FP.ReceiptIsOpen)
                    {
                        cancelTransaction = true;
                        this.FP.AbortReceipt();
                    }
                    // A native code found in ErrorMessages becomes a FiscalException carrying the
                    // configured code and message key. An unknown code becomes
                    // FiscalNonSupportetErrorException with the raw code; for example, native 123
                    // missing from the dictionary yields "123".
                    if (this.ErrorMessages.ContainsKey(nativeError))
                    {
                        FiscalErrorMessage fem = this.ErrorMessages[nativeError];
                        throw new FiscalException { ProtocolName = this.ProtocolName, ErrorCode = fem.Code, ErrorMessageKey = fem.Key, AdditionalMessage = additionalMessage, AbortReceipt = cancelTransaction };
                    }
                    throw new FiscalNonSupportetErrorException(this.ProtocolName, nativeError) { AdditionalMessage = additionalMessage, AbortReceipt = cancelTransaction };
                }
                string genericError = this.FP.LastError.ToString();
                string genericMessage = string.Format("\r\n------------------------------------------\r\nLast error message: {0}", this.FP.LastErrorMessage);
                bool abortOpenReceipt = this.FP.ReceiptIsOpen;
                if (abortOpenReceipt)
                {
                    this.FP.AbortReceipt();
                }
                throw new FiscalNonSupportetErrorException(this.ProtocolName, genericError) { AdditionalMessage = genericMessage, AbortReceipt = abortOpenReceipt };
            }
        }

        private void RaiseIfErrorWithoutLocalization()
        {
            if (this.FP.LastError != 0)
            {
                string err = string.Format("Błąd komunikacji z drukarką.\r\n{0}\r\n{1}", this.FP.LastErrorMessage, this.FP.LastNativeErrorMessage);
                this.FP.Active = false;
                throw new Exception(err);
            }
        }

        /// <summary>
        /// Adapter for the printer's bool results: true returns at once, and false defers to the
        /// error properties checked by RaiseIfError().
        /// </summary>
        private void RaiseIfError(bool isOk)
        {
            if (!isOk)
            {
                this.RaiseIfError();
            }
        }

        private string[] ReadVat()
        {
            // Seven slots, each defaulting to "0", so any slot the printer does not report reads
            // as a zero rate.
            string[] vatratesPrinter = new string[]
            {
                "0","0","0","0","0","0","0"
            };
            this.OpenPort();
            OICPrnInfo PrnI = this.FP.CreatePrnInfo();
            // A failed read goes to RaiseIfError; if LastError is 0 that call returns, and the
            // loop then reads whatever the info object holds.
            bool isComplete = this.FP.ReadPrinterInfo(PrnI, OICFiscalPrinterLib.OICFPInfoType.ofpitPrnInfo);
            if (!isComplete)
            {
                this.RaiseIfError();
            }
            for (int i = 0; i < PrnI.TaxRates.Count; i++)
            {
                decimal value = PrnI.TaxRates[i].Value;
                // Nonzero rates are stored through decimal.ToString, so the text follows the
                // value's scale and the current culture. GetVatChar compares against this exact
                // text.
                if (value != 0M)
                {
                    vatratesPrinter[i] = value.ToString();
                }
                else
                {
                    vatratesPrinter[i] = "0";
                }
            }
            this.FP.Active = false;
            return vatratesPrinter;
        }

        /// <summary>
        /// Turns the raw rate strings into display labels. Known percentages get a " %" suffix, -2
        /// and -1 become the labels ZWOLNIONA and NIE UŻYWANA, and any other value is left
        /// unchanged.
        /// </summary>
        public void ReadVatRates(out string[] vatRates)
        {
            vatRates = this.ReadVat();
            for (int i = 0; i < vatRates.Length; i++)
            {
                if (vatRates[i] == "23")
                {
                    vatRates[i] = "23 %";
                }
                else if (vatRates[i] == "22")
                {
                    vatRates[i] = "22 %";
                }
                else if (vatRates[i] == "8")
                {
                    vatRates[i] = "8 %";
                }
                else if (vatRates[i] == "7")
                {
                    vatRates[i] = "7 %";
                }
                else if (vatRates[i] == "5")
                {
                    vatRates[i] = "5 %";
                }
                else if (vatRates[i] == "0")
                {
                    vatRates[i] = "0 %";
                }
                else if (vatRates[i] == "-2")
                {
                    vatRates[i] = "ZWOLNIONA";
                }
                else if (vatRates[i] == "-1")
                {
                    vatRates[i] = "NIE UŻYWANA";
                }
            }
        }

        /// <summary>
        /// Opens the connection and aborts the current receipt, raising a fiscal exception if the
        /// abort fails.
        /// </summary>
        public void CancelTransaction()
        {
            this.OpenPort();
            this.RaiseIfError(this.FP.AbortReceipt());
        }

        private string GetVatChar(string vatin)
        {
            string vatchar = string.Empty;
            // The percent sign is removed first, so "23%" and "23" both become "23". ZW maps to
            // -2, the code that ReadVatRates labels ZWOLNIONA, while NP and 0 both map to "0".
            vatin = vatin.Replace("%", "");
            if (vatin.ToUpper() == "ZW")
            {
                vatchar = "-2";
            }
            else if (vatin.ToUpper() == "NP")
            {
                vatchar = "0";
            }
            else if (vatin == "0")
            {
                vatchar = "0";
            }
            else
            {
                vatchar = vatin;
            }

            // vatRates must already be filled by ReadVat. Slots are checked from A to G and the
            // first exact string match wins, so with several zero slots "0" maps to the earliest
            // one. For example, with vatRates {"23","8",...} a line VAT of "8%" gives "B", and a
            // rate found in no slot returns "0".
            if (vatRates[0] == vatchar) return "A";
            if (vatRates[1] == vatchar) return "B";
            if (vatRates[2] == vatchar) return "C";
            if (vatRates[3] == vatchar) return "D";
            if (vatRates[4] == vatchar) return "E";
            if (vatRates[5] == vatchar) return "F";
            if (vatRates[6] == vatchar) return "G";
            return "0";
        }

        private void OpenPort()
        {
            // Setting Active and reading it back detects a connection that could not be opened.
            this.FP.Active = true;
            if (!this.FP.Active)
            {
                throw new FiscalPortInUseException(this.FP.PortName);
            }
            int timeout = this.FP.Timeout;
            // The probe runs under a short timeout of 1000. A read that fails, or one that returns
            // no tax rates, is reported as the port being in use.
            this.FP.Timeout = 1000;
            OICPrnInfo PrnI = this.FP.CreatePrnInfo();
            bool isComplete = this.FP.ReadPrinterInfo(PrnI, OICFiscalPrinterLib.OICFPInfoType.ofpitPrnInfo);
            if (!(isComplete && (PrnI.TaxRates.Count > 0)))
            {
                // The timeout is put back before the port is reported as in use.
                this.FP.Timeout = timeout;
                throw new FiscalPortInUseException(this.FP.PortName);
            }
            this.FP.Timeout = timeout;
        }

        public void PrintTrans(FiscalTransaction transaction)
        {
            // As in PrintInvoice, the rate cache is refreshed before the receipt connection is
            // opened.
            this.vatRates = this.ReadVat();
            this.OpenPort();
            this.RaiseIfError(this.FP.OpenReceipt());
            foreach (FiscalTransactionLine transactionLine in transaction.TransactionLines)
            {
                string taxratechar = this.GetVatChar(transactionLine.Vat);
                // Names are cut to at most 40 characters: a 55-character name keeps its first 40,
                // and a shorter name is unchanged.
                string artName1 = transactionLine.Name.Substring(0, Math.Min(40, transactionLine.Name.Length));
                OICFPReceiptItem receiptItem = this.FP.CreateReceiptItem();
                receiptItem.Name = artName1;
                receiptItem.TaxRateName = taxratechar;
                // Unlike invoice items, receipt values are converted to double without rounding.
                receiptItem.Price = Convert.ToDouble(transactionLine.UnitPrice);
                receiptItem.Quantity = Convert.ToDouble(transactionLine.Quantity);
                receiptItem.QuantityUnit = transactionLine.UnitOfMeasure;
                receiptItem.Amount = Convert.ToDouble(transactionLine.TotalPrice);
                RaiseIfError(this.FP.PrintReceiptItem(receiptItem));
            }
            // Both payment lines are always sent, cash as amount type 0 and card as type 1, even
            // when one of the values is zero.
            RaiseIfError(this.FP.PaymentItem(0, "", transaction.PaymentCash));
            RaiseIfError(this.FP.PaymentItem(1, "", transaction.PaymentCard));
            var receiptsummary = this.FP.CreateReceiptSummary();
            // The summary amount carries the transaction total. The document number is added only
            // when PrintDocumentNumber is set, and a null number becomes an empty string.
            receiptsummary.Amounts.Add(7, "", transaction.Total, "");
            if (transaction.PrintDocumentNumber)
            {
                receiptsummary.SystemNumber = transaction.DocumentNumber ?? "";
            }
            bool isok = this.FP.CloseReceiptEx2(receiptsummary);
            if (!isok)
            {
                RaiseIfError(isok);
            }
            // The connection is released only after the receipt has closed successfully.
            this.FP.Active = false;
        }
    }
}
