/*
 * Validates quantities typed into an order-line editor before they are accepted. WalidujIlosc
 * reads the editor value and applies sign, zero and fraction rules, then sets e.Cancel and returns
 * localized messages for the caller to display. WalidujIloscEx fills in the error text once the
 * editor has raised an invalid-value event. The localization keys below supply the message texts.
 */
namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.BO;
    using SELTENIX.ERP.Par.WinForms;
    using System.Collections.Generic;
    using System.ComponentModel;

    public static class WalidacjaPozycjiZlecenia
    {
        /// <summary>
        /// Returns an empty list when the value is accepted; mozebyczerowa decides whether 0 is
        /// allowed.
        /// </summary>
        public static List<string> WalidujIlosc(prdZleceniePozycja poz, object sender, CancelEventArgs e,
            bool mozebyczerowa)
        {
            var result = new List<string>();

            var editor = (BaseEdit)sender;
            // An empty editor passes without cancelling.
            if (editor.EditValue == null) return result;
            // Unboxing requires EditValue to hold a boxed decimal; any other boxed type throws
            // InvalidCastException.
            var wartosc = (decimal)editor.EditValue;

            const decimal ZERO = 0;
            decimal ilosczadana = wartosc;
            if (ilosczadana < ZERO)
            {
                e.Cancel = true;
                result.Add(lkIloscNieMozeBycUjemna.Localize());
            }
            else if (!mozebyczerowa && ilosczadana == ZERO)
            {
                e.Cancel = true;
                result.Add(lkIloscNieMozeBycZerowaLubUjemna.Localize());
            }

            // Without a line item, only the sign and zero rules apply.
            if (poz == null) return result;
            // Subtracting the truncated whole part leaves the fraction: 2.5 - 2 = 0.5 > 0 is
            // rejected when the unit is not divisible. For -2.5 the result is -0.5, so negatives
            // are reported only by the sign rule above. Values outside the int range make the cast
            // throw OverflowException.
            if (!poz.towJednostkaMiary.CzyPodzielna && ilosczadana - (int)ilosczadana > ZERO)
            {
                e.Cancel = true;
                result.Add(lkIloscNieMozeBycPodzielna.Localize());
            }

            return result;
        }

        public static void WalidujIloscEx(prdZleceniePozycja poz, InvalidValueExceptionEventArgs e)
        {
            // Non-decimal values leave the event untouched.
            if (!(e.Value is decimal)) return;
            var c = (decimal)e.Value;
            // Anything above zero is reported with the divisibility message.
            if (c <= 0)
                e.ErrorText = lkIloscNieMozeBycZerowaLubUjemna.Localize();
            else
            {
                e.ErrorText = lkIloscNieMozeBycPodzielna.Localize();
            }
            // Makes the editor show ErrorText to the user.
            e.ExceptionMode = ExceptionMode.DisplayError;
        }

        #region Localization

        /// <summary>
        /// The placeholders take the requested and the adjusted quantity; no Polish text is set for
        /// this pattern.
        /// </summary>
        public static LocalizationPattern lpIloscZadanaWiekszaOdDostepnejZostanieZmniejszona =
            new LocalizationPattern("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.BusinessErrorMessage,
                Pattern = "IloscZadanaWiekszaOdDostepnej.ZostanieZmniejszonaZ{0}Do{1}"
            };

        public static LocalizationPattern lpIloscZadanaWiekszaOdDostepnejZostanieZwiekszona =
            new LocalizationPattern("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.BusinessErrorMessage,
                Pattern = "IloscZadanaWiekszaOdDostepnej.ZostanieZwiekszonaZ{0}Do{1}",
                PL = "Brak towaru na stanie, ilość zostanie zwiększona z {0} do {1}"
            };

        public static LocalizationPattern lkDokumentMaPowtorzoneTowary =
            new LocalizationPattern("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.Dialog,
                Pattern = "UwagaDokumentMaPowtorzoneTowary{0}",
                PL = "Uwaga! Dokument ma powtórzone towary: {0} !"
            };

        public static LocalizationKey lkTrwaZapisDokumentuTymczasowego =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.Message,
                Key = "TrwaZapisDokumentuTymczasowego",
                PL = "Trwa zapis dokumentu tymczasowego"
            };

        public static LocalizationKey lkIloscNieMozeBycUjemna =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.ErrorMessage,
                Key = "IloscNieMozeBycUjemna",
                PL = "Ilość nie może być ujemna"
            };

        public static LocalizationKey lkIloscNieMozeBycZerowaLubUjemna =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.ErrorMessage,
                Key = "IloscNieMozeBycZerowaLubUjemna",
                PL = "Ilość nie może być zerowa lub ujemna"
            };

        public static LocalizationKey lkIloscNieMozeBycPodzielna =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.ErrorMessage,
                Key = "IloscNieMozeBycPodzielna",
                PL = "Ilość nie może być podzielna"
            };
        #endregion

        /// <summary>
        /// Pairs an item name with a whole-number quantity.
        /// </summary>
        private class TowarInfo
        {
            public string Nazwa { get; set; }

            public int Ilosc { get; set; }
        }
    }
}
