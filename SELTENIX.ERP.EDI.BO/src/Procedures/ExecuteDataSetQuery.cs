/*
 * Runs a SQL query string through the CSLA data portal and returns its rows as a DataSet. Callers
 * create an instance with the query, then run it synchronously with ServerExecute or
 * asynchronously with BeginExecute. While a query runs, its SqlCommand sits in a static dictionary
 * keyed by the instance's Uid. Another instance with the same Uid and Cancel set can find that
 * command and cancel it. After the fill, DateTime columns are switched to Unspecified mode unless
 * TimeShiftOff is false. The query text travels through mobile serialization via the OnGetState
 * and OnSetState pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces;
using Csla;
using SmartAssembly.Attributes;
using Csla.Core;
using Csla.Serialization.Mobile;

namespace SELTENIX.ERP.EDI.BO.Procedures
{
    [Serializable]
    public class ExecuteDataSetQuery : CommandBase, IDataPortalOperation
    {
        // define parameters
        private string _SqlQuery;
        private DataSet _DataSet;
        /// <summary>
        /// When null, the SqlCommand keeps its own default timeout.
        /// </summary>
        public int? CommandTimeout;
        /// <summary>
        /// Shared by every instance in the process and guarded by commandsLocker; it holds only
        /// commands that are currently running.
        /// </summary>
        public static Dictionary<Guid, SqlCommand> commands;
        private static object commandsLocker = new Object();
        /// <summary>
        /// Each constructor assigns a fresh value. It is the key into Commands and is passed as
        /// user state to the data portal and to callbacks.
        /// </summary>
        private Guid uid;
        public Guid Uid { get { return uid; } set { uid = value; } }
        private bool cancel;
        public bool Cancel { get { return cancel; } set { cancel = value; } }
        private bool dontRetryOnNetworkError;
        public bool DontRetryOnNetworkError { get { return dontRetryOnNetworkError; } set { dontRetryOnNetworkError = value; } }
        /// <summary>
        /// When true, DateTime columns are set to Unspecified so their values are not adjusted
        /// across time zones when the DataSet is serialized.
        /// </summary>
        public bool TimeShiftOff = true;

        // define properties
        public string SqlQuery
        {
            get { return _SqlQuery; }
        }

        public DataSet DataSet
        {
            get { return _DataSet; }
        }

        // define method result
        private static PropertyInfo<DataSet> ReturnValueProperty =
            RegisterProperty<DataSet>(typeof(ExecuteDataSetQuery), new PropertyInfo<DataSet>("_DataSet"));

        // constructors
        public ExecuteDataSetQuery()
        {
            Uid = Guid.NewGuid();
        }

        public ExecuteDataSetQuery(string sqlQuery)
        {
            Uid = Guid.NewGuid();
            _SqlQuery = sqlQuery;
        }

        // call server
        public void ServerExecute()
        {
            DataPortal.Execute(this);
        }

        // call server async
        public void BeginExecute(EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
        {
            // With the Local proxy, the work is not started here. It is stored as the
            // Sync.SyncDelayed delegate and runs whenever that is invoked. Exceptions go to the
            // callback's error argument instead of being thrown.
            if (ApplicationContext.DataPortalProxy == "Local")
                SELTENIX.Core.Interfaces.Sync.SyncDelayed = () =>
                {
                    try
                    {
                        DataPortal_Execute();
                        callback.Invoke(this, new DataPortalResult<ExecuteDataSetQuery>(this, null, Uid));
                    }
                    catch (Exception ex)
                    {
                        callback.Invoke(this, new DataPortalResult<ExecuteDataSetQuery>(this, ex, Uid));
                    }
                };
            else DataPortal.BeginExecute<ExecuteDataSetQuery>(this, callback, Uid);
        }

        /// <summary>
        /// Convenience factory that keeps DateTime columns unshifted. BeginExecuteWithTimeShift
        /// below differs only by setting TimeShiftOff to false.
        /// </summary>
        public static ExecuteDataSetQuery BeginExecute(string queryString, EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
        {
            ExecuteDataSetQuery result = new ExecuteDataSetQuery(queryString);
            result.TimeShiftOff = true;
            result.BeginExecute(callback);
            return result;
        }

        public static ExecuteDataSetQuery BeginExecuteWithTimeShift(string queryString, EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
        {
            ExecuteDataSetQuery result = new ExecuteDataSetQuery(queryString);
            result.TimeShiftOff = false;
            result.BeginExecute(callback);
            return result;
        }

        // start server code
        public static Dictionary<Guid, SqlCommand> Commands
        {
            get
            {
                // Double-checked creation: the inner test stops two threads that both saw null
                // from each creating a dictionary.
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
            // A cancel request runs no query. If no command is registered under this Uid, because
            // it has finished or never started, it returns having done nothing.
            if (Cancel)
            {
                SqlCommand command = null;
                lock (commandsLocker)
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

            // A new DataSet is created on each execution, so results from an earlier run are
            // dropped.
            _DataSet = new DataSet("ReturnDataset");

            using (SqlConnection connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            using (SqlCommand command = new SqlCommand(_SqlQuery, connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))            
            {

                if (CommandTimeout.HasValue) command.CommandTimeout = CommandTimeout.Value;

                connection.Open();
                try
                {
                    lock (commandsLocker)
                    {
                        // Registration comes before Fill so that a cancel request can reach the
                        // command while rows are loading. Add throws if this Uid is already
                        // registered.
                        Commands.Add(Uid, command);
                    }

                    int resultlength = adapter.Fill(_DataSet);
                    adapter.Dispose();

                    // Binary remoting format affects how the DataSet and each of its tables are
                    // binary-serialized.
                    if (Ops.PhysicalExecutionLocation == ExecutionLocationEnum.Client)
                    {
                        _DataSet.RemotingFormat = SerializationFormat.Binary;
                        foreach (DataTable table in _DataSet.Tables) table.RemotingFormat = SerializationFormat.Binary;
                    }
                }
                finally
                {
                    // This runs in finally so the entry is removed even when Fill throws or is
                    // cancelled.
                    lock (commandsLocker)
                    {
                        commands.Remove(Uid);
                    }
                    connection.Close();
                }

                // This runs after the connection closes and changes only column metadata, not row
                // values.
                if (TimeShiftOff) RemoveTimeShift(_DataSet);
            }
        }
        // end server-side code

        private void RemoveTimeShift(DataSet dataSet)
        {
            if (dataSet != null && dataSet.Tables != null)
            {
                foreach (DataTable table in dataSet.Tables)
                {
                    if (table.Columns != null)
                    {
                        foreach (DataColumn column in table.Columns)
                        {
                            // For example, a table with an Int32 column and a DateTime column gets
                            // only the DateTime column's mode changed.
                            if (column.DataType == typeof(DateTime)) column.DateTimeMode = DataSetDateTime.Unspecified;
                        }
                    }
                }
            }
        }
        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            // The key must match the one read in OnSetState, or the copy on the other side gets no
            // query.
            info.AddValue("_SqlQuery", _SqlQuery);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            _SqlQuery = (string)info.Values["_SqlQuery"].Value;
            base.OnSetState(info, mode);
        }
    }
}
