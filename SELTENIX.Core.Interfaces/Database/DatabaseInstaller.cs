using System.Collections.Generic;
using System.Data.SqlClient;

namespace SELTENIX.Core.Interfaces.Database
{
    /// <summary>Obsługa instalacji bazy danych modułu: podpina się pod zdarzenia instalatora.</summary>
    public partial interface IDatabaseInstallHandler
    {
        void Hook(IDatabaseInstaller installer);
    }

    /// <summary>Instalator baz danych modułów.</summary>
    public partial interface IDatabaseInstaller
    {
        /// <summary>Po zainstalowaniu baz wszystkich modułów: obsługi mogą dołożyć skrypty (<see cref="AllDatabasesInstalledArgs.AdditionalScripts"/>).</summary>
        event AllDatabasesInstalledHandler AllDatabasesInstalled;
    }

    public delegate void AllDatabasesInstalledHandler(object o, AllDatabasesInstalledArgs args);

    /// <summary>Koniec instalacji baz modułów: połączenie z bazą i skrypty do wykonania po niej, w kolejności dodania.</summary>
    public partial class AllDatabasesInstalledArgs : System.EventArgs
    {
        public AllDatabasesInstalledArgs()
        {
            AdditionalScripts = new List<ScriptsPackage>();
        }

        public SqlConnection Connection { get; set; }
        public List<ScriptsPackage> AdditionalScripts { get; private set; }
    }

    /// <summary>Koniec instalacji bazy jednego modułu.</summary>
    public partial class ModuleDatabaseInstallArgs : System.EventArgs
    {
        public string ModuleName { get; set; }
    }

    /// <summary>Pakiet skryptów SQL modułu.</summary>
    public partial class ScriptsPackage
    {
        public string ModuleName { get; set; }
        public string ScriptsPackageName { get; set; }
        public IEnumerable<ScriptInfo> Scripts { get; set; }
        public int ScriptsCount { get; set; }
    }

    /// <summary>Skrypt SQL pakietu: jego plik, treść i stan pokazywany przy jego wykonaniu.</summary>
    public partial class ScriptInfo
    {
        public ScriptsPackage Package { get; set; }
        public string FileName { get; set; }
        /// <summary>Treść skryptu: ustawiona, a bez niej wynik <see cref="ScriptFunc"/>.</summary>
        public string Script
        {
            get { return script ?? (ScriptFunc != null ? ScriptFunc() : null); }
            set { script = value; }
        }
        private string script;
        /// <summary>Tworzy treść skryptu dopiero przy jego wykonaniu.</summary>
        public System.Func<string> ScriptFunc { get; set; }
        /// <summary>Opis etapu instalacji pokazywany od tego skryptu, albo null.</summary>
        public string Status { get; set; }
    }
}

namespace SELTENIX.Core.Interfaces
{
    public partial class BusinessModule
    {
        /// <summary>Nazwa modułu pokazywana użytkownikowi (bez ustawionej - nazwa modułu).</summary>
        public string DisplayName
        {
            get { return displayName ?? Name; }
            set { displayName = value; }
        }
        private string displayName;
    }
}
