/*
 * Configures an AutoCompleteRepositoryItem as a lookup over business type T. Make builds the
 * standard full-text query and, when SelectByIdQuerySettings is set, a locate engine that turns a
 * uid back into text. It also builds a grid results view, an extra-actions operator with ShowAll,
 * and a binding operator that forwards found objects to OnApplyData. It then assigns all of these
 * to the item and returns them together as StandardOperators.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Helpers
{
    public class LookupHelper<T> where T : IBusinessElement
    {
        /// <summary>
        /// Used only when ResultViewColumns is null. Each name becomes an HTML-formatted column.
        /// </summary>
        public IEnumerable<string> ResultViewColumnNames;
        public IEnumerable<ColumnSettings> ResultViewColumns;


        public string TextColumnName;
        /// <summary>
        /// Typowy Query - wyszukiwanie tekstu w otwartych polach
        /// </summary>
        public FullTextQuerySettings QuerySettings;

        /// <summary>
        /// Obiekty wyszukane do AppluData
        /// </summary>
        public event ApplyDataHandler OnApplyData;



        /// <summary>
        /// Typ biznesowy
        /// np ARTYKUL
        /// </summary>
        public Type BusinessType
        {
            get { return typeof(T); }
        }

        /// <summary>
        /// Query użyte do wyszukania po uid (by znaleźć tekst do wpisania w edytor)
        /// </summary>
        public SelectByIdQuerySettings SelectByIdQuerySettings;


        public StandardOperators Make(AutoCompleteRepositoryItem repositoryItem)
        {
            var type = BusinessType;

            LookupConfigurator.MakeStandardQuery(repositoryItem, BusinessType, QuerySettings, TextColumnName);

            // Without SelectByIdQuerySettings, the item's existing LocateEntryStringEngine is left
            // as it is.
            if (SelectByIdQuerySettings != null)
            {
                var locateEngine = LookupConfigurator.MakeLocateEngine(BusinessType, SelectByIdQuerySettings);
                repositoryItem.QueryOperator.LocateEntryStringEngine = locateEngine;

            }

            GridResultsViewOperator view = new GridResultsViewOperator();
            view.ColumnSettings = new List<ColumnSettings>();
            if (ResultViewColumns != null)
            {
                foreach (var col in ResultViewColumns)
                    view.ColumnSettings.Add(col);
            }
            else
            {
                // One of ResultViewColumns or ResultViewColumnNames must be set, since the names
                // are enumerated here without a null check.
                foreach (var col in ResultViewColumnNames)
                {
                    view.ColumnSettings.Add(new ColumnSettings()
                    {
                         Name = col,
                         FormatType = "html"
                    });
                }

            }

            ExtraActionsOperator ex = new ExtraActionsOperator();
            ex.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());
            repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);

            BusinessBindingOperator bind = repositoryItem.BusinessBindingOperator;
            // An existing binding operator is reused, so its earlier handlers stay and each call
            // to Make adds another subscription.
            if (bind == null)
                bind = new BusinessBindingOperator();
            bind.BusinessType = type;
            // This attaches the handlers subscribed to the helper at this moment; handlers added
            // to OnApplyData after Make are not forwarded.
            bind.OnApplyData += OnApplyData;


            repositoryItem.ExtraActionsOperator = ex;
            repositoryItem.ResultsViewOperator = view;
            repositoryItem.BusinessBindingOperator = bind;

            StandardOperators rd = new StandardOperators()
            {
                QueryOperator = repositoryItem.QueryOperator,
                ExtraActionsOperator = ex,
                BusinessBindingOperator = bind,
                ResultsViewOperator = view
            };

            return rd;
        }
    }
}
