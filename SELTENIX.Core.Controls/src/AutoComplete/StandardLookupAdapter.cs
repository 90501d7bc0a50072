/*
 * Builds the standard set of lookup operators for business type T and installs them on an
 * AutoCompleteRepositoryItem. Make asks AutoCompleteConfigurationHelper for the standard query
 * and, if SelectByIdQuerySettings is set, a locate engine. It then builds a grid results view with
 * the configured columns, adds a ShowAll action on the Down button, and sets up a business binding
 * operator that forwards the adapter's OnApplyData handlers. The operators are stored on the
 * repository item and also returned together.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public class StandardLookupAdapter<T> where T : IBusinessElement
    {
        /// <summary>
        /// Used only when ResultViewColumns is null; each name becomes a column with FormatType
        /// html.
        /// </summary>
        public string[] ResultViewColumnNames;

        public IEnumerable<ColumnSettings> ResultViewColumns;

        public string TextColumnName;

        public System.Type BusinessType { get { return typeof(T); } }

        private ApplyDataHandler _onApplyData;

        public event ApplyDataHandler OnApplyData { add { _onApplyData += value; } remove { _onApplyData -= value; } }

        public FullTextQuerySettings QuerySettings;

        public SelectByIdQuerySettings SelectByIdQuerySettings;

        public StandardOperators Make(AutoCompleteRepositoryItem repositoryItem)
        {
            Type businessType = BusinessType;
            AutoCompleteConfigurationHelper.MakeStandardQuery(repositoryItem,
                BusinessType, QuerySettings, TextColumnName);
            FreeQueryEngine locateEngine = null;
            // When SelectByIdQuerySettings is null, no locate engine is made and the query
            // operator's LocateEntryStringEngine is left unchanged.
            if (SelectByIdQuerySettings != null)
            {
                locateEngine = AutoCompleteConfigurationHelper.MakeLocateEngine(BusinessType, SelectByIdQuerySettings);
                repositoryItem.QueryOperator.LocateEntryStringEngine = locateEngine;
            }

            GridResultsViewOperator resultsViewOperator = new GridResultsViewOperator();
            resultsViewOperator.ColumnSettings = new List<ColumnSettings>();
            // ResultViewColumns wins when set; otherwise ResultViewColumnNames must be non-null
            // for the loop below.
            if (ResultViewColumns != null)
            {
                foreach (var i in ResultViewColumns)
                    resultsViewOperator.ColumnSettings.Add(i);
            }
            else
            {
                foreach (string i in ResultViewColumnNames)
                {
                    resultsViewOperator.ColumnSettings.Add(new ColumnSettings()
                    { Name = i, FormatType = "html" });
                }
            }
            

            ExtraActionsOperator extraActionsOperator = new ExtraActionsOperator();
            extraActionsOperator.Add(new ExtraActions.ShowAll());
            repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);


            BusinessBindingOperator busBindOperator = repositoryItem.BusinessBindingOperator;

            // An existing binding operator on the item is reused and has its BusinessType
            // replaced.
            if (busBindOperator == null) busBindOperator = new BusinessBindingOperator();

            busBindOperator.BusinessType = businessType;
            // Adds the handlers subscribed to OnApplyData at this moment; handlers subscribed
            // after Make runs are not forwarded.
            busBindOperator.OnApplyData += _onApplyData;


            repositoryItem.ExtraActionsOperator = extraActionsOperator;
            repositoryItem.ResultsViewOperator = resultsViewOperator;
            repositoryItem.BusinessBindingOperator = busBindOperator;


            StandardOperators ret = new StandardOperators { QueryOperator = repositoryItem.QueryOperator, 
            ExtraActionsOperator = extraActionsOperator,
            BusinessBindingOperator = busBindOperator,
            ResultsViewOperator = resultsViewOperator};
            return ret;
        }
    }
}
