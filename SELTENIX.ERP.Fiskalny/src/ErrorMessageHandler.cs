/*
 * Shows a message box for an error code returned by a fiscal printer. Code "0" shows nothing. A
 * code missing from the printer protocol's error table shows a generic localized message. A listed
 * code is localized through that protocol's entry for the code.
 */
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Fiskalny {
    public static class ErrorMessageHandler {
        
        public static void ShowErrorMessage(string errorCode, FiscalPrinter printer) {
            if (errorCode == "0") return;
            // For an unlisted code, the header still carries the raw code, for example "Error code
            // = 57", so it can be traced.
            if (!printer.FiscalProtocol.ErrorMessages.Keys.Contains(errorCode)) {
                new MsgBox() { 
                LocalizationKey = lkFiscalUnknownErrorCode,
                HeaderText = "Error code = " + errorCode
                }.Show();
            }
            else
            new MsgBox() {
                // The text is localized under "FiscalDeviceError", using the protocol name and the
                // message key stored for this code.
                MessageText = 
                Client.Cops.Localization.LocalizeString( "FiscalDeviceError",
                        printer.FiscalProtocol.ProtocolName,
                        printer.FiscalProtocol.ErrorMessages[errorCode].Key ),
                BoxType = MsgBoxType.Error,
                HeaderText = "Error code = " + errorCode
            }.Show();
        }

        public static LocalizationKey lkFiscalUnknownErrorCode = new LocalizationKey("SELTENIX.ERP.Fiskalny") {
            PurposeEnum = LocalizationPurposeEnum.ErrorText,
            Key = "FiscalUnknownErrorCode",
            PL = "Wystąpił nieokreślony błąd."
        };
    }
}
