using SELTENIX.Core.Interfaces;
using Simple = SELTENIX.ERP.Mag.BO.Simple;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    /// <summary>
    /// Reads product group (category) names from the source database; products find their group by
    /// this name (NAZWA_KATEGORII).
    /// </summary>
    public class LoadDataGrupyTowarowe : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, System.EventHandler<AsyncArgs> handler)
        {
            SqlDataSourceParameters dataSourceParams = (SqlDataSourceParameters)converter.DataSource;

            System.Threading.ThreadPool.QueueUserWorkItem(o =>
            {
                List<Simple.towGrupaTowaruSimple> lista = new List<Simple.towGrupaTowaruSimple>();

                try
                {
                    string query = @"SELECT NAZWA from dbo.KATEGORIA_ARTYKULU with (nolock)";

                    using (SqlConnection conn = new SqlConnection(dataSourceParams.ConnectionString))
                    {
                        SqlCommand cmd = new SqlCommand(query, conn);
                        conn.Open();
                        SqlDataReader dataReader = cmd.ExecuteReader();
                        while (dataReader.Read())
                            lista.Add(new Simple.towGrupaTowaruSimple { Nazwa = (string)dataReader["NAZWA"] });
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

        public BusinessDataKind DataKind { get { return BusinessDataKind.GrupyTowarowe; } }
    }
}
