/*
 * Reports and changes the state of the SQL Browser Windows service: whether it is installed, how
 * it starts, whether it runs, and whether Windows Firewall lets through its UDP port 1434 or its
 * executable. A lazily created singleton reads the service's registry key on first use, caching
 * the startup type and the executable path, while SvcController locates the matching service once
 * and keeps it. Firewall answers are three-valued: null when no firewall is installed or enabled,
 * otherwise true or false. GetInfo turns all of this into a Polish text report, and SetStartupType
 * writes the registry, which StartupType reflects only after Refresh.
 */
using System;
using System.Linq;
using System.Text;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.Win32;
using NetFwTypeLib;

namespace KonfiguratorSql.TechLogic
{
    /// <summary>
    /// Only reachable through Instance, since the constructor is private.
    /// </summary>
    class SqlBrowserController
    {
        /// <summary>
        /// Prefix for the detail lines in GetInfo.
        /// </summary>
        private static string indent = "    ";
        /// <summary>
        /// Used for the service lookup, the registry key path and the firewall port rule name.
        /// </summary>
        private static string serviceName = "SQLBrowser";
        private static SqlBrowserController _Instance;
        /// <summary>
        /// UDP port checked, opened and removed in the firewall by IsPortEnabledInFirewall.
        /// </summary>
        private int browserProtId = 1434;
        /// <summary>
        /// Stays null while no matching service exists, so the lookup is repeated on each access
        /// until one appears.
        /// </summary>
        private ServiceController _svcController = null;
        private string _ImagePath;
        public static SqlBrowserController Instance
        {
            get
            {
                // The registry is loaded here so StartupType and _ImagePath are filled before any
                // caller reads them.
                if (_Instance == null)
                {
                    _Instance = new SqlBrowserController();
                    _Instance.ReadRegistry();
                }
                return _Instance;
            }
        }
        private SqlBrowserController() { }
        public ServiceController SvcController
        {
            get
            {
                if (_svcController == null)
                {
                    // Scans every installed service and keeps the first exact name match.
                    var services = ServiceController.GetServices();
                    foreach (ServiceController sc in services)
                    {
                        if (sc.ServiceName == serviceName)
                        {
                            _svcController = sc;
                            break;
                        }
                    }
                }
                return _svcController;
            }
        }
        public bool Installed { get { return SvcController != null; } }

        public string StartupKind
        {
            get
            {
                // Maps the registry Start value, where 2 is automatic, 3 manual and 4 disabled;
                // any value outside 0 to 4 yields an empty string.
                switch (StartupType)
                {
                    case 0: return "Brak";
                    case 1: return "??";
                    case 2: return "Auto";
                    case 3: return "Manualny";
                    case 4: return "Wyłączony";
                    default: return "";
                }
            }
        }

        public bool Active
        {
            get
            {
                // Installed is tested first so a missing service never reaches
                // SvcController.Status; a paused service counts as inactive.
                return (Installed && SvcController.Status == ServiceControllerStatus.Running);
            }
        }
        public string Status
        {
            get
            {
                switch (SvcController.Status)
                {
                    case ServiceControllerStatus.ContinuePending: return "Trwa wznawianie";
                    case ServiceControllerStatus.PausePending: return "Trwa wstrzymywanie";
                    case ServiceControllerStatus.Paused: return "Wstrzymany";
                    case ServiceControllerStatus.Running: return "Uruchomiony";
                    case ServiceControllerStatus.StartPending: return "Trwa uruchamianie";
                    case ServiceControllerStatus.StopPending: return "Trwa zatrzymywanie";
                    case ServiceControllerStatus.Stopped: return "Zatrzymany";
                    // Any status not listed falls back to the enum name.
                    default: return SvcController.Status.ToString();
                }
            }
        }
        internal bool? IsPortEnabledInFirewall
        {
            get
            {
                if (!FirewallHelper.Instance.IsFirewallInstalled || !FirewallHelper.Instance.IsFirewallEnabled)
                    return null;
                // Port exceptions switched off globally count as blocked even if a port entry
                // exists.
                if (!FirewallHelper.Instance.AreExceptionsAllowed)
                    return false;
                return FirewallHelper.Instance.IsPortOpen(browserProtId, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP);
            }
            set
            {
                // Nothing is changed when the requested state already matches the current one.
                if (value != IsPortEnabledInFirewall)
                {
                    if (value == false)
                    {
                        FirewallHelper.Instance.GloballyRemovePort(browserProtId, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP);
                    }
                    else
                    {
                        if (!FirewallHelper.Instance.IsFirewallInstalled || !FirewallHelper.Instance.IsFirewallEnabled)
                            return;
                        if (!FirewallHelper.Instance.AreExceptionsAllowed)
                            FirewallHelper.Instance.AreExceptionsAllowed = true;
                        // Opens the port for all scopes and any IP version, under the service
                        // name.
                        FirewallHelper.Instance.GloballyOpenPort(serviceName, browserProtId, NET_FW_SCOPE_.NET_FW_SCOPE_ALL,
                            NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP, NET_FW_IP_VERSION_.NET_FW_IP_VERSION_ANY);
                    }
                }
            }
        }

        private string ImagePath
        {
            get
            {
                if (_ImagePath == null)
                {
                    // Loads the path on demand if it has not been read yet.
                    ReadRegistry();
                }
                return _ImagePath;
            }
        }

        public int StartupType { get; private set; }

        private void ReadRegistry()
        {
            // Opened read-only under HKEY_LOCAL_MACHINE.
            string regPath = string.Format(@"SYSTEM\CurrentControlSet\Services\{0}", serviceName);

            var service = Registry.LocalMachine.OpenSubKey(regPath, false);
            if (service != null)
            {
                object value = service.GetValue("Start");
                StartupType = (int)value;
                _ImagePath = (string)service.GetValue("ImagePath");
                // A quoted ImagePath keeps only the text between the first two quotes, e.g.
                // "C:\Tools\b.exe" -x becomes C:\Tools\b.exe, so the firewall sees a bare
                // executable path.
                if (_ImagePath.Contains('"'))
                {
                    _ImagePath = _ImagePath.Substring(_ImagePath.IndexOf('"') + 1);
                    _ImagePath = _ImagePath.Substring(0, _ImagePath.IndexOf('"'));
                }
                service.Close();
                // Refreshes the controller so later Status reads show the current service state.
                SvcController.Refresh();
            }
        }

        internal bool? IsProgramEnabledInFirewall
        {
            get
            {
                if (!FirewallHelper.Instance.IsFirewallInstalled || !FirewallHelper.Instance.IsFirewallEnabled)
                    return null;
                // App authorizations switched off globally count as blocked.
                if (!FirewallHelper.Instance.AppAuthorizationsAllowed)
                    return false;
                // Looks up the authorization by the unquoted executable path.
                return FirewallHelper.Instance.HasAuthorization(ImagePath);
            }
            set
            {
                if (value != IsProgramEnabledInFirewall)
                {
                    if (value == false)
                    {
                        FirewallHelper.Instance.RemoveAuthorization(ImagePath);
                    }
                    else
                    {
                        if (!FirewallHelper.Instance.IsFirewallInstalled || !FirewallHelper.Instance.IsFirewallEnabled)
                            return;
                        if (!FirewallHelper.Instance.AppAuthorizationsAllowed)
                            FirewallHelper.Instance.AppAuthorizationsAllowed = true;

                        FirewallHelper.Instance.GrantAuthorization(ImagePath, "SQLBrowser");
                    }
                }
            }
        }

        internal string GetInfo()
        {
            StringBuilder sb = new StringBuilder();

            if (!Installed)
            {
                sb.AppendLine("Nie zainstalowano");
                sb.AppendLine();
                sb.Append(indent).AppendLine("Zdalne łączenie się z serwerami SQL za pomocą nazw instancji jest niemożliwe");
            }
            else
            {
                sb.AppendLine("[Konfiguracja]");
                sb.Append(indent).Append("Sposób uruchamiania: ").AppendLine(StartupKind);
                sb.Append(indent).Append("Status uruchomienia: ").AppendLine(Status);

                sb.AppendLine();
                // Each check queries the firewall again; a null result (no active firewall) prints
                // neither line.
                if (IsProgramEnabledInFirewall == false)
                {
                    sb.Append(indent).AppendLine("Program jest blokowany przez zaporę Windows");
                }
                if (IsProgramEnabledInFirewall == true)
                {
                    sb.Append(indent).AppendLine("Program nie jest blokowany przez zaporę Windows");
                }
                if (IsPortEnabledInFirewall == false)
                {
                    sb.Append(indent).AppendLine("Port jest blokowany przez zaporę Windows");
                }
                if (IsPortEnabledInFirewall == true)
                {
                    sb.Append(indent).AppendLine("Port jest udostępniony przez zaporę Windows");
                }

                sb.AppendLine();
                // Remote name lookup counts as possible when the service runs and the port or the
                // program is not explicitly blocked; e.g. running, port false, program null gives
                // the positive message, since null means no active firewall.
                if (Active && (IsPortEnabledInFirewall != false || IsProgramEnabledInFirewall != false))
                {
                    sb.Append(indent).Append("Serwis umożliwia zdalne łączenie się z serwerami SQL").AppendLine(" za pomocą nazw instancji");
                }
                else
                {
                    sb.Append(indent).Append("Serwis nie umożliwia zdalnego łączenia się z serwerami SQL").AppendLine(" za pomocą nazw instancji");
                }
            }
            return sb.ToString();
        }

        internal void Refresh()
        {
            // Reloads startup type, executable path and controller status together.
            ReadRegistry();
        }

        internal void InitStop()
        {
            // Sends the stop request and returns without waiting for the status to change.
            SvcController.Stop();
        }

        internal void InitStart()
        {
            // Sends the start request and returns without waiting for the service to be running.
            SvcController.Start();
        }

        public void SetStartupType(int type)
        {
            // Needs the service to be installed, because the key name comes from SvcController.
            string regPath = string.Format(@"SYSTEM\CurrentControlSet\Services\{0}", SvcController.ServiceName);

            var service = Registry.LocalMachine.OpenSubKey(regPath, true);

            // Stored as a DWORD Start value, the same one StartupKind decodes; StartupType keeps
            // its old value until Refresh or ReadRegistry runs.
            service.SetValue("Start", type, RegistryValueKind.DWord);
            service.Close();
        }
    }
}
