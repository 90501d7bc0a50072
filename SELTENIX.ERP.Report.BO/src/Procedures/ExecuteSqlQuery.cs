/*
 * Runs an SQL text against the business connection string and returns every result set in a
 * DataSet, executed as a CSLA command through the data portal. While the query runs, its
 * SqlCommand sits in a shared static dictionary under the caller's Uid. Another instance with the
 * same Uid and Cancel set to true can then find that command, cancel it and remove it. The query
 * text, Uid and Cancel flag cross the portal by custom serialization, and the filled DataSet comes
 * back as a child object.
 */
using System;
using System.Collections.Generic;
using Csla;
using System.Data.SqlClient;
using System.Data;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.BO.Procedures
{
	[Serializable]
	public class ExecuteSqlQuery : CommandBase
	{
		string _SqlQuery;
		public string SqlQuery
		{
			get { return _SqlQuery; }
		}

		DataSet _DataSet;
		public DataSet DataSet { get { return _DataSet; } }

		/// <summary>
		/// Uid is the key into the shared command registry, so a query and the instance that
		/// cancels it must carry the same value.
		/// </summary>
		Guid uid;
		public Guid Uid { get { return uid; } set { uid = value; } }
		bool cancel = false;
		public bool Cancel { get { return cancel; } set { cancel = value; } }
		public ExecuteSqlQuery()
		{
		}

		public ExecuteSqlQuery(string Desc)
		{
			_SqlQuery = Desc;
		}

		public static Dictionary<Guid, SqlCommand> commands;
		static object commandsLocker = new object();
		/// <summary>
		/// Built lazily under a double-checked lock, so only one dictionary is created; later reads
		/// and writes of its entries lock on the same object.
		/// </summary>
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

		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			// In cancel mode no query runs, and if nothing is registered under Uid, because the
			// query has not started or has already finished, nothing happens.
			if (Cancel)
			{
				SqlCommand command = null;
				lock (commandsLocker)
				if (Commands.TryGetValue(Uid, out command))
				{
					command.Cancel();
					Commands.Remove(Uid);
				}
			}
			else
			{

				_DataSet = new DataSet("ReturnDataset");
				SqlConnection connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
				SqlCommand command = new SqlCommand(_SqlQuery, connection);
				SqlDataAdapter adapter = new SqlDataAdapter(command);

				DataSet dataSet = new DataSet();

				connection.Open();
				try
				{
					// The command is registered only after the connection opens and is removed in
					// finally, so a cancel can reach it only while Fill runs; finally also closes
					// the connection if Fill throws.
					lock (commandsLocker) { Commands[Uid] = command; }
					int rowInserted = adapter.Fill(dataSet);
					_DataSet = new DataSet("DataSet");
					_DataSet = dataSet;

					adapter.Dispose();
				}
				finally
				{
					lock (commandsLocker) { Commands.Remove(Uid); }
					connection.Close();
				}
			}
		}

		static PropertyInfo<DataSet> ReturnValueProperty = RegisterProperty<DataSet>(typeof(ExecuteSqlQuery), new PropertyInfo<DataSet>("_DataSet"));


		#region Serialization Handling
		protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			info.AddValue("_SqlQuery", _SqlQuery);
			info.AddValue("uid", uid);
			info.AddValue("cancel", cancel);
			base.OnGetState(info, mode);
		}

		protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			_SqlQuery = (string)info.Values["_SqlQuery"].Value;
			uid = (Guid)info.Values["uid"].Value;
			cancel = (bool)info.Values["cancel"].Value;
			base.OnSetState(info, mode);

		}
		protected override void OnGetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
		{
			base.OnGetChildren(info, formatter);

			// A null DataSet, as in cancel mode, adds no child, and OnSetChildren then leaves the
			// field unchanged.
			if (_DataSet != null)
			{
				Csla.Serialization.Mobile.SerializationInfo childInfo = formatter.SerializeObject(_DataSet);
				info.AddChild("_DataSet", childInfo.ReferenceId);
			}
		}
		protected override void OnSetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
		{



			if (info.Children.ContainsKey("_DataSet"))
			{
				Csla.Serialization.Mobile.SerializationInfo.ChildData childData = info.Children["_DataSet"];
				_DataSet = (DataSet)formatter.GetObject(childData.ReferenceId);
			}

			base.OnSetChildren(info, formatter);
		}
	}

	#endregion
}
