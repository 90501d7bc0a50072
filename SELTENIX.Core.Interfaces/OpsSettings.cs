using System.IO;
using System.Xml;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Położenie serwera bazy względem tego komputera.</summary>
    public enum ServerLocationEnum
    {
        Client,
        Local
    }

    /// <summary>
    /// Ustawienia z pliku XML: &lt;Settings&gt;&lt;Sekcja&gt;&lt;Klucz&gt;wartość&lt;/Klucz&gt;...;
    /// klucz bez sekcji stoi wprost pod korzeniem.
    /// </summary>
    public partial class XmlSettings
    {
        private readonly XmlDocument document = new XmlDocument { XmlResolver = null };

        public XmlSettings(string path)
        {
            document.Load(path);
            Exists = true;
        }

        internal XmlSettings()
        {
        }

        /// <summary>Czy plik ustawień był (bez pliku każdy klucz daje null).</summary>
        public bool Exists { get; private set; }

        /// <summary>Ustawienia z pliku albo null, gdy pliku nie ma.</summary>
        public static XmlSettings LoadOrNull(string path)
        {
            return File.Exists(path) ? new XmlSettings(path) : null;
        }

        public XmlNode GetKeyNode(string section, string key)
        {
            if (!Exists) return null;
            var sectionNode = document.DocumentElement[section];
            return sectionNode == null ? null : sectionNode[key];
        }

        public string GetKeyValue(string section, string key)
        {
            var node = GetKeyNode(section, key);
            return node == null ? null : node.InnerText;
        }

        public string GetKeyValue(string key)
        {
            if (!Exists) return null;
            var node = document.DocumentElement[key];
            return node == null ? null : node.InnerText;
        }
    }

    public static partial class Ops
    {
        /// <summary>Położenie serwera bazy.</summary>
        public static ServerLocationEnum ServerLocation { get; set; }

        private static XmlSettings _localSettings;
        private static bool _localSettingsRead;

        /// <summary>
        /// Ustawienia lokalne stanowiska (LocalSettings.xml w katalogu programu); null, gdy pliku nie ma.
        /// </summary>
        public static XmlSettings LocalSettings
        {
            get
            {
                if (!_localSettingsRead)
                {
                    _localSettings = XmlSettings.LoadOrNull(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "LocalSettings.xml"));
                    _localSettingsRead = true;
                }
                return _localSettings;
            }
        }

        private static XmlSettings _devSettings;

        /// <summary>
        /// Ustawienia programisty (DevSettings.xml w katalogu programu, np. &lt;Modul&gt;&lt;DatabasePath&gt;);
        /// bez pliku <see cref="XmlSettings.Exists"/> jest false.
        /// </summary>
        public static XmlSettings DevSettings
        {
            get
            {
                if (_devSettings == null)
                    _devSettings = XmlSettings.LoadOrNull(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DevSettings.xml")) ?? new XmlSettings();
                return _devSettings;
            }
        }
    }

    /// <summary>
    /// Element dostępny tylko w wariantach aplikacji z <see cref="Settings"/> (np. "all:av").
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public partial class DifferInAppVarsAttribute : System.Attribute
    {
        public DifferInAppVarsAttribute()
        {
        }

        public DifferInAppVarsAttribute(string settings)
        {
            Settings = settings;
        }

        public string Settings { get; set; }
    }
}
