/*
 * Runs a parameterized SQL query and hands its first result table, or its error, to a callback.
 * The query work is passed to Sync.ExecUnsafe, and the callback is posted through
 * Sync.SyncDelayed. Each call registers a new Guid in currentQueries and returns it; CancelQuery
 * removes it. When the callback runs and finds its Guid gone, it reports a "Cancelled" error
 * instead of the result. Cancelling does not stop the database work; it only changes what the
 * callback receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    partial class DirectReadOnlyFreeQueryProvider : IFreeQueryProvider, ICancelQueryProvider
    {
        public string UidColumnName
        {
            get;
            set;
        }

        /// <summary>
        /// Guids of queries whose callback has not yet fired and that were not cancelled; an entry
        /// leaves either when its result or error is delivered or through CancelQuery.
        /// </summary>
        List<Guid> currentQueries = new List<Guid>();

        public Guid BeginExecuteSqlQuery(string queryString, IDictionary<string, object> parameters, EventHandler<EventArgs<object>> finished)
        {
            // The Guid is registered before the work is scheduled, so a CancelQuery made right
            // after this method returns is already honoured.
            var guid = Guid.NewGuid();
            currentQueries.Add(guid);
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    string cst;

                    cst = Ops.ConnectionsProvider.GetConnectionString("Main.ConnectionString", "DirectSqlRead");
                    var conn = new SqlConnection(cst);
                    var cmd = new SqlCommand(queryString, conn);
                    if (parameters != null)
                        foreach (var parameter in parameters)
                            cmd.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                    var sda = new SqlDataAdapter(cmd);
                    var ds = new DataSet();
                    conn.Open();
                    int c;
                    try
                    {
                        c = sda.Fill(ds);
                        sda.Dispose();
                    }
                    finally
                    {
                        // The connection is closed even if Fill throws; the exception then reaches
                        // the outer catch and is reported through the callback.
                        conn.Close();
                    }

                    Sync.SyncDelayed = () =>
                    {
                        // Presence of the Guid means the query is still wanted; it is removed
                        // first so the result is delivered once.
                        if (currentQueries.Contains(guid))
                        {
                            currentQueries.Remove(guid);
                            finished(this, new EventArgs<object>() { Key = ds.Tables[0] });
                        }
                        else
                        {
                            // Cancelled queries still get a callback, with an Error instead of a
                            // table.
                            finished(this, new EventArgs<object>() { Error = new Exception("Cancelled") });
                        }
                    };
                }
                catch (Exception ex)
                {
                    // The failure path follows the same rule: the real exception only when still
                    // pending, otherwise "Cancelled".
                    Sync.SyncDelayed = () =>
                    {
                        if (currentQueries.Contains(guid))
                        {
                            currentQueries.Remove(guid);
                            finished(this, new EventArgs<object>() { Error = ex });
                        }
                        else
                        {
                            finished(this, new EventArgs<object>() { Error = new Exception("Cancelled") });
                        }
                    };
                }
            };

            // The returned Guid is the handle to pass to CancelQuery.
            return guid;
        }

        public void CancelQuery(Guid guid)
        {
            // Removing an unknown or already finished Guid has no effect.
            currentQueries.Remove(guid);
        }
    }
}
