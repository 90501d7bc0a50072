using System.Net.NetworkInformation;

namespace KonfiguratorSql.TechLogic
{
    /// <summary>
    /// Klasa do obsługi wybranych problemów komunikacji TCP
    /// </summary>
    static class TcpTools
    {
        /// <summary>
        /// Sprawdza czy dany port jest dostępny aplikacji.
        /// </summary>
        public static bool IsPortAvailable(int port)
        {
            // A port counts as taken when any listener uses it or when any active connection has
            // it as its local end.
            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            TcpConnectionInformation[] tcpConnInfoArray = ipGlobalProperties.GetActiveTcpConnections();
            var listeners = ipGlobalProperties.GetActiveTcpListeners();
            foreach (var listener in listeners)
                if (listener.Port == port)
                    return false;

            // This also checks connections in states such as TIME_WAIT.
            foreach (TcpConnectionInformation tcpi in tcpConnInfoArray)
                if (tcpi.LocalEndPoint.Port == port)
                    return false;

            return true;

        }

    }
}
