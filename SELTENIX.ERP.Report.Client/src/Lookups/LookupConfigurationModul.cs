/*
 * Sets up an autocomplete editor for choosing a rapModul. It builds a static free query over the
 * Nazwa field, adds an entry locator that uses the by-UID query, and applies the "Small"
 * configuration last. CustomValidationFirst is switched on first.
 */
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Report.Client.Lookups
{
  public static class LookupConfigurationModul
  {

    public static void MakeStandardConfiguration(AutoCompleteRepositoryItem item)
    {
      item.CustomValidationFirst = true;
      StandardOperators s =
       Common.MakeStaticFreeQuery(item, typeof(rapModul), new FTQSrapModul(),
        new string[] { "Nazwa" }, "Nazwa", null
         );
      s.QueryOperator.LocateEntryStringEngine = Common.MakeLocateEngine(typeof(rapModul),
        StandardQuerySettings.rapModulByUidQuery);
      ConfigureStandardOperators(s, item);

    }

    static void ConfigureStandardOperators(StandardOperators operators, AutoCompleteRepositoryItem item)
    {
      Common.ApplyConfigurations(item, "Small");
    }
  }
}
