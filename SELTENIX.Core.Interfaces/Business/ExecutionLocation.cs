namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// The process the code runs in: a client program or the application server.
    /// </summary>
    public enum ExecutionLocationEnum
    {
        Client,
        Server,
        /// <summary>The application server, seen as remote from its clients (same value as Server).</summary>
        Remote = Server,
        /// <summary>The application server (same value as Server).</summary>
        AppServer = Server
    }

    public static partial class Ops
    {
        /// <summary>
        /// Server inside the application server's process (CSLA's physical execution location), Client elsewhere.
        /// </summary>
        public static ExecutionLocationEnum PhysicalExecutionLocation
        {
            get
            {
                return Csla.ApplicationContext.ExecutionLocation == Csla.ApplicationContext.ExecutionLocations.Server
                    ? ExecutionLocationEnum.Server
                    : ExecutionLocationEnum.Client;
            }
        }
    }
}
