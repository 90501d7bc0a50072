/*
 * Loads one company's contractor groups from a SQL Server database on a thread-pool thread. The
 * list, or the exception that stopped it, goes to the handler through Sync.Synchronize. Only the
 * NAZWA column of each GRUPA_KONTRAHENTA row is carried over.
 */
using SELTENIX.Core.Interfaces;
using Simple = SELTENIX.ERP.Mag.BO.Simple;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class LoadDataGrupyKontrahentow : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, System.EventHandler<AsyncArgs> handler)
        {
            // Both casts run on the calling thread, so a wrong converter or data source type
            // throws to the caller instead of reaching the handler.
            SqlDataSourceParameters dataSourceParams = (SqlDataSourceParameters)converter.DataSource;
            var conv = (ConverterFromWFMagWin)converter;

            //metoda asyncrhiczna zatem 
            System.Threading.ThreadPool.QueueUserWorkItem(o =>
            {
                List<Simple.konGrupaKontrahentaSimple> lista = new List<Simple.konGrupaKontrahentaSimple>();

                try
                {
                    // The nolock hint reads without taking shared locks, so rows from uncommitted
                    // transactions may appear; the company filter is passed as a parameter.
                    string query = @"SELECT * from dbo.GRUPA_KONTRAHENTA with (nolock) where ID_FIRMY=@idFirmy";

                    using (SqlConnection conn = new SqlConnection(dataSourceParams.ConnectionString))
                    {
                        SqlCommand cmd = new SqlCommand(query, conn);
                        cmd.Parameters.AddWithValue("@idFirmy", conv.ParametryKonwersjiWFMag.IdFirmy);
                        conn.Open();
                        SqlDataReader dataReader = cmd.ExecuteReader();

                        PropertyAccessor accessor = dataReader.GetPropertyValueAccessor();
                        while (dataReader.Read())
                        {
                            lista.Add(new Simple.konGrupaKontrahentaSimple { Nazwa = (string)accessor["NAZWA"] });
                        }
                        dataReader.Close();
                    }
                }
                catch (System.Exception ex)
                {
                    Sync.Synchronize(() => { handler.Invoke(this, new AsyncArgs { Error = ex }); });
                    return;
                }
                
                Sync.Synchronize(() => { handler.Invoke(this, new AsyncArgs { Argument = lista }); });
            });
        }

        public BusinessDataKind DataKind { get { return BusinessDataKind.GrupyKontrahentow; } }
    }
}
