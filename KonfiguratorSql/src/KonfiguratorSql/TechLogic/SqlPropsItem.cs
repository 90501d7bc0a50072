using System;
using Microsoft.Win32;

namespace KonfiguratorSql.TechLogic
{
    /// <summary>
    /// Ustawienia jednej instancji SQL Server z jej klucza w HKLM (RegistryKey, np.
    /// SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL10_50.SQLEXPRESS): wersja i edycja (Setup),
    /// tryb logowania (MSSQLServer) i protokół TCP (MSSQLServer\SuperSocketNetLib\Tcp).
    /// Zmiany wchodzą w życie po restarcie serwisu.
    /// </summary>
    public class SqlPropsItem
    {
        public string Name;
        public string RegistryKey;

        public string Version;
        public string Edition;
        public bool EnabledForRemoteTcp;
        /// <summary>1 - logowanie Windows, 2 - Windows i SQL; -1 gdy nie odczytano.</summary>
        public int loginModeInt = -1;
        public int? StaticTcpPort;
        public bool UsesDynamicTcpPorts;
        public bool NeedsRestartToApplyChanges;

        public string LoginMode
        {
            get { return loginModeInt == 1 ? "Windows" : loginModeInt == 2 ? "Windows i SQL" : ""; }
        }

        private const string TcpKey = @"\MSSQLServer\SuperSocketNetLib\Tcp";

        public void ReadProps()
        {
            Version = ReadValue(@"\Setup", "Version") as string;
            Edition = ReadValue(@"\Setup", "Edition") as string;
            object mode = ReadValue(@"\MSSQLServer", "LoginMode");
            loginModeInt = mode is int ? (int)mode : -1;
            object enabled = ReadValue(TcpKey, "Enabled");
            EnabledForRemoteTcp = enabled is int && (int)enabled == 1;

            int port;
            StaticTcpPort = int.TryParse(ReadValue(TcpKey + @"\IPAll", "TcpPort") as string, out port) ? port : (int?)null;
            UsesDynamicTcpPorts = !string.IsNullOrEmpty(ReadValue(TcpKey + @"\IPAll", "TcpDynamicPorts") as string);
        }

        public void SetEnabledRemoteTcp(bool enabled)
        {
            WriteValue(TcpKey, "Enabled", enabled ? 1 : 0);
        }

        public void SetLoginMode(int mode)
        {
            WriteValue(@"\MSSQLServer", "LoginMode", mode);
        }

        private object ReadValue(string subKey, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryKey + subKey, false))
                return key == null ? null : key.GetValue(name);
        }

        /// <summary>
        /// Zapis wymaga praw administratora; brak klucza to błąd.
        /// </summary>
        private void WriteValue(string subKey, string name, int value)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryKey + subKey, true))
            {
                if (key == null)
                    throw new InvalidOperationException("Brak klucza rejestru HKLM\\" + RegistryKey + subKey);
                key.SetValue(name, value, RegistryValueKind.DWord);
            }
            NeedsRestartToApplyChanges = true;
        }
    }
}
