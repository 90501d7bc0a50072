/*
 * Collects the distinct values of the first column of dbo.hanPozycjaDokumentuHandlowego for rows
 * whose IdDokumentu is among the given parent ids, and returns them asynchronously. GetUidsToCheck
 * resets the shared list and starts an AsyncProcessingExecutor over the PobierzIdTowarow iterator.
 * When the executor finishes, it passes the list to the caller's handler. The iterator issues one
 * query per id group, and each query's callback appends to the list before reporting back to the
 * executor.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.Mag.Client
{
    public class AutoCheckerDokumentHandlowy : IAutoChecker
    {
        /// <summary>
        /// Filled by the query callbacks and handed to the handler when the executor finishes; each
        /// GetUidsToCheck call replaces it with a new list.
        /// </summary>
        List<object> _listaIdTowarow;

        public Type OperatedType { get { return typeof(hanDokumentHandlowy); } }

        public string ColumnNameToSelect { get { return "IdDokumentu"; } }

        public void GetUidsToCheck(List<object> parentUids, EventHandler<AsyncArgs<List<object>>> handler)
        {
            _listaIdTowarow = new List<object>();
            AsyncProcessingExecutor ape = new AsyncProcessingExecutor("AutoCheckerDokumentHandlowy.GetUidsToCheck");
            ape.OnFinished += delegate
            {
                handler(this, new AsyncArgs<List<object>> { Argument = _listaIdTowarow });
            };
            ape.BeginExec(PobierzIdTowarow(parentUids, ape));
        }

        private IEnumerable<int> PobierzIdTowarow(List<object> iddokumentow, AsyncProcessingExecutor ape)
        {
            // IdsSplitter.Split turns the ids into strings that are placed verbatim inside the IN
            // (...) clause, so one query runs per string.
            List<string> iddokGrouped = IdsSplitter.Split(iddokumentow);
            foreach (string iddok in iddokGrouped)
            {
                string sql = String.Format("select IdTowaru from dbo.hanPozycjaDokumentuHandlowego where IdDokumentu in ({0})", iddok);
                EventHandler<SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery>> handler = null;
                handler = delegate(object o, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery> e)
                {
                    DataSet ds = e.Key.DataSet;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Unboxing to long requires the column value to be boxed as a long, and
                        // any other type throws InvalidCastException. The Contains check keeps
                        // each value once, even when it appears in several documents or groups.
                        long iduidtowaru = (long)dr[0];
                        if (!_listaIdTowarow.Contains(iduidtowaru))
                            _listaIdTowarow.Add(iduidtowaru);
                    }
                    ape.AssignResult(e);
                };
                StoredProcedures.BeginExecuteDataSetQuery(sql, handler);
                // Yields right after starting each query so the executor regains control; the
                // callback then reports back through AssignResult.
                yield return 1;
            }
        }
    }
}
