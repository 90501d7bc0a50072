/*
 * Builds and wires the operators that drive autocomplete lookup fields: query engines that fetch
 * or filter candidates, a results grid, a ShowAll extra action and a business binding.
 * Database-backed lookups pair a FreeQueryEngine with SQL text built from query settings; the
 * engine's provider comes from the business factory registered for the looked-up type. In-memory
 * lookups use a SimpleAsyncQueryEngine over a supplied collection. The methods that configure an
 * item reuse its existing QueryOperator when there is one and replace only its engine and its
 * result-to-text function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using PDC = SELTENIX.ERP.PDC;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Interfaces.Custom;
namespace SELTENIX.ERP.PDC.Client.Lookups
{
    /// <summary>
    /// Keeps no state of its own; everything lives on the AutoCompleteRepositoryItem passed in.
    /// Calling a helper again on the same item replaces the engine and operators an earlier call
    /// attached, except that an existing BusinessBindingOperator is kept.
    /// </summary>
    public static class Common
    {
        #region Lookups.List Methods
        /// <summary>
        /// Reads two configuration entries built from midKey. For midKey "Towar" they are
        /// "Lookups.Towar.Delay" for the query delay and "Lookups.Towar.MinSigns" for the minimum
        /// query text length.
        /// </summary>
        public static void ApplyConfigurations(AutoCompleteRepositoryItem item, String midKey)
        {
            item.QueryDelay = (int)Ops.Configurations["Lookups." + midKey + ".Delay"];
            item.MinimumQueryTextLength = (int)Ops.Configurations["Lookups." + midKey + ".MinSigns"];
        }

        /// <summary>
        /// Takes the data provider from the business factory registered for lookedType. The 'as'
        /// cast leaves FreeQueryProvider null when that factory does not implement
        /// IFreeQueryProvider. SQL text for the typed search comes from a SqlQueryStringMaker that
        /// holds the given full-text settings.
        /// </summary>
        public static FreeQueryEngine MakeQueryEngine(Type lookedType, FullTextQuerySettings settings)
        {
            FreeQueryEngine queryEngine = new FreeQueryEngine();

            queryEngine.FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider;

            SqlQueryStringMaker maker = new SqlQueryStringMaker { Settings = settings };

            queryEngine.QueryStringMaker = maker;

            return (queryEngine); 
        }

        /// <summary>
        /// Builds the query text by plain concatenation of sbiqs and the locate object's
        /// ToString(), so a prefix "P" and object 42 give "P42".
        /// </summary>
        static FreeQueryEngine MakeLocateEngine(Type lookedType, String sbiqs)
        {
            return new FreeQueryEngine
            {
                FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
                MakeQueryString = queryObject =>
                {
                    var qs = sbiqs + queryObject.ToString();
                    return qs;
                }
            };
        }

        /// <summary>
        /// Inserts the locate object into SelectString with String.Format, so it fills the {0}
        /// placeholder: with SelectString "S{0}" and object 42 the query is "S42". Braces in
        /// SelectString that are not valid format items make String.Format throw FormatException.
        /// </summary>
        public static FreeQueryEngine MakeLocateEngine(Type lookedType, SelectByIdQuerySettings sbiqs)
        {
            return new FreeQueryEngine
            {
                FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
                MakeQueryString = queryObject =>
                {
                    var qs = String.Format(sbiqs.SelectString, queryObject);
                    return qs;
                }
            };
        }

        /// <summary>
        /// Creates the query engine and attaches it to the item's QueryOperator, creating and
        /// storing an operator first if the item has none. It then sets how a chosen result becomes
        /// display text: results arrive as a DataRow or DataRowView, and the text is read from
        /// textColumnName. A null result gives null, and any other result type throws.
        /// </summary>
        public static QueryOperator MakeStandardQuery(AutoCompleteRepositoryItem repositoryItem, Type lookedType, FullTextQuerySettings QuerySettings, string textColumnName)
        {
            FreeQueryEngine queryEngine = Common.MakeQueryEngine(lookedType, QuerySettings);

            var queryOperator = repositoryItem.QueryOperator;
            if (null == queryOperator)
            {
                queryOperator = new QueryOperator();
                repositoryItem.QueryOperator = queryOperator;
            }

            // Setting this through repositoryItem.QueryOperator reaches the same operator as
            // queryOperator, because a newly created operator was already stored on the item
            // above. A DBNull cell in textColumnName makes the String cast throw
            // InvalidCastException.
            repositoryItem.QueryOperator.GetStringFromResult = e =>
                {
                    if (null == e)
                        return null;
                    else if (e is DataRow)
                    {
                        return (String)((DataRow)e)[textColumnName];
                    }
                    else if (e is DataRowView)
                        return (String)((DataRowView)e).Row[textColumnName];
                    else
                        throw new Exception("Wrong");
                };

            queryOperator.QueryEngine = queryEngine;

            return queryOperator;
        }

        /// <summary>
        /// Same as the overload below, with no per-column customization.
        /// </summary>
        public static GridResultsViewOperator MakeStandardRVO(string[] resultViewColumnNames)
        {
            return MakeStandardRVO(resultViewColumnNames, null);
        }

        /// <summary>
        /// Creates one html-formatted column per name, in the given order, so {"Kod", "Nazwa"}
        /// gives two columns and an empty array gives none. The optional callback runs after the
        /// defaults are set, so it can override FormatType or any other setting before the column
        /// is added.
        /// </summary>
        public static GridResultsViewOperator MakeStandardRVO(string[] resultViewColumnNames, Action<ColumnSettings> customizeColumnSettingsFunc)
        {
            GridResultsViewOperator RVO = new GridResultsViewOperator();

            RVO.ColumnSettings = new List<ColumnSettings>();

            foreach (var cName in resultViewColumnNames)
            {
                var cs = new ColumnSettings { Name = cName, FormatType = "html" };

                if (null != customizeColumnSettingsFunc)
                    customizeColumnSettingsFunc(cs);
                
                RVO.ColumnSettings.Add(cs);
            }

            return RVO;
        }

        /// <summary>
        /// Same as the overload below, with no column customization.
        /// </summary>
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem, Type businessType, FullTextQuerySettings querySettings, string[] resultViewColumnNames, string textColumnName, ApplyDataHandler onApplyData)
        {
            return MakeStaticFreeQuery(repositoryItem, businessType, querySettings, resultViewColumnNames, textColumnName, onApplyData, null);
        }

        /// <summary>
        /// Turns the item into a complete business lookup. It attaches the query operator from
        /// MakeStandardQuery, a results grid, a ShowAll extra action with its button, and a
        /// BusinessBindingOperator bound to businessType that raises onApplyData. The returned
        /// StandardOperators holds the same instances that were attached to the item.
        /// </summary>
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem, Type businessType, FullTextQuerySettings querySettings, string[] resultViewColumnNames, string textColumnName, ApplyDataHandler onApplyData, Action<ColumnSettings> customizeColumnSettingsFunc)
        {
            var lookedType = businessType;
            {
                // The return value can be dropped because MakeStandardQuery stores the operator on
                // repositoryItem, and the result below reads it from there.
                var queryOperator = Common.MakeStandardQuery(repositoryItem, businessType, querySettings, textColumnName);
            }

            var RVO = MakeStandardRVO(resultViewColumnNames, customizeColumnSettingsFunc);

            var EAO = new ExtraActionsOperator();
            EAO.Add(new ShowAll());

            repositoryItem.MakeActionButtons(ExtraActionButtons.ShowAll, true);

            var BBO = repositoryItem.BusinessBindingOperator;
            // An existing binding operator is reused, so any handlers already on its OnApplyData
            // stay and onApplyData is added to them. A new operator is created only when the item
            // has none.
            if(null == BBO)
                BBO = new BusinessBindingOperator();

            BBO.BusinessType = lookedType;
            BBO.OnApplyData += onApplyData;

            repositoryItem.ExtraActionsOperator = EAO;
            repositoryItem.ResultsViewOperator = RVO;
            repositoryItem.BusinessBindingOperator = BBO;

            StandardOperators ops = new StandardOperators
            {
                QueryOperator = repositoryItem.QueryOperator,
                ExtraActionsOperator = EAO,
                BusinessBindingOperator = BBO,
                ResultsViewOperator = RVO
            };

            return ops;
        }

        /// <summary>
        /// Sets up a lookup that filters an in-memory string array instead of querying a provider.
        /// Each result is the string itself, shown in a single html column without a header.
        /// AcceptLookupText is copied to the item unchanged.
        /// </summary>
        public static void MakeSelectFromStrings(AutoCompleteRepositoryItem repositoryItem, String[] lookupStrings, bool AcceptLookupText)
        {
            var queryEngine = new SimpleAsyncQueryEngine<String>
            {
                Collection = lookupStrings,
                Selector = (element, searchString) =>
                {
                    // Splits the search text on single spaces and matches when every non-empty
                    // part occurs in the lowercased element. Parts are lowercased too, so case does
                    // not matter. Example: "ab cd" matches "xxABxCD"; an all-blank search matches every
                    // element because length drops to 0.
                    var searchParts = ((String)searchString).ToLower().Split(' ');
                    var elementLower = element.ToLower();
                    
                    int matches=0;
                    int length = searchParts.Length;

                    foreach (var searchPart in searchParts)
                        if (searchPart == String.Empty || searchPart == " ")
                            length--;
                        else if (elementLower.Contains(searchPart))
                            matches++;

                    // The element fits only when every non-empty part was found. For example, "ab
                    // zz" against "xxabx" gives matches 1 against length 2, so the result is
                    // false.
                    if (matches == length)
                    {
                        return true;
                    }

                    return false;
                }
            };

            {
                var queryOperator = repositoryItem.QueryOperator;
                if (null == queryOperator)
                {
                    queryOperator = new QueryOperator();
                    repositoryItem.QueryOperator = queryOperator;
                }
                
                queryOperator.QueryEngine = queryEngine;

                // Results are the strings from lookupStrings themselves, so the display text is
                // just the element cast back to String.
                repositoryItem.QueryOperator.GetStringFromResult = o =>
                {
                    if (null == o)
                        return null;

                    return (String)o;
                };
            }

            var RVO = new GridResultsViewOperator();
            RVO.ColumnSettings = new List<ColumnSettings>();
            RVO.ShowHeader = false;
            RVO.ColumnSettings.Add(new ColumnSettings
            {
                Name = "",
                FormatType = "html",
            });
            
            repositoryItem.AcceptLookupText = AcceptLookupText;

            {
                var EAO = new ExtraActionsOperator();
                EAO.Add(new ShowAll());

                repositoryItem.MakeActionButtons(ExtraActionButtons.ShowAll, true);
                
                repositoryItem.ExtraActionsOperator = EAO;
                repositoryItem.ResultsViewOperator = RVO;
            }
        }

        /// <summary>
        /// Builds the same kind of in-memory lookup as MakeSelectFromStrings, but over IdWithName
        /// pairs, with Value used as the display text. The same engine is also set as
        /// LocateEntryStringEngine, so its selector handles both text searches and searches by key.
        /// </summary>
        public static void MakeSelectFromStringsWithIds(AutoCompleteRepositoryItem repositoryItem, ICollection<IdWithName> values, bool highlightMatches)
        {
            var queryEngine = new SimpleAsyncQueryEngine<IdWithName>
            {
                Collection = values,
                Selector = (element, searchObject) =>
                {

                    // A text search applies the same space-separated, case-insensitive part
                    // matching as MakeSelectFromStrings, but to element.Value.
                    if (searchObject is String)
                    {

                        var searchString = (String)searchObject;
                        var searchParts = searchString.ToLower().Split(' ');
                        var elementLower = element.Value.ToLower();

                        int matches = 0;
                        int length = searchParts.Length;

                        foreach (var searchPart in searchParts)
                            if (searchPart == String.Empty || searchPart == " ")
                                length--;
                            else if (elementLower.Contains(searchPart))
                                matches++;

                        if (matches == length)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // Any non-string search object is compared with the key through their
                        // ToString() forms. A key of 44 therefore matches both the int 44 and the
                        // long 44, and a null object matches nothing.
                        if (null == searchObject)
                            return false;

                        if (element.Key.ToString().Equals(searchObject.ToString()))
                        {
                            return true;
                        }
                    }

                    return false;
                }
            };

            {
                var queryOperator = repositoryItem.QueryOperator;
                if (null == queryOperator)
                {
                    queryOperator = new QueryOperator();
                    repositoryItem.QueryOperator = queryOperator;
                }

                queryOperator.QueryEngine = queryEngine;
                queryOperator.LocateEntryStringEngine = queryEngine;

                repositoryItem.QueryOperator.GetStringFromResult = o =>
                {
                    if (null == o)
                        return null;

                    return ((IdWithName)o).Value;
                };
            }

            var RVO = new GridResultsViewOperator();
            RVO.ColumnSettings = new List<ColumnSettings>();
            RVO.ShowHeader = false;

            String formatType = null;
            if(highlightMatches)
                formatType = "html";

            RVO.ColumnSettings.Add(new ColumnSettings
            {
                Name = "Value",
                FormatType = formatType,
            });

            {
                var EAO = new ExtraActionsOperator();
                EAO.Add(new ShowAll());

                repositoryItem.MakeActionButtons(ExtraActionButtons.ShowAll, true);
                repositoryItem.ExtraActionsOperator = EAO;
                repositoryItem.ResultsViewOperator = RVO;
            }

            // When the item has no binding operator, a bare one with no business type is attached;
            // an existing one is left as it is.
            if(null == repositoryItem.BusinessBindingOperator)
                repositoryItem.BusinessBindingOperator = new BusinessBindingOperator { };
        }
        #endregion
    }
}
