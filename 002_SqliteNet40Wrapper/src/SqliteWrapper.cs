using SELTENIX.CacheDb.Interfaces;
using System.Data.Common;
using System.Data.SQLite;
using System.Data;

namespace SqliteNet40Wrapper
{
    /// <summary>
    /// Hands the cache SQLite connections, commands and parameters through ICacheDbWrapper.
    /// </summary>
    public class SqliteWrapper : ICacheDbWrapper
    {
        public SqliteWrapper()
        {
        }

        #region ICacheDbWrapper Members

        public DbCommand CreateCommand(string p, DbConnection conn)
        {
            // The cast throws InvalidCastException unless conn is a SQLiteConnection, so
            // connections passed here should come from CreateConnection.
            return new SQLiteCommand(p, (SQLiteConnection)conn);
        }

        public DbCommand CreateCommand()
        {
            return new SQLiteCommand();
        }

        public DbParameter CreateParameter(string parName, DbType dbType)
        {
            return new SQLiteParameter(parName, dbType);
        }

        public DbConnection CreateConnection(string connectionString)
        {
            return new SQLiteConnection(connectionString);
        }

        #endregion
    }
}
