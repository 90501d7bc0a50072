using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Csla.Data;
using Csla.Validation;
using System.Collections.Generic;
using SELTENIX.ERP.Tag.BO.DAL;
using System.Runtime.Serialization;
using System.Data;
namespace SELTENIX.ERP.Tag.BO.Procedures
{
	[Serializable()]
	public class ExecuteDataSetQuery : Csla.CommandBase
	{
		#region CriteriaProperties

		#endregion

		#region Properties

		private static Csla.PropertyInfo<System.Data.DataSet> ReturnValueProperty = RegisterProperty<System.Data.DataSet>(typeof(ExecuteDataSetQuery), new Csla.PropertyInfo<System.Data.DataSet>("_DataSet"));

		private string _SqlQuery;

		public string SqlQuery
		{
			get
			{
				return _SqlQuery;
			}
		}

		private System.Data.DataSet _DataSet;

		public System.Data.DataSet DataSet
		{
			get
			{
				return _DataSet;
			}
		}
		public static Dictionary<Guid, SqlCommand> commands;
		static Object commandsLocker = new Object();
		public static Dictionary<Guid, SqlCommand> Commands
		{
			get
			{
				if (commands == null)
				{
					lock (commandsLocker)
					{
						if (commands == null)
						{
							commands = new Dictionary<Guid, System.Data.SqlClient.SqlCommand>();
						}
					}
				}
				return commands;
			}
		}
		Guid _Uid;

		public Guid Uid
		{
			get { return _Uid; }
			set { _Uid = value; }
		}
		bool _Cancel;

		public bool Cancel
		{
			get { return _Cancel; }
			set { _Cancel = value; }
		}

		#endregion

		#region Factory Methods

		public ExecuteDataSetQuery()
		{
			Uid = Guid.NewGuid();
		}

		public ExecuteDataSetQuery( string sqlQuery)
		{
			Uid = Guid.NewGuid();
			_SqlQuery = sqlQuery;

		}




		#endregion

		#region Server-side code

		protected override void DataPortal_Execute()
		{
			if (Cancel)
			{
				SqlCommand command = null;
				if (Commands.TryGetValue(Uid, out command))
				{
					command.Cancel();
					lock (commandsLocker)
					{
						Commands.Remove(Uid);
					}
				}
				return;
			}
			_DataSet = new DataSet("ReturnDataset");
			SqlConnection conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
			SqlCommand cmd = new SqlCommand(_SqlQuery, conn);
			System.Data.SqlClient.SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
			conn.Open();
			try
			{
				lock (commandsLocker)
				{
					Commands.Add(Uid, cmd);
				}
				int i = dataAdapter.Fill(_DataSet);			
				dataAdapter.Dispose();
			}
			finally
			{
				lock (commandsLocker)
				{
					commands.Remove(Uid);
				}
				conn.Close();
			}


		}

		#endregion

		#region Serialization

		protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			info.AddValue("_SqlQuery", _SqlQuery);
			info.AddValue("_Uid", _Uid);
			info.AddValue("_Cancel", _Cancel);

			base.OnGetState(info, mode);
		}

		protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			_SqlQuery = (string)info.Values["_SqlQuery"].Value;
			_Uid = (Guid)info.Values["_Uid"].Value;
			_Cancel = (bool)info.Values["_Cancel"].Value;

			base.OnSetState(info, mode);
		}


		#endregion
	}

}
