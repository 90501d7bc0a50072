using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Biblioteka.BO.Procedures
{
	/// <summary>
	/// Runs a query on the module's data base and brings back its result as a DataSet (the module
	/// pattern of the other modules' ExecuteDataSetQuery); a command sent with Cancel stops the
	/// running query of the same Uid.
	/// </summary>
	[Serializable()]
	public class ExecuteDataSetQuery : CommandBase
	{
		private static readonly Dictionary<Guid, SqlCommand> Commands = new Dictionary<Guid, SqlCommand>();

		private string _SqlQuery;
		private DataSet _DataSet;

		public Guid Uid { get; set; }
		public bool Cancel { get; set; }

		public DataSet DataSet
		{
			get { return _DataSet; }
		}

		public ExecuteDataSetQuery()
		{
			Uid = Guid.NewGuid();
		}

		public ExecuteDataSetQuery(string sqlQuery)
			: this()
		{
			_SqlQuery = sqlQuery;
		}

		public void BeginExecute(EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
		{
			DataPortal.BeginExecute<ExecuteDataSetQuery>(this, callback);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			SqlCommand command;
			if (Cancel)
			{
				lock (Commands)
				{
					if (Commands.TryGetValue(Uid, out command))
						command.Cancel();
				}
				return;
			}
			_DataSet = new DataSet("ReturnDataset");
			using (SqlConnection connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
			using (command = new SqlCommand(_SqlQuery, connection))
			using (SqlDataAdapter adapter = new SqlDataAdapter(command))
			{
				connection.Open();
				lock (Commands)
					Commands[Uid] = command;
				try
				{
					adapter.Fill(_DataSet);
				}
				finally
				{
					lock (Commands)
						Commands.Remove(Uid);
				}
			}
		}
	}
}
