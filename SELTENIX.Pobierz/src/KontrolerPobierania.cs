using System;
using System.IO;
using System.Xml;
using SELTENIX.Konfiguracje.Serwisy;

namespace SELTENIX.Pobierz {
    public static class KontrolerPobierania {
        /// <summary>
        /// The installed program's code, name and version (VersionInformations.xml), as the attributes Code, Name and Version.
        /// </summary>
        public static XmlElement GetVersionInfo() {
            var info = VersionInfo.Instance;
            var el = new XmlDocument().CreateElement("Application");
            el.SetAttribute("Code", info.ApplicationCode);
            el.SetAttribute("Name", info.ApplicationName);
            el.SetAttribute("Version", info.ApplicationVersion);
            return el;
        }

        /// <summary>
        /// The user's Downloads folder, where the installer is saved.
        /// </summary>
        public static string GetDownloadsPath() {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
        }
    }
}
