using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.PDC.BO.Procedures
{
	/// <summary>
	/// Runs a statement on the module's data base (the module pattern of the other modules'
	/// ExecuteSqlQuery); what it selects comes back as a DataSet.
	/// </summary>
	[Serializable()]
	public class ExecuteSqlQuery : CommandBase
	{
		private string _SqlQuery;
		private DataSet _DataSet;

		public Guid Uid { get; set; }

		public DataSet DataSet
		{
			get { return _DataSet; }
		}

		public ExecuteSqlQuery(string sqlQuery)
		{
			_SqlQuery = sqlQuery;
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			_DataSet = new DataSet("ReturnDataset");
			using (SqlConnection connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
			using (SqlCommand command = new SqlCommand(_SqlQuery, connection))
			using (SqlDataAdapter adapter = new SqlDataAdapter(command))
			{
				connection.Open();
				adapter.Fill(_DataSet);
			}
		}
	}
}
