/*
 * Collects the distinct goods ids found on the positions of the given warehouse documents and
 * hands them to a callback asynchronously. GetUidsToCheck resets the shared list and starts an
 * AsyncProcessingExecutor driven by the PobierzIdTowarow iterator. When the executor finishes, the
 * list is wrapped in AsyncArgs for the caller's handler. The iterator starts one query per batch
 * of document ids. Each query callback merges its ids into the list and reports back through
 * AssignResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.Client
{
    public class AutoCheckerDokumentMagazynowy : IAutoChecker
    {
        /// <summary>
        /// Holds the distinct goods ids gathered by every batch callback of the current call.
        /// </summary>
        private List<object> _listaIdTowarow = null;
        public Type OperatedType
        {
            get { return typeof(magDokumentMagazynowy); }
        }
        public string ColumnNameToSelect
        {
            get { return "IdDokumentu"; }
        }
        public void GetUidsToCheck(List<object> parentUids, EventHandler<AsyncArgs<List<object>>> handler)
        {
            // Recreated on each call, so only ids from the latest request reach the handler.
            _listaIdTowarow = new List<object>();
            var ape = new AsyncProcessingExecutor("AutoCheckerDokumentMagazynowy.GetUidsToCheck");
            ape.OnFinished += delegate(object o, EventArgs e)
            {
                var args = new AsyncArgs<List<object>>();
                ((AsyncArgs)args).Argument = _listaIdTowarow;
                handler(this, args);
            };
            ape.BeginExec(PobierzIdTowarow(parentUids, ape));
        }

        private IEnumerable<int> PobierzIdTowarow(List<object> iddokumentow, AsyncProcessingExecutor ape)
        {
            // Each group from IdsSplitter.Split is inserted as the IN list of one query.
            var ids = IdsSplitter.Split(iddokumentow);
            foreach (var ids2 in ids)
            {
                var query = String.Format("select IdTowaru from dbo.magPozycjaDokumentuMagazynowego where IdDokumentuMagazynowego in ({0})", ids2);
                StoredProcedures.BeginExecuteDataSetQuery(query, delegate(object o, EventArgs<ExecuteDataSetQuery> e)
                {
                    foreach (System.Data.DataRow row in e.Key.DataSet.Tables[0].Rows)
                    {
                        // Values are read as long and compared boxed; for rows 5, 7, 5 the list
                        // ends as 5, 7.
                        long idtowaru = (long)row[0];
                        if (!_listaIdTowarow.Contains(idtowaru))
                            _listaIdTowarow.Add(idtowaru);
                    };
                    // Reports this batch's result back to the executor.
                    ape.AssignResult(e);
                });
                // Yields once per batch, right after that batch's query has been started.
                yield return 1;
            }
        }
    }
}
