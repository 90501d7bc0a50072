/*
 * A CSLA command that runs a SQL text query and returns its rows as a DataSet, either through the
 * data portal or as a delayed local callback. Each instance carries a Guid. While its query runs,
 * the SqlCommand is kept in a shared static dictionary under that Guid, so that a second instance
 * with the same Uid and Cancel set can find and cancel it. After the fill, DateTime columns are
 * set to Unspecified mode unless time shift is wanted, and the tables are switched to binary
 * remoting when the code runs on the client.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Data.SqlClient;
using Csla;

using SELTENIX.ERP.CslaExtensions;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.Int.BO.Procedures
{
    [Serializable()]
    public class ExecuteDataSetQuery : Csla.CommandBase, SELTENIX.Core.Interfaces.IDataPortalOperation
    {
        /// <summary>
        /// Queries that are running at the moment, keyed by Uid. Every add and remove happens under
        /// commandsLocker.
        /// </summary>
        public static Dictionary<Guid, SqlCommand> commands;
        private static object commandsLocker = new object();
        /// <summary>
        /// Created lazily with double-checked locking on commandsLocker.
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


        private static PropertyInfo<DataSet> ReturnValueProperty = RegisterProperty<DataSet>(typeof(ExecuteDataSetQuery), new PropertyInfo<DataSet>("_DataSet"));

        private string _SqlQuery;
        public string SqlQuery
        {
            get
            {
                return _SqlQuery;
            }
        }


        private DataSet _DataSet;
        public DataSet DataSet
        {
            get
            {
                return _DataSet;
            }
        }

        /// <summary>
        /// Null leaves the SqlCommand default timeout in place.
        /// </summary>
        public int? CommandTimeout = null;
        private Guid uid;
        /// <summary>
        /// Links a cancel request to the running query with the same value. It is also passed as
        /// user state to the portal callback.
        /// </summary>
        public Guid Uid { get { return uid; } set { uid = value; } }
        private bool cancel;
        /// <summary>
        /// When true, DataPortal_Execute cancels the query registered under Uid and does not run
        /// its own.
        /// </summary>
        public bool Cancel { get { return cancel; } set { cancel = value; } }

        /// <summary>
        /// When true, DateTime columns get mode Unspecified so their values are not adjusted for
        /// time zone when the DataSet is serialized.
        /// </summary>
        public bool TimeShiftOff = true;

        private bool dontRetryOnNetworkErrorField;
        public bool DontRetryOnNetworkError { get { return dontRetryOnNetworkErrorField; } set { dontRetryOnNetworkErrorField = value; } }

        public ExecuteDataSetQuery()
        {
            Uid = Guid.NewGuid();
        }

        public ExecuteDataSetQuery(string sqlQuery)
        {
            Uid = Guid.NewGuid();
            _SqlQuery = sqlQuery;
        }

        public void ServerExecute()
        {
            DataPortal.Execute(this);
        }

        public void BeginExecute(EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
        {
            // With the local proxy, the work is not run now: it is stored in Sync.SyncDelayed,
            // replacing any delegate already there. A failure is passed to the callback instead of
            // being thrown.
            if (Csla.ApplicationContext.DataPortalProxy == "Local")
            {
                SELTENIX.Core.Interfaces.Sync.SyncDelayed = () =>
                {
                    try
                    {
                        this.DataPortal_Execute();
                        callback(this, new DataPortalResult<ExecuteDataSetQuery>(this, null, Uid));
                    }
                    catch (Exception ex)
                    {
                        callback(this, new DataPortalResult<ExecuteDataSetQuery>(this, ex, Uid));
                    }
                };
            }
            else
                DataPortal.BeginExecute<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>(this, callback, Uid);
        }

        /// <summary>
        /// Starts a query whose DateTime columns are unshifted and returns the command, so the
        /// caller can keep its Uid for cancelling.
        /// </summary>
        public static ExecuteDataSetQuery BeginExecute(string queryString, EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
        {
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(queryString);
            cmd.TimeShiftOff = true;
            cmd.BeginExecute(callback);
            return cmd;
        }

        /// <summary>
        /// Same as BeginExecute, but it keeps the DataSet's default time zone handling.
        /// </summary>
        public static ExecuteDataSetQuery BeginExecuteWithTimeShift(string queryString, EventHandler<DataPortalResult<ExecuteDataSetQuery>> callback)
        {
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(queryString);
            cmd.TimeShiftOff = false;
            cmd.BeginExecute(callback);
            return cmd;
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            if (Cancel)
            {
                // The cancel path returns without a DataSet. It does nothing if no query with this
                // Uid is registered, for example because it has already finished.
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

            _DataSet = new DataSet("ReturnDataset");
            SqlConnection cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
            SqlCommand cm = new SqlCommand(_SqlQuery, cn);
            if (CommandTimeout != null)
                cm.CommandTimeout = CommandTimeout.Value;
            SqlDataAdapter da = new SqlDataAdapter(cm);
            cn.Open();
            try
            {
                // Registered before Fill, so a cancel request arriving during the fill can find
                // it.
                lock (commandsLocker)
                {
                    Commands.Add(Uid, cm);
                }
                int rowCount = da.Fill(_DataSet);
                da.Dispose();

                // Binary remoting format gives the DataSet and its tables a more compact
                // serialized form.
                if (SELTENIX.Core.Interfaces.Ops.PhysicalExecutionLocation == SELTENIX.Core.Interfaces.ExecutionLocationEnum.Client)
                {
                    _DataSet.RemotingFormat = System.Data.SerializationFormat.Binary;
                    foreach (DataTable item in _DataSet.Tables)
                        item.RemotingFormat = System.Data.SerializationFormat.Binary;
                }
            }
            finally
            {
                // Runs even when Fill throws or is cancelled, so the entry never outlives the
                // query and the connection is closed.
                lock (commandsLocker)
                {
                    commands.Remove(Uid);
                }
                cn.Close();
            }

            // Done after the connection is closed, because it only changes column metadata.
            if (TimeShiftOff)
                RemoveTimeShift(_DataSet);
        }

        /// <summary>
        /// Visits every table and changes only columns whose type is DateTime. A null DataSet is
        /// ignored.
        /// </summary>
        private void RemoveTimeShift(DataSet dataSet)
        {
            if (dataSet != null && dataSet.Tables != null)
            {
                foreach (DataTable dt in dataSet.Tables)
                {
                    if (dt.Columns != null)
                    {
                        foreach (DataColumn column in dt.Columns)
                        {
                            if (column.DataType == typeof(DateTime))
                                column.DateTimeMode = DataSetDateTime.Unspecified;
                        }
                    }
                }
            }
        }

        #region Serialization Handling

        /// <summary>
        /// For mobile serialization only the query text is added here, and everything else is left
        /// to the base class.
        /// </summary>
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // Store current object values in the provided
            // Csla.Serialization.Mobile.SerializationInfo object.
            info.AddValue("_SqlQuery", _SqlQuery);
            // Call the base class so it can store its state.
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // The key must match the one written in OnGetState.
            _SqlQuery = (string)info.Values["_SqlQuery"].Value;
            // Call the base class so it can restore its state.
            base.OnSetState(info, mode);
        }

        #endregion
    }
}
