using System;
using System.Data.SqlClient;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>
    /// Wykonuje polecenie SQL na bazie modułu przez data portal; wiersze, które zwraca, są w DataSet.
    /// </summary>
    [Serializable]
    public partial class ExecuteSqlQuery : CommandBase
    {
        private string _SqlQuery;

        public ExecuteSqlQuery(string sqlQuery)
        {
            _SqlQuery = sqlQuery;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            using (var cmd = new SqlCommand(_SqlQuery, conn))
            {
                conn.Open();
                DataSet = new System.Data.DataSet();
                new SqlDataAdapter(cmd).Fill(DataSet);
            }
        }
    }
}
