using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>
    /// Wykonuje zapytanie SQL na bazie modułu (przez data portal) i zwraca jego wynik jako DataSet.
    /// </summary>
    [Serializable]
    public partial class ExecuteDataSetQuery : CommandBase
    {
        private string _SqlQuery;
        private DataSet _DataSet;
        public DataSet DataSet { get { return _DataSet; } }

        public ExecuteDataSetQuery(string sqlQuery)
        {
            _SqlQuery = sqlQuery;
        }

        public void ServerExecute()
        {
            DataPortal.Execute(this);
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            _DataSet = new DataSet("ReturnDataset");
            using (var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            using (var adapter = new SqlDataAdapter(new SqlCommand(_SqlQuery, conn)))
            {
                conn.Open();
                adapter.Fill(_DataSet);
            }
        }
    }
}
