/*
 * Wires AutoCompleteRepositoryItem lookup controls to their data sources and display settings.
 * Each builder gives the item's query operator an engine and a function that turns a result back
 * into text. It also sets a grid results view and an extra-actions operator holding a ShowAll
 * action. The business-backed path also sets a binding operator with the looked-up type and an
 * apply-data handler. Engines either query the business factory registered for a type, using SQL
 * text built from settings, or filter an in-memory collection by token matching. Existing query
 * operators are reused, and so are existing binding operators on the business-backed path, so
 * settings can be layered onto an item that is already partly set up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.CRM.Client.Lookups
{
  public static class Common
  {

    public static void ApplyConfigurations(AutoCompleteRepositoryItem item, string midKey)
    {
      // Keys are built from midKey, so midKey "Customer" reads "Lookups.Customer.Delay" and
      // "Lookups.Customer.MinSigns"; both stored values are cast to int.
      item.QueryDelay = (int)Ops.Configurations["Lookups." + midKey + ".Delay"];
      item.MinimumQueryTextLength = (int)Ops.Configurations["Lookups." + midKey + ".MinSigns"];
    }

    public static FreeQueryEngine MakeQueryEngine(Type lookedType, FullTextQuerySettings settings)
    {
      // The provider is the factory registered under lookedType, cast with as, so a factory that
      // does not implement IFreeQueryProvider leaves the provider null; SQL text comes from a
      // SqlQueryStringMaker carrying the full-text settings.
      var engine = new FreeQueryEngine();
      engine.FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider;
      SqlQueryStringMaker sqlQueryStringMaker = new SqlQueryStringMaker() { Settings = settings };
      engine.QueryStringMaker = sqlQueryStringMaker;
      return engine;
    }

    /// <summary>
    /// simple locate engine with simple string query ( query string = some_simple_query'queryObjectString' )
    /// </summary>
    static FreeQueryEngine MakeLocateEngine(Type lookedType, string sbiqs)
    {
      var engine = new FreeQueryEngine()
      {
        FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
        MakeQueryString = queryObject =>
          {
            // The prefix is joined straight to the query object's text, so prefix "X" and query
            // object 7 give "X7".
            var result = sbiqs + queryObject.ToString();
            return result;
          }
      };
      return engine;
    }

    public static FreeQueryEngine MakeLocateEngine(Type lookedType, SelectByIdQuerySettings sbiqs)
    {
      var engine = new FreeQueryEngine()
      {
        FreeQueryProvider = Cops.Business.Factories[lookedType] as IFreeQueryProvider,
        MakeQueryString = queryObject =>
        {
          // Each {0} in SelectString is replaced with the query object's text, so one engine can
          // fetch an entry for whatever value is passed in.
          var result = string.Format(sbiqs.SelectString, queryObject);
          return result;
        }
      };
      return engine;
    }

    public static QueryOperator MakeStandardQuery(
      AutoCompleteRepositoryItem repositoryItem,
      Type lookedType,
      FullTextQuerySettings QuerySettings,
      string textColumnName)
    {
      var queryEngine = MakeQueryEngine(lookedType, QuerySettings);
      // Reuses the item's query operator when present, so only its engine and text conversion are
      // replaced.
      var qo = repositoryItem.QueryOperator;
      if (qo == null)
      {
        qo = new QueryOperator();
        repositoryItem.QueryOperator = qo;
      }
      
      // Results may arrive as DataRow or DataRowView, and both read textColumnName as the display
      // text; a null result yields null and any other type throws.
      repositoryItem.QueryOperator.GetStringFromResult = o =>
      {
        if (o == null) return null;
        if (o is System.Data.DataRow)
        {
          return (string)(o as System.Data.DataRow)[textColumnName];
        }
        else if (o is System.Data.DataRowView)
          return (string)(o as System.Data.DataRowView).Row[textColumnName];
        else
          throw new Exception("Wrong");
      };
      
      qo.QueryEngine = queryEngine;
      return qo;
    }

    public static GridResultsViewOperator MakeStandardRVO(string[] resultViewColumnNames)
    {
      return MakeStandardRVO(resultViewColumnNames, null);
    }

    public static GridResultsViewOperator MakeStandardRVO(string[] resultViewColumnNames, Action<ColumnSettings> customizeColumnSettingsFunc)
    {
      var rvo = new GridResultsViewOperator();
      rvo.ColumnSettings = new List<ColumnSettings>();
      foreach (var s in resultViewColumnNames)
      {
        // Every column starts with html formatting; the optional callback runs afterwards, so it
        // can override any value set here.
        var columnSettings = new ColumnSettings()
        {
          Name = s,
          FormatType = "html"
        };
        if (customizeColumnSettingsFunc != null)
          customizeColumnSettingsFunc(columnSettings);
        rvo.ColumnSettings.Add(columnSettings);
      }
      return rvo;
    }

    public static StandardOperators MakeStaticFreeQuery(
      AutoCompleteRepositoryItem repositoryItem,      
      Type businessType,
      FullTextQuerySettings querySettings,
      string[] resultViewColumnNames,
      string textColumnName,
      ApplyDataHandler onApplyData)
    {
        return MakeStaticFreeQuery(
            repositoryItem, 
            businessType, 
            querySettings, 
            resultViewColumnNames, 
            textColumnName, 
            onApplyData, 
            null);
    }

    public static StandardOperators MakeStaticFreeQuery(
      AutoCompleteRepositoryItem repositoryItem,      
      Type businessType,
      FullTextQuerySettings querySettings,
      string[] resultViewColumnNames,
      string textColumnName,
      ApplyDataHandler onApplyData,
      Action<ColumnSettings> customizeColumnSettingsFunc)
    {
      var b = businessType;
      // The query operator is also stored on the item, and the returned StandardOperators points
      // to that same instance.
      var qo = MakeStandardQuery(repositoryItem, businessType, querySettings, textColumnName);
      var rvo = MakeStandardRVO(resultViewColumnNames, customizeColumnSettingsFunc);
      ExtraActionsOperator eo = new ExtraActionsOperator();
      eo.Add(new ShowAll());

        repositoryItem.MakeActionButtons(ExtraActionButtons.ClearSelected | ExtraActionButtons.ShowAll, true);

      BusinessBindingOperator bbo = repositoryItem.BusinessBindingOperator;
      // A binding operator already on the item keeps its earlier OnApplyData subscribers; this
      // handler is added alongside them rather than replacing them.
      if (bbo == null) bbo = new BusinessBindingOperator();
      bbo.BusinessType = b;
      bbo.OnApplyData += onApplyData;
      repositoryItem.ExtraActionsOperator = eo;
      repositoryItem.ResultsViewOperator = rvo;
      repositoryItem.BusinessBindingOperator = bbo;
      // Returned so callers can adjust the operators after they have been assigned to the item.
      StandardOperators ret = new StandardOperators()
      {
        QueryOperator = repositoryItem.QueryOperator,
        ExtraActionsOperator = eo,
        BusinessBindingOperator = bbo,
        ResultsViewOperator = rvo
      };
      return ret;
    }
    public static void MakeSelectFromStrings(AutoCompleteRepositoryItem repositoryItem, string[] lookupStrings, bool AcceptLookupText)
    {
      var engine = new SimpleAsyncQueryEngine<string>()
      {
          Collection = lookupStrings,
          Selector = (element, searchString) =>
          {
              // A string matches when every non-empty space-separated token occurs in it, ignoring
              // case and order. For example, "ab  cd" splits into "ab", "", "cd", and the empty
              // token is dropped, leaving 2. So "CDxAB" matches and "abx" does not. An empty
              // search leaves 0 tokens and 0 matches, so every string matches.
              var searchTokens = ((string)searchString).ToLower().Split(' ');
              var elementBig = element.ToLower();
              int matched = 0;
              int normalTokensCount = searchTokens.Length;
              foreach (var t in searchTokens)
              {
                  if (t == "" || t == " ")
                  {
                      normalTokensCount--;
                      continue;
                  }
                  if ((elementBig).Contains(t)) matched++;
              }
              if (matched == normalTokensCount)
              {
                   return true;
              }
              return false;
          }
      };
      
      var queryOperator = repositoryItem.QueryOperator;
      if (queryOperator == null)
      {
        queryOperator = new QueryOperator();
        repositoryItem.QueryOperator = queryOperator;
      }
      queryOperator.QueryEngine = engine;
      // The results are the strings themselves, so the display text is the result cast back to
      // string.
      repositoryItem.QueryOperator.GetStringFromResult = (o) => 
      {
        if (o == null) return null;
        return (string)o;
      };
      var rvo = new GridResultsViewOperator();
      rvo.ColumnSettings = new List<ColumnSettings>();
      // A single column with an empty name shows each string, with the header hidden.
      rvo.ShowHeader = false;
      rvo.ColumnSettings.Add(
        new ColumnSettings()
        {
          Name = "",
          FormatType = "html"
        });
      repositoryItem.AcceptLookupText = AcceptLookupText;
      ExtraActionsOperator eo = new ExtraActionsOperator();
      eo.Add(new ShowAll());
        repositoryItem.MakeActionButtons(ExtraActionButtons.ClearSelected | ExtraActionButtons.ShowAll, true);
      repositoryItem.ExtraActionsOperator = eo;
      repositoryItem.ResultsViewOperator = rvo;
    }

    public static void MakeSelectFromStringsWithIds(AutoCompleteRepositoryItem repositoryItem, ICollection<IdWithName> values, bool highlightMatches)
    {
      var engine = new SimpleAsyncQueryEngine<IdWithName>()
      {
        Collection = values,

        Selector = (element, searchObject) =>
        {
          // Text searches use the same token rule as MakeSelectFromStrings, applied to Value. Any
          // other search object is compared with Key through ToString, so key 42 matches an int
          // search object 42. A null search object matches nothing.
          if (searchObject is string)
          {
            var searchString = (string)searchObject;
            var searchTokens = searchString.ToLower().Split(' ');
            var elementBig = element.Value.ToLower();
            int matched = 0;
            int normalTokensCount = searchTokens.Length;
            foreach (var t in searchTokens)
            {
              if (t == "" || t == " ")
              {
                normalTokensCount--;
                continue;
              }
              if ((elementBig).Contains(t)) matched++;
            }
            if (matched == normalTokensCount)
            {
              return true;
            }
          }
          else
          {
            if (searchObject == null) return false;
            if (element.Key.ToString().Equals(searchObject.ToString()))
            {
              return true;
            }
          }
          return false;
        }
      };

      var queryOperator = repositoryItem.QueryOperator;
      if (queryOperator == null)
      {
        queryOperator = new QueryOperator();
        repositoryItem.QueryOperator = queryOperator;
      }
      queryOperator.QueryEngine = engine;
      // The same engine instance is also the locate engine, so locating runs through this same
      // selector.
      queryOperator.LocateEntryStringEngine = engine;
      repositoryItem.QueryOperator.GetStringFromResult = (o) =>
      {
        if (o == null) return null;
        // Results are IdWithName items, so their display text is Value, which is also the name of
        // the grid column below.
        return ((IdWithName)o).Value;
      };
      var rvo = new GridResultsViewOperator();
      rvo.ColumnSettings = new List<ColumnSettings>();
      rvo.ShowHeader = false;
      string fT = null;
      // Without highlighting, the format type stays null instead of html.
      if (highlightMatches) fT = "html";
      rvo.ColumnSettings.Add(
        new ColumnSettings()
        {
          Name = "Value",
          FormatType = fT
        });
      
      ExtraActionsOperator eo = new ExtraActionsOperator();
      
      eo.Add(new ShowAll());
        repositoryItem.MakeActionButtons(ExtraActionButtons.ClearSelected | ExtraActionButtons.ShowAll, true);
      repositoryItem.ExtraActionsOperator = eo;
      repositoryItem.ResultsViewOperator = rvo;
      // A binding operator is created only when none exists, and no business type or handler is
      // set on it here.
      if (repositoryItem.BusinessBindingOperator == null)
        repositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
    }

  }
}
