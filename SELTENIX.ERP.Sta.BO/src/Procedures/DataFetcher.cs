/*
 * Runs one SQL command against the database named by ConstantsBusinessEntities.ConnectionString
 * and returns every result set as DataTables. The connection, command and adapter it creates are
 * kept in fields so that Dispose can release them after the caller has read the tables.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace SELTENIX.ERP.Sta.BO.Procedures {
    public class DataFetcher : IDisposable {
        public string CommandString;
        private SqlConnection connection;
        private SqlCommand command;
        private SqlDataAdapter adapter;

        public DataTableCollection Fetch<T>(string commandString) {
            this.CommandString = commandString;

            this.connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
            this.command = new SqlCommand(CommandString, this.connection);
            this.adapter = new SqlDataAdapter(this.command);

            DataSet dataSet = new DataSet();
            connection.Open();
            // Fill adds one DataTable per result set the command returns, so a batch of several
            // selects yields several tables.
            int result = this.adapter.Fill(dataSet);

            return dataSet.Tables;
        }

        /// <summary>
        /// Disposes in reverse order of creation; the null checks let Dispose run even when Fetch
        /// was never called.
        /// </summary>
        public void Dispose() {
            if (this.adapter != null)
                this.adapter.Dispose();
            if (this.command != null)
                this.command.Dispose();
            if (this.connection != null)
                this.connection.Dispose();
        }
    }
}
