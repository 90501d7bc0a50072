namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Dostawca łańcuchów połączeń do baz danych; program rejestruje swojego
    /// (<see cref="Ops.SetService{T}"/>), a <see cref="Ops.ConnectionsProvider"/> pyta wtedy jego.
    /// </summary>
    public partial interface IConnectionsProvider
    {
        string GetConnectionString(string connectionName);
        string GetConnectionString(string connectionName, string usage);
        void ChangeConnectionDatabaseName(string connectionName, string databaseName);
        void SetConnectionFromToken(string connectionName, ConnectionToken token);
    }

    /// <summary>Dane połączenia przekazywane dostawcy połączeń (<see cref="IConnectionsProvider.SetConnectionFromToken"/>).</summary>
    [System.Serializable]
    public partial class ConnectionToken
    {
    }
}
