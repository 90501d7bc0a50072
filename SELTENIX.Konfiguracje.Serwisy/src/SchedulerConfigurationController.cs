/*
 * Reads and writes a single SchedulerConfig as XML in the shared SELTENIX folder, through one
 * controller instance per process. LoadConfig returns a new SchedulerConfig when the file is
 * absent and retries reads that fail. SaveConfig creates the folder and then overwrites the file.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

namespace SELTENIX.Konfiguracje.Serwisy
{
    public class SchedulerConfigurationController
    {
        private SchedulerConfigurationController()
        {
        }
        static object instanceLocker = new object();
        private static SchedulerConfigurationController _Instance;
        public static SchedulerConfigurationController Instance
        {
            get
            {
                // Double-checked locking so concurrent first calls still produce a single
                // controller.
                if (_Instance == null)
                    lock(instanceLocker)
                        if (_Instance == null)
                        {
                            _Instance = new SchedulerConfigurationController();
                        }
                return _Instance;
            }
        }

        private static string _ConfigDir;
        private static string ConfigDir
        {
            get
            {
                // Cached after the first call; an empty environment value falls back to
                // CommonApplicationData.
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
            // Path of the scheduler settings file; with ApplicationCode ABC it is
            // ABC.INT.Service.config in ConfigDir.
            return Path.Combine(ConfigDir, VersionInfo.Instance.ApplicationCode + ".INT.Service.config");

        }


        public SchedulerConfig LoadConfig()
        {
            var filePath = GetAccountsConfigFilePath();
            if (!File.Exists(filePath))
                return new SchedulerConfig();


            var xmls = new XmlSerializer(typeof(SchedulerConfig));
            // Makes up to 11 attempts, sleeping 300 ms after each of the first 10 failures, and
            // the 11th failure rethrows the original exception. The using block closes the stream
            // before each return or retry.
            for (int i = 1; true; i++)
            {
                try
                {
                    using(var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        object obj = xmls.Deserialize(fs);
                        return obj as SchedulerConfig;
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

        public void SaveConfig(SchedulerConfig accounts)
        {
            var filePath = GetAccountsConfigFilePath();
            // Creates the folder if needed, and FileMode.Create then replaces any existing file.
            Directory.CreateDirectory(ConfigDir);

            var xmls = new XmlSerializer(typeof(SchedulerConfig));
            FileStream fs = new FileStream(filePath, FileMode.Create);
            xmls.Serialize(fs, accounts);
            fs.Dispose();
        }


    }
}
