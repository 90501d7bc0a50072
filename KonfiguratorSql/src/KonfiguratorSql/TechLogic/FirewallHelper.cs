using System;
using System.Text;
using NetFwTypeLib;

namespace KonfiguratorSql.TechLogic
{
    /// <summary>
    /// Zapora Windows przez jej menedżera COM (HNetCfg.FwMgr), bieżący profil: stan zapory, wyjątki,
    /// otwarte porty i programy z pozwoleniem. Gdy zapory nie ma (albo jej API), IsFirewallInstalled
    /// jest false, a odczyty zwracają false.
    /// </summary>
    internal class FirewallHelper
    {
        private static string indent = "    ";
        private static FirewallHelper _Instance;

        public static FirewallHelper Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new FirewallHelper();
                return _Instance;
            }
        }

        private FirewallHelper() { }

        /// <summary>
        /// Bieżący profil zapory; czytany za każdym razem, by pokazywać jej aktualny stan.
        /// </summary>
        private dynamic Profile
        {
            get
            {
                dynamic mgr = Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwMgr", true));
                return mgr.LocalPolicy.CurrentProfile;
            }
        }

        public bool IsFirewallInstalled
        {
            get
            {
                try
                {
                    return Profile != null;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool IsFirewallEnabled
        {
            get { return IsFirewallInstalled && (bool)Profile.FirewallEnabled; }
        }

        /// <summary>
        /// Wyjątki (porty i programy) są dopuszczone przez profil.
        /// </summary>
        public bool AreExceptionsAllowed
        {
            get { return IsFirewallInstalled && !(bool)Profile.ExceptionsNotAllowed; }
            set { Profile.ExceptionsNotAllowed = !value; }
        }

        /// <summary>
        /// Pozwolenia dla programów działają tylko przy dopuszczonych wyjątkach profilu.
        /// </summary>
        public bool AppAuthorizationsAllowed
        {
            get { return AreExceptionsAllowed; }
            set { AreExceptionsAllowed = value; }
        }

        public bool IsPortOpen(int port, NET_FW_IP_PROTOCOL_ protocol)
        {
            if (!IsFirewallInstalled)
                return false;
            foreach (dynamic p in Profile.GloballyOpenPorts)
                if ((int)p.Port == port && (int)p.Protocol == (int)protocol)
                    return (bool)p.Enabled;
            return false;
        }

        public void GloballyOpenPort(string name, int port, NET_FW_SCOPE_ scope, NET_FW_IP_PROTOCOL_ protocol, NET_FW_IP_VERSION_ ipVersion)
        {
            dynamic p = Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FWOpenPort", true));
            p.Name = name;
            p.Port = port;
            p.Scope = (int)scope;
            p.Protocol = (int)protocol;
            p.IpVersion = (int)ipVersion;
            p.Enabled = true;
            Profile.GloballyOpenPorts.Add(p);
        }

        public void GloballyRemovePort(int port, NET_FW_IP_PROTOCOL_ protocol)
        {
            Profile.GloballyOpenPorts.Remove(port, (int)protocol);
        }

        /// <summary>
        /// Program ma włączone pozwolenie; ścieżki porównywane bez względu na wielkość liter.
        /// </summary>
        public bool HasAuthorization(string imagePath)
        {
            if (!IsFirewallInstalled || imagePath == null)
                return false;
            foreach (dynamic app in Profile.AuthorizedApplications)
                if (string.Equals((string)app.ProcessImageFileName, imagePath, StringComparison.OrdinalIgnoreCase))
                    return (bool)app.Enabled;
            return false;
        }

        public void GrantAuthorization(string imagePath, string name)
        {
            dynamic app = Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication", true));
            app.Name = name;
            app.ProcessImageFileName = imagePath;
            app.Scope = (int)NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
            app.IpVersion = (int)NET_FW_IP_VERSION_.NET_FW_IP_VERSION_ANY;
            app.Enabled = true;
            Profile.AuthorizedApplications.Add(app);
        }

        public void RemoveAuthorization(string imagePath)
        {
            Profile.AuthorizedApplications.Remove(imagePath);
        }

        internal string GetInfo()
        {
            StringBuilder sb = new StringBuilder();
            if (!IsFirewallInstalled)
            {
                sb.AppendLine("Nie zainstalowano");
                return sb.ToString();
            }
            sb.AppendLine("[Konfiguracja]");
            sb.Append(indent).AppendLine(IsFirewallEnabled ? "Zapora jest włączona" : "Zapora jest wyłączona");
            sb.Append(indent).AppendLine(AreExceptionsAllowed ? "Wyjątki są dozwolone" : "Wyjątki nie są dozwolone");
            return sb.ToString();
        }
    }
}
