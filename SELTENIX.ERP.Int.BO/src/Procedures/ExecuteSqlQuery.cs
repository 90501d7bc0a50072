/*
 * Runs a SQL text against the configured database and returns every result set it produces as a
 * DataSet, using a CSLA command object that carries the query, an id and a cancel flag across the
 * data portal. While a query runs, its SqlCommand is kept in a shared static dictionary keyed by
 * Uid. A second instance sent with the same Uid and Cancel set can then find that command and
 * cancel it. The serialization overrides carry the query, id, flag and resulting DataSet. DataRow
 * helpers map DBNull to null, and DataFetcher keeps its connection open until it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

using Csla;
using Csla.Core;

using smartass = SmartAssembly.Attributes;

namespace SELTENIX.ERP.Int.BO.Procedures
{
    public static class DataRowExtensions
    {
        /// <summary>
        /// Returns null when the column is absent, holds null or holds DBNull, so callers make one
        /// check instead of testing the schema and DBNull separately.
        /// </summary>
        public static object Get( this DataRow dr, string columnName )
        {
            object objValue;
            if ( dr.Table.Columns.Contains( columnName ) )
            {
                objValue = dr[ columnName ];
                if ( objValue == null ) return null;
                if ( objValue is DBNull ) return null;
                return objValue;
            }
            else return null;
        }

        /// <summary>
        /// Unlike Get, this reads the column directly, so a missing column throws from the DataRow
        /// indexer, and any other non-null value that is not a byte array fails the cast.
        /// </summary>
        public static byte[] GetArray( this DataRow dr, string columnName )
        {
            object v = dr[ columnName ];
            if ( v == null ) return null;
            if ( v is DBNull ) return null;
            return (byte[]) v;
        }
    }

    [Serializable]
    public class ExecuteSqlQuery : CommandBase
    {
        private static PropertyInfo<DataSet> ReturnValueProperty = RegisterProperty<DataSet>(typeof(ExecuteSqlQuery), new PropertyInfo<DataSet>("_DataSet"));
        private string _SqlQuery;
        private DataSet _DataSet;

        public string SqlQuery { get { return _SqlQuery; } }
        public DataSet DataSet { get { return _DataSet; } }

        public ExecuteSqlQuery() { }
        public ExecuteSqlQuery(string Desc) { this._SqlQuery = Desc; }

        public static Dictionary<Guid, SqlCommand> commands = null;

        static object commandsLocker = new object();

        /// <summary>
        /// Lazy creation with a double check: the outer test skips the lock once the dictionary
        /// exists, and the inner test under the lock stops two threads from each creating one.
        /// </summary>
        public static Dictionary<Guid, SqlCommand> Commands { get { if (commands == null) { lock (commandsLocker) { if (commands == null) { commands = new Dictionary<Guid, SqlCommand>(); } } } return commands; } }

        /// <summary>
        /// Uid is the key of the running command in Commands, so a cancelling instance must carry
        /// the same Uid as the query it targets.
        /// </summary>
        Guid uid;
        public Guid Uid { get { return uid; } set { uid = value; } }

        bool cancel;
        public bool Cancel { get { return cancel; } set { cancel = value; } }

        [smartass::DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            // A cancel request runs no query. It cancels and removes the command registered under
            // Uid, and does nothing if no entry exists, for example when the query already
            // finished.
            if (Cancel){
                SqlCommand cmd = null;
                lock (commandsLocker)
                if (Commands.TryGetValue(Uid, out cmd)){
                    cmd.Cancel();
                    Commands.Remove(Uid);
                }
                return;
            }
            _DataSet = new DataSet("ReturnDataset");

                using (SqlConnection connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
                {
                    SqlCommand command = new SqlCommand(_SqlQuery, connection);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataSet dataSet = new DataSet();
                    connection.Open();
                    try
                    {
                        // The command is registered before Fill so that a concurrent cancel
                        // request can reach it while Fill blocks. The indexer overwrites any entry
                        // that has the same Uid.
                        lock (commandsLocker) { Commands[Uid] = command; }
                        // Fill adds one table to the DataSet for each result set the SQL text
                        // returns.
                        int cnt = adapter.Fill(dataSet);
                        _DataSet = new DataSet("DataSet");
                        _DataSet = dataSet;
                        adapter.Dispose();                       
                    }
                    finally
                    {
                        // This runs in finally so the entry is dropped whether Fill succeeds,
                        // throws or is cancelled.
                        lock (commandsLocker) { Commands.Remove(Uid); }
                        connection.Close();
                    }
                }
            }

        /// <summary>
        /// The names written here must match the keys read back in OnSetState.
        /// </summary>
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            info.AddValue("_SqlQuery", _SqlQuery);
            info.AddValue("uid", uid);
            info.AddValue("cancel", cancel);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
        {
            _SqlQuery = (string)info.Values["_SqlQuery"].Value;
            uid = (Guid)info.Values["uid"].Value;
            cancel = (bool)info.Values["cancel"].Value;
            base.OnSetState(info, mode);
        }

        /// <summary>
        /// The DataSet travels as a child object referenced by id. When it is null, no child is
        /// added, and OnSetChildren then leaves _DataSet as it was.
        /// </summary>
        protected override void OnGetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
        {
            base.OnGetChildren(info, formatter);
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

    public class DataFetcher : IDisposable
    {
        public string CommandString;
        SqlConnection connection;
        SqlCommand command;
        SqlDataAdapter adapter;
        /// <summary>
        /// The connection stays open after return and is closed only by Dispose.
        /// </summary>
        public DataTableCollection Fetch<T>(string commandString)
        {
            CommandString = commandString;
            connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
            command = new SqlCommand(CommandString, connection);
            adapter = new SqlDataAdapter(command);
            DataSet dataSet = new DataSet();
            connection.Open();
            int cnt = adapter.Fill(dataSet);
            return dataSet.Tables;
        }

        /// <summary>
        /// Dispose expects Fetch to have run first, because these fields stay null until then.
        /// </summary>
        public void Dispose()
        {
            adapter.Dispose();
            command.Dispose();
            connection.Dispose();
        }
    }
}
