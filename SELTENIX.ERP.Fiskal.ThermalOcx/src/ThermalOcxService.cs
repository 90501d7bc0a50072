/*
 * Drives a fiscal receipt printer through the ThermalLib ActiveX control and exposes it through
 * the fiscal protocol interfaces. The constructor creates a hidden host form and hands its control
 * to currentSession once the form's deferred callback runs. No printer call works before that.
 * Most public operations open the configured port, send commands, check the return code and close
 * the port. Any nonzero code goes to RaiseError, which cancels an open receipt, closes the port
 * and throws an exception mapped through ErrorMessages. Receipt printing and validation first read
 * the printer's VAT table so that each line's VAT text can be mapped to a letter from A to G.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.Core.Interfaces;
using AxTHERMALLIBLib;

namespace SELTENIX.ERP.Fiskal.ThermalOcx
{
    public class ThermalOcxService : IFiscalProtocol,
        IFiscalPrintTransaction,
        IFiscalReadVatRatesFromPrinter,
        IFiscalValidateReceiptBeforePrint,
        IFiscalParamPrintDiscounts,
        IFiscalReadPrinterInfoProvider,
        IFiscalRTCGet,
        IFiscalRTCValueSet, 

        IFiscalRTCSetProvider,

        IFiscalCashierLogInOut,

        IFiscalOpenDrawerSupport,

        IFiscalParamPrintDocumentNumber,

        IFiscalReportDaily,

        IFiscalReportMonthly,

        IFiscalReportCashState

    {
        /// <summary>
        /// Printer control taken from the host form in the constructor's callback; every command in
        /// this class goes through it.
        /// </summary>
        AxThermalLib currentSession;

        private AxThermalLib _thLib;
        /// <summary>
        /// Set on each OpenPort: 40, or 20 when the printer identification starts with "POSNET
        /// Temo/". PrintTrans cuts item names to this length.
        /// </summary>
        private int _maxNameLength;

        /// <summary>
        /// Fixed pause between a raw THLSend command and reading its reply with THLReceiveAll.
        /// </summary>
        private void Wait()
        {
            System.Threading.Thread.Sleep(2000);
        }
        /// <summary>
        /// Timeout passed to THLReceiveAll after the Wait pause.
        /// </summary>
        private int waitTime = 2000;

        /// <summary>
        /// The callback casts its sender to ThLibForm and keeps its axThermalLib1 control as the
        /// session.
        /// </summary>
        public ThermalOcxService()
        {
            BeginStartSession((o, e) =>
            {
                currentSession = ((ThLibForm)o).axThermalLib1;
            });
        }

        /// <summary>
        /// Creates and enables a separate control instance on first access, then returns that same
        /// instance on later reads.
        /// </summary>
        private AxTHERMALLIBLib.AxThermalLib ThLib
        {
            get
            {
                if (_thLib == null)
                {
                    _thLib = new AxTHERMALLIBLib.AxThermalLib();
                    _thLib.Enabled = true;
                }
                return _thLib; 
            }
        }

        /// <summary>
        /// Opens the port named in Configuration at its baud rate, then reads the printer
        /// identification to choose the name length limit. The return code of the open is checked
        /// last. If it is nonzero, RaiseError closes the port and throws.
        /// </summary>
        private void OpenPort()
        {
            string portName = Configuration.PortName;
            if (currentSession == null)
                Console.WriteLine("currentSession is null");

            int ret = currentSession.THLOpenPortEx2(true,  portName, Configuration.BaudRate, false);

            _maxNameLength = 40;
            var printerName = currentSession.LBIDRQ();

            if (printerName.StartsWith("POSNET Temo/"))
                _maxNameLength = 20;
            

            RaiseError(ret, "");
            
            
        }

        private void ClosePort()
        {
            currentSession.THLClosePort();
        }

        /// <summary>
        /// Filled by ReadVat in PrintTrans and GetValidationErrors; GetVatChar reads it, so it must
        /// be filled before any line is mapped.
        /// </summary>
        decimal[] vatRates;

        /// <summary>
        /// Gets the VAT table from LBFSTRQ(23). If that is empty, it sends the raw "23#s" command,
        /// waits and reads the reply. If both are empty, it closes the port and throws
        /// BussinesException. The reply is split on '/', field 0 is skipped, and up to seven of the
        /// following fields are parsed with en-US rules. For "x/23.00/8.00/5.00" the result is [23,
        /// 8, 5].
        /// </summary>
        private decimal[] ReadVat()
        {
            List<decimal> ret = new List<decimal>();

            Console.WriteLine("Begin Read VAT");
            var vatstr = currentSession.LBFSTRQ(23);

            if (string.IsNullOrEmpty(vatstr))
            {
                currentSession.THLSend("23#s", 1, 1);
                Wait();

                vatstr = currentSession.THLReceiveAll(waitTime);
            }

            if(string.IsNullOrEmpty(vatstr))
            {
                ClosePort();
                throw new BussinesException("Próba odczytania stawek VAT z drukarki fiskalnej zakończyła się niepowodzeniem (rozkaz LBFSTRQ(23)).");
            }
                
            Console.WriteLine("End Read VAT");

            var vats = vatstr.Split('/');

            // The loop stops at the first field that fails to parse or lies past the array end,
            // because the exception is caught and ends the loop. It also stops after the seventh
            // rate.
            for (int n = 1; n <= vats.Length; n++)
            {
                if (n > 7) break;
                try
                {
                    var str = vats[n];

                    var d = decimal.Parse(vats[n], ci);

                    ret.Add(d);
                }
                catch (Exception ex)
                {
                    break;
                }
            }
           
            return ret.ToArray();
            
        }

        /// <summary>
        /// en-US culture, so amounts sent to the printer and parsed from it use '.' as the decimal
        /// separator.
        /// </summary>
        private System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");

        #region IFiscalProtocol

        /// <summary>
        /// Rate 101 is listed as "NIEUŻYWANA" (unused) and 100 as "ZWOLNIONA" (exempt); other rates
        /// are shown as "23 %" and so on, in table order A to G.
        /// </summary>
        public void ReadVatRates(out string[] vatRates)
        {
            List<string> allVats = new List<string>();

            OpenPort();
            decimal[] dec = ReadVat();
            ClosePort();

            for (int i = 0; i < dec.Length; i++)
            {
                var item = dec[i];
                if (item == 101) allVats.Add("NIEUŻYWANA");
                else if (item == 100) allVats.Add("ZWOLNIONA");
                else allVats.Add(string.Format("{0} %", item));
            }

            vatRates = allVats.ToArray();
        }

        /// <summary>
        /// Shows a zero-size, borderless form that is hidden from the taskbar so the ActiveX
        /// control it hosts is created. The finished callback does not run in Shown itself. It is
        /// stored in Sync.SyncDelayed and receives the form as its sender when that delegate is
        /// invoked.
        /// </summary>
        public void BeginStartSession(EventHandler finished)
        {
            var tlform = new ThLibForm();
            tlform.StartPosition = FormStartPosition.Manual;
            tlform.ShowInTaskbar = false;
            tlform.FormBorderStyle = FormBorderStyle.None;
            tlform.Size = new System.Drawing.Size(0, 0);
            tlform.Shown += (o, e) =>
            {
                Sync.SyncDelayed = () => finished(tlform, EventArgs.Empty);
            };
            tlform.Show();
            
        }

        /// <summary>
        /// Closes the host form passed in as an object.
        /// </summary>
        public void EndSession(object ob)
        {
            (ob as Form).Close();
        }

        /// <summary>
        /// Opens the port, refreshes vatRates, opens the receipt header, sends each line, registers
        /// the non-cash payments and closes the receipt with LBTRXEND1. A nonzero return at any
        /// step goes to RaiseError, which cancels the open receipt before throwing.
        /// </summary>
        public void PrintTrans(FiscalTransaction transaction)
        {
            OpenPort();

            vatRates = ReadVat();

            int ret = currentSession.LBTRSHDR(0, 1, "", "", "");

            RaiseError(ret, "");

            var quantityFormat = "0.000";

            foreach (var line in transaction.TransactionLines)
            {
                var quantityStr = line.Quantity.ToString(quantityFormat, ci);
                // Whole quantities are sent without decimals: 3 becomes "3" and 2.5 becomes
                // "2.500".
                if (CheckDecimalIsInteger(line.Quantity))
                    quantityStr = line.Quantity.ToString("0", ci);

                // An unmatched VAT yields "0"; GetValidationErrors reports such lines before
                // printing.
                var vtyp = GetVatChar(line.Vat);

                // Keeps at most _maxNameLength characters; a 25-character name on a 20-character
                // printer loses its last 5.
                var nametuple = line.Name.Substring(0, Math.Min(_maxNameLength, line.Name.Length));
                var pricetuple = line.UnitPrice.ToString("F2", ci);
                var valuetuple = line.TotalPrice.ToString("F2", ci);
                var promotiontuple = 0.ToString("F2", ci);
                var promotionstr = "";
                short lineprintoption = 0;
                short customflag = 0;
               

                // With discounts printed, the line shows the price before the discount and the
                // discount amount separately. For example, a line total of 10.00 before the
                // discount and 8.00 after it sends "2.00", and Discount 20 gives the text
                // "20.00%".
                if (transaction.PrintDiscounts && line.Discount > 0)
                {
                    pricetuple = line.UnitPriceNoDiscount.ToString("F2", ci);
                    valuetuple = line.TotalPriceNoDiscount.ToString("F2", ci);
                    promotiontuple = (line.TotalPriceNoDiscount - line.TotalPrice).ToString("F2", ci);
                    promotionstr = string.Format("{0}%", line.Discount.ToString("F2", ci));
                    lineprintoption = 1;
                    customflag = 16;
                }
                

                ret = currentSession.LBTRSLN(
                    (short)line.LineNumer, /*numer pozycji*/
                    lineprintoption, /*opcja wydruku pozycji*/
                    customflag, /*opcjonalna dodatkowa flaga*/
                    nametuple, /*nazwa produktu*/
                    quantityStr, /*ilość*/
                    vtyp,/*stawka PTU w formacie znakowym: A, B, C, D…*/
                    pricetuple, /*w vat*/
                    valuetuple, /* z vat (total)*/
                    promotiontuple,/*kwota upustu/narzutu - dlugosc stringa do 9 znakow*/
                    promotionstr /*dokladna nazwa promocji jezeli bierze udzial*/
                    );

                RaiseIfLBTRSLNError(ret,line);
            }


            int isprintdoc = transaction.PrintDocumentNumber ? 1 : 0;
            string docnr = transaction.PrintDocumentNumber ? transaction.DocumentNumber : "";

            // Cash is what remains of the total after the other payment forms. For a total of 100
            // with 30 by card and 20 other, the cash sent is "50.00". With CalculatingMethod "net"
            // no other forms are added and the whole total is cash.
            decimal paymentCash = transaction.Total;

            if (transaction.CalculatingMethod != "net")
            {
                if (transaction.PaymentCard > 0)
                {
                    // Each non-cash amount is added as a payment form on the session before
                    // LBTRXEND1 is called.
                    currentSession.THLAddFormPlat(1, "", transaction.PaymentCard.ToString("F2", ci));
                    paymentCash -= transaction.PaymentCard;
                }

                if (transaction.PaymentDeferred > 0)
                {
                    currentSession.THLAddFormPlat(4, "przelew", transaction.PaymentDeferred.ToString("F2", ci));
                    paymentCash -= transaction.PaymentDeferred;
                }

                if (transaction.PaymentOther > 0)
                {
                    currentSession.THLAddFormPlat(4, transaction.PaymentOtherName, transaction.PaymentOther.ToString("F2", ci));
                    paymentCash -= transaction.PaymentOther;
                }
            }
            string paymentCashStr = paymentCash.ToString("F2", ci);

            // Closes the receipt with the total and the cash amount as en-US "F2" strings, plus
            // the cashier name. The document number goes in only when PrintDocumentNumber is set.
            ret = currentSession.LBTRXEND1(
                (short)isprintdoc, /*0-nie; 1-tak*/
                0, /*flaga typu wydruków raportuOLD: 0-paragon, 3/4-Raport AccountWAY; REFER DO DOK. INTERFEJSU LIBRARY*/
                1, /*flaga wydruku raportu terminalowego (0-wydruk, 1-brak)OLD*/
                docnr, /*Nr paragonu fiskalnego powiązanego z płatnością elektroniczną*/
                transaction.Total.ToString("F2", ci),
                paymentCashStr,
                 "",
                 "",
                 transaction.CashierName);


            RaiseError(ret, "");

            ClosePort();
        }

        /// <summary>
        /// Does not open the port itself. It sends the cancel command only when the ENQ status
        /// shows an open receipt.
        /// </summary>
        public void CancelTransaction()
        {
            if (ReceiptIsOpen())
            {
                currentSession.LBTREXITCAN(0, "", "", "");
            }
        }

        #region util

        /// <summary>
        /// An open receipt is recognised by "PAR=1" in the ENQ status reply.
        /// </summary>
        private bool ReceiptIsOpen()
        {
            var tt = currentSession.THLSendENQ();

            return tt.Contains("PAR=1");


        }

        /// <summary>
        /// Error code reported by the printer library, used by CheckLastError.
        /// </summary>
        private int LastError()
        {
            var lastErrorCode = currentSession.LBERNRQ();

            return lastErrorCode;
        }
   

        /// <summary>
        /// Zero means success. For any other code, an open receipt is cancelled first, and
        /// AbortReceipt tells the caller about it. Then the port is closed and the code's decimal
        /// text is looked up in ErrorMessages: code 5 looks up key "5". A known code throws
        /// FiscalException with the mapped code and message key. An unknown code throws
        /// FiscalNonSupportetErrorException carrying the raw code. ErrorMessages must be set before
        /// any error occurs.
        /// </summary>
        private void RaiseError(int retI, string additionalMessage)
        {
            if (retI == 0)
                return;

            string ret = retI.ToString();

            bool abort = false;

            if (ReceiptIsOpen())
            {
                abort = true;
                currentSession.LBTREXITCAN(0, "", "", "");
            }

            ClosePort();
            

            if (ErrorMessages.ContainsKey(ret))
            {
                var error = ErrorMessages[ret];

                throw new FiscalException()
                {
                    ProtocolName = ProtocolName,
                    ErrorCode = error.Code,
                    ErrorMessageKey = error.Key,
                    AdditionalMessage = additionalMessage,
                    AbortReceipt = abort
                };
            }
            else
            {
                var ex = new FiscalNonSupportetErrorException(ProtocolName, ret);
                ex.AdditionalMessage = additionalMessage;
                ex.AbortReceipt = abort;
                throw ex;
            }


        }

        /// <summary>
        /// Reads the library's last error and routes it through RaiseError with the given extra
        /// text.
        /// </summary>
        private void CheckLastError(string additionalMessage)
        {

            var ret = LastError();

            RaiseError(ret, additionalMessage);

        }

        /// <summary>
        /// Adds the failing line's number, name, quantity with three decimals, price with two
        /// decimals and VAT text to the error.
        /// </summary>
        private void RaiseIfLBTRSLNError(int ret, FiscalTransactionLine line)
        {
            string additionalMessage = string.Format(ci, "\r\n------------------------------------------\r\nBłąd dotyczy pozycji:\r\nLp: {0}\r\nNazwa: {1}\r\nIlość: {2:0.000}\r\nCena: {3:0.00}\r\nVAT: {4}",
                line.LineNumer, line.Name, line.Quantity, line.UnitPrice, line.Vat);

            RaiseError(ret, additionalMessage);
        }


        //  protocol name ex.THERMAL
        public string ProtocolName { get; set; }
        //  super proto name ex.FISCALPRINTER
        public string SuperProtocolName { get; set; }

        /// <summary>
        /// Compares the value with its truncation toward zero: 3.000 gives true and 2.5 gives
        /// false.
        /// </summary>
        private bool CheckDecimalIsInteger(decimal val)
        {
            int t = (int)val;

            if (val - t == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Removes '%'. "ZW" maps to 100, "NP" and "0" map to 0, and any other text is parsed with
        /// the current thread culture, not ci. Returns the letter of the first matching slot in
        /// vatRates. For example, "23%" with rates [23, 8, ...] gives "A" and "8" gives "B".
        /// Returns "0" when nothing matches or an exception occurs, for example when parsing fails
        /// or the table has fewer slots than are checked before a match.
        /// </summary>
        private string GetVatChar(string vatin)
        {
            try
            {
                decimal val = 101;
                vatin = vatin.Replace("%", "");

                if (vatin.ToUpper() == "ZW") val = 100.00m;
                else if (vatin.ToUpper() == "NP") val = 0.00m;
                else if (vatin.ToUpper() == "0") val = 0.00m;
                else val = decimal.Parse(vatin);

                if (vatRates[0] == val) return "A";
                if (vatRates[1] == val) return "B";
                if (vatRates[2] == val) return "C";
                if (vatRates[3] == val) return "D";
                if (vatRates[4] == val) return "E";
                if (vatRates[5] == val) return "F";
                if (vatRates[6] == val) return "G";
            }
            catch
            {
                return "0";
            }

            return "0";
        }
        #endregion
       


        /// <summary>
        /// Tłumaczenie komunikatów błędów z protokołu na wyjątki FiscalException
        /// </summary>
        public Dictionary<string, FiscalErrorMessage> ErrorMessages { get; set; }

        /// <summary>
        /// Refreshes vatRates from the printer, then collects each distinct VAT text that
        /// GetVatChar cannot map. There is one message per such text, followed by the printer's
        /// current A–G table and a legend for 100 and 101.
        /// </summary>
        public IEnumerable<string> GetValidationErrors(FiscalTransaction transaction)
        {
            List<string> msg = new List<string>();

            Console.WriteLine("f1");
            OpenPort();
            Console.WriteLine("f2");
            vatRates = ReadVat();
            Console.WriteLine("f3");
            ClosePort();
            Console.WriteLine("f4");

            List<string> vats = new List<string>();

            foreach (var line in transaction.TransactionLines)
            {
                var vtyp = GetVatChar(line.Vat);
                if (vtyp == "0")
                    if (!vats.Contains(line.Vat))
                        vats.Add(line.Vat);
            }

            foreach (var vatpos in vats)
            {
                msg.Add(string.Format("- błąd w stawce podatkowej {0}. Stawka nie została zaprogramowana w drukarce fiskalnej.", vatpos));
            }

            


            if (msg.Count > 0)
            {
                // Slots the printer did not report are shown as "BRAK".
                var r1 = vatRates.Length >= 1 ? vatRates[0].ToString() : "BRAK";
                var r2 = vatRates.Length >= 2 ? vatRates[1].ToString() : "BRAK";
                var r3 = vatRates.Length >= 3 ? vatRates[2].ToString() : "BRAK";
                var r4 = vatRates.Length >= 4 ? vatRates[3].ToString() : "BRAK";
                var r5 = vatRates.Length >= 5 ? vatRates[4].ToString() : "BRAK";
                var r6 = vatRates.Length >= 6 ? vatRates[5].ToString() : "BRAK";
                var r7 = vatRates.Length >= 7 ? vatRates[6].ToString() : "BRAK";

                msg.Add(string.Format("\r\n\r\nStawki zaprogramowane obecnie w drukarce:\r\nPTU A: {0}\r\nPTU B: {1}\r\nPTU C: {2}\r\nPTU D: {3}\r\nPTU E: {4}\r\nPTU F: {5}\r\nPTU G: {6}",
                r1, r2, r3, r4, r5, r6, r7));

                msg.Add("100,00 - stawka zwolniona\r\n101,00 - brak");
            }
            

            // Returns null, not an empty list, when every line's VAT is programmed.
            if (msg.Count == 0)
                return null;

            return msg;
        }

        #endregion

        /// <summary>
        /// <para>Obiekt zawierający podstawowe informacje o protokole i systemie</para>
        /// <para>Można użyć do sprawdzenia obsługiwanych głównych funkcji oraz do pobrania informacji o wskazanej drukarce fiskalnej</para>
        /// </summary>
        public IFiscalProtocolConfiguration Configuration { get; set; }


        /// <summary>
        /// Wskazana w Configuration drukarka fiskalna
        /// </summary>
        public FiscalPrinter CurrentPrinter { get; set; }




        #region IFiscalRTCGet RTC

        /// <summary>
        /// LBSENDCK returns semicolon-separated year, month, day, hour and minute. The two-digit
        /// year is prefixed with "20" and seconds are set to 0. If parsing fails, the raw "#c"
        /// command is sent and the reply after "#C" is parsed the same way. If that also fails, the
        /// port is closed and the exception is rethrown.
        /// </summary>
        public void RtcGet(out DateTime? datetime)
        {
            OpenPort();
            var ret = currentSession.LBSENDCK();

            var timetuple = ret.Split(';');

            try
            {
                var rok = int.Parse("20" + timetuple[0]);
                var miesiac = int.Parse(timetuple[1]);
                var dzien = int.Parse(timetuple[2]);
                var godzina = int.Parse(timetuple[3]);
                var minuta = int.Parse(timetuple[4]);

                datetime = new DateTime(rok, miesiac, dzien, godzina, minuta, 0);
            }
            catch (Exception ex)
            {
                var iii = currentSession.THLSend("#c", 1, 1);
                Wait();
                ret = ThlProcess(currentSession.THLReceiveAll(waitTime), "#C");

                try
                {
                    var timetuple2 = ret.Split(';');
                    var rok = int.Parse("20" + timetuple2[0]);
                    var miesiac = int.Parse(timetuple2[1]);
                    var dzien = int.Parse(timetuple2[2]);
                    var godzina = int.Parse(timetuple2[3]);
                    var minuta = int.Parse(timetuple2[4]);

                    datetime = new DateTime(rok, miesiac, dzien, godzina, minuta, 0);
                }
                catch (Exception ex2)
                {
                    ClosePort();
                    throw;
                }

            }

            ClosePort();
        }

        #endregion

        #region IFiscalRTCSetProvider RTC

        /// <summary>
        /// Only the hour and minute are sent; day and month go as empty strings. A nonzero return
        /// goes to RaiseError.
        /// </summary>
        public void RtcSet(DateTime datetime)
        {
            OpenPort();
            var hour = datetime.Hour.ToString();
            var minute = datetime.Minute.ToString();
            var day = "";
            var month = "";
            var ret = currentSession.THLSetCk(hour, minute, day, month);

            RaiseError(ret, "");

            ClosePort();
        }


        #endregion

        #region IFiscalCashierLogInOut

        /// <summary>
        /// Opens the port only for this call. The login result is not passed to RaiseError.
        /// </summary>
        public void Login(string cashier, string cashNr, bool printFlag)
        {
            OpenPort();
            //An asynchronous call that sends a request to the printer to log in the current cashier.The printer then prepares itself for printing and receiving transactions.
            //parameters
            //-> 	cashier	 	-	the cashier's name.
            //-> 	cashNr	 	-	the cashier's number.
            currentSession.LBLOGIN(cashier, cashNr);
            ClosePort();
        }

        /// <summary>
        /// Sends the logout between its own port open and close; the result is not passed to
        /// RaiseError.
        /// </summary>
        public void Logout(string cashier, string cashNr)
        {
            OpenPort();
            currentSession.LBLOGOUT(cashier, cashNr);
            ClosePort();
        }

        #endregion



        #region IFiscalReadPrinterInfoProvider

        /// <summary>
        /// Builds a numbered text with the printer name, clock, ENQ and DLE status replies and the
        /// long status. When a library query comes back empty, or the clock starts with ";;;", the
        /// matching raw command is sent, and its reply is trimmed with ThlProcess.
        /// </summary>
        public string ReadPrinterInfo()
        {
            // Thermal_OCX_THLib
            //THLSend(‘#V’) - odczyt nazwy i wersji drukarki
            //THLSend(‘#C’) - odczyt zegara drukarki

            OpenPort();

            var name = currentSession.LBIDRQ();

            if (name == "")
            {
                currentSession.THLSend("#v", 1, 1);
                Wait();
                name = ThlProcess(currentSession.THLReceiveAll(waitTime), "#R");
            }

            var ENQ = currentSession.THLSendENQ();

            var DLE = currentSession.THLSendDLE();

            var dt = currentSession.LBSENDCK();

            if (dt == "" || dt.StartsWith(";;;"))
            {
                var ii = currentSession.THLSend("#c", 1, 1);
                Wait();
                dt = ThlProcess(currentSession.THLReceiveAll(waitTime), "#C");
            }

            var longStatus = currentSession.LBFSTRQ(23);

            if (string.IsNullOrEmpty(longStatus))
            {
                currentSession.THLSend("23#s", 1, 1);
                Wait();
                longStatus = ThlProcess(currentSession.THLReceiveAll(waitTime), "#X");
               
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("1. Nazwa i wersja drukarki: {0}", name);
            sb.AppendFormat("\r\n\r\n2. Odczyt zegara drukarki: {0}", dt);
            sb.AppendFormat("\r\n\r\n3. Odpowiedź na zapytanie statusowe ENQ: {0}", ENQ);
            sb.AppendFormat("\r\n\r\n4. Odpowiedź na zapytanie statusowe DLE: {0}", DLE);
            sb.AppendFormat("\r\n\r\n5. Długi status: {0}", longStatus);

            ClosePort();

            return sb.ToString();
        }


        /// <summary>
        /// For replies longer than 3 characters, drops the last two characters and keeps what
        /// follows the first startItem. For example, "ab#Cxyz12" with "#C" gives "xyz". Shorter
        /// replies are returned unchanged.
        /// </summary>
        private string ThlProcess(string p, string startItem)
        {
            if (p.Length > 3)
            {
                p = p.Substring(0, p.Length - 2);
                p = p.Substring(p.IndexOf(startItem) + startItem.Length);
                return p;
            }
            else
                return p;
        }

        #endregion


        #region IFiscalOpenDrawerSupport

        /// <summary>
        /// Sends the drawer command and raises on a nonzero return before closing the port.
        /// </summary>
        public void OpenDrawer()
        {
            OpenPort();
            var ret = currentSession.LBDSP(1,"","");

            RaiseError(ret, "");
            ClosePort();
        }

        #endregion



        #region IFiscalReportDaily

        /// <summary>
        /// Requests the daily report, then checks the return code; RaiseError closes the port
        /// itself on failure.
        /// </summary>
        public void PrintDailyReport(DateTime date)
        {
            OpenPort();
            var ret = currentSession.LBDAYREP(120000, 0, "", "");

            RaiseError(ret, "");
            ClosePort();
        }

        #endregion

        #region IFiscalReportMonthly

        /// <summary>
        /// The range runs from the first to the last day of startdate's month, both formatted as
        /// yy/MM/dd. The last day is found by adding a month to the first and subtracting a day, so
        /// February of a leap year ends on 29. The flag passed depends on onlySummary.
        /// </summary>
        public void PrintMonthlyReport(DateTime startdate, bool onlySummary)
        {
            OpenPort();

            string start = string.Format(ci,"{0:yy/MM/01}", startdate);
            var sd = new DateTime(startdate.Year, startdate.Month, 1).AddMonths(1).AddDays(-1);

            string end = string.Format(ci, "{0:yy/MM/dd}", sd);

            var flag = onlySummary ? 7 : 6;

            var ret = currentSession.LBFSKREP1((short)flag, start, end, "", "");

            RaiseError(ret, "");

            ClosePort();
        }

        #endregion

        #region IFiscalReportCashState

        /// <summary>
        /// Prints the cash state report and raises on a nonzero return.
        /// </summary>
        public void PrintCashState()
        {
            OpenPort();

            int ret = currentSession.LBCSHSTS("", "");

            RaiseError(ret, "");

            ClosePort();
        }
        #endregion
    }
}
