using System;
using System.Collections.Generic;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using ExtraActions = SELTENIX.Core.Controls.AutoComplete.ExtraActions;

namespace SELTENIX.ERP.Par
{
    /// <summary>
    /// Lookupy modułu parametrów: wyszukiwanie pełnotekstowe w typie biznesowym, wyniki w siatce.
    /// </summary>
    public static class Common
    {
        /// <summary>Opóźnienie i minimalna długość tekstu zapytania z konfiguracji "Lookups.&lt;midKey&gt;".</summary>
        public static void ApplyConfigurations(AutoCompleteRepositoryItem item, string midKey)
        {
            item.QueryDelay = (int)Ops.Configurations["Lookups." + midKey + ".Delay"];
            item.MinimumQueryTextLength = (int)Ops.Configurations["Lookups." + midKey + ".MinSigns"];
        }

        /// <summary>
        /// Operatory lookupu: zapytanie pełnotekstowe (querySettings) przez fabrykę typu, wyniki
        /// w kolumnach resultViewColumnNames, tekst z kolumny textColumnName, onApplyData przy wyborze.
        /// </summary>
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem, Type businessType,
                                                            FullTextQuerySettings querySettings, string[] resultViewColumnNames,
                                                            string textColumnName, ApplyDataHandler onApplyData)
        {
            QueryOperator qo = repositoryItem.QueryOperator;
            if (qo == null)
                repositoryItem.QueryOperator = qo = new QueryOperator();
            qo.QueryEngine = new FreeQueryEngine
            {
                FreeQueryProvider = Client.Cops.Business.Factories[businessType] as IFreeQueryProvider,
                QueryStringMaker = new SqlQueryStringMaker { Settings = querySettings }
            };
            qo.GetStringFromResult = o =>
            {
                if (o == null) return null;
                if (o is System.Data.DataRow) return (string)((System.Data.DataRow)o)[textColumnName];
                return (string)((System.Data.DataRowView)o).Row[textColumnName];
            };

            var rvo = new GridResultsViewOperator { ColumnSettings = new List<ColumnSettings>() };
            foreach (string name in resultViewColumnNames)
                rvo.ColumnSettings.Add(new ColumnSettings { Name = name, FormatType = "html" });

            var eao = new ExtraActionsOperator();
            eao.Add(new ExtraActions.ShowAll());
            repositoryItem.MakeActionButtons(ExtraActionButtons.BrowseButton, true);

            BusinessBindingOperator bbo = repositoryItem.BusinessBindingOperator ?? new BusinessBindingOperator();
            bbo.BusinessType = businessType;
            if (onApplyData != null)
                bbo.OnApplyData += onApplyData;

            repositoryItem.ExtraActionsOperator = eao;
            repositoryItem.ResultsViewOperator = rvo;
            repositoryItem.BusinessBindingOperator = bbo;
            return new StandardOperators { QueryOperator = qo, ExtraActionsOperator = eao, BusinessBindingOperator = bbo, ResultsViewOperator = rvo };
        }
    }
}
