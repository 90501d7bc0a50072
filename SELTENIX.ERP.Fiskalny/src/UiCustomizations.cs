/*
 * A replaceable hook that configures the VAT rate lookup; it stays null until assigned.
 */
using System;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Fiskalny {
    public static class UiCustomizations {
        public static Action<AutoCompleteRepositoryItem> ConfigureStawkiVatLookup;
    }
}
