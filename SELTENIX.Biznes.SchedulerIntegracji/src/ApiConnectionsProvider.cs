/*
 * Loads database connection definitions from an XML file under the common application data folder
 * and hands their connection strings to whichever thread is bound to a connection key.
 * ReadConnectionsInfo must run first to fill ConnectionDataDict. A job then calls
 * AssignConnectionIdToCurrentThread on its own thread, which records the key and sets
 * Sessions.Current. Only after that do GetConnectionString calls from that thread resolve. The
 * thread-to-key map is shared by all job threads and is guarded by the static locker.
 */
using Csla;
using SELTENIX.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Data.SqlClient;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using System.Xml;

namespace SELTENIX.Biznes.SchedulerIntegracji
{
    public class ApiConnectionsProvider : IConnectionsProvider
    {
        /// <summary>
        /// Filled by AssignConnectionIdToCurrentThread; a pooled thread reused for another job is
        /// rebound by overwriting its entry.
        /// </summary>
        public Dictionary<Thread, int> ConnectionThreadKeyDict = new Dictionary<Thread, int>();
        public Dictionary<int, ISession> ConnectionSession = new Dictionary<int, ISession>();
        public Dictionary<int, ConnectionData> ConnectionDataDict = new Dictionary<int, ConnectionData>();

        /// <summary>
        /// Public so it can be preset: the getter derives the folder only while this is null, and
        /// keeps that result for the rest of the process.
        /// </summary>
        public static string _ConfigDir;
        private static string ConfigDir
        {
            get
            {
                if (_ConfigDir == null)
                {
                    // SELTENIX_COMMONAPPDATA, when set, stands in for that folder (Mono's is root-only /usr/share), as in 077.
                    var commonAppDataPath = Environment.GetEnvironmentVariable("SELTENIX_COMMONAPPDATA");
                    if (string.IsNullOrEmpty(commonAppDataPath))
                        commonAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    _ConfigDir = Path.Combine(commonAppDataPath, "SELTENIX");
                }
                return _ConfigDir;
            }
        }

        public static string ConfigFileName
        {
            // For an ApplicationCode of ABC this is SELTENIX/ABC.INT.Service.config under the
            // resolved folder; Logger also places its Log folder beside this path.
            get { return Path.Combine(ConfigDir, Ops.VersionInfo.ApplicationCode + ".INT.Service.config"); }
        }

        public void ChangeConnectionDatabaseName(string connectionName, string databaseName)
        {
        }

        /// <summary>
        /// Both overloads ignore their arguments and answer with the connection bound to the
        /// calling thread; an unbound thread, or a key absent from ConnectionDataDict, makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        public string GetConnectionString(string connectionName, string usage)
        {
            int aId;
            lock (locker)
                aId = ConnectionThreadKeyDict[Thread.CurrentThread];
            var cd = ConnectionDataDict[aId];
            return cd.ConnectionString;
        }

        public string GetConnectionString(string connectionName)
        {
            int aId;
            lock (locker)
                aId = ConnectionThreadKeyDict[Thread.CurrentThread];
            var cd = ConnectionDataDict[aId];
            return cd.ConnectionString;
        }

        public void SetConnectionFromToken(string connectionName, ConnectionToken token)
        {
        }

        /// <summary>
        /// Keys are the zero-based position of each element child of the Connections element, so reordering
        /// the config file changes which key a job's ConnectionId refers to.
        /// </summary>
        public void ReadConnectionsInfo()
        {
            var doc = new XmlDocument();
            doc.Load(ConfigFileName);

            var idx = 0;
            var connections = XmlHelper.GetChildWithName(doc.DocumentElement, "Connections").ChildNodes;
            foreach (XmlNode connection in connections)
            {
                // Comment and whitespace nodes are skipped without advancing idx, so keys follow
                // element order only.
                if (connection.NodeType != XmlNodeType.Element)
                    continue;
                var cs = XmlHelper.GetAttributeValue(connection, "ConnectionString", false);
                var activeNode = XmlHelper.GetChildWithName(connection, "IsActive");
                var active = true;
                // Only the exact text "true" counts as active, so "True" or " true " yields false;
                // a missing IsActive element leaves the connection active.
                if (activeNode != null)
                    active = activeNode.InnerText == "true";
                // Without a ConnectionString attribute, SQL login credentials are assembled from
                // four child elements, and only this branch sets a display name such as Server:
                // sql1, Db:erp.
                if (cs == null)
                {
                    var sb = new SqlConnectionStringBuilder();
                    sb.DataSource = XmlHelper.GetChildWithName(connection, "SqlServerName", true).InnerText;
                    sb.InitialCatalog = XmlHelper.GetChildWithName(connection, "SqlServerDatabaseName", true).InnerText;
                    sb.UserID = XmlHelper.GetChildWithName(connection, "SqlServerLoginName", true).InnerText;
                    sb.Password = XmlHelper.GetChildWithName(connection, "SqlServerLoginPassword", true).InnerText;
                    ConnectionDataDict[idx] = new ConnectionData {ConnectionString = sb.ConnectionString, Key = idx, ConnectionName = "Server: " + sb.DataSource + ", Db:" + sb.InitialCatalog, Active = active};
                }
                else
                {
                    ConnectionDataDict[idx] = new ConnectionData {ConnectionString = cs, Key = idx, Active = active};
                }
                idx++;
            }
        }

        static object locker = new object();
        /// <summary>
        /// Must run on the job's own thread before any lookup there, because the binding is keyed
        /// by Thread.CurrentThread. If no session is stored under the id, a new service session
        /// with an administrator user and a fresh GUID becomes current; otherwise the stored one is
        /// reused.
        /// </summary>
        internal void AssignConnectionIdToCurrentThread(int connectionId)
        {
            lock (locker)
            {
                ConnectionThreadKeyDict[Thread.CurrentThread] = connectionId;
                ISession s = null;
                if (!ConnectionSession.TryGetValue(connectionId, out s))
                {
                    s = new StandardSession()
                        {
                            SessionId = Guid.NewGuid(),
                            IsService = true,
                            LoginTime = DateTime.UtcNow, 
                            User = new StandardUser() {UserId = "1", UserLogin = "Administrator", UserName = "Administrator"}
                        };
                    Sessions.Current = s;
                }
                else Sessions.Current = s;
            }
        }
    }
}
