using System.Windows.Forms;
using SELTENIX.WorkFramework;

namespace KonfiguratorSerweraApi.InstallerElements
{
    /// <summary>
    /// Pierwszy element konfiguratora serwera API: od razu przechodzi do stanu serwera API.
    /// </summary>
    public class StartupElement : UserControl, IWorkControl
    {
        string IWorkControl.InfoText
        {
            get { return ""; }
        }

        public WorkEnvironment Environment { get; set; }

        public void Start(params object[] parameters)
        {
            Environment.SetActiveElementType<KonfiguratorUslugiApi>();
        }
    }
}
