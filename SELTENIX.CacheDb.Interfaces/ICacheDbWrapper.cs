using System.Data;
using System.Data.Common;

namespace SELTENIX.CacheDb.Interfaces
{
    /// <summary>
    /// Creates the cache database's connections, commands and parameters, so the cache does not
    /// reference the SQLite provider directly.
    /// </summary>
    public interface ICacheDbWrapper
    {
        DbConnection CreateConnection(string connectionString);

        DbCommand CreateCommand();

        DbCommand CreateCommand(string p, DbConnection conn);

        DbParameter CreateParameter(string parName, DbType dbType);
    }
}
