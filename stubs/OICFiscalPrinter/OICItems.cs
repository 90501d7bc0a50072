// Stand-in for the OIC fiscal printer COM library's data objects (printer info, receipt and
// invoice items and parameters, made by OICFiscalPrinter.Create*); the enums and the printer
// interface are the library's interop types in 033's OICFiscalPrinterLib.cs, built here.
using System;
using System.Collections.Generic;

namespace OICFiscalPrinterLib
{
    /// <summary>Printer state filled by ReadPrinterInfo.</summary>
    public class OICPrnInfo
    {
        public int LastError { get; set; }
        public bool PrinterIsFiscal { get; set; }
        public bool ReceiptIsOpen { get; set; }
        public bool LastReceiptOK { get; set; }
        public int RAMResetCount { get; set; }
        public DateTime LastRecordDate { get; set; }
        public int ReceiptCount { get; set; }
        public List<OICPrnInfoValue> TaxRates { get; } = new List<OICPrnInfoValue>();
        public List<OICPrnInfoValue> Totals { get; } = new List<OICPrnInfoValue>();
        public string UniqueID { get; set; }
    }

    /// <summary>One tax rate or total of OICPrnInfo.</summary>
    public class OICPrnInfoValue
    {
        public string TextInfo { get; set; }
        public decimal Value { get; set; }
        public string CurrencyName { get; set; }
    }

    public class OICFPReceiptItem
    {
        public string Name { get; set; }
        public string TaxRateName { get; set; }
        public double Price { get; set; }
        public double Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public double Amount { get; set; }
    }

    public class OICFPReceiptSummary
    {
        public OICFPAmounts Amounts { get; } = new OICFPAmounts();
        public string SystemNumber { get; set; }
    }

    public class OICFPAmount
    {
        public int AmountType { get; set; }
        public string Name { get; set; }
        public decimal Value { get; set; }
        public string CurrencyName { get; set; }
    }

    public class OICFPAmounts : List<OICFPAmount>
    {
        public void Add(int amountType, string name, decimal value, string currencyName)
        {
            Add(new OICFPAmount { AmountType = amountType, Name = name, Value = value, CurrencyName = currencyName });
        }
    }

    public class OICFPInvoiceOpenParameters
    {
        public int AdditionalCopyCount { get; set; }
        public string InvoiceNumber { get; set; }
        public string SystemNumber { get; set; }
        public int PrintFlags { get; set; }
        public string BuyerTaxPayerID { get; set; }
        public string BuyerName { get; set; }
        public List<string> BuyerData { get; } = new List<string>();
        public string SellerName { get; set; }
        public DateTime SaleDate { get; set; }
    }

    public class OICFPInvoiceItem
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public double Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public double Price { get; set; }
        public string TaxRate { get; set; }
        public double Value { get; set; }
    }

    public class OICFPInvoiceCloseParameters
    {
        public double Total { get; set; }
        public string Cashier { get; set; }
    }
}
