using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Report.Client.Lookups
{
    /// <summary>
    /// Wspólna konfiguracja lookupów modułu raportów: wyszukiwanie i odnajdywanie wpisu budowane
    /// przez <see cref="LookupConfigurator"/>, ustawienia opóźnienia zapytań z konfiguracji.
    /// </summary>
    public static class Common
    {
        /// <summary>Ustawienia "Lookups.&lt;midKey&gt;.Delay" i "Lookups.&lt;midKey&gt;.MinSigns".</summary>
        public static void ApplyConfigurations(AutoCompleteRepositoryItem item, string midKey)
        {
            item.QueryDelay = (int)Cops.Configurations["Lookups." + midKey + ".Delay"];
            item.MinimumQueryTextLength = (int)Cops.Configurations["Lookups." + midKey + ".MinSigns"];
        }

        public static FreeQueryEngine MakeLocateEngine(Type lookedType, SelectByIdQuerySettings sbiqs)
        {
            return LookupConfigurator.MakeLocateEngine(lookedType, sbiqs);
        }

        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem, Type businessType, FullTextQuerySettings querySettings, string[] resultViewColumnNames, string textColumnName, ApplyDataHandler onApplyData)
        {
            return LookupConfigurator.MakeStaticFreeQuery(repositoryItem, businessType, querySettings, resultViewColumnNames, textColumnName, onApplyData);
        }
    }
}
