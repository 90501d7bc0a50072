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

        private System.Collections.Generic.Dictionary<string, object> _Parameters;

        /// <summary>Zapytanie z wartościami przekazanymi jako parametry.</summary>
        public ExecuteDataSetQuery(ParameterizedSql sqlQuery)
            : this(sqlQuery.Text)
        {
            _Parameters = sqlQuery.Parameters;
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
            using (var command = new SqlCommand(_SqlQuery, conn))
            using (var adapter = new SqlDataAdapter(command))
            {
                if (_Parameters != null)
                    foreach (var parameter in _Parameters)
                        command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                conn.Open();
                adapter.Fill(_DataSet);
            }
        }
    }
}
