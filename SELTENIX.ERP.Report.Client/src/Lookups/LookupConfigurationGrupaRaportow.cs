/*
 * Sets up an autocomplete editor for choosing a rapGrupaRaportow. It builds a static free query
 * over the Nazwa field, adds an entry locator that uses the by-UID query, and applies the "Small"
 * configuration last. CustomValidationFirst is switched on before the query is built.
 */
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Report.Client.Lookups
{
  public static class LookupConfigurationGrupaRaportow
  {
    public static void MakeStandardConfiguration(AutoCompleteRepositoryItem item)
    {
      item.CustomValidationFirst = true;
      StandardOperators s =
       Common.MakeStaticFreeQuery(item, typeof(rapGrupaRaportow), new FTQSrapGrupaRaportow(),
        new string[] { "Nazwa" }, "Nazwa", null
         );
      s.QueryOperator.LocateEntryStringEngine = Common.MakeLocateEngine(typeof(rapGrupaRaportow),
        StandardQuerySettings.rapGrupaRaportowByUidQuery);
      ConfigureStandardOperators(s, item);

    }

    static void ConfigureStandardOperators(StandardOperators operators, AutoCompleteRepositoryItem item)
    {
      Common.ApplyConfigurations(item, "Small");
    }
  }
}
