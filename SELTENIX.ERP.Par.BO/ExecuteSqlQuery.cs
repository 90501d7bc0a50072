using System;
using System.Data;
using System.Data.SqlClient;
using Csla;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>Zapytanie SQL modułu parametrów wykonywane po stronie danych; wynik w <see cref="DataSet"/>.</summary>
    [Serializable]
    public partial class ExecuteSqlQuery : CommandBase
    {
        public ExecuteSqlQuery(string sqlQuery)
        {
            SqlQuery = sqlQuery;
        }

        public string SqlQuery { get; private set; }
        public DataSet DataSet { get; private set; }

        protected override void DataPortal_Execute()
        {
            var ds = new DataSet();
            using (var cnn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            using (var adapter = new SqlDataAdapter(new SqlCommand(SqlQuery, cnn)))
                adapter.Fill(ds);
            DataSet = ds;
        }
    }
}
