/*
 * Runs a caller-supplied SQL text against the configured connection string and returns the filled
 * DataSet, or, when Cancel is set, cancels a query that is still running. A process-wide
 * dictionary keyed by Uid connects the two modes. The running instance registers its SqlCommand
 * under its Uid before filling and removes it afterwards, so a second instance with the same Uid
 * and Cancel set can find and stop it. The query, Uid and Cancel flag are serialized as plain
 * values, and the result DataSet is serialized as a child object reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using SmartAssembly.Attributes;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using Csla.Core;

namespace SELTENIX.ERP.CRM.BO.Procedures
{
    /// <summary>
    /// ExecuteSqlQuery (CommandBase).<br/>
    /// Runs a SQL query and returns its result as a data set,
    /// or cancels a running command.
    /// </summary>
    [Serializable]
    public class ExecuteSqlQuery : CommandBase
    {
        private static PropertyInfo<DataSet> ReturnValueProperty = RegisterProperty<DataSet>(typeof(ExecuteSqlQuery), new PropertyInfo<DataSet>("_DataSet"));

        #region Domain Variables

        private string _SqlQuery;
        private DataSet _DataSet;
        /// <summary>
        /// Shared by every instance in the process and keyed by Uid; within this class it is
        /// changed only while holding commandsLocker.
        /// </summary>
        public static Dictionary<Guid, SqlCommand> commands;
        /// <summary>
        /// Links a running query to a later cancel request; two concurrent runs with the same Uid
        /// overwrite each other's dictionary entry.
        /// </summary>
        private Guid uid;
        private bool cancel;
        private static Object commandsLocker = new Object();

        #endregion

        #region Constructors

        /// <summary>
        /// ExecuteSqlQuery Constructor (default).
        /// </summary>
        public ExecuteSqlQuery()
        {
            /* Do Nothing */
        }

        /// <summary>
        /// ExecuteSqlQuery Constructor.
        /// </summary>
        public ExecuteSqlQuery(string Desc)
        {
            _SqlQuery = Desc;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// SqlQuery (property).<br/>
        /// The SQL query to run.
        /// </summary>
        public string SqlQuery
        {
            get { return _SqlQuery; }
        }

        public DataSet DataSet
        {
            get { return _DataSet; }
        }

        public static Dictionary<Guid, SqlCommand> Commands
        {
            get
            {
                // The null check is repeated inside the lock so that two threads arriving together
                // create only one dictionary.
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

        public Guid Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            // In cancel mode no query runs and _DataSet is left unset; if no entry matches Uid,
            // because the query has finished or never started, nothing happens.
            if (Cancel)
            {
                SqlCommand command = null;
                lock (commandsLocker)
                if (Commands.TryGetValue(Uid, out command))
                {
                    // Cancels the command that the other call is filling with; that call's finally
                    // block later removes the same key, and Remove on a missing key just returns
                    // false.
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
                    // The command is registered before Fill so that a cancel request arriving
                    // during Fill can find it; the indexer replaces any existing entry for this
                    // Uid instead of throwing.
                    lock (commandsLocker) { Commands[Uid] = command; }
                    // Fill opens no connection of its own here because the connection is already
                    // open; the returned row count is not used.
                    int count = adapter.Fill(dataSet);
                    _DataSet = new DataSet("DataSet");
                    _DataSet = dataSet;
                    adapter.Dispose();
                }
                finally
                {
                    // Runs whether Fill succeeds, throws or is cancelled, so a finished command
                    // does not stay in the shared dictionary.
                    lock (commandsLocker) { Commands.Remove(Uid); }
                    connection.Close();
                }
            }
        }

        #endregion

        #region Mobile Object

        /// <summary>
        /// Override this method to allow retrieval of object state values.
        /// </summary>
        /// <param name="info">Object state</param>
        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            // The result DataSet is not written here; it travels as a child object through
            // OnGetChildren.
            info.AddValue("_SqlQuery", _SqlQuery);
            info.AddValue("uid", uid);
            info.AddValue("cancel", cancel);
            base.OnGetState(info, mode);
        }

        /// <summary>
        /// Override this method to allow setting of object state values.
        /// </summary>
        /// <param name="info">Object state</param>
        protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            _SqlQuery = (string)info.Values["_SqlQuery"].Value;
            uid = (Guid)info.Values["uid"].Value;
            cancel = (bool)info.Values["cancel"].Value;
            base.OnSetState(info, mode);
        }
        protected override void OnGetChildren(Csla.Serialization.Mobile.SerializationInfo info, MobileFormatter formatter)
        {
            base.OnGetChildren(info, formatter);

            // After a cancel request _DataSet stays null, so no child is written, and
            // OnSetChildren then leaves the receiving side's _DataSet unchanged.
            if (_DataSet != null)
            {
                var ds_data = formatter.SerializeObject(_DataSet);
                info.AddChild("_DataSet", ds_data.ReferenceId);
            }
        }

        protected override void OnSetChildren(SerializationInfo info, MobileFormatter formatter)
        {
            // Checks the key because the child is written only when a DataSet existed on the
            // sending side.
            if (info.Children.ContainsKey("_DataSet"))
            {
                Csla.Serialization.Mobile.SerializationInfo.ChildData childData = info.Children["_DataSet"];
                _DataSet = (DataSet)formatter.GetObject(childData.ReferenceId);
            }
            base.OnSetChildren(info, formatter);
        }
        #endregion
    }
}
