/*
 * Supplies Mono.Data.Sqlite objects behind the provider-neutral DbConnection, DbCommand and
 * DbParameter types, so callers can stay unaware of SQLite. Commands created with a connection
 * expect one built by CreateConnection.
 */
using SELTENIX.CacheDb.Interfaces;
using System.Data.Common;
using Mono.Data.Sqlite;
using System.Data;

namespace SqliteNet40Wrapper
{
    public class SqliteWrapper : ICacheDbWrapper
    {
        public SqliteWrapper()
        {
        }

        #region ICacheDbWrapper Members

        public DbCommand CreateCommand(string p, DbConnection conn)
        {
            // The cast throws InvalidCastException unless conn is a SqliteConnection, so
            // connections passed here should come from CreateConnection.
            return new SqliteCommand(p, (SqliteConnection)conn);
        }

        /// <summary>
        /// The command has no text or connection yet, so the caller must set both before executing
        /// it.
        /// </summary>
        public DbCommand CreateCommand()
        {
            return new SqliteCommand();
        }

        public DbParameter CreateParameter(string parName, DbType dbType)
        {
            return new SqliteParameter(parName, dbType);
        }

        /// <summary>
        /// The connection is returned closed; opening and disposing it is up to the caller.
        /// </summary>
        public DbConnection CreateConnection(string connectionString)
        {
            return new SqliteConnection(connectionString);
        }

        #endregion
    }
}
