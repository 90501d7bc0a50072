/*
 * Sets up an autocomplete editor over product types (towTypTowaru), searched and shown by Nazwa.
 * The type query is narrowed by the application edition, the "Small" configuration is applied, and
 * a selected-item details button is added.
 */
using SELTENIX.Core.Controls.AutoComplete;
using DevExpress.XtraEditors.Controls;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class towTypTowaruLookupConfiguration
    {
        /// <summary>
        /// Returns the operators built by Common.MakeStaticFreeQuery for the narrowed query,
        /// searched and shown by Nazwa.
        /// </summary>
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem)
        {
            var query = new towTypTowaruFullTextQuery();

            // Unless the edition is SELTENIX.Biznes PREMIUM or ULTIMA, only product types with
            // idTypu below 3 are listed.
            if (!AppVarsAttribute.CheckFits("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"))
                query.StaticWhere = "idTypu<3";

            return Common.MakeStaticFreeQuery(repositoryItem, typeof(towTypTowaru), query, new string[] { "Nazwa" }, "Nazwa", null);
        }


        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            // The query must be set up before the "Small" configuration and the action buttons are
            // applied to the same item.
            StandardOperators so = MakeStaticFreeQuery(repositoryItem);
            Common.ApplyConfigurations(repositoryItem, "Small");

            repositoryItem.MakeActionButtons(
                ExtraActionButtons.SelectedItemDetails
                ,true
                );
        }
    }
}
