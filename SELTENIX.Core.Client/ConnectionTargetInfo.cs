using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// Cel połączenia klienta, zapisany ciągiem "Klucz=Wartość;..." (np.
    /// "Connection=SQL;Server=PC1\SQL;Db=ErpOffline;" albo "Connection=AZURE;").
    /// </summary>
    public partial class ConnectionTargetInfo
    {
        public static readonly ConnectionTargetInfo Instance = new ConnectionTargetInfo();

        /// <summary>Ciąg celu, z którym klient jest połączony.</summary>
        public string ConnectionTargetString { get; set; }

        /// <summary>Połączenie przez serwer usług, nie wprost do SQL.</summary>
        public bool IsRemoteConnection
        {
            get
            {
                var connection = ExtractConnectionStringParts(ConnectionTargetString).Connection;
                return connection != null && connection != "SQL";
            }
        }

        public static ConnectionStringParts ExtractConnectionStringParts(string connectionTargetString)
        {
            var parts = new ConnectionStringParts();
            foreach (var pair in (connectionTargetString ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                if (eq < 0) continue;
                string value = pair.Substring(eq + 1).Trim();
                switch (pair.Substring(0, eq).Trim().ToUpperInvariant())
                {
                    case "CONNECTION": parts.Connection = value.ToUpperInvariant(); break;
                    case "ADDRESS": parts.Address = value; break;
                }
            }
            return parts;
        }

        /// <summary>Pełny adres usług AZURE z ustawień programu (AzureAddress).</summary>
        public static string GetAzureFullAddress()
        {
            return Ops.ConnectionsProvider.GetConnectionString("AzureAddress");
        }

        /// <summary>Host i port z pełnego adresu (np. "net.tcp://host:808/Usluga").</summary>
        public static ServiceAddressParts ExtractAddressPartsFromFullAddress(string fullAddress)
        {
            var uri = new Uri(fullAddress);
            return new ServiceAddressParts { HostAddress = uri.Host, PortNr = uri.Port };
        }
    }

    public partial class ConnectionStringParts
    {
        public string Connection { get; set; }
        public string Address { get; set; }
    }

    public partial class ServiceAddressParts
    {
        public string HostAddress { get; set; }
        public int PortNr { get; set; }
    }
}
