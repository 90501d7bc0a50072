/*
 * Reads and changes Windows services through the service controller API and through their keys
 * under HKLM\SYSTEM\CurrentControlSet\Services. GetServiceWithName returns a ServiceController or
 * null. GetServiceRegistryData reads the Start and ImagePath values into a ServiceRegistryData,
 * and both Set methods write Start. GetServiceStatus and GetRunTypeName turn a status or a Start
 * value into a Polish display label.
 */
using Microsoft.Win32;
using System;
using System.ServiceProcess;

namespace SELTENIX.Tools
{
    public static class ServicesController
    {
        /// <summary>
        /// Opens the service key for writing and stores type as a DWord Start value.
        /// </summary>
        public static void SetStartupType(string serviceName, int type)
        {
            string _SERVICE_REGISTRY_PATH = @"SYSTEM\CurrentControlSet\Services\" + serviceName;          

                RegistryKey Key;
                Key = Registry.LocalMachine.OpenSubKey(_SERVICE_REGISTRY_PATH, true);
                Key.SetValue("Start", type, RegistryValueKind.DWord);

                Key.Close();
        }

        public  static ServiceController GetServiceWithName(string name)
        {
            ServiceController[] services;
            try
            {
                services = ServiceController.GetServices();
            }
            catch (Exception ex) when (ex is NotImplementedException || ex is PlatformNotSupportedException)
            {
                // Without the service control manager (Mono) there is no such service.
                return null;
            }
            foreach (var svc in services)
            {
               
                // Equals is an ordinal, case-sensitive comparison, so the name must match
                // ServiceName exactly; no match gives null.
                if (svc.ServiceName.Equals(name))
                {
                    return svc;
                }
            }

            return null;
        }

        public static string GetServiceStatus(ServiceController svc)
        {
            // Each ServiceControllerStatus value has its own label; any other value falls through
            // to Nieznany.
            switch (svc.Status)
            {
                case ServiceControllerStatus.ContinuePending:
                    return "Zaplanowano wznowienie"; 
                case ServiceControllerStatus.Paused:
                    return "Wstrzymany";
                case ServiceControllerStatus.PausePending:
                    return "Zaplanowano wstrzymanie"; 
                case ServiceControllerStatus.Running:
                    return "Uruchomiony";
                case ServiceControllerStatus.StartPending:
                    return "Zaplanowano uruchomienie";
                case ServiceControllerStatus.Stopped:
                    return "Zatrzymany";
                case ServiceControllerStatus.StopPending:
                    return "Zaplanowano zatrzymanie";
            }

            return "Nieznany";
        }

        /// <summary>
        /// Does nothing when the service key does not exist. An int passed to SetValue without a
        /// kind is stored as a DWord, the same as in SetStartupType.
        /// </summary>
        public static void SetServiceStartup(string serviceName, int type)
        {
            string _SERVICE_REGISTRY_PATH = @"SYSTEM\CurrentControlSet\Services\" + serviceName;

             
                RegistryKey Key;
            Key = Registry.LocalMachine.OpenSubKey(_SERVICE_REGISTRY_PATH, true);                   
            if (Key != null)
                {
                    var val = Key.GetValue("Start");
                    Key.SetValue("Start", type);

                    Key.Close();
                }             
        }



        public static ServiceRegistryData GetServiceRegistryData(string serviceName)
        {
            string _SERVICE_REGISTRY_PATH = @"SYSTEM\CurrentControlSet\Services\" + serviceName;           


                RegistryKey Key;
            Key = Registry.LocalMachine.OpenSubKey(_SERVICE_REGISTRY_PATH, false);

            ServiceRegistryData data = null;

            if (Key != null)
                {
                    data = new ServiceRegistryData();

                    var val = Key.GetValue("Start");

                    // Start is read back as an int because it is stored as a DWord.
                    data.StartupType =(int)val;
                    data.ImagePath = (string)Key.GetValue("ImagePath");
                    // A quoted path keeps only the text between the first two quotes. For
                    // "C:\svc\a.exe" -k the result is C:\svc\a.exe, which drops the arguments
                    // after the closing quote. An unquoted path is kept whole.
                    if (data.ImagePath != null && data.ImagePath.IndexOf('"')!=-1)
                    {
                        data.ImagePath = data.ImagePath.Substring(data.ImagePath.IndexOf('"') + 1);
                        data.ImagePath = data.ImagePath.Substring(0, data.ImagePath.IndexOf('"'));


                    }
                    Key.Close();
                }
            
            return data;
        }

        internal static string GetRunTypeName(ServiceRegistryData serviceRegistryData)
        {
            // Maps the Start value read by GetServiceRegistryData to a label for 0 to 4; any other
            // value gives an empty string.
            switch (serviceRegistryData.StartupType)
            {
                case 0:
                    return "Brak";
                case 1:
                    return "??";
                case 2:
                    return "Auto";
                case 3:
                    return "Manualny";
                case 4:
                    return "Wyłączony";
               
            }

            return "";
        }
    }
}
