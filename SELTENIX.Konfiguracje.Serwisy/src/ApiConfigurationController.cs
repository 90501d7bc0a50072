/*
 * Loads and saves the API server's account and host settings as two XML files in a shared SELTENIX
 * folder, through one controller instance per process. ApiFullConfig bundles both documents and
 * the host entry for the running application version. LoadFullConfig fills it, and SaveFullConfig
 * writes it back after replacing that version's entry in the host list. File names start with
 * VersionInfo's ApplicationCode. Host entries are matched to the running instance by comparing
 * their Version with VersionInfo's ApplicationVersion.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

namespace SELTENIX.Konfiguracje.Serwisy
{
    /// <summary>
    /// Working set passed between LoadFullConfig and SaveFullConfig. CurrentHost may be a new
    /// object that joins HostConfig.Hosts only when SaveFullConfig runs.
    /// </summary>
    public class ApiFullConfig
    {
        private ApiAccountsConfig _AccountsConfig;
        public ApiAccountsConfig AccountsConfig
        {
            get { return _AccountsConfig; }
            set { _AccountsConfig = value; }
        }
        private HostsConfig _HostConfig;
        public HostsConfig HostConfig
        {
            get { return _HostConfig; }
            set { _HostConfig = value; }
        }
        VersionHost _CurrentHost;
        public VersionHost CurrentHost
        {
            get { return _CurrentHost; }
            set { _CurrentHost = value; }
        }
    }

    public class ApiConfigurationController
    {
        /// <summary>
        /// Private, so the Instance property is the only way to get the controller.
        /// </summary>
        private ApiConfigurationController()
        {
        }
        static object instanceLocker = new object();
        private static ApiConfigurationController _Instance;
        public static ApiConfigurationController Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both saw null from each creating a
                // controller.
                if (_Instance == null)
                    lock(instanceLocker)
                        if (_Instance == null)
                    {
                        _Instance = new ApiConfigurationController();
                    }
                return _Instance;
            }
        }

        private static string _ConfigDir;
        private static string ConfigDir
        {
            get
            {
                // Computed once and then cached for the life of the process, so later changes to
                // the environment variable are ignored. Example: a value of /var/lib gives
                // /var/lib/SELTENIX, and an empty value counts as unset.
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
            // Example: an ApplicationCode of ABC gives ABC.API.Server.Accounts.config inside
            // ConfigDir.
            return Path.Combine(ConfigDir, VersionInfo.Instance.ApplicationCode + ".API.Server.Accounts.config");

        }

        public static string GetHostsConfigFilePath()
        {
            return Path.Combine(ConfigDir, VersionInfo.Instance.ApplicationCode + ".API.Server.Hosts.config");
        }

        /// <summary>
        /// Returns the first host whose Version equals the running version, or null when none
        /// matches.
        /// </summary>
        public VersionHost GetCurrentInstanceHost()
        {
            var hosts = GetHosts();
            foreach (var ph in hosts.Hosts)
            {
                if (ph.Version == VersionInfo.Instance.ApplicationVersion)
                    return ph;
            }
            return null;
        }

        public HostsConfig GetHosts()
        {
            var filePath = GetHostsConfigFilePath();
            // A missing file gives a newly constructed HostsConfig instead of an error.
            if (!File.Exists(filePath))
                return new HostsConfig();
            var xmls = new XmlSerializer(typeof(HostsConfig));
            var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            object obj = xmls.Deserialize(fs);
            fs.Dispose();
            return obj as HostsConfig;
        }

        public void SaveHosts(HostsConfig hosts)
        {
            var filePath = GetHostsConfigFilePath();

            var xmls = new XmlSerializer(typeof(HostsConfig));
            // FileMode.Create truncates an existing file or creates a new one, but it does not
            // create the folder. SaveFullConfig calls SaveAccounts first, and SaveAccounts makes
            // sure the folder exists.
            FileStream fs = new FileStream(filePath, FileMode.Create);
            xmls.Serialize(fs, hosts);
            fs.Dispose();
        }


        public ApiAccountsConfig GetAccounts()
        {
            var filePath = GetAccountsConfigFilePath();
            if (!File.Exists(filePath))
                return new ApiAccountsConfig();


            var xmls = new XmlSerializer(typeof(ApiAccountsConfig));
            // Makes up to 11 read attempts. Each of the first 10 failures is followed by a 300 ms
            // sleep, and the 11th failure rethrows the original exception, so the caller waits
            // about 3 s in total before the error surfaces.
            for (int i = 1; true; i++)
            {
                try
                {
                    using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        object obj = xmls.Deserialize(fs);
                        return obj as ApiAccountsConfig;
                    }
                }
                catch (Exception)
                {
                    if (i > 10)
                        throw;
                    Thread.Sleep(300);
                }
            }
        }

        public void SaveAccounts(ApiAccountsConfig accounts)
        {
            var filePath = GetAccountsConfigFilePath();
            // The directory part of filePath is ConfigDir, which is created here if it is missing.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));

            var xmls = new XmlSerializer(typeof(ApiAccountsConfig));
            FileStream fs = new FileStream(filePath, FileMode.Create);
            xmls.Serialize(fs, accounts);
            fs.Dispose();
        }

        public ApiFullConfig LoadFullConfig()
        {
            ApiFullConfig fc = new ApiFullConfig();
            fc.AccountsConfig = GetAccounts();
            fc.HostConfig = GetHosts();
            // The loop has no break, so if several entries share the running version the last one
            // wins, unlike GetCurrentInstanceHost, which returns the first.
            foreach (var ph in fc.HostConfig.Hosts)
            {
                if (ph.Version == VersionInfo.Instance.ApplicationVersion)
                {
                    fc.CurrentHost = ph;
                }
            }

            // With no entry for this version, a new one takes Port and HostName from the newest
            // entry that has a non-empty Port, scanning from the end. Example: hosts [v1 port
            // 8080, v2 empty port] with running version v3 skips v2 and copies v1's port and host
            // name into a new v3 entry.
            if (fc.CurrentHost == null)
            {
                var currentport = new VersionHost();
                currentport.Version = VersionInfo.Instance.ApplicationVersion;
                if (fc.HostConfig.Hosts.Count > 0)
                {
                    for (int i = fc.HostConfig.Hosts.Count - 1; i > -1; i--)
                    {
                        var ph = fc.HostConfig.Hosts[i];
                        if(ph.Port == null || ph.Port == "")
                            continue;
                        currentport.Port = ph.Port;
                        currentport.HostName = ph.HostName;
                        break;
                    }
                }
                // The new entry is not added to HostConfig.Hosts here; SaveFullConfig appends it.
                fc.CurrentHost = currentport;

            }
            return fc;
        }

        public void SaveFullConfig(ApiFullConfig fc)
        {
            // Accounts are written first because this also creates the config folder that
            // SaveHosts needs. If it throws, the hosts file stays untouched.
            SaveAccounts(fc.AccountsConfig);
            // Removes at most one entry for the running version and then appends CurrentHost, so
            // that version's entry ends up last in the list. The caller's HostConfig is changed in
            // place.
            for (int i = 0; i < fc.HostConfig.Hosts.Count; i++)
            {
                VersionHost ph = fc.HostConfig.Hosts[i];
                if (ph.Version == VersionInfo.Instance.ApplicationVersion)
                {
                    fc.HostConfig.Hosts.RemoveAt(i);
                    break;
                }
            }
            fc.HostConfig.Hosts.Add(fc.CurrentHost);
            SaveHosts(fc.HostConfig);
        }

    }
}
