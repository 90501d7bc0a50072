using System.Data.SqlClient;

namespace SELTENIX.ERP.Konwertery
{
    /// <summary>
    /// Parameters of a source read from a SQL Server database.
    /// </summary>
    public class SqlDataSourceParameters : ITestableDataSource
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public bool IntegratedSecurity { get; set; }

        public string ConnectionString
        {
            get
            {
                var sb = new SqlConnectionStringBuilder();
                sb.DataSource = ServerName ?? "";
                sb.InitialCatalog = DatabaseName ?? "";
                sb.IntegratedSecurity = IntegratedSecurity;
                return sb.ConnectionString;
            }
        }

        /// <summary>
        /// Opens a connection with these parameters; the connection's exception tells what failed.
        /// </summary>
        public void TestDataSource()
        {
            using (var conn = new SqlConnection(ConnectionString))
                conn.Open();
        }
    }
}
