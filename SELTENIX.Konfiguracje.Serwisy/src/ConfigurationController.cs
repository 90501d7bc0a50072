/*
 * Loads and saves the service's hosting accounts, backup settings and per-version port settings as
 * three XML files in a shared SELTENIX folder, through one controller instance per process.
 * FullConfig bundles the three documents and the port entry for the running application version.
 * LoadFullConfig fills it, and SaveFullConfig writes everything back after replacing that
 * version's entry in the port list. File names start with VersionInfo's ApplicationCode, and port
 * entries are matched to the running instance by their Version.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

namespace SELTENIX.Konfiguracje.Serwisy
{
    /// <summary>
    /// Working set passed between LoadFullConfig and SaveFullConfig. currentPort may be a new
    /// object that joins portsConfig.Ports only when saved.
    /// </summary>
    public class FullConfig
    {
        private AccountsConfig _AccountsConfig;
        public AccountsConfig accountsConfig
        {
            get { return _AccountsConfig; }
            set { _AccountsConfig = value; }
        }
        private PortsConfig _PortsConfig;
        public PortsConfig portsConfig
        {
            get { return _PortsConfig; }
            set { _PortsConfig = value; }
        }
        private VersionPort _CurrentPort;
        public VersionPort currentPort
        {
            get { return _CurrentPort; }
            set { _CurrentPort = value; }
        }
        private BackupsConfig _BackupsConfig;
        public BackupsConfig backupsConfig
        {
            get { return _BackupsConfig; }
            set { _BackupsConfig = value; }
        }
    }

    public class ConfigurationController
    {
        /// <summary>
        /// Private, so Instance is the only way to get the controller.
        /// </summary>
        private ConfigurationController()
        {
        }
        static object instanceLocker = new object();
        private static ConfigurationController _Instance;
        public static ConfigurationController Instance
        {
            get
            {
                // Double-checked locking: the outer test avoids the lock after creation, and the
                // inner test keeps racing threads from building two controllers.
                if (_Instance == null)
                    lock(instanceLocker)
                        if (_Instance == null)
                        {
                            _Instance = new ConfigurationController();
                        }
                return _Instance;
            }
        }

        private static string _ConfigDir;
        private static string ConfigDir
        {
            get
            {
                // Computed once and then cached without a lock. An empty SELTENIX_COMMONAPPDATA
                // counts as unset, and a value of /srv gives /srv/SELTENIX.
                if (_ConfigDir == null)
                {
                    // SELTENIX_COMMONAPPDATA, when set, stands in for that folder (Mono's is root-only /usr/share).
                    string AppData = Environment.GetEnvironmentVariable("SELTENIX_COMMONAPPDATA");
                    if (string.IsNullOrEmpty(AppData))
                        AppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    _ConfigDir = Path.Combine(AppData, "SELTENIX");
                }
                return _ConfigDir;
            }
        }
        public static string GetAccountsConfigFilePath()
        {
            // Example: with ApplicationCode ABC the file is ABC.Service.HostingAccounts.config in
            // ConfigDir. The backups and ports paths below follow the same pattern.
            return Path.Combine(ConfigDir, VersionInfo.Instance.ApplicationCode + ".Service.HostingAccounts.config");

        }

        public static string GetBackupsConfigFilePath()
        {
            return Path.Combine(ConfigDir, VersionInfo.Instance.ApplicationCode + ".Service.Backup.config");

        }

        public static string GetPortsConfigFilePath()
        {
            return Path.Combine(ConfigDir, VersionInfo.Instance.ApplicationCode + ".Service.Ports.config");
        }

        /// <summary>
        /// Returns the first port entry whose Version equals the running version, or null if none
        /// does.
        /// </summary>
        public VersionPort GetCurrentInstancePort()
        {
                var ports = GetPorts();
                foreach (var ph in ports.Ports)
                {
                    if (ph.Version == VersionInfo.Instance.ApplicationVersion)
                        return ph;
                }
                return null;
        }

        public PortsConfig GetPorts()
        {
            var filePath = GetPortsConfigFilePath();
            // A missing file gives a newly constructed PortsConfig instead of an error.
            if (!File.Exists(filePath))
                return new PortsConfig();
            var xmls = new XmlSerializer(typeof(PortsConfig));
            var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            object obj = xmls.Deserialize(fs);
            fs.Dispose();
            return obj as PortsConfig;
        }

        public void SavePorts(PortsConfig ports)
        {
            var filePath = GetPortsConfigFilePath();

            var xmls = new XmlSerializer(typeof(PortsConfig));
            // Create truncates or creates the file but not its folder. SaveFullConfig runs
            // SaveAccounts first, and that call creates the folder.
            FileStream fs = new FileStream(filePath, FileMode.Create);
            xmls.Serialize(fs, ports);
            fs.Dispose();
        }

        public BackupsConfig GetBackups()
        {
            var filePath = GetBackupsConfigFilePath();
            // A missing file gives a new BackupsConfig whose BackupsRootPath is null.
            if (!File.Exists(filePath))
                return new BackupsConfig();
            var xmls = new XmlSerializer(typeof(BackupsConfig));
            var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            object obj = xmls.Deserialize(fs);
            fs.Dispose();
            return obj as BackupsConfig;
        }

        public void SaveBackups(BackupsConfig ports)
        {
            var filePath = GetBackupsConfigFilePath();

            var xmls = new XmlSerializer(typeof(BackupsConfig));
            FileStream fs = new FileStream(filePath, FileMode.Create);
            xmls.Serialize(fs, ports);
            fs.Dispose();
        }


        public AccountsConfig GetAccounts()
        {
            var filePath = GetAccountsConfigFilePath();
            if(!File.Exists(filePath))
                return new AccountsConfig();
            

            var xmls = new XmlSerializer(typeof(AccountsConfig));
            // Makes up to 11 read attempts, with a 300 ms pause after each of the first 10
            // failures (about 3 s in total). The 11th failure throws a new exception whose message
            // names the file, with the original exception kept as InnerException.
            for (int i = 1; true; i++)
            {
                FileStream fs = null;
                try
                {
                    fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    object obj = xmls.Deserialize(fs);
                    return obj as AccountsConfig;
                }
                catch (Exception e)
                {
                    if (i > 10)
                        throw new Exception("error reading file " + filePath, e);
                    Thread.Sleep(300);
                }
                finally
                {
                    // Runs on success and on failure, so each attempt closes its stream before the
                    // method returns or the next attempt reopens the file.
                    if (fs != null)
                        fs.Dispose();
                }
            }
        }

        public void SaveAccounts(AccountsConfig accounts)
        {
            var filePath = GetAccountsConfigFilePath();
            // Makes sure the SELTENIX folder exists before FileMode.Create opens the file.
            Directory.CreateDirectory(ConfigDir);

            var xmls = new XmlSerializer(typeof(AccountsConfig));
            FileStream fs = new FileStream(filePath, FileMode.Create);
            xmls.Serialize(fs, accounts);
            fs.Dispose();
        }

        public FullConfig LoadFullConfig()
        {
            FullConfig fc = new FullConfig();
            // Each of the three files loads on its own, and a missing file gives a freshly
            // constructed object.
            fc.backupsConfig = GetBackups();
            fc.accountsConfig = GetAccounts();
            fc.portsConfig = GetPorts();
            // The loop has no break, so among duplicate entries for the running version the last
            // one is used.
            foreach (var ph in fc.portsConfig.Ports)
            {
                if (ph.Version == VersionInfo.Instance.ApplicationVersion)
                {
                    fc.currentPort = ph;
                }
            }

            // Unlike the API controller, the new entry copies nothing from other versions: only
            // Version is set, and everything else keeps the VersionPort defaults.
            if (fc.currentPort == null)
            {
                var currentport = new VersionPort();
                currentport.Version = VersionInfo.Instance.ApplicationVersion;
                fc.currentPort = currentport;
            }
            return fc;
        }

        public void SaveFullConfig(FullConfig fc)
        {
            // Accounts are saved first because SaveAccounts creates the config folder that
            // SaveBackups and SavePorts rely on. A failure partway through leaves the files
            // written before it in place.
            SaveAccounts(fc.accountsConfig);
            SaveBackups(fc.backupsConfig);
            // Removes at most one entry for the running version and appends currentPort, so it
            // ends up last. portsConfig is changed in place.
            for (int i = 0; i < fc.portsConfig.Ports.Count; i++)
            {
                VersionPort ph = fc.portsConfig.Ports[i];
                if (ph.Version == VersionInfo.Instance.ApplicationVersion)
                {
                    fc.portsConfig.Ports.RemoveAt(i);
                    break;
                }
            }
            fc.portsConfig.Ports.Add(fc.currentPort);
            SavePorts(fc.portsConfig);
        }
    }
}
