/*
 * Runs a caller-supplied SQL query through the CSLA data portal and returns every result set in
 * one DataSet. Execution is synchronous (ServerExecute) or callback-based (BeginExecute), and a
 * local proxy defers the work through a delegate assigned to Sync.SyncDelayed. While a query runs,
 * its SqlCommand is held in a static dictionary keyed by Uid under commandsLocker. A second
 * execution with the same Uid and Cancel set looks the command up there and cancels it. After
 * filling, DateTime columns can be switched to Unspecified mode, and only the query text is
 * written to and read back from the mobile serialization stream by name.
 */
using System;
using System.Data;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Serialization;
using Csla.Core;
using Csla.Serialization.Mobile;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO.Procedures
{
    /// <summary>
    /// ExecuteDataSetQuery (command object).<br/>
    /// Executes an SQL query and returns its result as a <see cref="System.Data.DataSet"/>.
    /// </summary>
    [Serializable]
    public class ExecuteDataSetQuery : CommandBase, IDataPortalOperation
    {

        #region Business Properties

        private static PropertyInfo<DataSet> ReturnValueProperty = RegisterProperty<DataSet>(typeof(ExecuteDataSetQuery), new PropertyInfo<DataSet>("_DataSet"));

        /// <summary>
        /// Query text, set only by the constructor that takes it or restored in OnSetState; the
        /// parameterless constructor leaves it null.
        /// </summary>
        string _SqlQuery;

        public string SqlQuery
        {
            get { return _SqlQuery; }
        }

        DataSet _DataSet;

        public DataSet DataSet
        {
            get { return _DataSet; }
        }

        /// <summary>
        /// Key under which the running SqlCommand is registered in Commands; each constructor draws
        /// a new GUID, but the setter lets another instance target a running query for
        /// cancellation.
        /// </summary>
        public Guid Uid
        {
            get;
            set;
        }

        /// <summary>
        /// When true, DataPortal_Execute runs no query and only cancels the registered command
        /// whose key equals Uid.
        /// </summary>
        public bool Cancel
        {
            get;
            set;
        }

        /// <summary>
        /// Seconds copied to SqlCommand.CommandTimeout; null leaves the SqlCommand default in
        /// place.
        /// </summary>
        public int? CommandTimeout;

        #endregion

        #region Factory Methods

        public ExecuteDataSetQuery() 
        {
            Uid = Guid.NewGuid();
        }

        public ExecuteDataSetQuery(string sqlQuery)
        {
            Uid = Guid.NewGuid();
            _SqlQuery = sqlQuery;
        }

        #region synchro

        /// <summary>
        /// Blocking call that runs DataPortal_Execute through the configured data portal.
        /// </summary>
        public void ServerExecute()
        {
            DataPortal.Execute(this);
        }

        public void BeginExecute(EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
        {
            // With a local proxy nothing runs here: a delegate that runs DataPortal_Execute and
            // reports to callback is stored in Sync.SyncDelayed, and any exception goes into the
            // result instead of being thrown.
            if (ApplicationContext.DataPortalProxy == "Local")
            {
                Sync.SyncDelayed = () =>
                {
                    try
                    {
                        this.DataPortal_Execute();
                        callback(this, new DataPortalResult<ExecuteDataSetQuery>(this, null, null));
                    }
                    catch (Exception ex)
                    {
                        callback(this, new DataPortalResult<ExecuteDataSetQuery>(this, ex, null));
                    }
                };
            }
            else
                DataPortal.BeginExecute(this, callback);
        }

        /// <summary>
        /// Returns the instance at once, before the query has finished; TimeShiftOff set to true
        /// means DateTime columns come back in Unspecified mode.
        /// </summary>
        public static ExecuteDataSetQuery BeginExecute(string queryString,
            EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
        {
            var result = new ExecuteDataSetQuery(queryString);
            result.TimeShiftOff = true;
            result.BeginExecute(callback);
            return result;
        }

        public static ExecuteDataSetQuery BeginExecuteWithTimeShift(string queryString,
            EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
        {
            var result = new ExecuteDataSetQuery(queryString);
            result.TimeShiftOff = false;
            result.BeginExecute(callback);
            return result;
        }

        #endregion asynchro

        #endregion

        #region Data Access

        /// <summary>
        /// Registry of commands currently in Fill, shared by all instances in the process; reads
        /// and writes are guarded by commandsLocker.
        /// </summary>
        public static Dictionary<Guid, SqlCommand> commands;

        /// <summary>
        /// Gets the commands currently executing, by query identifier.
        /// </summary>
        /// <value>
        /// The commands.
        /// </value>
        public static Dictionary<Guid, SqlCommand> Commands
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the dictionary
                // exists, and the inner test keeps two threads from both creating it.
                if (commands == null)
                    lock (commandsLocker)
                    {
                        if (commands == null)
                            commands = new Dictionary<Guid, SqlCommand>();
                    }

                return commands;
            }
        }

        static object commandsLocker = new object();

        /// <summary>
        /// Executes the query stored in SqlQuery and returns the result in the DataSet property.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            // A cancel request touches no database itself; if the Uid is not registered, because
            // the query has finished or never started, nothing happens.
            if (Cancel)
            {
                SqlCommand command = null;
                lock (commandsLocker)
                if (Commands.TryGetValue(this.Uid, out command))
                {
                    command.Cancel();
                    lock (commandsLocker)
                    {
                        Commands.Remove(this.Uid);
                    }
                }
            }
            else
            {
                // A new DataSet on every run, so repeated executions do not add tables to an
                // earlier result.
                _DataSet = new DataSet("ReturnDataset");

                using (var connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
                {
                    using (SqlCommand command = new SqlCommand(_SqlQuery, connection))
                    {
                        if (CommandTimeout.HasValue)
                            command.CommandTimeout = CommandTimeout.Value;

                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            connection.Open();
                            try
                            {
                                // Registered just before Fill, so a cancelling instance can find
                                // the command while it runs; Dictionary.Add throws if this Uid is
                                // already registered.
                                lock(commandsLocker) Commands.Add(this.Uid, command);
                                int result = adapter.Fill(_DataSet);
                                adapter.Dispose();
                                // When Ops reports a remote execution location, the set and each
                                // table use binary remoting format for the result sent back to the
                                // caller.
                                if (Ops.PhysicalExecutionLocation == ExecutionLocationEnum.Remote)
                                {
                                    _DataSet.RemotingFormat = SerializationFormat.Binary;
                                    foreach (DataTable dt in _DataSet.Tables)
                                        dt.RemotingFormat = SerializationFormat.Binary;
                                }
                            }
                            finally {
                                // Runs even when Fill throws or is cancelled, so a finished
                                // command does not remain in the registry.
                                lock (commandsLocker) commands.Remove(this.Uid);
                                connection.Close(); 
                            }
                        }
                    }
                }
                // Applied after the connection is closed, to the filled DataSet only.
                if (TimeShiftOff)
                    RemoveTimeShift(_DataSet);
            }
        }

        

        #endregion

        private void RemoveTimeShift(DataSet dataSet)
        {
            if (dataSet != null && dataSet.Tables != null)
            {
                foreach (DataTable dataTable in dataSet.Tables)
                {
                    if (dataTable.Columns != null)
                    {
                        foreach (DataColumn dataColumn in dataTable.Columns)
                        {
                            // A DateTime column defaults to UnspecifiedLocal mode, whose values
                            // are adjusted by the time-zone difference when the DataSet is
                            // serialized and read elsewhere; Unspecified keeps them as read, so
                            // 10:00 stays 10:00.
                            if (dataColumn.DataType == typeof(DateTime))
                                dataColumn.DateTimeMode = DataSetDateTime.Unspecified;
                        }
                    }
                }
            }
        }

        

        /// <summary>
        /// Called when writing state to the mobile
        /// serialization stream.
        /// </summary>
        /// <param name="info">The SerializationInfo for the operation.</param>
        /// <param name="mode">The StateMode indicating why this method was called.</param>
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            // The key "_SqlQuery" must match the one read in OnSetState.
            info.AddValue("_SqlQuery", _SqlQuery);
            base.OnGetState(info, mode);
        }

        /// <summary>
        /// Called when reading state from the mobile
        /// serialization stream.
        /// </summary>
        /// <param name="info">The SerializationInfo for the operation.</param>
        /// <param name="mode">The StateMode indicating why this method was called.</param>
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            _SqlQuery = (string)info.Values["_SqlQuery"].Value;
            base.OnSetState(info, mode);
        }

        /// <summary>
        /// When true, DateTime columns of the result are set to unspecified mode, so no time shift is applied.
        /// </summary>
        public bool TimeShiftOff = true;

        public bool DontRetryOnNetworkError
        {
            get;
            set;
        }
    }
}
