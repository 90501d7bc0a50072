/*
 * Supplies the unit tests with one fixed database connection. Both GetConnectionString overloads
 * return the same static string whatever name or usage is passed. ChangeConnectionDatabaseName and
 * SetConnectionFromToken do nothing, so the connection cannot be redirected at run time.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Test
{
    /// <summary>
    /// Dostawca połączeń do bazy danych na potrzeby testów jednostkowych
    /// </summary>
    public class TestConnectionProvider : SELTENIX.Core.Interfaces.IConnectionsProvider
    {
        static private string connectionString = @"Data Source=.\SQLEXPRESS;Initial Catalog=SELTENIX.ERP.Mag;Integrated Security=True;Connect Timeout=600";
        public void ChangeConnectionDatabaseName(string connectionName, string databaseName) { }

        public string GetConnectionString(string connectionName, string usage)
        {
            return connectionString;
        }
        public string GetConnectionString(string connectionName)
        {
            return connectionString;
        }

        public void SetConnectionFromToken(string connectionName, SELTENIX.Core.Interfaces.ConnectionToken token) { }
    }
}
