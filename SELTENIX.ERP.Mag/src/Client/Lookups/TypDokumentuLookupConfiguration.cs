using SELTENIX.Core.Controls.AutoComplete;
using DevExpress.XtraEditors.Controls;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    /// <summary>
    /// Configures the document type picker over every category of types (TypDokumentuQuery).
    /// </summary>
    internal static class TypDokumentuLookupConfiguration
    {
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem)
        {
            return Common.MakeStaticFreeQuery(repositoryItem, typeof(wspTypDokumentu), new TypDokumentuQuery(), new string[] { "Nazwa" }, "Nazwa", null);
        }

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            MakeStaticFreeQuery(repositoryItem);
            Common.ApplyConfigurations(repositoryItem, "Small");

            repositoryItem.MakeActionButtons(
                ExtraActionButtons.SelectedItemDetails
                , true
                );
        }

        /// <summary>
        /// The document type of a document description (sloOpisDokumentu): any type, picked by name.
        /// </summary>
        public static void MakeConfigurationForUwagi(AutoCompleteRepositoryItem repositoryItem)
        {
            MakeStaticFreeQuery(repositoryItem);
            Common.ApplyConfigurations(repositoryItem, "Small");
        }
    }
}
