/*
 * Wraps one SQL Server Windows service: a ServiceController plus the instance settings in
 * PropsItem, with startup type and executable path read from the service's registry key under
 * HKLM. Assigning SvcController reads that key at once, and Refresh re-reads the controller
 * status, the registry and the settings. The firewall properties query FirewallHelper for the
 * executable path and the static TCP port. IsVisibleOutside and GetInfo combine those answers with
 * SqlBrowserController state to judge and describe remote reachability, and most display text is
 * Polish.
 */
using System;
using System.Linq;
using System.Text;
using System.ServiceProcess;
using Microsoft.Win32;

namespace KonfiguratorSql.TechLogic
{
    internal class SqlServiceItem
    {
        /// <summary>
        /// Prefix for each detail line under a section header in GetInfo.
        /// </summary>
        private static string indent = "    ";

        private ServiceController _Controller;
        /// <summary>
        /// May be null; the pass-through properties then return fallbacks (null, false, -1 or
        /// "Nd").
        /// </summary>
        public SqlPropsItem PropsItem;
        /// <summary>
        /// Restart flag held by this object; InitStart and InitStop clear it, and
        /// NeedsRestartToApplyChanges combines it with the settings' flag.
        /// </summary>
        private bool _SelfNeedsRestartToApplyChanges = false;
        /// <summary>
        /// Executable path from the ImagePath registry value; when that value is quoted, the quotes
        /// and any trailing arguments are dropped.
        /// </summary>
        private string _imageName;


        public ServiceController SvcController
        {
            get { return _Controller; }
            // Setting the controller reads the registry immediately, so StartupType and ImagePath
            // are filled from here on; an initializer must set SvcController before anything reads
            // them.
            set
            {
                _Controller = value;
                ReadRegistry();
            }
        }

        public string DisplayName
        {
            get { return SvcController.DisplayName; }
        }

        public string Version
        { get { return PropsItem == null ? null : PropsItem.Version; } }

        public string Edition
        { get { return PropsItem == null ? null : PropsItem.Edition; } }

        public bool EnabledForRemote
        { get { return PropsItem == null ? false : PropsItem.EnabledForRemoteTcp; } }

        public bool NeedsRestartToApplyChanges
        {
            get
            {
                // True when the instance settings ask for a restart; otherwise the own flag
                // decides, and with no PropsItem only the own flag counts.
                bool? needsDbRestart = false;
                if (PropsItem != null)
                {
                    needsDbRestart = PropsItem.NeedsRestartToApplyChanges;
                }

                if (needsDbRestart == true)
                {
                    return true;
                }

                return _SelfNeedsRestartToApplyChanges;
            }
        }

        public int LoginModeInt
        { get { return PropsItem == null ? -1 : PropsItem.loginModeInt; } }

        public string LoginMode
        { get { return PropsItem == null ? "Nd" : PropsItem.LoginMode; } }


        public int StartupType
        {
            get;
            private set;
        }

        public string StartupKind
        {
            get
            {
                // Maps the registry Start value to a label: 0 boot, 1 system, 2 automatic, 3
                // manual, 4 disabled; any other value gives an empty string.
                switch (StartupType)
                {
                    case 0: //http://msdn.microsoft.com/en-us/library/windows/hardware/ff549787(v=vs.85).aspx
                        return "Brak";
                    case 1:
                        return "??";
                    case 2:
                        return "Auto";
                    case 3:
                        return "Manualny";
                    case 4:
                        return "Wyłączony";
                    default:
                        return String.Empty;
                }
            }
        }

        public string ImagePath
        {
            get { return _imageName; }
        }

        public void Refresh()
        {
            // ServiceController.Refresh updates the cached Status, and ReadRegistry picks up
            // startup or path changes such as one made by SetStartupType. The settings are
            // reloaded only when present.
            SvcController.Refresh();
            ReadRegistry();

            if (PropsItem != null)
            {
                PropsItem.ReadProps();
            }
        }

        private void ReadRegistry()
        {
            string key = string.Format(@"SYSTEM\CurrentControlSet\Services\{0}", SvcController.ServiceName);
            RegistryKey keySvc = Registry.LocalMachine.OpenSubKey(key, false);
            // The service key is opened read-only, and Start is cast straight to int because
            // Windows stores it as a DWORD.
            object startType = keySvc.GetValue("Start");
            StartupType = (int)startType;

            _imageName = (string)keySvc.GetValue("ImagePath");
            // A quoted path keeps only the text between the first two quotes, so "C:\x\app.exe" -s
            // becomes C:\x\app.exe. An unquoted value is kept whole, arguments included.
            if (_imageName.Contains('"'))
            {
                _imageName = _imageName.Substring(_imageName.IndexOf('"') + 1);
                _imageName = _imageName.Substring(0, _imageName.IndexOf('"'));
            }
            keySvc.Close();
        }

        /// <summary>
        /// Writes the Start DWORD under the service key opened for writing. StartupType and
        /// StartupKind show the old value until Refresh re-reads the registry.
        /// </summary>
        public void SetStartupType(int type)
        {
            string key = String.Format(@"SYSTEM\CurrentControlSet\Services\{0}", SvcController.ServiceName);
            RegistryKey keySvc = Registry.LocalMachine.OpenSubKey(key, true);
            keySvc.SetValue("Start", type, RegistryValueKind.DWord);
            keySvc.Close();
        }




        public string Status
        {
            get
            {
                // Translates the controller's cached status, which changes only after Refresh;
                // unlisted states fall back to the enum name.
                switch (SvcController.Status)
                {

                    case ServiceControllerStatus.ContinuePending:
                        return "Trwa wznawianie";
                    case ServiceControllerStatus.PausePending:
                        return "Trwa wstrzymywanie";
                    case ServiceControllerStatus.Paused:
                        return "Wstrzymany";
                    case ServiceControllerStatus.Running:
                        return "Uruchomiony";
                    case ServiceControllerStatus.StartPending:
                        return "Trwa uruchamianie";
                    case ServiceControllerStatus.StopPending:
                        return "Trwa zatrzymywanie";
                    case ServiceControllerStatus.Stopped:
                        return "Zatrzymany";
                    default:
                        return SvcController.Status.ToString();

                }



            }
        }

        public bool IsVisibleOutside
        {
            get
            {
                // Checks run in order and the first decisive one wins. Remote TCP must be enabled
                // in the settings, the firewall must allow some kind of exception, and clients
                // must find the port through a running SQL Browser or a static port.
                if (!EnabledForRemote) // not in settings
                {
                    return false;
                }

                if (FirewallHelper.Instance.IsFirewallInstalled && FirewallHelper.Instance.IsFirewallEnabled) // firewall is on
                {
                    if (!FirewallHelper.Instance.AppAuthorizationsAllowed && !FirewallHelper.Instance.AreExceptionsAllowed) // exceptions are not allowed
                    {
                        return false;
                    }
                }

                if ((!SqlBrowserController.Instance.Installed || !SqlBrowserController.Instance.Active) && PropsItem.StaticTcpPort == null) // no services to let connect
                {
                    return false;
                }

                // With the firewall on and the executable not authorized, visibility depends only
                // on the static-port rule reporting true. Example: browser stopped, static port
                // 1433 opened, program not authorized, so the port branch returns true.
                if (IsProgramEnabledInFirewall == false)
                {
                    if (IsStaticPortEnabledInFirewall == true) // static port
                    {
                        if (SqlBrowserController.Instance.Active) // use program auth
                        {
                            return true;
                        }

                        if (PropsItem.StaticTcpPort != null && IsStaticPortEnabledInFirewall != false) // use port
                        {
                            return true;
                        }
                        // in all other cases:
                        return false;
                    }
                    return false;
                }
                else if (IsProgramEnabledInFirewall == true) // dynamic port
                {
                    // The program is authorized. A static port makes the instance visible
                    // directly; without one, the dynamic port is found only through a SQL Browser
                    // program or port rule, so both being false hides it.
                    if (PropsItem.StaticTcpPort != null) // static port
                    {
                        return true;
                    }

                    if ((SqlBrowserController.Instance.IsProgramEnabledInFirewall == false)
                        && (SqlBrowserController.Instance.IsPortEnabledInFirewall == false))
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    // The program-rule state is null only when the firewall is missing or off, so
                    // nothing blocks the connection.
                    return true;
                }

            }
        }

        public bool? IsStaticPortEnabledInFirewall
        {
            get
            {
                // Gives three states: null when no firewall is active or no static port is set,
                // false when the firewall allows no exceptions, and otherwise whether the TCP port
                // is open.
                if (!FirewallHelper.Instance.IsFirewallInstalled ||
                    !FirewallHelper.Instance.IsFirewallEnabled)
                {
                    return null; ;
                }

                if (PropsItem.StaticTcpPort == null)
                {
                    return null;
                }

                if (!FirewallHelper.Instance.AreExceptionsAllowed)
                {
                    return false;
                }
                return FirewallHelper.Instance.IsPortOpen(PropsItem.StaticTcpPort.Value, NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
            }
            set
            {
                // Nothing happens when the firewall is off, when the value already matches the
                // getter, or when no static port is configured.
                if (!FirewallHelper.Instance.IsFirewallInstalled ||
                    !FirewallHelper.Instance.IsFirewallEnabled)
                {
                    return;
                }

                if (IsStaticPortEnabledInFirewall != value)
                {
                    if (PropsItem.StaticTcpPort == null)
                    {
                        return;
                    }

                    // Removal closes the port globally for TCP. Adding first turns firewall
                    // exceptions on if they were off, a firewall-wide change, then opens the port
                    // for all scopes and IP versions under a name built from the service name.
                    if (value == false) // remove
                    {
                        FirewallHelper.Instance.GloballyRemovePort(PropsItem.StaticTcpPort.Value, NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
                    }
                    else // add
                    {
                        if (!FirewallHelper.Instance.IsFirewallInstalled ||
                        !FirewallHelper.Instance.IsFirewallEnabled)
                        {
                            return;
                        }

                        if (!FirewallHelper.Instance.AreExceptionsAllowed)
                        {
                            FirewallHelper.Instance.AreExceptionsAllowed = true;
                        }

                        FirewallHelper.Instance.GloballyOpenPort("Serwis " + Name, PropsItem.StaticTcpPort.Value, NetFwTypeLib.NET_FW_SCOPE_.NET_FW_SCOPE_ALL, NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP, NetFwTypeLib.NET_FW_IP_VERSION_.NET_FW_IP_VERSION_ANY);
                    }


                }
            }
        }

        public bool? IsProgramEnabledInFirewall
        {
            get
            {


                // Null when no firewall is active, false when program authorizations are
                // disallowed; otherwise an authorization is looked up for the quote-stripped
                // ImagePath.
                if (!FirewallHelper.Instance.IsFirewallInstalled ||
                    !FirewallHelper.Instance.IsFirewallEnabled)
                {
                    return null;
                }


                if (!FirewallHelper.Instance.AppAuthorizationsAllowed)
                {
                    return false;
                }
                return FirewallHelper.Instance.HasAuthorization(ImagePath);

            }

            set
            {
                // The value is compared with the getter first. When it differs, program
                // authorizations are switched on firewall-wide, even for a removal, and then the
                // ImagePath rule is removed or granted as "Service " plus the service name.
                if (IsProgramEnabledInFirewall != value)
                {

                    if (!FirewallHelper.Instance.IsFirewallInstalled ||
                    !FirewallHelper.Instance.IsFirewallEnabled)
                    {
                        return;
                    }


                    if (!FirewallHelper.Instance.AppAuthorizationsAllowed)
                    {
                        FirewallHelper.Instance.AppAuthorizationsAllowed = true;
                    }

                    if (value == false) // remove
                    {
                        FirewallHelper.Instance.RemoveAuthorization(ImagePath);
                    }
                    else // add
                    {
                        FirewallHelper.Instance.GrantAuthorization(ImagePath, "Service " + SvcController.ServiceName);
                    }

                }
            }
        }



        public string Name
        {
            get { return SvcController.ServiceName; }
        }

        /// <summary>
        /// Requests a stop without waiting for the service to reach Stopped, and clears both
        /// restart flags, treating the stop as applying pending changes.
        /// </summary>
        internal void InitStop()
        {
            SvcController.Stop();
            _SelfNeedsRestartToApplyChanges = false;
            if (PropsItem != null)
            {
                PropsItem.NeedsRestartToApplyChanges = false;
            }
        }

        /// <summary>
        /// Same as InitStop, but requests a start.
        /// </summary>
        internal void InitStart()
        {
            SvcController.Start();
            _SelfNeedsRestartToApplyChanges = false;
            if (PropsItem != null)
            {
                PropsItem.NeedsRestartToApplyChanges = false;
            }
        }

        /// <summary>
        /// Builds a multi-line Polish report in sections for general data, startup, configuration
        /// and remote access. Section lines are indented by four spaces, and a blank line separates
        /// sections.
        /// </summary>
        internal string GetInfo()
        {
            StringBuilder informacje = new StringBuilder();

            informacje.AppendLine("[Informacje]");
            informacje.Append(indent).Append("Nazwa: ").AppendLine(Name);
            informacje.Append(indent).Append("Wersja: ").AppendLine(Version);
            informacje.Append(indent).Append("Edycja: ").AppendLine(Edition);

            informacje.AppendLine();

            informacje.AppendLine("[Uruchamianie]");
            informacje.Append(indent).Append("Sposób uruchamiania: ").AppendLine(StartupKind);
            informacje.Append(indent).Append("Status uruchomienia: ").AppendLine(Status);

            informacje.AppendLine();

            // Login mode 1 shows as Windows only; every other value, including -1 when there are
            // no settings, shows as Windows and SQL.
            informacje.AppendLine("[Konfiguracje]");
            // Login mode
            informacje.Append(indent).Append("Logowanie użytkowników: ").AppendLine(LoginModeInt == 1 ? "Windows" : "Windows i SQL");

            informacje.AppendLine();

            // Firewall & Remote
            informacje.AppendLine("[Zdalny Dostęp]");
            // remoteAccessLevel
            informacje.Append(indent).AppendLine(EnabledForRemote ? "Akceptuje zdalne połączenia" : "Nie akceptuje zdalnych połączeń");


            // Nothing is printed about the program rule when the firewall is off, because the
            // property is then null.
            if (IsProgramEnabledInFirewall == false)
            {
                informacje.Append(indent).AppendLine("Program jest blokowany przez zaporę Windows");
            }
            else if (IsProgramEnabledInFirewall == true)
            {

                informacje.Append(indent).AppendLine("Program jest odblokowany na zaporze Windows");
            }


            // Port details are listed only when instance settings are attached.
            if (PropsItem != null && PropsItem.UsesDynamicTcpPorts)
            {
                informacje.Append(indent).AppendLine("Stosuje dynamiczne porty TCP dla połączeń");
            }
            if (PropsItem != null && PropsItem.StaticTcpPort != null)
            {
                informacje.Append(indent).AppendLine(String.Format("Stosuje statyczny port TCP o numerze: {0}", PropsItem.StaticTcpPort));
            }

            // The port-rule line appears only for true or false; null, meaning no active firewall,
            // prints nothing.
            if (PropsItem != null && PropsItem.StaticTcpPort != null)
            {
                if (IsStaticPortEnabledInFirewall == false)
                {
                    informacje.Append(indent).AppendLine(String.Format("Port TCP: {0} jest blokowany przez zaporę Windows", PropsItem.StaticTcpPort));
                }

                if (IsStaticPortEnabledInFirewall == true)
                {
                    informacje.Append(indent).AppendLine(String.Format("Port TCP: {0} jest udostępniony na zaporę Windows", PropsItem.StaticTcpPort));
                }
            }

            informacje.AppendLine();

            // True only when the SQL Browser has neither a port rule nor a program rule, both
            // reported as false.
            bool sqlbrowserPortOpen = SqlBrowserController.Instance.IsPortEnabledInFirewall == false &&
                SqlBrowserController.Instance.IsProgramEnabledInFirewall == false;

            if (IsVisibleOutside)
            {
                informacje.Append(indent).AppendLine("Serwer SQL jest widoczny z innych komputerów");
            }
            else
            {
                informacje.Append(indent).AppendLine("Serwer SQL nie jest widoczny z innych komputerów");
            }

            // With the browser installed and running, a remote-access line is added only if the
            // flag above is true and remote TCP is enabled. With a static port, the instance then
            // counts as reachable by port unless both its port and program rules report false.
            if (SqlBrowserController.Instance.Installed && SqlBrowserController.Instance.Active)
            {
                if (sqlbrowserPortOpen && EnabledForRemote != false)
                {
                    if (PropsItem.StaticTcpPort != null)
                    {
                        if (IsStaticPortEnabledInFirewall != false || IsProgramEnabledInFirewall != false)
                        {
                            informacje.Append(indent).AppendLine("Zdalny dostęp jest możliwy przez wskazanie portu TCP");
                        }
                        else
                        {
                            informacje.Append(indent).AppendLine("Zdalny dostęp jest blokowany przez zaporę Windows");
                        }
                    }
                    else
                    {
                        informacje.Append(indent).AppendLine("Zdalny dostęp jest zablokowany przez blokadę serwisu SQLBrowser");
                    }
                }
            }
            else // nieaktywny lub niezainstalowany
            {
                // Without a running browser, only a static port helps, and it is reported
                // reachable unless both firewall rules report false. For example, port 1433 with
                // the firewall off gives null for both rules, so the reachable-by-port line is
                // printed.
                if (PropsItem != null && PropsItem.StaticTcpPort != null && (IsStaticPortEnabledInFirewall != false || IsProgramEnabledInFirewall != false))
                {
                    informacje.Append(indent).AppendLine("Zdalny dostęp jest możliwy przez wskazanie portu TCP");
                }
                else
                {
                    informacje.Append(indent).AppendLine("Zdalny dostęp jest niemożliwy ze względu na nieaktywny serwis SQLBrowser i brak statycznego portu TCP");
                }


            }

            // The restart warning always comes last, after a blank line.
            if (NeedsRestartToApplyChanges == true)
            {
                informacje.AppendLine();
                informacje.AppendLine("Wymaga restartu w celu zaakceptowania zmian konfiguracji!");
            }

            return informacje.ToString();
        }
    }
}
