/*
 * Runs a SQL command text against the database in ConstantsBusinessEntities.ConnectionString and
 * returns every result set as a table collection. Fetch keeps the connection, command and adapter
 * it creates in fields, and Dispose releases those three, so Fetch must run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SELTENIX.ERP.CRM.BO.Procedures
{
    public class DataFetcher : IDisposable
    {
        public string CommandString;
        private SqlConnection connection;
        private SqlCommand command;
        private SqlDataAdapter adapter;

        public DataTableCollection Fetch<T>(string commandString)
        {
            CommandString = commandString;
            connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);

            command = new SqlCommand(CommandString, connection);
            adapter = new SqlDataAdapter(command);
            DataSet dataSet = new DataSet();
            connection.Open();
            // Fill leaves an explicitly opened connection open and adds one DataTable per result
            // set the command returns.
            int count = adapter.Fill(dataSet);
            return dataSet.Tables;
        }

        public void Dispose()
        {
            adapter.Dispose();
            command.Dispose();
            connection.Dispose();
        }
    }
}
