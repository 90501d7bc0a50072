/*
 * Reads unit abbreviations for one company from the JEDNOSTKA table, on a thread-pool thread. Each
 * row becomes a sloJednostkaMiarySimple. The list, or the exception, is delivered to the handler
 * through Sync.Synchronize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;
using System.Threading;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class LoadDataJednostkiMiary : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // Both casts run on the caller's thread. The converter must be a
            // ConverterFromWFMagWin, and its DataSource must be SqlDataSourceParameters.
            SqlDataSourceParameters dataSourceParams = (SqlDataSourceParameters)converter.DataSource;
            ConverterFromWFMagWin conv = (ConverterFromWFMagWin)converter;


            ThreadPool.QueueUserWorkItem(
                delegate
                {
                    List<sloJednostkaMiarySimple> lista = new List<sloJednostkaMiarySimple>();

                    try
                    {
                        // ID_ARTYKULU IS NULL keeps only units not tied to an article. ID_FIRMY
                        // restricts them to the company given in the conversion parameters.
                        string select =
                                "SELECT SKROT from dbo.JEDNOSTKA with (nolock) WHERE ID_ARTYKULU IS NULL and ID_FIRMY=@IdFirmy";
                        using (var connection = new SqlConnection(dataSourceParams.ConnectionString))
                        {
                            var command = new SqlCommand(select, connection);
                            // IdFirmy is read inside the queued delegate, so the value at run time
                            // is used, not the value when BeginLoadData was called.
                            command.Parameters.AddWithValue("@IdFirmy", conv.ParametryKonwersjiWFMag.IdFirmy);

                            connection.Open();

                            SqlDataReader reader = command.ExecuteReader();
                            var properties = reader.GetPropertyValueAccessor();

                            while (reader.Read())
                            {
                                var jednostkaMiary = new sloJednostkaMiarySimple();
                                // SKROT becomes Nazwa. Rows are added in reader order, and
                                // repeated abbreviations are kept.
                                jednostkaMiary.Nazwa = (string) properties["SKROT"];
                                lista.Add(jednostkaMiary);
                            }

                            reader.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure when connecting, querying or reading drops any partial list
                        // and reports the exception.
                        Sync.Synchronize(
                            delegate
                                {
                                    handler(this, new AsyncArgs() {Error = ex});
                                }
                            );
                        return;
                    }

                    // Runs only on success. A company with no matching rows yields an empty list.
                    Sync.Synchronize(
                        delegate
                            {
                                handler(this, new AsyncArgs() {Argument = lista});
                            }
                        );
                }
                );
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.JednostkiMiary; }
        }
    }
}
