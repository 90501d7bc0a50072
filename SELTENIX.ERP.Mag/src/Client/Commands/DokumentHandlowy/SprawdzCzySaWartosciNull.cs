/*
 * Looks for hanPozycjaDokumentuHandlowego rows of the current hanDokumentHandlowy that have any
 * null value column, and shows them as a message. The check runs after every committed Save and
 * from a developer command. It runs as an asynchronous SQL query whose error or results are shown
 * to the user. The check applies only to single-object views of hanDokumentHandlowy.
 */
using System;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using System.Text;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Client;




namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class SprawdzCzySaWartosciNull : RegisteredCommandsProvider
    {      
        
        public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {

            // The type must equal hanDokumentHandlowy exactly, because == is used rather than an
            // assignability test.
            return scope is SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope
                && ((SELTENIX.Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy);
        }

        public override void AfterCommandsRegistered()
        {
            // Hooking AfterCommit of Save means each committed save is followed by the check
            // against the stored rows.
            Scope.AddCommandHandler(ExecutionStage.AfterCommit, "Save", delegate {Sprawdz();});
        }

        [GinaCommand(IsDeveloper=true)]
        public void cmdSprawdzWartosciNull(CommandExecutionContext cec)
        {
            // The command finishes before the query starts, since the asynchronous check reports
            // its own outcome.
            cec.Finished();
            Sprawdz();
        }
        private void Sprawdz()
        {
            // The current id is cast to long and formatted into the WHERE clause. LP and Nazwa are
            // returned for each row where any of the four value columns is null.
            string sql = string.Format(@"Select LP,Nazwa from hanPozycjaDokumentuHandlowego where IdDokumentu={0} 
                    and (WartoscBrutto is null OR WartoscNetto is null OR WartoscNettoBazowa is null or WartoscBruttoBazowa is null)",(long)Scope.DataSet.CurrentId);
            StoredProcedures.BeginExecuteDataSetQuery(sql, delegate(object o, SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery> e)
                {
                    if (e.Error != null)
                    {
                        // A query error is displayed instead of any result.
                        e.ShowIt();
                    }
                    else
                    {
                        if (e.Key.DataSet.Tables[0].Rows.Count > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            // Builds a comma-separated list of "LP Nazwa" pairs. For example, rows
                            // (1, A) and (3, B) give "1 A,3 B".
                            foreach (System.Data.DataRow dr in e.Key.DataSet.Tables[0].Rows)
                            {
                                if (sb.Length > 0) sb.Append(",");
                                sb.Append(String.Format("{0} {1}", (int)dr[0], (string)dr[1]));
                            }
                            // The message is shown only when at least one row matched.
                            if(sb.Length > 0) sb.ToString().ShowIt();
                        }
                    }
                });
           
        }
    }
}
