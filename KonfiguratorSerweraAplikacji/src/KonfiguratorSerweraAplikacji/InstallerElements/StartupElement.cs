using System.Windows.Forms;
using SELTENIX.WorkFramework;

namespace KonfiguratorSerweraAplikacji.InstallerElements
{
    /// <summary>
    /// Pierwszy element konfiguratora serwera aplikacji: od razu przechodzi do listy kont hostingu.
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
            Environment.SetActiveElementType<KonfiguratorSerwera>();
        }
    }
}
