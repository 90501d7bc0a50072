/*
 * Runs SQL command text against ConstantsBusinessEntities.ConnectionString and returns the tables
 * of the filled DataSet. The connection, command and adapter stay in fields after Fetch and are
 * released by Dispose.
 */
using System;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;
using System.Data;

namespace SELTENIX.ERP.Konfiguracje.BO.Procedures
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
			DataSet dataset = new DataSet();
			connection.Open();
			try
			{ int res = adapter.Fill(dataset); }
			finally { }
			return dataset.Tables;
		}


		/// <summary>
		/// Disposes the objects made by the latest Fetch, so call it only after Fetch has run at
		/// least once.
		/// </summary>
		public void Dispose()
		{
			adapter.Dispose();
			command.Dispose();
			connection.Dispose();
		}
	}
}
