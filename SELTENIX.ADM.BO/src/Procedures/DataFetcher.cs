/*
 * Reads query results into ADO.NET data sets. DataRowExtensions turns a missing column or DBNull
 * into null. DataFetcher fills a DataSet and holds its connection, command and adapter until
 * Dispose. ExecuteSqlQuery runs a query through the CSLA data portal and records the running
 * SqlCommand in a static dictionary keyed by Uid, so a second instance with the same Uid and
 * Cancel set can stop it.
 */
using System;
using Csla;
using Csla.Data;

using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using SmartAssembly.Attributes;

namespace SELTENIX.ADM.BO.Procedures
{
    public static class DataRowExtensions
    {
        /// <summary>
        /// Returns null in three cases: the table has no such column, the cell holds null, or it
        /// holds DBNull; any other value comes back boxed as stored.
        /// </summary>
        public static object Get(this DataRow dr,string columnName)
        {
            if (dr.Table.Columns.Contains(columnName))
            {
                object o = dr[columnName];
                if (o == null)
                    return null;
                else
                    if (o is DBNull)
                        return null;
                        else
                            return o;
            }
            return null;
        }
        /// <summary>
        /// Unlike Get, there is no column check, so a missing column name makes the DataRow indexer
        /// throw; DBNull gives null, and any other value must be a byte array or the cast throws.
        /// </summary>
        public static byte[] GetArray(this DataRow dr, string columnName)
        {
            object o = dr[columnName];
            if (o == null)
                return null;
            else
                if (o is DBNull)
                    return null;
                else
                    return (byte[])o;
        }
    }
    public class DataFetcher : IDisposable
    {
        public String CommandString;
        private SqlConnection connection;
        private SqlCommand command;
        private SqlDataAdapter adapter;

        /// <summary>
        /// The connection opened here stays open after Fill, and it, the command and the adapter
        /// live in fields until Dispose, so the fetcher belongs in a using block; each table of the
        /// result is one entry in the returned collection.
        /// </summary>
        public DataTableCollection Fetch<T>(string commandString)
        {
            CommandString = commandString;
            connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
            command = new SqlCommand(CommandString, connection);
            adapter = new SqlDataAdapter(command);
            DataSet ds = new DataSet();
            connection.Open();
            int count = adapter.Fill(ds);
            return ds.Tables;
        }

        public void Dispose()
        {
            adapter.Dispose();
            command.Dispose();
            connection.Dispose();
        }
    }

    /// <summary>
    /// Command that executes an SQL query and returns its result as a data set.
    /// </summary>
    [Serializable]
    public class ExecuteSqlQuery : Csla.CommandBase
    {
        /// <summary>
        /// Shared by every instance in the process: maps a query's Uid to its running SqlCommand so
        /// that a separate cancel request can find it; all access goes through commandsLocker.
        /// </summary>
        public static Dictionary<Guid, SqlCommand> commands;
        private static object commandsLocker = new object();
        #region Properties
        private string _SqlQuery;
        public string SqlQuery
        {
            get { return _SqlQuery; }
            
        }

        private static PropertyInfo<System.Data.DataSet> ReturnValueProperty = RegisterProperty<System.Data.DataSet>(typeof(ExecuteSqlQuery), new PropertyInfo<System.Data.DataSet>("_DataSet"));
        private System.Data.DataSet _DataSet;
        public System.Data.DataSet DataSet
        {
            get
            {
                return _DataSet;
            }
        }

        private Guid _uid;
        public Guid Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }
        private bool _cancel;
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
            }
        }
        public ExecuteSqlQuery()
        { }
        public ExecuteSqlQuery(string Desc)
        {
            _SqlQuery = Desc;
        }

        /// <summary>
        /// Created lazily with double-checked locking: the second null test inside the lock stops
        /// two threads that both saw null from each creating a dictionary.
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
        #endregion
        #region Server-side code
        /// <summary>
        /// Cancels a registered command or executes the query and keeps its result.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            // A cancel request carries only Uid and Cancel; it looks up the command registered
            // under that Uid, asks it to stop and drops the entry, and does nothing if the query
            // has already finished and removed itself.
            if (Cancel)
            {
                SqlCommand command = null;
                lock (commandsLocker)
                {
                    if (Commands.TryGetValue(this.Uid, out command))
                    {
                        command.Cancel();
                        Commands.Remove(this.Uid);
                    }
                }
            }
            else
            {
                // If Fill throws, the property keeps this empty data set, because the later
                // assignments are never reached.
                _DataSet = new DataSet("ReturnDataset");
                SqlConnection connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
                SqlCommand command = new SqlCommand(_SqlQuery, connection);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataSet ds = new DataSet();
                connection.Open();
                try
                {
                    // Registered before Fill so that a cancel arriving during the query can reach
                    // this command; the indexer replaces any earlier entry with the same Uid
                    // instead of throwing.
                    lock (commandsLocker)
                    {
                        Commands[this.Uid] = command;
                    }
                    int count = adapter.Fill(ds);
                    _DataSet = new DataSet("DataSet");
                    _DataSet = ds;
                    adapter.Dispose();
                }
                finally
                {
                    lock (commandsLocker)
                    {
                        SqlCommand registered;
                        // Removes the entry only while it is still this command: a cancel may
                        // already have removed it, or a later query with the same Uid may have
                        // replaced it, and that newer entry must stay.
                        if (Commands.TryGetValue(this.Uid, out registered) && registered == command)
                            Commands.Remove(this.Uid);
                    }
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// The mobile formatter carries only what is added here, and OnSetState must read the same
        /// key names.
        /// </summary>
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("_SqlQuery", _SqlQuery);
            info.AddValue("_uid", _uid);
            info.AddValue("_cancel", _cancel);
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _SqlQuery = (string)info.Values["_SqlQuery"].Value;
            _uid = (Guid)info.Values["_uid"].Value;
            _cancel = (bool)info.Values["_cancel"].Value;
            base.OnSetState(info, mode);
        }
        protected override void OnGetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
        {


            base.OnGetChildren(info, formatter);
            // The result travels as a separate child object linked by reference id; a null data
            // set adds no child, and OnSetChildren then leaves the field unset.
            if (_DataSet != null)
            {
                Csla.Serialization.Mobile.SerializationInfo parentInfo2 = formatter.SerializeObject(_DataSet);
                info.AddChild("_DataSet", parentInfo2.ReferenceId);
            }
        }
        protected override void OnSetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
        {
            if (info.Children.ContainsKey("_DataSet"))
            {
                Csla.Serialization.Mobile.SerializationInfo.ChildData child = info.Children["_DataSet"];
                _DataSet = (System.Data.DataSet)formatter.GetObject(child.ReferenceId);
            }
            base.OnSetChildren(info, formatter);
        }
        #endregion
    }
}
