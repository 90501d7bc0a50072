/*
 * Adds two developer and service commands that run raw SQL against the database. One deletes the
 * newest row of dbo.wspWersja, and the other clears the semaphore columns in three tables.
 * FitsScope controls where these commands are offered: the main scope, and the browser scopes
 * named "ZablokowaneDokumenty" over wspDokument and "ZablokowaneKartoteki" over wspPodmiot.
 */
using Csla;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Commands;
namespace SELTENIX.ERP.Mag.Client.Developer
{
    public class DataBaseCommand : RegisteredCommandsProvider
    {
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "DB")]
        public void cmdDecDbVersion(CommandExecutionContext cec)
        {
          // Only the row with the highest ID is removed, so each run steps back one record; on an
          // empty table MAX yields NULL, ID = NULL matches nothing, and nothing is deleted.
          var sql=@"delete dbo.wspWersja where ID=(select max(ID) from dbo.wspWersja)";
         var q = new ExecuteDataSetQuery(sql);
         DataPortal.Execute(q);
          cec.Completed();
        }
        [GinaCommand(IsOffline = true, IsService = true)]
        public void cmdDeleteSemaphores(CommandExecutionContext cec)
        {
            // None of the three updates has a WHERE clause, so every row in wspPodmiot,
            // wspDokument and wspPrzedmiot loses its session UID and lock date, whichever session
            // set them.
            var sql = @"update dbo.wspPodmiot set UIDSesjiZakladaSemafor=null,DataZakladaniaSemafor=null
  update dbo.wspDokument set UIDSesjiZakladaSemafor=null,DataZakladaniaSemafor=null
  update dbo.wspPrzedmiot set UIDSesjiZakladaSemafor=null,DataZakladaniaSemafor=null";
            NaprawStatusMagazynuCommands.ExecQuerySafe(cec, Scope, sql);
        }

        public override bool FitsScope(Scope scope)
        {
            if (scope.IsMainScope)
                return true;
            if (scope is BrowserScope && ((BrowserScope)scope).ScopedType == typeof(wspDokument) && scope.DistinctName == "ZablokowaneDokumenty")
                return true;
            if (scope is BrowserScope && ((BrowserScope)scope).ScopedType == typeof(wspPodmiot) && scope.DistinctName == "ZablokowaneKartoteki")
                return true;
            return false;
        }
    }

}
