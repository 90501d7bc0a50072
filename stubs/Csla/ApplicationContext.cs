// Stand-in for CSLA .NET 3.8: Csla.ApplicationContext (execution location, user, client context, proxy setting).
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Security.Principal;
using System.Threading;

namespace Csla
{
    /// <summary>
    /// Context values of the running application. The logical location is per thread: the in-process
    /// data portal switches it to Server while it runs DataPortal_XYZ/Child_XYZ methods.
    /// </summary>
    public static partial class ApplicationContext
    {
        public enum LogicalExecutionLocations { Client, Server }
        public enum ExecutionLocations { Client, Silverlight, Server }

        [ThreadStatic] private static bool _onServer;
        [ThreadStatic] private static HybridDictionary _clientContext;

        public static LogicalExecutionLocations LogicalExecutionLocation
        {
            get { return _onServer ? LogicalExecutionLocations.Server : LogicalExecutionLocations.Client; }
        }

        private static ExecutionLocations _executionLocation = ExecutionLocations.Client;

        /// <summary>Server in a process that serves the remote data portal (the application server), else Client.</summary>
        public static ExecutionLocations ExecutionLocation
        {
            get { return _executionLocation; }
        }

        internal static void SetExecutionLocation(ExecutionLocations location)
        {
            _executionLocation = location;
        }

        internal static bool SetServer(bool onServer)
        {
            bool old = _onServer;
            _onServer = onServer;
            return old;
        }

        /// <summary>The identity of the thread's current user.</summary>
        public static IIdentity User
        {
            get { return Thread.CurrentPrincipal.Identity; }
        }

        /// <summary>Values the client hands to the server side of every data portal call.</summary>
        public static HybridDictionary ClientContext
        {
            get
            {
                if (_clientContext == null)
                    _clientContext = new HybridDictionary();
                return _clientContext;
            }
        }

        internal static void SetClientContext(HybridDictionary context)
        {
            _clientContext = context;
        }

        /// <summary>The configured data portal proxy (appSettings CslaDataPortalProxy), "Local" when none is set.</summary>
        public static string DataPortalProxy
        {
            get
            {
                string proxy = ConfigurationManager.AppSettings["CslaDataPortalProxy"];
                return string.IsNullOrEmpty(proxy) ? "Local" : proxy;
            }
        }
    }
}
