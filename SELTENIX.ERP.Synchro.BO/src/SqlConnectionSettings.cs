using System;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Synchro.BO
{
    /// <summary>Połączenie z bazą SQL Server (tu: z bazą offline stanowiska).</summary>
    [Serializable]
    public class SqlConnectionSettings
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsIntegrated { get; set; }

        /// <summary>Czy podano serwer i bazę.</summary>
        public bool CzyUstawione()
        {
            return !String.IsNullOrEmpty(ServerName) && !String.IsNullOrEmpty(DatabaseName);
        }

        /// <summary>Ciąg połączenia; pusty, gdy połączenie nie jest ustawione.</summary>
        public string GetConnectionString()
        {
            if (!CzyUstawione()) return "";
            var b = new SqlConnectionStringBuilder { DataSource = ServerName, InitialCatalog = DatabaseName, IntegratedSecurity = IsIntegrated };
            if (!IsIntegrated)
            {
                b.UserID = UserName ?? "";
                b.Password = Password ?? "";
            }
            return b.ConnectionString;
        }

        public SqlConnectionSettings Clone()
        {
            return (SqlConnectionSettings)MemberwiseClone();
        }
    }

    /// <summary>Konfiguracja synchronizacji offline stanowiska.</summary>
    [Serializable]
    public class ElementKonfiguracjiSynchronizacjiOffline
    {
        private string onlineConnectionString;
        private SqlConnectionSettings offlineConnectionSettings = new SqlConnectionSettings();
        private int interwalWSekundach;
        private bool uruchomAutomatycznie;
        private bool isDirty;

        /// <summary>Cel połączenia klienta z bazą online.</summary>
        public string OnlineConnectionString { get { return onlineConnectionString; } set { onlineConnectionString = value; isDirty = true; } }
        public SqlConnectionSettings OfflineConnectionSettings { get { return offlineConnectionSettings; } set { offlineConnectionSettings = value; isDirty = true; } }
        public int InterwalWSekundach { get { return interwalWSekundach; } set { interwalWSekundach = value; isDirty = true; } }
        public bool UruchomAutomatycznie { get { return uruchomAutomatycznie; } set { uruchomAutomatycznie = value; isDirty = true; } }

        /// <summary>Czy zmieniono po ostatnim <see cref="MarkClean"/>.</summary>
        public bool IsDirty { get { return isDirty; } }

        public void MarkClean()
        {
            isDirty = false;
        }

        public ElementKonfiguracjiSynchronizacjiOffline Clone()
        {
            var c = (ElementKonfiguracjiSynchronizacjiOffline)MemberwiseClone();
            if (OfflineConnectionSettings != null) c.OfflineConnectionSettings = OfflineConnectionSettings.Clone();
            return c;
        }
    }
}
