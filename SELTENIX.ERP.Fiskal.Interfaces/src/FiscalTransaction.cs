/*
 * Builds one fiscal sale in memory: header data (type, buyer and seller, dates, document number,
 * cashier), a split of payment amounts and a numbered list of lines. Lines enter only through
 * AddLine. AddLine numbers each line from the current count, rounds its totals to two decimals and
 * adds the discounted line total into Total. Because of this, Total stays equal to the sum of the
 * line totals only if nothing else sets it. PaymentTypeDesc derives a Polish payment label from
 * the payment amounts.
 */
using System;
using System.Collections.Generic;


namespace SELTENIX.ERP.Fiskal.Interfaces
{
    public class FiscalTransaction
    {
        private TransactionTypeEnum _tranType;
        private string _calculatingType;
        private bool _printDiscounts;
        private FiscalCustomer _buyerInfo;
        private FiscalCustomer _sellerInfo; 
        private DateTime _salesDate;
        private DateTime _paymentDate;
        private decimal _total;
        private decimal _paymentCash;
        private decimal _paymentCard;
        private string _paymentCardName;
        private decimal _paymentCheque;
        private decimal _paymentOther;
        private string _paymentOtherName;
        private decimal _paymentDeferred;
        private string _docNumber;
        private string _cachierName;
        private bool _printDocNumber;
        private bool _printDocNrAsBarcode;
        /// <summary>
        /// The field is readonly and private, so the list itself is never replaced. Its order is
        /// the line order, and GetLine relies on line N being at index N-1.
        /// </summary>
        private readonly List<FiscalTransactionLine> _transactionLines = new List<FiscalTransactionLine>();
        /// <summary>
        /// Defaults are a receipt, gross calculation and no printed document number. Every other
        /// field keeps its type default: zero amounts, null strings and DateTime.MinValue.
        /// </summary>
        public FiscalTransaction() {
            PrintDocumentNumber = false;
            TransactionType = TransactionTypeEnum.Receipt;
            CalculatingMethod = "gross";
        }
        public TransactionTypeEnum TransactionType {
            get { return _tranType; }
            set { _tranType = value; }
        }

        public string CalculatingMethod {
            get { return _calculatingType; }
            set { _calculatingType = value; }
        }
        public bool PrintDiscounts {
          get { return _printDiscounts; }
          set { _printDiscounts = value; } 
        }

        public FiscalCustomer BuyerInfo {
            get { return _buyerInfo; }
            set { _buyerInfo = value; }
        }
        public FiscalCustomer SellerInfo {
            get { return _sellerInfo; }
            set { _sellerInfo = value; }
        }
        public DateTime SalesDate {
            get { return _salesDate; }
            set { _salesDate = value; }
        }
        public DateTime PaymentDate {
            get { return _paymentDate; }
            set { _paymentDate = value; }
        }

        /// <summary>
        /// Checks in priority order. Any deferred amount gives "przelew" even when card or cash is
        /// also set, then any card amount gives "karta", otherwise "gotówka". Example: deferred 0,
        /// card 10, cash 5 gives "karta". Cheque and other amounts never affect the label.
        /// </summary>
        public string PaymentTypeDesc {
            get
            {
                if (PaymentDeferred > 0) return "przelew";
                if (PaymentCard > 0) return "karta";
                return "gotówka";
            }
        }

        public decimal Total {
            get { return _total; }
            set { _total = value; }
        }
        public decimal PaymentCash {
            get { return _paymentCash; }
            set { _paymentCash = value; }
        }
        public decimal PaymentCard {
            get { return _paymentCard; }
            set { _paymentCard = value; }
        }
        public string PaymentCardName {
            get { return _paymentCardName; }
            set { _paymentCardName = value; }
        }
        public decimal PaymentCheque {
            get { return _paymentCheque; }
            set { _paymentCheque = value; }
        }
        public decimal PaymentOther {
            get { return _paymentOther; }
            set { _paymentOther = value; }
        }
        public string PaymentOtherName {
            get { return _paymentOtherName; }
            set { _paymentOtherName = value; }
        }
        public decimal PaymentDeferred {
            get { return _paymentDeferred; }
            set { _paymentDeferred = value; }
        }
        public string DocumentNumber {
            get { return _docNumber; }
            set { _docNumber = value; }
        }
        public string CashierName {
            get { return _cachierName; }
            set { _cachierName = value; }
        }

        public bool PrintDocumentNumber
        {
            get { return _printDocNumber; }
            set { _printDocNumber = value; }
        }

        public bool PrintDocNumberAsBarcode
        {
            get
            {
                return _printDocNrAsBarcode;
            }
            set
            {
                _printDocNrAsBarcode = value;
            }
        }

        /// <summary>
        /// An iterator, so callers get a read-only sequence and cannot cast it back to the list.
        /// Calling AddLine while a caller is still enumerating makes the next MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        public IEnumerable<FiscalTransactionLine> TransactionLines
        {
            get {
                foreach(var line in _transactionLines)
                    yield return line;
            }
        }

        /// <summary>
        /// Both totals are quantity times price, rounded to two places with midpoint away from
        /// zero. For example, 3 × 0.335 = 1.005 becomes 1.01, where banker's rounding would give
        /// 1.00. The discount argument is stored as given and does not enter either total; only
        /// unitPrice drives TotalPrice.
        /// </summary>
        public FiscalTransactionLine AddLine(string name, decimal quantity, string uom, decimal unitPrice,
                                decimal discount, decimal unitPriceNoDiscount, string vat) {
            var newline = new FiscalTransactionLine
            {
                LineNumer = _transactionLines.Count + 1,
                Name = name,
                UnitPrice = unitPrice,
                UnitPriceNoDiscount = unitPriceNoDiscount,
                Quantity = quantity,
                Vat = vat,
                UnitOfMeasure = uom,
                Discount = discount,
                TotalPrice = Math.Round(quantity * unitPrice,2,MidpointRounding.AwayFromZero),
                TotalPriceNoDiscount = Math.Round(quantity * unitPriceNoDiscount, 2, MidpointRounding.AwayFromZero)
            };

            _transactionLines.Add(newline);
            // Total is only ever increased here. A value assigned to Total directly, before or
            // after adding lines, stays in the sum.
            Total += newline.TotalPrice;
            return newline;

        }

        /// <summary>
        /// This shorthand line has no unit of measure, a zero discount and the undiscounted price
        /// equal to unitPrice, so both line totals come out identical.
        /// </summary>
        public FiscalTransactionLine AddLine(string name, decimal quantity, decimal unitPrice, string vat) {
             return AddLine(name, quantity, string.Empty, unitPrice, 0.0m, unitPrice, vat);
        }

        /// <summary>
        /// Line numbers are 1-based to match LineNumer. Passing 0, or a number above the line
        /// count, throws ArgumentOutOfRangeException.
        /// </summary>
        public FiscalTransactionLine GetLine(int lineNr) {
            return _transactionLines[lineNr - 1];
        }

        /// <summary>
        /// The int cast truncates toward zero, so 2.5 gives 2 with a remainder of 0.5 and returns
        /// false, while -3.0 returns true. A value outside the int range throws OverflowException.
        /// </summary>
        private bool CheckDecimalIsInteger(decimal val ) {
            var i = (int)val;
            if (val - i == 0) return true;
            return false;
        }
    }
}
