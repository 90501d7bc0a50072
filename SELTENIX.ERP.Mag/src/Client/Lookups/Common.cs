/*
 * Shared helpers that wire an AutoCompleteRepositoryItem to its query, results grid, extra actions
 * and business binding. MakeStaticFreeQuery is the main entry: it calls MakeStandardQuery, which
 * builds a SQL-backed FreeQueryEngine through MakeQueryEngine, and MakeStandardRVO for the grid.
 * It then adds the ShowAll action and binds the looked-up business type. The MakeSelectFromStrings
 * helpers instead filter a fixed in-memory collection by words, with no SQL, and the Id variant
 * also locates entries by key. An item's existing QueryOperator and BusinessBindingOperator are
 * reused where present, while the grid and action operators are replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    public static class Common
    {
        /// <summary>
        /// Ustawienia z Ops.Configurations
        /// </summary>
        /// <param name="item"></param>
        /// <param name="midKey"></param>
        public static void ApplyConfigurations(this AutoCompleteRepositoryItem item, string midKey)
        {
            // Keys are built from the group name, so midKey "Small" reads Lookups.Small.Delay and
            // Lookups.Small.MinSigns. Each value is cast to int.
            item.QueryDelay = (int)Ops.Configurations["Lookups." + midKey + ".Delay"];
            item.MinimumQueryTextLength = (int)Ops.Configurations["Lookups." + midKey + ".MinSigns"];
        }

        /// <summary>
        /// Builds a SQL-backed engine. The factory registered for lookedType supplies the data as
        /// IFreeQueryProvider, which is null if the factory does not implement it. The full-text
        /// settings drive the SqlQueryStringMaker that turns search text into a query string.
        /// </summary>
        public static FreeQueryEngine MakeQueryEngine(Type lookedType, FullTextQuerySettings settings)
        {
            FreeQueryEngine qe = new FreeQueryEngine();
            qe.FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider;
            var sqlQueryStringMaker = new SqlQueryStringMaker() {Settings = settings};
            qe.QueryStringMaker = sqlQueryStringMaker;
            return qe;
        }

        /// <summary>
        /// Locate engine whose query is the given prefix with the key's text appended, so prefix
        /// "X" and key 42 give "X42". Only callers inside Common can reach this overload.
        /// </summary>
        static FreeQueryEngine MakeLocateEngine(Type lookedType, string sbiqs)
        {
            return new FreeQueryEngine()
                       {
                           FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
                           MakeQueryString = delegate(object queryObject)
                                                 {
                                                     string result = sbiqs + queryObject.ToString();
                                                     return result;
                                                 }
                       };
        }
        /// <summary>
        /// Locate engine whose query is SelectString with the key placed in its {0} placeholder, so
        /// key 42 puts 42 where {0} stood. CenaSprzedazyLookupConfiguration sets it as the
        /// LocateEntryStringEngine.
        /// </summary>
        public static FreeQueryEngine MakeLocateEngine(Type lookedType, SelectByIdQuerySettings sbiqs)
        {
            return new FreeQueryEngine()
            {
                FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
                MakeQueryString = delegate(object queryObject)
                {
                    var result = string.Format(sbiqs.SelectString, queryObject);
                    return result;
                }
            };
        }
        /// <summary>
        /// Przygotuj standardowe zapytanie.
        /// </summary>
        /// <param name="repositoryItem"></param>
        /// <param name="lookedType"></param>
        /// <param name="QuerySettings"></param>
        /// <param name="textColumnName">Nazwa kolumny, używana przy pobieraniu tekstu.</param>
        public static QueryOperator MakeStandardQuery(AutoCompleteRepositoryItem repositoryItem, Type lookedType, FullTextQuerySettings QuerySettings, string textColumnName)
        {
            var qe = MakeQueryEngine(lookedType, QuerySettings);
            // The engine goes on the item's existing QueryOperator when there is one, so settings
            // made on it earlier are kept. A new operator is created only when none is set.
            var queryOperator = repositoryItem.QueryOperator;
            if (queryOperator == null)
            {
                queryOperator = new QueryOperator();
                repositoryItem.QueryOperator = queryOperator;
            }
            // The text for a chosen result comes from textColumnName, either in a DataRow or in
            // the row behind a DataRowView, and any other non-null result throws. The value is
            // cast to string, so the column must hold non-null text.
            repositoryItem.QueryOperator.GetStringFromResult = delegate(object o)
                                                                   {
                                                                       if (o == null)
                                                                           return null;
                                                                       else if (o is System.Data.DataRow)
                                                                       {
                                                                           return (string)(o as System.Data.DataRow)[textColumnName];
                                                                       }
                                                                       else if (o is System.Data.DataRowView)
                                                                           return (string)(o as System.Data.DataRowView).Row[textColumnName];
                                                                       else
                                                                           throw new Exception("Wrong");
                                                                   };
            queryOperator.QueryEngine = qe;
            return queryOperator;
        }

        /// <summary>
        /// Convenience overload for a plain grid with no column customisation.
        /// </summary>
        public static GridResultsViewOperator MakeStandardRVO(params string[] resultViewColumnNames)
        {
            return MakeStandardRVO(resultViewColumnNames, null);
        }

        public static GridResultsViewOperator MakeStandardRVO(string[] resultViewColumnNames,
                                                              Action<ColumnSettings> customizeColumnSettingsFunc)
        {
            var rvo = new GridResultsViewOperator();
            rvo.ColumnSettings = new List<ColumnSettings>();
            foreach (var columnName in resultViewColumnNames)
            {
                // Every column starts as html. customizeColumnSettingsFunc then runs on each
                // column, so it can override FormatType or add width and format.
                ColumnSettings cs = new ColumnSettings() {Name = columnName, FormatType = "html"};
                if (customizeColumnSettingsFunc != null)
                    customizeColumnSettingsFunc(cs);
                rvo.ColumnSettings.Add(cs);
            }
            return rvo;
        }

        /// <summary>
        /// Overload without column customisation, in which onApplyData may also be left out.
        /// </summary>
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem, Type businessType,
                                        FullTextQuerySettings querySettings,
                                        string[] resultViewColumnNames, string textColumnName,
                                        ApplyDataHandler onApplyData = null)
        {
            return MakeStaticFreeQuery(repositoryItem, businessType, querySettings, resultViewColumnNames, textColumnName, onApplyData, null);
        }

        /// <summary>
        /// Connects a repository item to a SQL lookup over businessType in one call. It returns the
        /// four operators so callers can adjust them further, as CenaSprzedazyLookupConfiguration
        /// does.
        /// </summary>
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem, Type businessType, FullTextQuerySettings querySettings, string[] resultViewColumnNames, string textColumnName, ApplyDataHandler onApplyData,
            Action<ColumnSettings> customizeColumnSettingsFunc)
        {
            var lookedType = businessType;
            var qo = Common.MakeStandardQuery(repositoryItem, businessType, querySettings, textColumnName);
            var rvo = Common.MakeStandardRVO(resultViewColumnNames, customizeColumnSettingsFunc);
            var eao = new ExtraActionsOperator();
            eao.Add(new ShowAll());
            repositoryItem.MakeActionButtons(ExtraActionButtons.ShowAll, true);

            // A binding operator already on the item is kept and retargeted to lookedType.
            // onApplyData is added to its OnApplyData, so calling this again on the same item adds
            // the handler again, while a null handler leaves the event unchanged.
            var bbo = repositoryItem.BusinessBindingOperator;
            if (bbo == null)
                bbo = new BusinessBindingOperator();
            bbo.BusinessType = lookedType;
            bbo.OnApplyData += onApplyData;

            repositoryItem.ExtraActionsOperator = eao;
            repositoryItem.ResultsViewOperator = rvo;
            repositoryItem.BusinessBindingOperator = bbo;
            // QueryOperator is read back from the item. MakeStandardQuery has set it there, so it
            // is the same object as qo.
            var result = new StandardOperators()
                             {
                                 QueryOperator = repositoryItem.QueryOperator,
                                 ExtraActionsOperator = eao,
                                 BusinessBindingOperator = bbo,
                                 ResultsViewOperator = rvo
                             };
            return result;
        }

        /// <summary>
        /// Stwórz listę zwykłych stringów, skąd będziemy wybierać, nie korzystają z SQLa, więc nie ma bindowania
        /// </summary>
        /// <param name="repositoryItem"></param>
        /// <param name="lookupStrings"></param>
        /// <param name="AcceptLookupText"></param>
        public static void MakeSelectFromStrings(AutoCompleteRepositoryItem repositoryItem, string[] lookupStrings,
                                                 bool AcceptLookupText)
        {
            // Matching works on words. The search text is split on single spaces, and an element
            // matches only if it contains every non-empty word, so "ab cd" matches "xxcdab". Empty
            // parts come from repeated, leading or trailing spaces and are not counted. An
            // all-blank search therefore matches every element. Both the search and the element
            // are lowered, so matching ignores case.
            var qe = new SimpleAsyncQueryEngine<string>() {Collection = lookupStrings, Selector = (element, searchString) =>
                                {
                                    // The search object is cast to string, so this engine expects
                                    // text queries.
                                    var parts = ((string)searchString).ToLower().Split(' ');
                                    var lowered = element.ToLower();

                                    int ecount = 0;
                                    int count = parts.Length;
                                    foreach (string s in parts)
                                    {
                                        // Each empty part lowers the number of words that must
                                        // match. For "ab  x" the parts are "ab", "" and "x", so
                                        // count drops from 3 to 2 and both words must be found.
                                        if (s == string.Empty || s == " ")
                                        {
                                            count--;
                                        }
                                        else if (lowered.Contains(s))
                                            ecount++;
                                    }
                                    // With an all-blank search, count ends at 0, which equals the
                                    // untouched ecount.
                                    if (ecount == count)
                                    {
                                        return true;
                                    }
                                    else
                                        return false;
                                }};
            // Reuses an existing QueryOperator, as MakeStandardQuery does.
            QueryOperator qo = repositoryItem.QueryOperator;
            if (qo == null)
            {
                qo = new QueryOperator();
                repositoryItem.QueryOperator = qo;
            }
            qo.QueryEngine = qe;
            // The elements are the strings themselves, so the display text is the element.
            repositoryItem.QueryOperator.GetStringFromResult = delegate(object o)
                                      {
                                          if (o == null)
                                              return null;
                                          else
                                              return (string)o;
                                      };
            // A single headerless column with an empty name and html format.
            GridResultsViewOperator rvo = new GridResultsViewOperator();
            rvo.ColumnSettings = new List<ColumnSettings>();
            rvo.ShowHeader = false;
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "", FormatType = "html" });
            // AcceptLookupText is passed straight to the item. Unlike MakeStaticFreeQuery, this
            // helper sets up no BusinessBindingOperator.
            repositoryItem.AcceptLookupText = AcceptLookupText;
            var eao = new ExtraActionsOperator();
            eao.Add(new ShowAll());
            repositoryItem.MakeActionButtons(ExtraActionButtons.ShowAll, true);
            repositoryItem.ExtraActionsOperator = eao;

            repositoryItem.ResultsViewOperator = rvo;

        }

        /// <summary>
        /// Zrób z listy parametrów z Id, po których będziesz szukać
        /// </summary>
        /// <param name="repositoryItem"></param>
        /// <param name="values"></param>
        public static void MakeSelectFromStringsWithIds(AutoCompleteRepositoryItem repositoryItem, ICollection<IdWithName> values, bool highlightMatches = false)
        {
            // The selector serves two kinds of search. Text is matched word by word against Value,
            // with the same rules as MakeSelectFromStrings. Any other non-null object is treated
            // as a key and matches when its ToString equals that of element.Key, so an int 7
            // matches a long Key of 7. A key given as a string takes the text path and is compared
            // with Value instead.
            var qe = new SimpleAsyncQueryEngine<IdWithName>()
                         {
                             Collection = values,
                             Selector = (element, searchObject) =>
                                            {
                                                if (searchObject is string)
                                                {
                                                    var searchString = (string)searchObject;
                                                    var parts = searchString.ToLower().Split(' ');
                                                    var lowered = element.Value.ToLower();

                                                    int ecount = 0;
                                                    int count = parts.Length;
                                                    foreach (string s in parts)
                                                    {
                                                        if (s == string.Empty || s == " ")
                                                        {
                                                            count--;
                                                        }
                                                        else if (lowered.Contains(s))
                                                            ecount++;
                                                    }
                                                    if (ecount == count)
                                                    {
                                                        return true;
                                                    }
                                                }
                                                else
                                                {
                                                    // A null search object is not a string, so it lands
                                                    // here and matches nothing.
                                                    if (searchObject == null)
                                                        return false;
                                                    string other = element.Key.ToString();
                                                    if (other.Equals(searchObject.ToString()))
                                                    {
                                                        return true;
                                                    }
                                                }
                                                return false;
                                            }

                         };
            QueryOperator qo = repositoryItem.QueryOperator;
            if (qo == null)
            {
                qo = new QueryOperator();
                repositoryItem.QueryOperator = qo;
            }
            qo.QueryEngine = qe;
            // The same engine locates entries, so a key that is not a string finds its element
            // through the key branch of the selector.
            qo.LocateEntryStringEngine = qe;
            // The display text is the Value of the chosen IdWithName.
            repositoryItem.QueryOperator.GetStringFromResult = delegate(object o)
                                                                   {
                                                                       if (o == null)
                                                                           return null;
                                                                       else
                                                                           return ((IdWithName) o).Value;
                                                                   };
            var rvo = new GridResultsViewOperator();
            rvo.ColumnSettings = new List<ColumnSettings>();
            rvo.ShowHeader = false;
            // Html formatting is used only when highlightMatches is true. Otherwise FormatType
            // stays null.
            var formatType = highlightMatches ? "html" : null;
            rvo.ColumnSettings.Add(new ColumnSettings() { Name = "Value", FormatType = formatType });
            var eao = new ExtraActionsOperator();
            eao.Add(new ShowAll());
            repositoryItem.MakeActionButtons(ExtraActionButtons.ShowAll, true);
            repositoryItem.ExtraActionsOperator = eao;
            repositoryItem.ResultsViewOperator = rvo;
            // A binding operator is created only when missing, and no BusinessType is set on it.
            if (repositoryItem.BusinessBindingOperator == null)
                repositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
        }
    }
}
