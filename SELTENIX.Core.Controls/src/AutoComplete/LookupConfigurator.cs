/*
 * Builds and attaches the parts an AutoCompleteRepositoryItem needs for lookups: a query engine
 * held by a QueryOperator, a function that turns a picked result into display text, a grid or tree
 * results popup with column settings, an extra-actions operator holding ShowAll with a down
 * button, and usually a BusinessBindingOperator. Engines come in two kinds. FreeQueryEngine gets
 * its provider from the factory registered for a business type and builds query text with
 * SqlQueryStringMaker or a format string. SimpleAsyncQueryEngine filters an in-memory collection
 * through a selector delegate. The methods that take a repository item reuse its QueryOperator if
 * one exists, creating one otherwise, and then overwrite its engine and result-to-text function,
 * so a later call replaces what an earlier call set there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors.Controls;

using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public static class LookupConfigurator
    {
        /// <summary>
        /// The provider is the factory registered for lookedType, taken with an `as` cast, so a
        /// factory that does not implement IFreeQueryProvider leaves the provider null instead of
        /// throwing here. Query text comes from a new SqlQueryStringMaker holding the given
        /// settings.
        /// </summary>
        public static FreeQueryEngine MakeQueryEngine(Type lookedType, FullTextQuerySettings settings)
        {

            FreeQueryEngine freeQueryEngine = new FreeQueryEngine();

            freeQueryEngine.FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider;
            SqlQueryStringMaker actualQueryStringMaker = new SqlQueryStringMaker();
            actualQueryStringMaker.Settings = settings;
            freeQueryEngine.QueryStringMaker = actualQueryStringMaker;
            return freeQueryEngine;
        }

        /// <summary>
        /// Marks the engine as a locate engine and gives it a MakeQueryString delegate in place of
        /// a string maker. The delegate puts the query object into SelectString as argument {0}
        /// through string.Format; for example "... WHERE Id = {0}" with query object 42 gives "...
        /// WHERE Id = 42". The value is inserted as text with no quoting added.
        /// </summary>
        public static FreeQueryEngine MakeLocateEngine(Type lookedType, SelectByIdQuerySettings mainLocateSettings)
        {
            return new FreeQueryEngine() { IsLocateEngine = true, FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider, MakeQueryString = (queryObject) => 
                      {
                          string result = string.Format(mainLocateSettings.SelectString, queryObject);
                          return result;
                      } };
        }

        /// <summary>
        /// Puts a full-text engine into the item's QueryOperator, creating and storing one if the
        /// item has none. The returned operator is the same object the item now holds.
        /// </summary>
        public static QueryOperator MakeStandardQuery(AutoCompleteRepositoryItem repositoryItem, Type lookedType, FullTextQuerySettings settings, string textColumnName)
        {


            FreeQueryEngine queryEngine = MakeQueryEngine(lookedType, settings);

            QueryOperator queryOperator = repositoryItem.QueryOperator;


            if (queryOperator == null)
            {
                queryOperator = new QueryOperator();
                repositoryItem.QueryOperator = queryOperator;
            }

            // Reads through repositoryItem.QueryOperator, which at this point is the same object
            // as queryOperator. Results may be a DataRow or a DataRowView, and the text comes from
            // textColumnName with a cast to string, so a DBNull or a non-string value in that
            // column throws InvalidCastException. Any other non-null result type throws an
            // exception with the message "Wrong".
            repositoryItem.QueryOperator.GetStringFromResult = (o) =>
                    {
                        if (o == null)
                            return null;
                        else if (o is DataRow)
                        {
                            string result = (string)(o as DataRow)[textColumnName];
                            return result;
                        }
                        else if (o is DataRowView)
                            return (string)(o as DataRowView).Row[textColumnName];
                        else
                            throw new Exception("Wrong");
                    };


            // The engine is set after the text function, but both end up on the same operator
            // object.
            queryOperator.QueryEngine = queryEngine;

            return queryOperator;
        }
        
        /// <summary>
        /// Full setup for a lookup over a business type: the standard full-text query, a grid with
        /// one html column for each name in resultViewColumnNames in the given order, a ShowAll
        /// action and a down button. Returns the four operators so the caller can adjust them
        /// further.
        /// </summary>
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem, Type businessType, FullTextQuerySettings settings, string[] resultViewColumnNames, string textColumnName, ApplyDataHandler onApplyData)
        {
            // The return value is not used here; the operator is read back from
            // repositoryItem.QueryOperator when the result is built.
            MakeStandardQuery(repositoryItem, businessType, settings, textColumnName);
          
                        // Unlike the fixed-list methods, this grid gets neither
                        // SetStandardPopupSize nor a ShowHeader setting.
                        GridResultsViewOperator querViewOperator = new GridResultsViewOperator();
                        querViewOperator.ColumnSettings = new List<ColumnSettings>();
                        foreach (string resultViewColumnName in resultViewColumnNames)
                        {

                            querViewOperator.ColumnSettings.Add(new ColumnSettings() { Name = resultViewColumnName, FormatType = "html" });

                        }
                        ExtraActionsOperator extraActionsOperator = new ExtraActionsOperator();
                        extraActionsOperator.Add(new ShowAll());


                        repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);
                       
                        // An existing binding operator is reused, so onApplyData is added to its
                        // handlers. Each call adds another subscription, so configuring the same
                        // item twice attaches the handler twice.
                        BusinessBindingOperator businessBindingOperator = repositoryItem.BusinessBindingOperator;

                        if (businessBindingOperator == null)
                            businessBindingOperator = new BusinessBindingOperator();

            // The business type is set on the operator whether it was reused or newly created.
            businessBindingOperator.BusinessType = businessType;
                        businessBindingOperator.OnApplyData += onApplyData;

                        repositoryItem.ExtraActionsOperator = extraActionsOperator;
                        repositoryItem.ResultsViewOperator = querViewOperator;
                        repositoryItem.BusinessBindingOperator = businessBindingOperator;

                        StandardOperators result = new StandardOperators()
                        {
                            QueryOperator = repositoryItem.QueryOperator,
                            ExtraActionsOperator = extraActionsOperator,
                            BusinessBindingOperator = businessBindingOperator,
                            ResultsViewOperator = querViewOperator
                        };

                        return result;
        }

        /// <summary>
        /// Lookup over plain strings. Matching goes to
        /// AutoCompleteConfigurationHelper.ContainsAllParts, and the selector casts the search
        /// object to string, so a non-string search object throws InvalidCastException. No locate
        /// engine or BusinessBindingOperator is set here, so the item keeps whatever it already
        /// had.
        /// </summary>
        public static void MakeSelectFromStrings(AutoCompleteRepositoryItem repositoryItem, ICollection<string> lookupStrings, bool AcceptLookupText)
        {
            SimpleAsyncQueryEngine<string> simpleQueryEngine = new SimpleAsyncQueryEngine<string>() { Collection = lookupStrings, Selector = (element, searchString) =>
                {
                        return (AutoCompleteConfigurationHelper.ContainsAllParts(element, (string)searchString));
                } };


            QueryOperator queryOperator = repositoryItem.QueryOperator;
            if (queryOperator == null)
            {
                queryOperator = new QueryOperator();
                repositoryItem.QueryOperator = queryOperator;
            }
            queryOperator.QueryEngine = simpleQueryEngine;

            // Results are the strings themselves, so the cast returns them unchanged.
            repositoryItem.QueryOperator.GetStringFromResult = (o) =>
                {
                    if (o == null) return null; else
                    return (string)o;
                };

            GridResultsViewOperator queryViewOperator = new GridResultsViewOperator();
            SetStandardPopupSize(queryViewOperator);
            queryViewOperator.ColumnSettings = new List<ColumnSettings>();
            queryViewOperator.ShowHeader = false;
            
            queryViewOperator.ColumnSettings.Add(new ColumnSettings() { Name = "", FormatType = "html" });
            // Copies the caller's flag onto the item.
            repositoryItem.AcceptLookupText = AcceptLookupText;

            ExtraActionsOperator extraActionsOperator = new ExtraActionsOperator();
            extraActionsOperator.Add(new ShowAll());

            repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);


            repositoryItem.ExtraActionsOperator = extraActionsOperator;
            repositoryItem.ResultsViewOperator = queryViewOperator;

        }

        /// <summary>
        /// Lookup over IdWithName pairs, where one engine handles both typing and locating. A
        /// string search object is matched word by word against Value. Any other non-null object is
        /// matched by comparing Key.ToString() with its ToString().
        /// </summary>
        public static void MakeSelectFromIdsWithNames(AutoCompleteRepositoryItem repositoryItem, ICollection<IdWithName> values)
        {

            SimpleAsyncQueryEngine<IdWithName> simpleQueryEngine = new SimpleAsyncQueryEngine<IdWithName>() { Collection = values, Selector = (IdWithName element, object searchObject) =>
                {
                    if (searchObject is String)
                    {
                        String searchString = (String)searchObject;
                        // Splits on single spaces only. length starts at the number of pieces and
                        // drops by one for each empty piece left by leading, trailing or doubled
                        // spaces. Example: "  ab cd" splits into "", "", "ab" and "cd", so length
                        // goes from 4 to 2, and the element matches only if its lowercased Value
                        // contains both "ab" and "cd". An empty or all-space search leaves length
                        // and count both at 0, so every element matches.
                        String[] parts = searchString.ToLower().Split(new char[] { ' ' });
                        String searchElement = element.Value.ToLower();
                        int count = 0;
                        int length = parts.Length;
                        foreach (string s in parts)
                        {
                            if (s == String.Empty || s == " ")
                            {
                                length--;
                            }
                            else if (searchElement.Contains(s)) count++;
                            
                        }

                        if (count == length)
                        {


                            return true;
                        }
                    }
                    else
                    {
                        // A null search object is not a string, so it lands in this branch and
                        // matches nothing.
                        if (searchObject == null)
                            return false;

                        String lookupStirng = searchObject.ToString();
                        // Keys are compared as text, so a locate value of 5 matches an element
                        // whose Key is 5.
                        if (element.Key.ToString().Equals(lookupStirng))
                        {


                            return true;

                        }
                    }
                    return false;
                } };


            QueryOperator queryOperator = repositoryItem.QueryOperator;
            if (queryOperator == null)
            {
                queryOperator = new QueryOperator();
                repositoryItem.QueryOperator = queryOperator;
            }

            queryOperator.QueryEngine = simpleQueryEngine;
            // Using the same engine for locating works for non-string values because they take the
            // Key branch. A locate value passed as a string would be word-matched against Value
            // instead.
            queryOperator.LocateEntryStringEngine = simpleQueryEngine;


            repositoryItem.QueryOperator.GetStringFromResult = (o) =>
                {

                    if (o == null) return null; else
                    return ((IdWithName)o).Value;
                };
            GridResultsViewOperator queryViewOperator = new GridResultsViewOperator();
            SetStandardPopupSize(queryViewOperator);

            queryViewOperator.ColumnSettings = new List<ColumnSettings>();
            queryViewOperator.ShowHeader = false;
            // The single column shows Value, and its hint header repeats the element's Value, or
            // is null when there is no element.
            queryViewOperator.ColumnSettings.Add(new ColumnSettings() { Name = "Value", FormatType = "html",
                GetHint = (ob) =>
                {
                    if (ob != null)
                        return new HintSettings() { HeaderText = ((IdWithName)ob).Value };
                    else return null;
                }
            });

            ExtraActionsOperator extraActionsOperator = new ExtraActionsOperator();
            extraActionsOperator.Add(new ShowAll());

            repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);

            repositoryItem.ExtraActionsOperator = extraActionsOperator;
            repositoryItem.ResultsViewOperator = queryViewOperator;
            // A new BusinessBindingOperator replaces any the item had, so handlers attached to the
            // previous one are no longer reached through the item.
            repositoryItem.BusinessBindingOperator = new BusinessBindingOperator();

        }

        /// <summary>
        /// Lookup over SymbolWithName pairs with two engines over the same collection. The query
        /// engine only word-matches strings against Value and returns false for any non-string,
        /// null included. The locate engine matches by Key.
        /// </summary>
        public static void MakeSelectFromSymbolsWithNames(AutoCompleteRepositoryItem repositoryItem, ICollection<SymbolWithName> values)
        {


            SimpleAsyncQueryEngine<SymbolWithName> simpleQueryEngine =
                new SimpleAsyncQueryEngine<SymbolWithName>() { Collection = values, Selector = (element, searchObject) =>
                {
                    if (searchObject is String)
                    {
                        String searchString = (String)searchObject;
                        // Same word rule as for IdWithName: empty pieces are not counted, and
                        // every remaining lowercased word must occur in the lowercased Value.
                        String[] parts = searchString.ToLower().Split(new char[] { ' ' });
                        String searchElement = element.Value.ToLower();
                        int count = 0;
                        int length = parts.Length;
                        foreach (string s in parts)
                        {
                            if (s == String.Empty || s == " ")
                            {
                                length--;
                            }
                            else if (searchElement.Contains(s)) count++;
                        }

                        if (count == length)
                        {
                            return true;
                        }
                    }
                    return false;
                } };

            SimpleAsyncQueryEngine<SymbolWithName> simpleLocateEntryStringEngine =
                new SimpleAsyncQueryEngine<SymbolWithName>() { Collection = values, Selector = (element, searchObject) =>
                {
                    if (searchObject == null)
                        return false;

                    // Calls Equals on element.Key with the search object's text, so an element
                    // matches only when its Key is equal to that string.
                    string stringSearchObject = searchObject.ToString();
                    if (element.Key.Equals(stringSearchObject))
                    {


                        return true;

                    }

                    return false;
                } };



            QueryOperator queryOperator = repositoryItem.QueryOperator;


            if (queryOperator == null)
            {
                queryOperator = new QueryOperator();
                repositoryItem.QueryOperator = queryOperator;
            }
            queryOperator.QueryEngine = simpleQueryEngine;
            // Locating uses the Key-only engine, so a string locate value is matched against Key
            // rather than being word-matched against Value.
            queryOperator.LocateEntryStringEngine = simpleLocateEntryStringEngine;

            repositoryItem.QueryOperator.GetStringFromResult = (o) =>
            {

                if (o == null) return null; else
                    return ((SymbolWithName)o).Value;
            };
            GridResultsViewOperator queryViewOperator = new GridResultsViewOperator();
            SetStandardPopupSize(queryViewOperator);
            queryViewOperator.ColumnSettings = new List<ColumnSettings>();
            queryViewOperator.ShowHeader = false;
            queryViewOperator.ColumnSettings.Add(new ColumnSettings() { Name = "Value", FormatType = "html",
                GetHint = (ob)=>
                {
                    if (ob!=null)
                    return new HintSettings()
                {
                    HeaderText = ((SymbolWithName)ob).Value
                };
                    else
                    return null;
                }
            
            });

            ExtraActionsOperator extraActionsOperator = new ExtraActionsOperator();
            extraActionsOperator.Add(new ShowAll());

            repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);

            repositoryItem.ExtraActionsOperator = extraActionsOperator;
            repositoryItem.ResultsViewOperator = queryViewOperator;
            repositoryItem.BusinessBindingOperator = new BusinessBindingOperator();

        }

        /// <summary>
        /// Used by the fixed-list methods and the query-string overload so their popups share a
        /// width of 300; the height passed is 0.
        /// </summary>
        private static void SetStandardPopupSize(IResultsViewOperator rvo)
        {
            rvo.PopupSize = new Size(300, 0);
        }

        /// <summary>
        /// Tree variant of the IdWithName lookup. It uses the same selector rules, a
        /// TreeResultsViewOperator in place of a grid, and a Value column with no hint function.
        /// </summary>
        public static void MakeSelectFromIdsWithNamesForTree(AutoCompleteRepositoryItem repositoryItem, ICollection<IdWithNameForTree> values)
        {

            SimpleAsyncQueryEngine<IdWithNameForTree> simpleQueryEngine = new SimpleAsyncQueryEngine<IdWithNameForTree>() { Collection = values, Selector = (element, searchObject) =>
                            {
                                

                                if (searchObject is String)
                                {
                                    String searchString = (String)searchObject;
                                    String[] parts = searchString.ToLower().Split(new char[] { ' ' });
                                    String searchElement = element.Value.ToLower();
                                    int count = 0;
                                    int length = parts.Length;
                                    foreach (string s in parts)
                                    {
                                        if (s == String.Empty || s == " ")
                                        {
                                            length--;
                                        }
                                        else if (searchElement.Contains(s)) count++;
                                    }

                                    if (count == length)
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    if (searchObject == null)
                                        return false;

                                    String lookupStirng = searchObject.ToString();
                                    if (element.Key.ToString().Equals(lookupStirng))
                                    {
                                        return true;
                                    }
                                }
                                return false;
                            } };


            QueryOperator queryOperator = repositoryItem.QueryOperator;
            if (queryOperator == null)
            {
                queryOperator = new QueryOperator();
                repositoryItem.QueryOperator = queryOperator;
            }

            queryOperator.QueryEngine = simpleQueryEngine;
            queryOperator.LocateEntryStringEngine = simpleQueryEngine;


            // Display text is read through a cast to IdWithName to get Value.
            repositoryItem.QueryOperator.GetStringFromResult = (o) =>
                    {
                        if (o == null) return null; else
                            return ((IdWithName)o).Value;
                    };

            TreeResultsViewOperator queryViewOperator = new TreeResultsViewOperator();
            SetStandardPopupSize(queryViewOperator);
            queryViewOperator.ColumnSettings = new List<ColumnSettings>();
            queryViewOperator.ShowHeader = false;
            queryViewOperator.ColumnSettings.Add(new ColumnSettings() { Name = "Value", FormatType = "html", 

            });

            ExtraActionsOperator extraActionsOperator = new ExtraActionsOperator();
            extraActionsOperator.Add(new ShowAll());

            repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);

            repositoryItem.ExtraActionsOperator = extraActionsOperator;
            repositoryItem.ResultsViewOperator = queryViewOperator;
            repositoryItem.BusinessBindingOperator = new BusinessBindingOperator();

        }

        /// <summary>
        /// Lookup backed by a SQL query. The provider is found by looking up BusinessTypeForFactory
        /// in Ops.BoTypes to get a type and then taking that type's factory. The full-text settings
        /// use queryString as the main select and searchColumnName as the only search column.
        /// </summary>
        internal static void MakeSelectFromIdsWithNames(AutoCompleteRepositoryItem repositoryItem, string queryString, string BusinessTypeForFactory, string searchColumnName)
        {
            FreeQueryEngine engine = new FreeQueryEngine();
        
            engine.FreeQueryProvider = Cops.Business.Factories[Ops.BoTypes[BusinessTypeForFactory]] as IFreeQueryProvider;
            engine.QueryStringMaker = new SqlQueryStringMaker() { Settings = new FullTextQuerySettings() { MainSelectString = queryString, SearchColumns = SearchColumnDefinition.MakeColumns(new string[] { searchColumnName }) } };


            QueryOperator queryOperator = repositoryItem.QueryOperator;
            if (queryOperator == null)
            {
                queryOperator = new QueryOperator();
                repositoryItem.QueryOperator = queryOperator;
            }
            // Only the query engine is set. No locate engine is assigned, so the item keeps
            // whatever one it already had.
            queryOperator.QueryEngine = engine;

            ExtraActionsOperator extraActionsOperator = new ExtraActionsOperator();
            extraActionsOperator.Add(new ShowAll());

            repositoryItem.MakeActionButtons(ExtraActionButtons.Down, true);

            repositoryItem.ExtraActionsOperator = extraActionsOperator;
            // For DataRow results the text is the value at column index 1 converted with ToString,
            // not the searchColumnName column, so the query's second column must hold the display
            // text. Other non-null results are cast to IdWithName.
            repositoryItem.QueryOperator.GetStringFromResult = (o) =>
            {
                if (o == null) return null;
                else if (o is DataRow)
                {
                    return ((DataRow)o)[1].ToString();
                }
                else return ((IdWithName)o).Value;

            };
            GridResultsViewOperator queryViewOperator = new GridResultsViewOperator();
            SetStandardPopupSize(queryViewOperator);
            queryViewOperator.ColumnSettings = new List<ColumnSettings>();
            queryViewOperator.ShowHeader = false;
            // The grid shows searchColumnName, and its hint function returns null for every row.
            queryViewOperator.ColumnSettings.Add(new ColumnSettings() { Name = searchColumnName, FormatType = "html", GetHint = (ob) => { return null; } });
            repositoryItem.ResultsViewOperator = queryViewOperator;
            repositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
            

        }
   
    }
}
