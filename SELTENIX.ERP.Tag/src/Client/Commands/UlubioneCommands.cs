/*
 * Adds a toggle command to browser scopes whose type is tracked by TaggingService. The command
 * flips the current row's "Przypiete" value between 0 and 1 in memory, then sends the new value
 * asynchronously to the stored procedure tagPrUztAktualizujPrzypietyElement. The call also passes
 * the user id, the table name and the row id.
 */
using System;
using System.Data;

using SELTENIX.ERP.Tag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Tag.BO.Procedures;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Tag.Client.Commands
{
    internal class UlubioneCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            var browserScope = scope as BrowserScope;
            if (browserScope != null)
            {
                // Matches on the type's short Name. Any scope that is not a BrowserScope gets
                // false.
                return Cops.Core.GetService<Services.TaggingService>().TaggedTables.ContainsKey(browserScope.ScopedType.Name);
            }
            return false;
        }

        [GinaCommand(RootKey = "Tagi", MakesProcessing = false, FixedUseLinks = 0)]
        public void cmdPrzypnijOdepnij()
        {
            // With no current row the command does nothing.
            if (Scope.DataSet.Current != null)
            {
                string ClassName = (Scope as BrowserScope).ScopedType.ToString();
                // Strips the namespace. For "A.B.tagTag", LastIndexOf gives 3 and Substring(4)
                // gives "tagTag". With no dot, -1 + 1 keeps the whole string.
                int LastIndex = ClassName.LastIndexOf(".");
                ClassName = ClassName.Substring(LastIndex + 1);
                // Every type listed in BibliotekaElementTypes shares the single table name
                // "bibElement", as in the single record view.
                if (Cops.Core.GetService<Services.TaggingService>().BibliotekaElementTypes.Contains(ClassName)) ClassName = "bibElement";
                object currentId = Scope.DataSet.CurrentId;
                var currentAccessor = Scope.DataSet.Current.GetPropertyValueAccessor();
                // Only a stored 1 becomes 0, and any other int becomes 1. The cast throws if the
                // value is not a boxed int.
                int val = ((int)currentAccessor["Przypiete"] == 1) ? 0 : 1;
                // The row is updated before the server call, so the view shows the new value while
                // the query is still running.
                currentAccessor["Przypiete"] = val;

                // Arguments are formatted as user id, quoted table name, row id, new value.
                // long.Parse throws if the user id is not numeric.
                var query = String.Format("exec [tagPrUztAktualizujPrzypietyElement] {0},'{1}',{2},{3}",
                    long.Parse(Cops.Permissions.CurrentUserId), ClassName, Convert.ToInt64(currentId), val);
                StoredProcedures.BeginExecuteSqlQuery(query, delegate (object o2, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Tag.BO.Procedures.ExecuteSqlQuery> e2)
                {
                    // The callback only calls Process on the result.
                    e2.Process();
                }
                );
            }

        }
    }
}
