/*
 * Runs a SQL command string against the configured connection and returns the filled tables. The
 * extension methods read a DataRow column and turn DBNull into null. Fetch keeps the connection,
 * command and adapter in fields until Dispose releases them, so Dispose expects Fetch to have run
 * first.
 */
namespace SELTENIX.ERP.PDC.BO.Procedures
{
    using System;
    using System.Linq;
    using System.Data;
    using System.Data.SqlClient;

    public static class DataRowExtensions
    {
        /// <summary>
        /// Returns null both when the column is absent and when it holds DBNull, so callers cannot
        /// tell the two cases apart.
        /// </summary>
        public static object Get(this DataRow dr, string columnName)
        {
            if (dr.Table.Columns.Contains(columnName))
            {
                var obj = dr[columnName];
                if (obj == null) return null;
                if (obj is System.DBNull) return null;
                return obj;
            }
            return null;
        }
        /// <summary>
        /// Unlike Get, this does not check that the column exists, so the DataRow indexer throws
        /// for an unknown name. A non-null value that is not a byte array fails the cast.
        /// </summary>
        public static byte[] GetArray(this DataRow dr, string columnName)
        {
            var obj = dr[columnName];
            if (obj == null) return null;
            if (obj is System.DBNull) return null;
            return (byte[])obj;
        }
    }

    public class DataFetcher : IDisposable
    {
        public string CommandString;
        private SqlConnection connection;
        private SqlCommand command;
        private SqlDataAdapter adapter;

        /// <summary>
        /// Fill adds one DataTable per result set the command returns. Because the connection is
        /// opened before Fill, the adapter leaves it open, and it stays open until Dispose.
        /// </summary>
        public DataTableCollection Fetch<T>(string commandString)
        {
            CommandString = commandString;
            connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
            command = new SqlCommand(CommandString,connection);
            adapter = new SqlDataAdapter(command);

            DataSet ds = new DataSet();
            connection.Open();
            adapter.Fill(ds);
            return ds.Tables;
        }
        #region IDisposable Members

        public void Dispose()
        {
            adapter.Dispose();
            command.Dispose();
            connection.Dispose();
        }
        #endregion
    }
}
