/*
 * Loads customer groups from the SQL database named by the converter's source, on a thread-pool
 * thread. Each row gives one konGrupaKontrahentaSimple that carries only the group name. The
 * handler receives either the list or the exception through Sync.Synchronize, never both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;
using System.Threading;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.SubiektGT
{
    public class LoadDataGrupyKontrahentow : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // The cast runs on the caller's thread, so a data source that is not
            // SqlDataSourceParameters fails here, before any work is queued.
            SqlDataSourceParameters dataSourceParams = (SqlDataSourceParameters)converter.DataSource;


            ThreadPool.QueueUserWorkItem(
                delegate
                {
                    List<konGrupaKontrahentaSimple> lista = new List<konGrupaKontrahentaSimple>();

                    try
                    {
                        // The nolock hint reads without taking shared locks, so rows that are
                        // being changed may be read uncommitted.
                        string select =
                                "SELECT * from dbo.sl_GrupaKh with (nolock)";
                        // The using block disposes the connection even when reading throws; the
                        // exception then goes to the catch below.
                        using (var connection = new SqlConnection(dataSourceParams.ConnectionString))
                        {
                            var command = new SqlCommand(select, connection);

                            connection.Open();

                            SqlDataReader reader = command.ExecuteReader();
                            var properties = reader.GetPropertyValueAccessor();

                            while (reader.Read())
                            {
                                var gt = new konGrupaKontrahentaSimple();
                                gt.Nazwa = (string) properties["grk_Nazwa"];
                                lista.Add(gt);
                            }

                            reader.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the rows read so far are discarded, and only the error is
                        // reported.
                        Sync.Synchronize(
                            delegate
                                {
                                    handler(this, new AsyncArgs() {Error = ex});
                                }
                            );
                        return;
                    }

                    // Reached only when no exception occurred. An empty table gives an empty list,
                    // not an error.
                    Sync.Synchronize(
                        delegate
                            {
                                handler(this, new AsyncArgs() {Argument = lista});
                            }
                        );
                }
                );
        }

        /// <summary>
        /// The converter stores this loader under this key, and the processing step finds it by the
        /// same key.
        /// </summary>
        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.GrupyKontrahentow; }
        }
    }
}
