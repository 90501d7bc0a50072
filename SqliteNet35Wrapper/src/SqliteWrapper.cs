/*
 * Implements ICacheDbWrapper with System.Data.SQLite, so callers using the provider-neutral
 * DbConnection, DbCommand and DbParameter types get SQLite objects.
 */
using SELTENIX.CacheDb.Interfaces;
using System.Data.Common;
using System.Data;
using System.Data.SQLite;

namespace SqliteNet35Wrapper
{
    public class SqliteWrapper : ICacheDbWrapper
    {
        public SqliteWrapper()
        {
        }

        public System.Data.Common.DbCommand CreateCommand(string p, System.Data.Common.DbConnection conn)
        {
            // The cast throws InvalidCastException unless conn is a SQLiteConnection, so the
            // connection must come from CreateConnection or another SQLite source.
            return new SQLiteCommand(p, (SQLiteConnection)conn);
        }
        public System.Data.Common.DbCommand CreateCommand()
        {
            return new SQLiteCommand();
        }

        public System.Data.Common.DbParameter CreateParameter(string parName, DbType dbType)
        {
            return new SQLiteParameter(parName, dbType);
        }

        public DbConnection CreateConnection(string connectionString)
        {
            return new SQLiteConnection(connectionString);
        }
    }
}
