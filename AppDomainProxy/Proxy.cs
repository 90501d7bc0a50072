using System;
using System.Collections.Generic;
using Csla;
using Csla.Server;
using SELTENIX.Core.Interfaces;

namespace AppDomainProxy
{
    /// <summary>
    /// Portal danych bazy offline: polecenia wykonuje w osobnej domenie aplikacji, w której każde
    /// połączenie modułów prowadzi do bazy offline (ciąg ustawiony przez
    /// <see cref="SetConnectionString"/>). Wynik to obiekt po wykonaniu albo błąd (wyjątek) jako
    /// <see cref="DataPortalResult.ReturnObject"/>.
    /// </summary>
    public class Proxy
    {
        private static readonly object locker = new object();
        private static AppDomain domain;
        private static Worker worker;
        private static string connectionString;

        /// <summary>Tworzy domenę bazy offline (raz), zanim polecenia zaczną biec w tle.</summary>
        public Proxy()
        {
            lock (locker)
            {
                if (domain != null) return;
                var current = AppDomain.CurrentDomain.SetupInformation;
                domain = AppDomain.CreateDomain("SELTENIX.Offline", null, new AppDomainSetup
                {
                    ApplicationBase = current.ApplicationBase,
                    ConfigurationFile = current.ConfigurationFile,
                    PrivateBinPath = current.PrivateBinPath
                });
                worker = (Worker)domain.CreateInstanceAndUnwrap(typeof(Worker).Assembly.FullName, typeof(Worker).FullName);
            }
        }

        /// <summary>Ciąg połączenia z bazą offline.</summary>
        public static void SetConnectionString(string value)
        {
            connectionString = value;
        }

        /// <summary>Wykonuje polecenie (CommandBase) albo zapisuje obiekt w bazie offline.</summary>
        public DataPortalResult Update(object obj, DataPortalContext context)
        {
            object result;
            try
            {
                result = worker.Update(obj, connectionString);
            }
            catch (Exception ex)
            {
                result = ex;
            }
            return new DataPortalResult(result);
        }

        /// <summary>Wykonawca w domenie bazy offline.</summary>
        public class Worker : MarshalByRefObject
        {
            public object Update(object obj, string offlineConnectionString)
            {
                Ops.SetService<IConnectionsProvider>(new OfflineConnections(offlineConnectionString));
                try
                {
                    var command = obj as CommandBase;
                    if (command != null)
                        return DataPortal.Execute(command);
                    return DataPortal.Update(obj);
                }
                catch (Exception ex)
                {
                    return ex;
                }
            }

            public override object InitializeLifetimeService()
            {
                return null;
            }
        }

        /// <summary>Każde połączenie modułów to baza offline.</summary>
        private class OfflineConnections : IConnectionsProvider
        {
            private readonly string cs;

            public OfflineConnections(string cs)
            {
                this.cs = cs;
            }

            public string GetConnectionString(string connectionName) { return cs; }
            public string GetConnectionString(string connectionName, string usage) { return cs; }
            public void ChangeConnectionDatabaseName(string connectionName, string databaseName) { }
            public void SetConnectionFromToken(string connectionName, ConnectionToken token) { }
        }
    }
}
