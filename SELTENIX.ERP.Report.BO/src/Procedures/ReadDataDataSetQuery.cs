/*
 * Runs an arbitrary SQL text on the server through the CSLA data portal and returns the rows as a
 * DataSet, with a way to cancel a query still in flight. A caller builds the command with the SQL,
 * starts it with BeginExecute, and the portal runs DataPortal_Execute. While Fill runs,
 * DataPortal_Execute keeps the live SqlCommand in a static dictionary keyed by Uid. A second
 * instance with the same Uid and Cancel set to true finds that entry and cancels it. OnGetState
 * and OnSetState carry the query, flags, timeout and result across the portal, with the DataSet
 * sent as schema-bearing XML.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Core;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.IO;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Report.BO.Procedures
{
	[Serializable()]
	public class ReadDataDataSetQuery : Csla.CommandBase
    {
        private string _SqlQuery;

        private DataSet _DataSet;

        public string SqlQuery
        {
            get
            {
                return _SqlQuery;
            }
        }
        
        public DataSet DataSet
        {
            get
            {
                return _DataSet;
            }
        }
        
        /// <summary>
        /// Generated per instance and carried across the portal, so a cancel request must be given
        /// the Uid of the query it targets.
        /// </summary>
        public Guid Uid { get; set; }

        public bool Cancel { get; set; }

        /// <summary>
        /// Shared by every instance in the process and guarded by commandsLocker. Reach it through
        /// Commands so that it exists before use.
        /// </summary>
        public static Dictionary<Guid, SqlCommand> commands;
        
        /// <summary>
        /// When null, the SqlCommand keeps its default timeout. The value is in seconds.
        /// </summary>
        public int? CommandTimeout;
        
        public ReadDataDataSetQuery()
        {
            Uid = Guid.NewGuid();
        }
        
        public ReadDataDataSetQuery(string sqlQuery)
        {
            Uid = Guid.NewGuid();
            _SqlQuery = sqlQuery;
        }

        public void BeginExecute(EventHandler<DataPortalResult<ReadDataDataSetQuery>> callback)
        {
            DataPortal.BeginExecute(this, callback);
        }

        /// <summary>
        /// Returns the instance at once so the caller keeps its Uid for a later cancel, while the
        /// results arrive in the callback.
        /// </summary>
        public static ReadDataDataSetQuery BeginExecute(string queryString, EventHandler<DataPortalResult<ReadDataDataSetQuery>> callback)
        {
            ReadDataDataSetQuery query = new ReadDataDataSetQuery(queryString);
            query.BeginExecute(callback);
            return query;
        }

        public static Dictionary<Guid, SqlCommand> Commands
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the dictionary
                // exists, and the inner test stops two threads that both passed the outer one from
                // each creating a dictionary.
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

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
			// The cancel path runs no SQL. If the Uid is not registered in this process, because
			// the query has finished or never started here, it just returns.
			if (this.Cancel)
			{
				SqlCommand cancelCmd = null;
				lock (commandsLocker)
				if (Commands.TryGetValue(this.Uid, out cancelCmd))
				{
					cancelCmd.Cancel();
                    lock (commandsLocker)
					    Commands.Remove(this.Uid);
				}
				return;
			}
			
            _DataSet = new DataSet("ReturnDataset");

            string connectionString = null;
            // Silverlight servers resolve the connection through the provider, and all other
            // servers use the fixed business-entity connection string.
            if (SELTENIX.Core.Interfaces.Ops.ServerType == SELTENIX.Core.Interfaces.ServerTypeEnum.Silverlight)
                
                connectionString = SELTENIX.Core.Interfaces.Ops.ConnectionsProvider.GetConnectionString("Main.ConnectionString", "DirectSqlRead");
            else
                connectionString = ConstantsBusinessEntities.ConnectionString;
            
            SqlConnection conn = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand(_SqlQuery, conn);
            
            if (CommandTimeout != null) cmd.CommandTimeout = (int)CommandTimeout;

            SqlDataAdapter da = new SqlDataAdapter(cmd);

            conn.Open();
            try
            {
                // Registered after the connection opens and before Fill, so a cancel can reach the
                // command while Fill blocks.
                lock (commandsLocker)
                    Commands.Add(Uid, cmd);
                
                int res = da.Fill(_DataSet);
                da.Dispose();
            }
            finally
            {
                // Removed even when Fill throws, as a cancelled command does, so the dictionary
                // keeps only commands that are still running.
                lock (commandsLocker)
                    commands.Remove(Uid);
                conn.Close();
            }
        }
        
		protected override void OnGetState(SerializationInfo info, StateMode mode)
		{
			info.AddValue("_SqlQuery", _SqlQuery);
            info.AddValue("Uid", Uid);
            info.AddValue("Cancel", Cancel);
            // Timeout and DataSet are written only when set, and OnSetState treats their absence
            // as null or unchanged.
            if (CommandTimeout != null) info.AddValue("CommandTimeout", CommandTimeout.Value);
            if (_DataSet != null)
            {
                StringWriter writer = new StringWriter();
                // WriteSchema keeps table and column types, so ReadXml with ReadSchema rebuilds
                // the same structure on the other side.
                _DataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
                info.AddValue("_DataSet", writer.ToString());
            }
            base.OnGetState(info, mode);
		}
        
        protected override void OnSetState(SerializationInfo info, StateMode mode)
		{
			// _SqlQuery is required, while Uid and Cancel keep their current values when their
			// keys are absent.
			_SqlQuery = (string)info.Values["_SqlQuery"].Value;
            if (info.Values.ContainsKey("Uid")) Uid = (Guid)info.Values["Uid"].Value;
            if (info.Values.ContainsKey("Cancel")) Cancel = (bool)info.Values["Cancel"].Value;
            CommandTimeout = info.Values.ContainsKey("CommandTimeout") ? (int?)(int)info.Values["CommandTimeout"].Value : null;
            if (info.Values.ContainsKey("_DataSet"))
            {
                _DataSet = new DataSet();
                _DataSet.ReadXml(new StringReader((string)info.Values["_DataSet"].Value), XmlReadMode.ReadSchema);
            }
            base.OnSetState(info, mode);
		}
        
        private static PropertyInfo<System.Data.DataSet> ReturnValueProperty =
                RegisterProperty<System.Data.DataSet>(typeof(ReadDataDataSetQuery), new PropertyInfo<System.Data.DataSet>("_DataSet"));
        
        /// <summary>
        /// The single lock object for every access to the shared commands dictionary.
        /// </summary>
        private static object commandsLocker = new object();
    }
}
