/*
 * Loads the price-type names from the parameter table of a SQL Server database on a thread-pool
 * thread. Each non-empty name column becomes a towTypCenySimple entry. Before the handler runs,
 * the shared SubiektHelperSingleton.Instance.TypyCen dictionary is refilled so that it maps column
 * numbers to names. The list reaches the handler as AsyncArgs.Argument. Any exception from the
 * query, the casts or the dictionary update reaches it as AsyncArgs.Error instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.SubiektGT
{
    public class LoadDataTypyCen : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            SqlDataSourceParameters dataSourceParams = (SqlDataSourceParameters)converter.DataSource;
            System.Threading.ThreadPool.QueueUserWorkItem(delegate(object o)
            {
                try
                {
                    #region Pobranie danych z typów cen
                    // The query keeps only the row whose twp_Id equals 1. With (nolock) reads it
                    // without taking shared locks.
                    string sql = "SELECT * from dbo.tw_Parametr with (nolock) WHERE twp_Id = 1";
                    List<towTypCenySimple> lista = new List<towTypCenySimple>();
                    Dictionary<int, string> numeryCen = new Dictionary<int, string>();

                    using (SqlConnection conn = new SqlConnection(dataSourceParams.ConnectionString))
                    {
                        SqlCommand cmd = new SqlCommand(sql, conn);
                        conn.Open();
                        SqlDataReader reader = cmd.ExecuteReader();
                        // The accessor reads columns of the reader's current row by name, so it is
                        // used only inside the Read loop.
                        PropertyAccessor fa = reader.GetPropertyValueAccessor();

                        string nazwaCeny;
                        while (reader.Read())
                        {
                            // The loop covers name columns twp_NazwaCeny1 through twp_NazwaCeny10.
                            // The cast requires each value to be a string.
                            for (int k = 1; k <= 10; k++)
                            {
                                nazwaCeny = (string)fa["twp_NazwaCeny" + k];
                                // Empty names are dropped, so list positions no longer match the
                                // column numbers when a gap exists; numeryCen keeps the numbers.
                                if (nazwaCeny != string.Empty)
                                {
                                    lista.Add(new towTypCenySimple() { Nazwa = nazwaCeny });
                                    numeryCen.Add(k, nazwaCeny);
                                }
                            }

                            // Only the first returned row is used. If no row is returned, both the
                            // list and the rebuilt dictionary end up empty.
                            break;
                        }
                        reader.Close();

                        // The shared dictionary is rebuilt with keys equal to the column numbers
                        // of the non-empty names, e.g. names in columns 1, 2 and 4 get keys 1, 2 and 4.
                        SubiektHelperSingleton.Instance.TypyCen.Clear();
                        foreach (KeyValuePair<int, string> kv in numeryCen)
                        {
                            SubiektHelperSingleton.Instance.TypyCen.Add(kv.Key, kv.Value);
                        }
                    }
                    #endregion

                    Sync.Synchronize(() =>  // synchronizacja do wątku dekstopowego
                    {
                        handler(this, new AsyncArgs() { Argument = lista });
                    });
                }
                catch (Exception ex)
                {
                    Sync.Synchronize(() =>  // synchronizacja do wątku dekstopowego
                    {
                        handler(this, new AsyncArgs() { Error = ex });
                    });
                }
            });
        }

        #region IDataLoader Members

        public BusinessDataKind DataKind { get { return BusinessDataKind.TypyCen; } }

        #endregion

    }
}
