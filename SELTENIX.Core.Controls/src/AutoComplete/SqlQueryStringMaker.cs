/*
 * Builds the SQL select text for an autocomplete search from the Settings object, which must be
 * assigned before any call. MakeQueryString first checks the permission attributes on the settings
 * type and writes the context and action it finds back into Settings. MakeFormattedWhereString
 * then reads those values and joins a permission filter, an optional extra filter and the filter
 * from Query into one condition. A full-text condition for the search value and
 * Settings.AfterWhere are appended last.
 */
#region

using System;
using System.Linq;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

#endregion

namespace SELTENIX.Core.Controls.AutoComplete
{
   public partial class SqlQueryStringMaker : IQueryStringMaker
   {
      public FullTextQuerySettings Settings { get; set; }

      string MakeFormattedWhereString()
      {
         var wb = new SqlWhereBuilder();
         // The permission filter is added only when both the context and the uid column are set,
         // and the action defaults to "Read".
         if (Settings.PermissionContextName != null && Settings.PermissionObjectUidColumnName != null)
         {
            var actionName = "Read";
            if (Settings.PermissionActionName != null)
               actionName = Settings.PermissionActionName;
            var queryItem = Cops.Permissions.GetPermissionsQueryItem(Settings.PermissionContextName,
               Settings.PermissionObjectUidColumnName, actionName, null, true, false);

            if (queryItem != null && !queryItem.Where.IsNullOrEmpty())
            {
               wb.AddWhere(queryItem.Where);
            }
         }

         var additionalWhere = Settings.AdditionalWhereFunc == null ? null : Settings.AdditionalWhereFunc();
         if (!additionalWhere.IsNullOrEmpty())
            wb.AddWhere(additionalWhere);

         var queryWhere = Query == null ? null : Query.MakeWhere(Settings.PermissionObjectUidColumnName);
         if (!queryWhere.IsNullOrEmpty())
            wb.AddWhere(queryWhere);

         // When no filter was collected, MakeWhereString is called with no argument, so Settings
         // alone decides the result.
         if (wb.Wheres.Count > 0)
         {
            return Settings.MakeWhereString(wb.MakeAnds());
         }

         return Settings.MakeWhereString();
      }

      public string MakeQueryString(object queryObject)
      {
         var searchValue = (string) queryObject;
         // The row limit drops from 999 to 50 only if the main select contains that exact
         // lower-case text.
         var selectString = Settings.MainSelectString.Replace("select top 999", "select top 50");
         var permissionsOk = true;
         // Every PermissionsAttribute is checked, and the first denied one stops the loop. A
         // granted one overwrites the context, but the action is kept once set, so the first
         // attribute's action wins.
         foreach (var attr in Settings.GetType().GetCustomAttributes(false))
         {
            var attributes = attr as PermissionsAttribute;

            if (attributes != null)
            {
               if (!Cops.Permissions.CanAccessContext(attributes.Context, attributes.Action).Can)
               {
                  permissionsOk = false;
                  break;
               }
               Settings.PermissionContextName = attributes.Context;
               if (Settings.PermissionActionName == null)
                  Settings.PermissionActionName = attributes.Action;
            }
         }
         string whereValue = null;
         // "1=0" matches no rows, so a denied caller gets valid SQL and an empty result.
         if (!permissionsOk)
            whereValue = "1=0";
         else
         {
            whereValue = MakeFormattedWhereString();
            if (whereValue != null)
               whereValue = whereValue.Trim();
         }
         // With an empty search, AfterWhere is appended only when a filter exists.
         if (searchValue.IsNullOrEmpty())
         {
            var s = selectString;
            if (!whereValue.IsNullOrEmpty())
            {
               s += " where " + whereValue + " " + Settings.AfterWhere;
            }
            return s;
         }
         var w = "";

         IEnumerable<SearchColumnDefinition> searchColumns = Settings.SearchColumns;

         var ftw = MakeFullTextWhere(searchValue, searchColumns);

         if (ftw == null)
            ftw = "";
         // With whereValue "a=1" and ftw "b like 'x%'", the result is the select, then "where
         // (a=1) and", then the ftw condition, then AfterWhere.
         if (ftw.Length > 0 || !whereValue.IsNullOrEmpty())
            w = "where ";
         if (!whereValue.IsNullOrEmpty())
         {
            w = w + "(" + whereValue + ")";
            if (ftw.Length > 0)
               w += " and ";
         }
         return selectString + " " + w + " " + ftw + " " + Settings.AfterWhere;
      }

      public string MakeFullTextWhere(string s, IEnumerable<SearchColumnDefinition> searchColumns)
      {
         var ret = FullTextParamOperator.MakeFullTextWhere(s, searchColumns);
         return ret;
      }

      string MakeSearchText(SearchTypeEnum searchTypeEnum, SearchColumnDefinition col, string item)
      {
         // Doubling single quotes keeps the value inside the SQL string literal.
         if (item != null)
            item = item.Replace("'", "''");
         switch (searchTypeEnum)
         {
            case SearchTypeEnum.Prefix:
               return col.Name + " like '" + item + "%'";
            case SearchTypeEnum.Contains:
               return col.Name + " like '%" + item + "%'";
            // Auto uses a prefix match for indexed columns and a contains match otherwise. Any
            // other enum value yields "".
            case SearchTypeEnum.Auto:
               if (col.IsIndexed)
               {
                  return col.Name + " like '" + item + "%'";
               }
               return col.Name + " like '%" + item + "%'";
         }
         return "";
      }
   }
}
