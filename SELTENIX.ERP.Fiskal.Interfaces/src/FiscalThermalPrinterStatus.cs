/*
 * Carries one fiscal printer status snapshot for a caller to fill in. It holds seven VAT rates and
 * seven gross totals lettered A to G, plus cash, a receipt count, a serial number and several
 * single-byte values. GetStatusString renders the rates, totals and serial number as a
 * Polish-language text block. GetStVat turns the rate markers 100 and 101 into words instead of
 * numbers.
 */
namespace SELTENIX.ERP.Fiskal.Interfaces
{
    public class FiscalThermalPrinterStatus:IFiscalPrinterStatus
    {
        public uint NrOfReceipts;

        public decimal TotA;
        public decimal TotB;
        public decimal TotC;
        public decimal TotD;
        public decimal TotE;
        public decimal TotF;
        public decimal TotG;
        public decimal Cash;
        public string SerialNr;

        /// <summary>
        /// These byte values are only stored and exposed through the matching properties;
        /// GetStatusString does not print any of them.
        /// </summary>
        private byte _pE;
        private byte _pM;
        private byte _pT;
        private byte _pX;
        private byte _pZ;
        private byte _pF;
        private byte _pYy;
        private byte _pMm;
        private byte _pDd;
        private decimal _vatA;
        private decimal _vatB;
        private decimal _vatC;
        private decimal _vatD;
        private decimal _vatE;
        private decimal _vatF;
        private decimal _vatG;

        public byte Pe{ get { return _pE; } set { _pE = value; } }
        public byte Pm{ get { return _pM; } set { _pM = value; } }
        public byte Pt{ get { return _pT; } set { _pT = value; } }
        public byte Px{ get { return _pX; } set { _pX = value; } }
        public byte Pz{ get { return _pZ; } set { _pZ = value; } }
        public byte Pf{ get { return _pF; } set { _pF = value; } }
        public byte Pyy{ get { return _pYy; } set { _pYy = value; } }
        public byte Pmm{ get { return _pMm; } set { _pMm = value; } }
        public byte Pdd{ get { return _pDd; } set { _pDd = value; } }
        public decimal VatA{ get { return _vatA; } set { _vatA = value; } }
        public decimal VatB{ get { return _vatB; } set { _vatB = value; } }
        public decimal VatC{ get { return _vatC; } set { _vatC = value; } }
        public decimal VatD{ get { return _vatD; } set { _vatD = value; } }
        public decimal VatE{ get { return _vatE; } set { _vatE = value; } }
        public decimal VatF{ get { return _vatF; } set { _vatF = value; } }
        public decimal VatG{ get { return _vatG; } set { _vatG = value; } }

        /// <summary>
        /// Builds a multi-line CRLF-separated report from one composite format string with
        /// placeholders {0} to {15}. The argument order below must match those slots.
        /// </summary>
        public string GetStatusString() {
            var stat = "Typ urządzenia: {0}\r\nNumer unikatowy: {1}\r\n\r\nStawki podatkowe:\r\n" +
"    VAT A = {2}\r\n    VAT B = {3}\r\n    VAT C = {4}\r\n    VAT D = {5}\r\n    VAT E = {6}\r\n" +
"    VAT F = {7}\r\n    VAT G = {8}\r\n\r\nStan totalizera kasy (kwoty BRUTTO):\r\n" +
"    TOT A = {9}\r\n    TOT B = {10}\r\n    TOT C = {11}\r\n    TOT D = {12}\r\n" +
"    TOT E = {13}\r\n    TOT F = {14}\r\n    TOT G = {15}\r\n\r\n\r\n";

           // Slot {0} (device type) receives an empty string and {1} the serial number. Slots
           // {2}-{8} get the rates A-G through GetStVat. Slots {9}-{15} get the totals A-G,
           // formatted by the current culture's default decimal formatting.
           var ret = string.Format(stat,
           "",
              this.SerialNr,
              this.GetStVat(this.VatA),
              this.GetStVat(this.VatB),
              this.GetStVat(this.VatC),
              this.GetStVat(this.VatD),
              this.GetStVat(this.VatE),
              this.GetStVat(this.VatF),
              this.GetStVat(this.VatG),
              this.TotA,
              this.TotB,
              this.TotC,
              this.TotD,
              this.TotE,
              this.TotF,
              this.TotG
               );

            return ret;
        }

        /// <summary>
        /// Maps marker values to text: 100 gives "Zwolniona" and 101 gives "Nieaktywna". Any other
        /// rate gets two decimals, so 23 becomes "23.00" or "23,00" depending on the current
        /// culture. VatRatesService.GetVatChar uses the same 100 for "ZW", so the two stay
        /// consistent.
        /// </summary>
        private string GetStVat(decimal vat) {
            if (vat == 100) return "Zwolniona";
            if (vat == 101) return "Nieaktywna";
            return vat.ToString("F2");
        }
    }
}
