/*
 * Holds a server name and a database name as public string fields.
 */
using System.Xml.XPath;
using System.ServiceProcess;
using System.Windows.Forms;
using SELTENIX.Tools;

namespace KonfiguratorUslug.InstallerLogic
{
    class SqlLoginData
    {
        public string ServerName;
        public string DatabaseName;
    }
}
