/*
 * Reads application identity and version from an XML file beside the assembly and exposes them
 * through a single lazily created instance. The first read of Instance runs the constructor, which
 * loads the file and parses every Application element. Later reads reuse that result, so the file
 * is read once per process.
 */
using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Konfiguracje.Serwisy
{
    // informacje na temat hostów serwerów SQLa
    public class VersionHost
    {
        public string Version { get; set; }
        public string HostName { get; set; }
        public string Port { get; set; }
        public string Instance { get; set; }
    }

    // informacje na tremat powiązań portów
    public class VersionPort
    {
        public string Version { get; set; }
        public string Port { get; set; }
        public string Instance { get; set; }
    }

    public class VersionInfo
    {
        private static VersionInfo _Instance = null;
        public static VersionInfo Instance
        {
            get
            {
                // Created only on first access. If loading the file throws, no instance is stored
                // and the next access tries again.
                if (_Instance == null)
                {
                    _Instance = new VersionInfo();
                }
                return _Instance;
            }
        }

        System.Xml.XmlDocument doc;

        private VersionInfo()
        {
            Init();
        }

        private void Init()
        {
            this.doc = new System.Xml.XmlDocument();
            this.doc.Load(fileName);

            ReadXml(doc);
        }

        private void ReadXml(System.Xml.XmlDocument doc)
        {
            System.Xml.XmlNodeList nl = doc.GetElementsByTagName("Application");
            foreach (System.Xml.XmlNode n in nl)
            {
                // Code and Name keep the first non-null value found across Application elements,
                // while Created and Version are overwritten on each pass, so the last element
                // supplies them.
                if (this.ApplicationCode == null)
                {
                    this.ApplicationCode = XmlHelper.GetAttributeValue(n, "Code", false);
                }
                if (this.ApplicationName == null)
                {
                    this.ApplicationName = XmlHelper.GetAttributeValue(n, "Name", false);
                    // Falls back to the code with dots turned into spaces, for example a code
                    // "A.B" gives the name "A B".
                    if (this.ApplicationName == null && this.ApplicationCode != null) this.ApplicationName = this.ApplicationCode.Replace(".", " ");
                }
                this.ApplicationCreated = XmlHelper.GetAttributeValue(n, "Created", false);
                this.ApplicationVersion = XmlHelper.GetAttributeValue(n, "Version", false);
            }
        }

        public string ApplicationCreated { get; private set; }

        public string ApplicationName { get; private set; }

        public string ApplicationVersion { get; private set; }

        public string ApplicationCode { get; private set; }

        public static string fileName
        {
            get
            {
                // Recomputed on each read from the assembly's location.
                string exeDirectory = System.IO.Path.GetDirectoryName(typeof(VersionInfo).Assembly.Location);
                string fName = "VersionInformations.xml";
                return System.IO.Path.Combine(exeDirectory, fName);
            }
        }
    }
}
