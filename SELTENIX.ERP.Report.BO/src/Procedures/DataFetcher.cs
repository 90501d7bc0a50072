/*
 * Runs a SQL command against the configured database into a DataSet and offers null-tolerant
 * column access on the resulting rows.
 */
using System;
using System.Linq;
using System.Data;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;


namespace SELTENIX.ERP.Report.BO.Procedures
{
	public static class DataRowExtensions
	{
		/// <summary>
		/// Returns null both for a column the table lacks and for a DBNull cell, so callers cannot
		/// tell the two cases apart.
		/// </summary>
		public static object Get(this DataRow dr, string columnName)
		{
			if (dr.Table.Columns.Contains(columnName))
			{
				object value = dr[columnName];
				if (value == null) return null;
				if (value is System.DBNull) return null;

				return value;
			}
			return null;

		}
		/// <summary>
		/// Unlike Get, this method has no column check, so a missing column makes the DataRow
		/// indexer throw, and a value that is not a byte array fails the cast.
		/// </summary>
		public static byte[] GetArray(this DataRow dr, string columnName)
		{
			object value = dr[columnName];
			if (value == null) return null;
			if (value is System.DBNull) return null;

			return (byte[])value;

		}
	}

	public class DataFetcher : IDisposable
	{
		public string CommandString;
		SqlConnection connection;
		SqlCommand command;
		SqlDataAdapter adapter;
		/// <summary>
		/// Opens its own connection from ConstantsBusinessEntities.ConnectionString and keeps it,
		/// the command and the adapter in fields. Fill leaves an already open connection open, so
		/// the connection stays open until Dispose.
		/// </summary>
		public DataTableCollection Fetch<T>(string commandString)
		{
			CommandString = commandString;
			connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
			command = new SqlCommand(CommandString, connection);
			adapter = new SqlDataAdapter(command);

			DataSet dataSet = new DataSet();

			connection.Open();
			int rowInserted = adapter.Fill(dataSet);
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
