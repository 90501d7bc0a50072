using System;
using Csla;

namespace SELTENIX.ERP.Fiskalny {
    /// <summary>
    /// Fiscal printer settings stored under the configuration key "Handel.KonfiguracjaDrukarkiFiskalnej":
    /// the chosen device ("(brak)" = none), its port and baud rate, and the printing options the
    /// editor enables by the protocol's capabilities.
    /// </summary>
    [Serializable]
    public class FiscalPrinterConfiguration : BusinessBase<FiscalPrinterConfiguration> {
        static PropertyInfo<string> FiscalPrinterNameProperty = RegisterProperty(typeof(FiscalPrinterConfiguration), new PropertyInfo<string>("FiscalPrinterName"));
        public string FiscalPrinterName {
            get { return GetProperty(FiscalPrinterNameProperty); }
            set { SetProperty(FiscalPrinterNameProperty, value); }
        }

        static PropertyInfo<string> PortNameProperty = RegisterProperty(typeof(FiscalPrinterConfiguration), new PropertyInfo<string>("PortName"));
        public string PortName {
            get { return GetProperty(PortNameProperty); }
            set { SetProperty(PortNameProperty, value); }
        }

        static PropertyInfo<int> BaudRateProperty = RegisterProperty(typeof(FiscalPrinterConfiguration), new PropertyInfo<int>("BaudRate"));
        public int BaudRate {
            get { return GetProperty(BaudRateProperty); }
            set { SetProperty(BaudRateProperty, value); }
        }

        static PropertyInfo<bool> ConnectedViaUsbProperty = RegisterProperty(typeof(FiscalPrinterConfiguration), new PropertyInfo<bool>("ConnectedViaUsb"));
        public bool ConnectedViaUsb {
            get { return GetProperty(ConnectedViaUsbProperty); }
            set { SetProperty(ConnectedViaUsbProperty, value); }
        }

        static PropertyInfo<bool> PrintDocumentNumberProperty = RegisterProperty(typeof(FiscalPrinterConfiguration), new PropertyInfo<bool>("PrintDocumentNumber"));
        public bool PrintDocumentNumber {
            get { return GetProperty(PrintDocumentNumberProperty); }
            set { SetProperty(PrintDocumentNumberProperty, value); }
        }

        static PropertyInfo<bool> PrintDocumentNumberAsBarcodeProperty = RegisterProperty(typeof(FiscalPrinterConfiguration), new PropertyInfo<bool>("PrintDocumentNumberAsBarcode"));
        public bool PrintDocumentNumberAsBarcode {
            get { return GetProperty(PrintDocumentNumberAsBarcodeProperty); }
            set { SetProperty(PrintDocumentNumberAsBarcodeProperty, value); }
        }

        static PropertyInfo<bool> OpenDrawerAfterTransactionProperty = RegisterProperty(typeof(FiscalPrinterConfiguration), new PropertyInfo<bool>("OpenDrawerAfterTransaction"));
        public bool OpenDrawerAfterTransaction {
            get { return GetProperty(OpenDrawerAfterTransactionProperty); }
            set { SetProperty(OpenDrawerAfterTransactionProperty, value); }
        }

        static PropertyInfo<bool> FiscalInvoiceAfterSaveProperty = RegisterProperty(typeof(FiscalPrinterConfiguration), new PropertyInfo<bool>("FiscalInvoiceAfterSave"));
        public bool FiscalInvoiceAfterSave {
            get { return GetProperty(FiscalInvoiceAfterSaveProperty); }
            set { SetProperty(FiscalInvoiceAfterSaveProperty, value); }
        }

        static PropertyInfo<bool> PrintDiscountsProperty = RegisterProperty(typeof(FiscalPrinterConfiguration), new PropertyInfo<bool>("PrintDiscounts"));
        public bool PrintDiscounts {
            get { return GetProperty(PrintDiscountsProperty); }
            set { SetProperty(PrintDiscountsProperty, value); }
        }

        public new void MarkClean() {
            base.MarkClean();
        }
    }
}
