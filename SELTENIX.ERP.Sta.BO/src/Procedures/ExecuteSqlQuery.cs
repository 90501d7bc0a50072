/*
 * Runs a SQL text on the server through the CSLA data portal and returns its results as a DataSet,
 * or cancels a query that is already running. While Fill runs, the SqlCommand is stored in a
 * static dictionary keyed by Uid. A second instance with the same Uid and Cancel set can then find
 * and cancel it. The query, Uid and cancel flag travel as mobile state, and the result DataSet
 * travels as a serialized child object.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using SELTENIX.Core.Interfaces;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Sta.BO.Procedures
{
    [Serializable]
    // klasa zapytania do dynamicznego sqla
    public class ExecuteSqlQuery : CommandBase
    {
        /// <summary>
        /// Shared by every instance in the process. It holds only commands whose Fill is in
        /// progress, and inside DataPortal_Execute each access is guarded by commandsLocker.
        /// </summary>
        public static Dictionary<System.Guid, SqlCommand> commands;
        static object commandsLocker = new object();

        string _SqlQuery;
        public string SqlQuery
        {
            get { return _SqlQuery; }
        }

        private static PropertyInfo<DataSet> ReturnValueProperty =
            RegisterProperty<DataSet>(typeof(ExecuteSqlQuery), new PropertyInfo<DataSet>("_DataSet"));

        DataSet _DataSet;
        public DataSet DataSet
        {
            get { return _DataSet; }
        }


        Guid _uid;
        /// <summary>
        /// symulacja sesji do zapytan sql - granica transakcji
        /// </summary>
        public Guid Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// flaga mowiaca o tym czy anulowac zapytanie identyfikowane przez Uid
        /// </summary>
        bool _cancel;
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }


        public ExecuteSqlQuery() 
        {
        }

        public ExecuteSqlQuery(string Desc)
        {
            _SqlQuery = Desc;
        }


        /// <summary>
        /// Lazily creates the dictionary with double-checked locking, so concurrent first callers
        /// all receive the same instance.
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


        [DoNotObfuscate()]
        protected override void DataPortal_Execute()
        {
          // A cancel request runs no SQL. If nothing is registered under Uid, because the query
          // never started or has already finished, nothing happens.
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

            SqlConnection cnn = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
            SqlCommand cmd = new SqlCommand(_SqlQuery, cnn);
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cnn.Open();
            try
            {
              // The indexer replaces any command already stored under this Uid, so when two
              // queries share one Uid, only the later one can be cancelled.
              lock (commandsLocker) { Commands[Uid] = cmd; }
              // Fill puts one table per result set into ds. If the command is cancelled or fails,
              // Fill throws, and the finally block still runs.
              int res = adapter.Fill(ds);
              _DataSet = new DataSet("DataSet");
              _DataSet = ds;
              adapter.Dispose();
            }
            finally
            {
              // Runs even when Fill throws. If a cancel request has already removed the entry,
              // Remove simply returns false.
              lock (commandsLocker) { Commands.Remove(Uid); }
              cnn.Close();
            }
          }
        }

        /// <summary>
        /// Only the inputs are written here. The result DataSet is sent separately through
        /// OnGetChildren.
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

        /// <summary>
        /// Serializes the DataSet as a child reference only when one exists, so a cancel request or
        /// a query that has not run yet sends no result.
        /// </summary>
        protected override void OnGetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
        {
            base.OnGetChildren(info, formatter);


            if (_DataSet != null)
            {

                Csla.Serialization.Mobile.SerializationInfo childInfo =
                    formatter.SerializeObject(_DataSet);
                info.AddChild("_DataSet", childInfo.ReferenceId);
            }
        }

        /// <summary>
        /// When no child was sent, _DataSet keeps whatever value this instance already holds.
        /// </summary>
        protected override void OnSetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
        {
            if (info.Children.ContainsKey("_DataSet"))
            {
                Csla.Serialization.Mobile.SerializationInfo.ChildData childData =
                    info.Children["_DataSet"];
                _DataSet = (DataSet)formatter.GetObject(childData.ReferenceId);
            }
            base.OnSetChildren(info, formatter);
        }
    }
}
