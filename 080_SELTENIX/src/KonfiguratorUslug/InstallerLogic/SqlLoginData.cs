using System.Xml.XPath;
using KonfiguratorUslug.ConfigStructs;
using System.ServiceProcess;
using System.Windows.Forms;
using KonfiguratorSerweraAplikacji.Objects.ApplicationObjects;
using SELTENIX.Tools;

namespace KonfiguratorUslug.InstallerLogic
{
    /// <summary>
    /// Carries the server and database names for a login. Both are null until set.
    /// </summary>
    class SqlLoginData
    {
        public string ServerName;
        public string DatabaseName;
    }
}
