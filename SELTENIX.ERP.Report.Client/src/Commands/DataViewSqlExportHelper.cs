/*
 * Builds a SQL script that recreates one data-view row on another database.
 * BeginGetSqlScriptDataViewRow loads the row asynchronously. Each column is turned into a SQL
 * literal through ToSql, and the literals fill the rapSqlString template. The script looks the row
 * up by name and inserts it only if it is absent, then updates every other column, so running it
 * again updates the existing row instead of adding another. The script text reaches the caller in
 * the Key of the AsyncArgs passed to finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Report.Client.Commands
{
    class DataViewSqlExportHelper
    {
        #region fields
        /// <summary>
        /// Format template. {0} is the quoted name and is used by both the lookup and the insert.
        /// {1} to {11} are column literals in the order BeginGetSqlScriptDataViewRow passes them.
        /// Values are pasted in as text, so each argument must already be a complete SQL literal or
        /// keyword. Because string.Format fills it, any literal brace added to this SQL would have
        /// to be doubled.
        /// </summary>
        static string rapSqlString =
@"
declare @idWidokuDanych bigint
select @idWidokuDanych = idWidokuDanych from rapWidokDanych where nazwa = {0}

if (@idWidokuDanych is null)
begin
  insert into rapWidokDanych (nazwa) values ({0})
  select @idWidokuDanych = @@identity
end


UPDATE[rapWidokDanych]
   SET 
      [Query] = {1}
      ,[Schema] = {2}
      ,[Parametry] = {3}
      ,[KonfiguracjaZrodlaDanych] = {4}
      ,[Aplikacje] = {5}
      ,[KodModuluBiznesowego] = {6}
      ,[Zmodyfikowany] = {7}
      ,[Systemowy] = {8}
      ,[DataUtworzenia] = {9}
      ,[DataModyfikacji] = {10}
      ,[Guid] = {11}
 WHERE IdWidokuDanych = @idWidokuDanych";
        #endregion
        #region methods
        /// <summary>
        /// Null becomes the keyword null and a Guid becomes its quoted text. Anything else is cast
        /// to string, so any other type throws InvalidCastException. Each single quote is doubled,
        /// so it's becomes 'it''s'.
        /// </summary>
        static string ToSql(object str)
        {
            if (str == null)
                return "null";
            if (str is Guid)
            {
                return "'" + ((Guid)str).ToString() + "'";
            }
            string s = (string)str;
            return @"'" + s.Replace("'", "''") + @"'";
        }
        #endregion

        #region static methods
        public static void BeginGetSqlScriptDataViewRow(long IdWidoku, AsyncHandler<string> finished)
        {
            rapWidokDanych.BeginGet(IdWidoku, delegate(object o, DataPortalResult<rapWidokDanych> e)
                {
                    // On a load error the error is forwarded and no script is built.
                    if (e.Error != null)
                    {
                        finished(null, new AsyncArgs<string>() { Error = e.Error });
                        return;
                    }
                    StringBuilder sb = new StringBuilder();
                    rapWidokDanych wd = e.Object;
                    // An unset date becomes the SQL keyword null. The two flags turn null
                    // into 0.
                    string s =
                        string.Format(rapSqlString,
                        ToSql(wd.Nazwa),
                        ToSql(wd.Query),
                        ToSql(wd.Schema),
                        ToSql(wd.Parametry),
                        ToSql(wd.KonfiguracjaZrodlaDanych),
                        ToSql(wd.Aplikacje),
                        ToSql(wd.KodModuluBiznesowego),
                        wd.Zmodyfikowany.GetValueOrDefault() ? "1" : "0",
                        wd.Systemowy.GetValueOrDefault() ? "1" : "0",
                        ToSql(wd.DataUtworzenia.HasValue ? wd.DataUtworzenia.Value.ToString("yyyyMMdd HH:mm:ss:fff") : null),
                        ToSql(wd.DataModyfikacji.HasValue ? wd.DataModyfikacji.Value.ToString("yyyyMMdd HH:mm:ss:fff") : null),
                        ToSql(wd.Guid)
                        );


                    // The sender passed to finished is null.
                    finished(null, new AsyncArgs<string>()
                    {
                        Key = s
                    });
                }
            );
        }
        #endregion
    }
}
