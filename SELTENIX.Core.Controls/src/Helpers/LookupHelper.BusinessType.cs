/*
 * Holds lookup settings for one business type and wires them into an AutoCompleteRepositoryItem
 * with a single Make call. Make builds the full-text query and, when settings are given, a
 * locate-by-id engine. It then adds a grid results view, an extra-actions operator holding
 * ShowAll, a Down action button and a business binding operator. All of these are assigned to the
 * repository item, and the same operators are returned together in a StandardOperators.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Controls.Helpers
{
    public class LookupHelper
    {
        /// <summary>
        /// Used only when ResultViewColumns is null; each name becomes a column with html
        /// formatting.
        /// </summary>
        public IEnumerable<String> ResultViewColumnNames;
        /// <summary>
        /// When non-null, these columns are copied as they are and ResultViewColumnNames is
        /// ignored.
        /// </summary>
        public IEnumerable<SELTENIX.Core.Interfaces.ColumnSettings> ResultViewColumns;
        public String TextColumnName;
        public Type BusinessType { get; set; }
        /// <summary>
        /// Make subscribes the handlers present at that moment onto the binding operator; handlers
        /// added to this event later are not passed on.
        /// </summary>
        public event ApplyDataHandler OnApplyData;
        public SELTENIX.Core.Interfaces.FullTextQuerySettings QuerySettings;
        /// <summary>
        /// When null, Make leaves the query operator's LocateEntryStringEngine unchanged.
        /// </summary>
        public SELTENIX.Core.Interfaces.SelectByIdQuerySettings SelectByIdQuerySettings = null;

        public StandardOperators Make(AutoCompleteRepositoryItem repositoryItem)
        {
            Type type = this.BusinessType;

            LookupConfigurator.MakeStandardQuery(repositoryItem, BusinessType, QuerySettings, TextColumnName);
            
            if (SelectByIdQuerySettings != null)
            {
                var locateEngine = LookupConfigurator.MakeLocateEngine(BusinessType, SelectByIdQuerySettings);
                repositoryItem.QueryOperator.LocateEntryStringEngine = locateEngine;
            }
            GridResultsViewOperator resultsOperator = new GridResultsViewOperator();

            resultsOperator.ColumnSettings = new List<SELTENIX.Core.Interfaces.ColumnSettings>();

            if (ResultViewColumns != null)
            {
                foreach (var col in this.ResultViewColumns)
                    resultsOperator.ColumnSettings.Add(col);
            }
            else
            {
                foreach (String colName in this.ResultViewColumnNames)
                {
                    resultsOperator.ColumnSettings.Add(new SELTENIX.Core.Interfaces.ColumnSettings() { Name = colName, FormatType = "html" });
                    
                }
            }
            ExtraActionsOperator extraActionsOperator = new ExtraActionsOperator();

            // ShowAll is the only extra action registered here.
            extraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());

            repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);

            // An existing binding operator on the item is reused rather than replaced, so state
            // already on it is kept and only its BusinessType is overwritten.
            BusinessBindingOperator bindOperator = repositoryItem.BusinessBindingOperator ?? new BusinessBindingOperator();
            bindOperator.BusinessType = type;
            bindOperator.OnApplyData += this.OnApplyData;

            repositoryItem.ExtraActionsOperator = extraActionsOperator;
            repositoryItem.ResultsViewOperator = resultsOperator;
            repositoryItem.BusinessBindingOperator = bindOperator;
            
            StandardOperators res = new StandardOperators()
            {
                QueryOperator = repositoryItem.QueryOperator,
                ExtraActionsOperator = extraActionsOperator,
                BusinessBindingOperator = bindOperator,
                ResultsViewOperator = resultsOperator
            };

            return res;
        }
    }
}
