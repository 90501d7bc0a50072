/*
 * Supplies localization entries for every error message of every protocol in
 * FiscalService.ProtocolsInfo. Entries are produced lazily, one per error, each time the property
 * is enumerated, so protocols added later appear on the next enumeration.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Fiskalny {
    internal class FiscalErrorLocalization : ILocalizationElementsProvider {
        public IEnumerable<ILocalizationElement> LocalizationElements {
            get {
                foreach (FiscalProtocolInfo info in FiscalService.Instance.ProtocolsInfo.Values) {
                    foreach (FiscalErrorMessage error in info.ErrorMessages.Values) {
                        // The default PL text wraps the protocol's description and appends the
                        // code. The key is the code, an underscore and the trimmed message key,
                        // grouped per protocol name.
                        string errorText = string.Format("Błąd komunikacji z drukarką fiskalną.\r\n{0}\r\nBłąd otrzymany z systemu: {1}", error.PL, error.Code);
                        ILocalizationElement ile = new LocalizationKey("SELTENIX.ERP.Fiskalny") {
                            Key = error.Code + "_" + error.Key.Trim(),
                            PL = errorText.Trim(),
                            Purpose = "ErrorText",
                            Group = "FiscalProtocol_" + info.Name
                        };

                        yield return ile;
                    }

                }
            }
        }
    }
}
