/*
 * Sets up an autocomplete repository item to search and show one business type T. Make builds the
 * full-text query, adds an optional lookup by id, and fills the result grid columns. It also adds
 * a show-all action and a binding operator that passes applied data on to this adapter's
 * OnApplyData. It returns the operators it attached, bundled together.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.CRM.Client.Lookups
{
    public class StandardLookupAdapter<T> where T : IBusinessElement
    {
        public event ApplyDataHandler OnApplyData;

        public String[] ResultViewColumnNames;

        public IEnumerable<ColumnSettings> ResultViewColumns;

        public Type BusinessType
        {
            get { return typeof(T);}
        }

        public String TextColumnName; // also set for full text query

        public FullTextQuerySettings QuerySettings;

        public SelectByIdQuerySettings SelectByIdQuerySettings;

        public StandardOperators Make(AutoCompleteRepositoryItem repositoryItem)
        {
            var boType = BusinessType;

            // The query is built from QuerySettings and TextColumnName before QueryOperator is
            // read a few lines below.
            Common.MakeStandardQuery(repositoryItem, BusinessType, QuerySettings, TextColumnName);

            // Without SelectByIdQuerySettings no locate engine is set, so the item's existing
            // engine stays.
            if (SelectByIdQuerySettings != null)
            {
                var locateEngine = Common.MakeLocateEngine(BusinessType, SelectByIdQuerySettings);
                repositoryItem.QueryOperator.LocateEntryStringEngine = locateEngine;
            }

            var resultsViewOperator = new GridResultsViewOperator();
            resultsViewOperator.ColumnSettings = new List<ColumnSettings>();

            // ResultViewColumns wins when set; otherwise ResultViewColumnNames must be non-null,
            // or the loop throws. A name list such as {"Nazwa"} becomes one column named Nazwa,
            // formatted as html.
            if (ResultViewColumns != null)
            {
                foreach (var item in ResultViewColumns)
                    resultsViewOperator.ColumnSettings.Add(item);
            }
            else
            {
                foreach (var coulumnName in ResultViewColumnNames)
                {
                    resultsViewOperator.ColumnSettings.Add(new ColumnSettings { Name = coulumnName, FormatType = "html" });
                }
            }

            var extraActionsOperator = new ExtraActionsOperator();

            extraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());

            repositoryItem.MakeActionButtons(ExtraActionButtons.ShowList, true);


            // An existing binding operator on the item is reused and given this adapter's type.
            var bindingOperator = repositoryItem.BusinessBindingOperator ?? new BusinessBindingOperator();
            bindingOperator.BusinessType = boType;

            // This copies the handlers subscribed at this moment, so subscribe to OnApplyData
            // before calling Make.
            bindingOperator.OnApplyData += OnApplyData;

            repositoryItem.ExtraActionsOperator = extraActionsOperator;
            repositoryItem.ResultsViewOperator = resultsViewOperator;
            repositoryItem.BusinessBindingOperator = bindingOperator;

            var operators = new StandardOperators
            {
                QueryOperator = repositoryItem.QueryOperator,
                ExtraActionsOperator = extraActionsOperator,
                BusinessBindingOperator = bindingOperator,
                ResultsViewOperator = resultsViewOperator
            };

            return operators;
        }
    }
}
