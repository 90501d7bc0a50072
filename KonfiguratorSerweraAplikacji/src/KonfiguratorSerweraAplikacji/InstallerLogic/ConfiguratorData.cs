using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Tools;

namespace KonfiguratorSerweraAplikacji.InstallerLogic
{
    /// <summary>
    /// Dane konfiguratorów wspólne dla ich ekranów: wczytane konfiguracje serwisów (serwera
    /// aplikacji, serwera API, schedulera integracji) i dane logowania do serwera SQL.
    /// </summary>
    public class ConfiguratorData
    {
        private static ConfiguratorData _Instance = new ConfiguratorData();

        public static ConfiguratorData Instance
        {
            get { return _Instance; }
        }

        /// <summary>Konfiguracja serwera API; wczytuje ją ekran kont API.</summary>
        public ApiFullConfig ApiFullConfig;

        /// <summary>Konfiguracja serwera aplikacji; wczytuje ją ekran kont hostingu.</summary>
        public FullConfig FullConfig;

        /// <summary>Konfiguracja schedulera integracji; wczytuje ją ekran serwisu integracji.</summary>
        public SchedulerConfig SchedulerConfig;

        /// <summary>Ostatnie udane logowanie do serwera SQL; na starcie serwer lokalny, logowanie zintegrowane.</summary>
        public SqlTools.ConnectionStringData CurrentLoginData = new SqlTools.ConnectionStringData { serverName = ".", integratedUser = true };

        /// <summary>Konto wygenerowane automatycznie dla wybranej bazy; null, gdy go nie ma.</summary>
        public HostingAccount NewAutomaticAccountData;
    }
}
