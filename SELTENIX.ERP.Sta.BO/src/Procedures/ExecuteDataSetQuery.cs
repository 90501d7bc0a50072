/*
 * Runs one SQL text against the Sta database and returns its result sets in a DataSet, as a CSLA
 * command that executes either locally or through the data portal. Each instance gets a Uid. The
 * Uid is passed as user state so callbacks can be matched to their request, and it keys the static
 * Commands registry holding the running SqlCommand. Executing a second instance with the same Uid
 * and Cancel set cancels that running command instead of querying.
 */
using System.Data.SqlClient;
using System.Data;
using Csla;
using Csla.Serialization.Mobile;
using System;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;
using Csla.Core;
using System.Collections.Generic;

namespace SELTENIX.ERP.Sta.BO.Procedures
{
    [Serializable]
    public class ExecuteDataSetQuery : CommandBase, IDataPortalOperation
    {
        private string _SqlQuery;
        private DataSet _DataSet;
        /// <summary>
        /// Applied to the SqlCommand only when set; otherwise the SqlCommand default timeout
        /// applies.
        /// </summary>
        public int? CommandTimeout;
        private static PropertyInfo<DataSet> ReturnValueProperty = RegisterProperty<DataSet>(typeof(ExecuteDataSetQuery), new PropertyInfo<DataSet>("_DataSet"));
        public string SqlQuery { get { return _SqlQuery; } }
        public DataSet DataSet { get { return _DataSet; } }

        
        private Guid _Uid;

        public Guid Uid { get => _Uid; set => _Uid = value; }
        

        private bool _Cancel;

        public bool Cancel { get => _Cancel; set => _Cancel = value; }

        /// <summary>
        /// When true, DateTime columns are switched to DataSetDateTime.Unspecified after the fill;
        /// BeginExecuteWithTimeShift sets it to false.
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
            DataPortal.Execute(this);
        }

        /// <summary>
        /// With a "Local" proxy the query does not run here. Instead, a delegate that runs it and
        /// passes the callback either no error or the caught exception is stored in
        /// Sync.SyncDelayed. Otherwise the asynchronous data portal runs it. Both paths pass Uid as
        /// user state.
        /// </summary>
        public void BeginExecute(EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback) {
            if (ApplicationContext.DataPortalProxy == "Local") {
                Sync.SyncDelayed = () => {
                                        try {
                                            DataPortal_Execute();
                                            callback(this, new DataPortalResult<ExecuteDataSetQuery>(this, null, Uid));
                                        } catch (Exception e) {
                                            callback(this, new DataPortalResult<ExecuteDataSetQuery>(this, e, Uid));
                                        }
                                    };
            } else DataPortal.BeginExecute(this, callback, Uid);
        }

        public static ExecuteDataSetQuery BeginExecute(string queryString, EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback) {
            var e = new ExecuteDataSetQuery(queryString);
            e.TimeShiftOff = true;
            e.BeginExecute(callback);
            return e;
        }

        public static ExecuteDataSetQuery BeginExecuteWithTimeShift(string queryString, EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback) {
            var e = new ExecuteDataSetQuery(queryString);
            e.TimeShiftOff = false;
            e.BeginExecute(callback);
            return e;
        }

        public static Dictionary<Guid, SqlCommand> commands;

        private static object commandsLocker = new object();
        /// <summary>
        /// Created lazily with check, lock and re-check, so concurrent first readers get the same
        /// dictionary.
        /// </summary>
        public static Dictionary<Guid, SqlCommand> Commands {
            get {
                if (commands==null)
                lock (commandsLocker) {
                    if (commands==null) {
                        commands=new Dictionary<Guid, SqlCommand>();
                    }
                }
                return commands;
            }
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute() {
            // Looks up the SqlCommand registered under this Uid, cancels it and drops the entry.
            // If the query has already finished or has not started, nothing is registered and
            // nothing happens.
            if (Cancel) {
                SqlCommand cmd = null;
                lock (commandsLocker)
                if (Commands.TryGetValue(Uid, out cmd)) {
                    cmd.Cancel();
                    lock (commandsLocker) {
                        Commands.Remove(Uid);
                    }
                }
                return;
            }
            _DataSet = new DataSet("ReturnDataset");
            var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
            var sqlCommand = new SqlCommand(_SqlQuery, conn);
            if (CommandTimeout.HasValue)
                sqlCommand.CommandTimeout = CommandTimeout.Value;

            var adapter = new SqlDataAdapter(sqlCommand);
            // The command is registered after the connection opens and before Fill, so a cancel
            // request can reach it while rows are read. The finally block unregisters it whether
            // Fill succeeds or throws. A Uid that is already registered makes Dictionary.Add
            // throw.
            conn.Open();
            try {
                lock (commandsLocker) {
                    Commands.Add(Uid, sqlCommand);
                }
                var rows = adapter.Fill(_DataSet);
                adapter.Dispose();
                // On the server, the DataSet and every table use binary remoting format, which
                // serializes the result more compactly.
                if (Ops.PhysicalExecutionLocation==ExecutionLocationEnum.Server) {
                    _DataSet.RemotingFormat=SerializationFormat.Binary;
                    foreach (DataTable tableDataTable in _DataSet.Tables)
                        tableDataTable.RemotingFormat=SerializationFormat.Binary;
                }
            } finally {
                lock (commandsLocker) {
                    commands.Remove(Uid);
                }
                conn.Close();
            }
            if(TimeShiftOff) RemoveTimeShift(_DataSet);
        }

        /// <summary>
        /// Filled DateTime columns default to UnspecifiedLocal, which serialization shifts by the
        /// time-zone difference between sender and receiver. Unspecified, a change still allowed
        /// once rows exist, keeps the clock values as read.
        /// </summary>
        private void RemoveTimeShift(DataSet dataSet) {
            if (dataSet != null && dataSet.Tables != null) {
                foreach (DataTable table in dataSet.Tables) {
                    if (table.Columns != null) {
                        foreach (DataColumn column in table.Columns) {
                            if (column.DataType == typeof(DateTime))
                                column.DateTimeMode = DataSetDateTime.Unspecified;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// _SqlQuery travels in the mobile serialization state under the key "_SqlQuery", which
        /// OnSetState reads back; both then defer to the base class.
        /// </summary>
        protected override void OnGetState(SerializationInfo info, StateMode mode) {
            info.AddValue("_SqlQuery", _SqlQuery);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, StateMode mode) {
            _SqlQuery = (string)info.Values["_SqlQuery"].Value;
            base.OnSetState(info, mode);
        }

        private bool _DontRetryOnNetworkError;

        public bool DontRetryOnNetworkError { get => _DontRetryOnNetworkError; set => _DontRetryOnNetworkError = value; }
    }
}
