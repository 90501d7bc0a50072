/*
 * Runs a caller-supplied SQL text through the CSLA data portal and returns every result set it
 * produces in a DataSet, or cancels a query still running under the same Uid. While the query
 * runs, its SqlCommand sits in the static Commands dictionary keyed by Uid. A second instance with
 * Cancel set and the same Uid, executed in the same process, can then find it and call
 * SqlCommand.Cancel. All dictionary access is serialized on commandsLocker. The SQL text, Uid and
 * Cancel flag travel by mobile serialization, and the resulting DataSet travels as a child object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Konfiguracje.BO.Procedures
{
	[Serializable()]
	public class ExecuteSqlQuery: CommandBase
	{
		#region Business Methods

		private static PropertyInfo<DataSet> ReturnValueProperty = RegisterProperty<DataSet>(
			typeof (ExecuteSqlQuery), new PropertyInfo<DataSet>("_DataSet"));

		private string _SqlQuery;

		public string SqlQuery
		{
			get { return _SqlQuery; }
		}

		private DataSet _DataSet;

		public DataSet DataSet
		{
			get { return _DataSet; }
		}

		/// <summary>
		/// Shared by all instances in the process; maps a caller-chosen Uid to the command
		/// currently executing under it.
		/// </summary>
		public static Dictionary<Guid, SqlCommand> commands;

		private Guid _uid;
		public Guid Uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		private bool _cancel;
		public bool Cancel
		{
			get { return _cancel; }
			set { _cancel = value; }
		}

		public ExecuteSqlQuery()
		{
		}

		/// <summary>
		/// The argument is the SQL text that DataPortal_Execute will run.
		/// </summary>
		public ExecuteSqlQuery(string Desc)
		{
			_SqlQuery = Desc;
		}

		/// <summary>
		/// Double-checked creation, so concurrent first callers all receive the same dictionary.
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
							commands = new Dictionary<Guid, SqlCommand>();
						}
					}
				}
				return commands;
			}
		}

		private static object commandsLocker = new object();

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			// Cancel mode: if no command is registered under Uid (already finished or never
			// started), nothing happens and _DataSet stays unset.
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
				DataSet dataset = new DataSet();
				connection.Open();
				// The finally block removes the registration whether Fill succeeds, throws or is
				// cancelled, then closes the connection.
				try
				{
					// Registered before Fill, so a cancel request can reach the command while Fill
					// blocks; a second query using the same Uid overwrites this entry.
					lock (commandsLocker) { Commands[Uid] = command; }
					// Fill adds one table to the DataSet for each result set the query returns.
					int res = adapter.Fill(dataset);
					_DataSet = new DataSet("DataSet");
					_DataSet = dataset;
					adapter.Dispose();
				}
				finally { lock (commandsLocker) { Commands.Remove(Uid); } connection.Close(); }
			}
		}

		#endregion

		#region Csla.Serialization.Mobile implementation
		/// <summary>
		/// Only the inputs are written here; the result DataSet is sent by OnGetChildren.
		/// </summary>
		protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			info.AddValue("_SqlQuery", _SqlQuery);
			info.AddValue("_uid", _uid);
			info.AddValue("_cancel", _cancel);
			base.OnGetState(info, mode);
		}

		protected override void OnSetState(
			Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			// These keys must match the ones written in OnGetState.
			_SqlQuery = (string)info.Values["_SqlQuery"].Value;
			_uid = (Guid)info.Values["_uid"].Value;
			_cancel = (bool)info.Values["_cancel"].Value;
			base.OnSetState(info, mode);
		}
		
		protected override void OnGetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
		{
			base.OnGetChildren(info, formatter);
			// When _DataSet is null, as after a cancel call, no child is added, and OnSetChildren
			// then leaves _DataSet untouched.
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
				_DataSet = (System.Data.DataSet)formatter.GetObject(childData.ReferenceId);
			}
			base.OnSetChildren(info, formatter);
		}

		#endregion
	}
}
