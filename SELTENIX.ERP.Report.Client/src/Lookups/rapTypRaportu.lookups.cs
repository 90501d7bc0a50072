namespace SELTENIX.ERP.Report.Client.Lookups
{
    using BO = SELTENIX.ERP.Report.BO;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.ERP.Report.Client;


    /// <summary>
    /// Delivers quick access to lookup editing
    /// </summary>
    public static class LookupConfigurationTypRaportu
    {
        /// <summary>
        /// Specifies configuration details
        /// </summary>
        /// <param name="item">LOOKUP control specification</param>
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem item)
        {
            // Custom validation runs before the standard lookup validation.
            item.CustomValidationFirst = true;
            // Free text search runs over Nazwa, which is also the column shown in the editor.
            StandardOperators operators = Common.MakeStaticFreeQuery(item, typeof(BO.rapTypRaportu), new FTQSrapTypRaportu(), new string[] { "Nazwa" }, "Nazwa", null);
            // Locates an entry by its key, so a stored id can be shown as its name.
            operators.QueryOperator.LocateEntryStringEngine = Common.MakeLocateEngine(typeof(BO.rapTypRaportu), StandardQuerySettings.rapTypRaportuByUidQuery);
            ConfigureStandardOperators(operators, item);
        }
        /// <summary>
        /// Like MakeStandardConfiguration but specifies a few standard techniques
        /// </summary>
        /// <param name="operators">Standard lookup operators</param>
        /// <param name="autoCompleteRepositoryItem">LOOKUP control specification</param>
        private static void ConfigureStandardOperators(SELTENIX.Core.Controls.AutoComplete.StandardOperators operators, AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {

            // Applies the shared "Small" lookup settings; the operators argument is not used.
            Common.ApplyConfigurations(autoCompleteRepositoryItem, "Small");
        }
    }
}
