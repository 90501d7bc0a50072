/*
 * Runs an arbitrary SQL text through CSLA's data portal and returns the rows as a DataSet, either
 * synchronously, asynchronously, or as a request to cancel a query that is already running. The
 * caller builds an instance with the query text and calls ServerExecute or BeginExecute, which
 * ends in DataPortal_Execute on the executing side. That method fills the DataSet and, by default,
 * strips the time-zone mode from DateTime columns. While a query runs, its SqlCommand is kept in a
 * static dictionary keyed by Uid. A second instance with the same Uid and Cancel set looks that
 * command up and cancels it. OnGetState and OnSetState carry the fields and the DataSet, as
 * schema-bearing XML, across CSLA's mobile serialization.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using Csla;
using Csla.Data;
using System.Data;
using System.Collections.Generic;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Report.BO.Procedures
{
    /// <summary>
    /// ExecuteDataSetQuery (procedure).<br/>
    /// This is a generated <see cref="ExecuteDataSetQuery"/> business object.
    /// </summary>
    [Serializable()]
    public class ExecuteDataSetQuery : Csla.CommandBase, IDataPortalOperation
    {		
		#region Business Properties and Methods

        private string _SqlQuery;
        private System.Data.DataSet _DataSet;
        /// <summary>
        /// When null, the SqlCommand keeps the ADO.NET default timeout of 30 seconds.
        /// </summary>
        public Int32? CommandTimeout;
		
		public string SqlQuery
		{
            get { return _SqlQuery; }
		}        

		public DataSet DataSet
		{
            get { return _DataSet; }
		}
		
		#endregion //Business Properties and Methods 

        #region Constructors

        private Guid _Uid;
        private bool _Cancel;
        /// <summary>
        /// Key into Commands, generated anew by each constructor. A cancel request only finds the
        /// running query if it carries that query's Uid.
        /// </summary>
        public Guid Uid {
            get { return _Uid; }
            set { _Uid = value; }
        }

        /// <summary>
        /// When true, DataPortal_Execute does not query at all; it cancels the command registered
        /// under Uid instead.
        /// </summary>
        public bool Cancel {
            get { return _Cancel; }
            set { _Cancel = value; }
        }

        /// <summary>
        /// When true, DateTime columns of the result are switched to DataSetDateTime.Unspecified
        /// after the fill (see RemoveTimeShift).
        /// </summary>
        public bool TimeShiftOff = true;

        public ExecuteDataSetQuery() {
            Uid = Guid.NewGuid();
        }

        public ExecuteDataSetQuery(string sqlQuery) {
            Uid = Guid.NewGuid();
            _SqlQuery = sqlQuery;
        }

        public void ServerExecute() {
            DataPortal.Execute<ExecuteDataSetQuery>(this);
        }
        #endregion //Constructors

        private static PropertyInfo<System.Data.DataSet> ReturnValueProperty = RegisterProperty<System.Data.DataSet>(typeof(ExecuteDataSetQuery), new PropertyInfo<System.Data.DataSet>("_DataSet"));

        public void BeginExecute(EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback) {
            // With the local proxy, the work is not run here; it is wrapped in a delegate and
            // assigned to Sync.SyncDelayed. Any exception reaches the callback as the result's
            // error rather than being thrown.
            if (Csla.ApplicationContext.DataPortalProxy == "Local") {
                SELTENIX.Core.Interfaces.Sync.SyncDelayed = () => {
                    try {
                        DataPortal_Execute();
                        callback(this, new Csla.DataPortalResult<ExecuteDataSetQuery>(this, null, null));
                    } catch (Exception e) {
                        callback(this, new Csla.DataPortalResult<ExecuteDataSetQuery>(this, e, null));
                    }
                };
            } else DataPortal.BeginExecute<ExecuteDataSetQuery>(this, callback);
        }

        

        /// <summary>
        /// Returns the instance at once, so the caller can keep its Uid for a later cancel request.
        /// </summary>
        public static ExecuteDataSetQuery BeginExecute(string queryString, EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback) {
            ExecuteDataSetQuery result = new ExecuteDataSetQuery(queryString);
            result.TimeShiftOff = true;
            result.BeginExecute(callback);
            return result;
        }

        public static ExecuteDataSetQuery BeginExecuteWithTimeShift(string queryString, EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback) {
            ExecuteDataSetQuery result = new ExecuteDataSetQuery(queryString);
            result.TimeShiftOff = false;
            result.BeginExecute(callback);
            return result;
        }

        public static Dictionary<Guid, SqlCommand> commands;
        static object commandsLocker = new object();
        public static Dictionary<Guid, SqlCommand> Commands {
            get {
                // Double-checked creation: the outer test skips the lock once the dictionary
                // exists, and the inner test stops two threads that both saw null from each
                // creating one.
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

        #region Data Access

		
		#region SqlExecutable
		[DoNotObfuscate]
		override protected void DataPortal_Execute() {
            // The lookup only sees commands started in the same process, because Commands is
            // static. If the query already finished and was removed, nothing happens.
            if (Cancel)
            {
                SqlCommand cmd = null;

                lock (commandsLocker)
                if (Commands.TryGetValue(Uid, out cmd))                
                {                    
                    cmd.Cancel();
                    // The lock is already held by this thread from the lookup; Monitor locks are
                    // reentrant, so this does not block.
                    lock (commandsLocker)
                    {
                        Commands.Remove(Uid);                        
                    }
                }
            }
            else {
                _DataSet = new DataSet("ReturnDataset");
                SqlConnection connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
                SqlCommand cmd = new SqlCommand(_SqlQuery, connection);
                if (CommandTimeout != null) cmd.CommandTimeout = CommandTimeout.Value;
                SqlDataAdapter reportAdapter = new SqlDataAdapter(cmd);
                // The connection is opened before the try, so a failed open leaves nothing
                // registered in Commands.
                connection.Open();
                try
                {
                    lock (commandsLocker)
                    {
                        // The command is registered before Fill, so a cancel request arriving
                        // during the fill can find and cancel it.
                        Commands.Add(Uid, cmd);
                    }
                    int result = reportAdapter.Fill(_DataSet);
                    reportAdapter.Dispose();
                    // Binary remoting format affects formatters that use DataSet's own
                    // serialization; the mobile path in OnGetState still writes XML.
                    if (SELTENIX.Core.Interfaces.Ops.PhysicalExecutionLocation == ExecutionLocationEnum.Server)//aplication is running on the server-side, we should optimize transfer over network
                    {
                        _DataSet.RemotingFormat = SerializationFormat.Binary;
                        foreach (DataTable table in _DataSet.Tables) table.RemotingFormat = SerializationFormat.Binary;
                    }
                }
                finally
                {
                    lock (commandsLocker)
                    {
                        // Runs on success, failure and cancellation alike. Dictionary.Remove
                        // returns false without throwing if a cancel request already removed the
                        // entry.
                        commands.Remove(Uid);                        
                    }
                    connection.Close();
                }
                if (TimeShiftOff)
                    RemoveTimeShift(_DataSet);                
            }
        }        
		#endregion

        void RemoveTimeShift(DataSet dataSet) {
            if (dataSet != null && dataSet.Tables != null) {
                foreach (DataTable table in dataSet.Tables) {
                    if (table.Columns != null) {
                        foreach (DataColumn column in table.Columns) {
                            // Unspecified values are serialized without an offset, so they are not
                            // shifted between time zones. For example, 10:00 stays 10:00 on a
                            // client in another zone.
                            if (column.DataType == typeof(DateTime)) column.DateTimeMode = DataSetDateTime.Unspecified;
                        }
                    }
                }
            }
        }
		#endregion

        #region OnGetState, OnSetState

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("_SqlQuery", _SqlQuery);
            info.AddValue("_Uid", _Uid);
            info.AddValue("_Cancel", _Cancel);
            info.AddValue("TimeShiftOff", TimeShiftOff);
            // The key is written only when a timeout is set. OnSetState reads its absence back as
            // null.
            if (CommandTimeout != null) info.AddValue("CommandTimeout", CommandTimeout.Value);
            if (_DataSet != null)
            {
                StringWriter writer = new StringWriter();
                // WriteSchema keeps column types and DateTimeMode in the XML, so ReadXml with
                // ReadSchema restores the same table structure.
                _DataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
                info.AddValue("_DataSet", writer.ToString());
            }
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // _SqlQuery is always written by OnGetState, so it is read without a key check. The
            // other keys are optional and keep their current values when absent.
            _SqlQuery = (String)info.Values["_SqlQuery"].Value;
            if (info.Values.ContainsKey("_Uid")) _Uid = (Guid)info.Values["_Uid"].Value;
            if (info.Values.ContainsKey("_Cancel")) _Cancel = (bool)info.Values["_Cancel"].Value;
            if (info.Values.ContainsKey("TimeShiftOff")) TimeShiftOff = (bool)info.Values["TimeShiftOff"].Value;
            CommandTimeout = info.Values.ContainsKey("CommandTimeout") ? (Int32?)(Int32)info.Values["CommandTimeout"].Value : null;
            if (info.Values.ContainsKey("_DataSet"))
            {
                _DataSet = new DataSet();
                _DataSet.ReadXml(new StringReader((String)info.Values["_DataSet"].Value), XmlReadMode.ReadSchema);
            }
            base.OnSetState(info, mode);
        }
        #endregion
     
        private bool _DontRetryOnNetworkError;
        /// <summary>
        /// If true the application will NOT retry sending it on IOException
        /// </summary>
        public bool DontRetryOnNetworkError
        {
            get
            {
                return _DontRetryOnNetworkError;
            }
            set
            {
                _DontRetryOnNetworkError = value;
            }
        }
    }

}
