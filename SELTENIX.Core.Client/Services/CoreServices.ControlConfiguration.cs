using System.Windows.Forms;

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        /// <summary>Zwykłe okno nie przechowuje układów kontrolek: nie ma czego wczytać.</summary>
        public void LoadControlConfiguration(Control control, string configurationName)
        {
        }

        /// <summary>Zwykłe okno nie przechowuje układów kontrolek: nie ma czego zapisać.</summary>
        public void SaveControlConfiguration(Control control, string aliasName)
        {
        }

        public bool DontSaveLayout { get; set; }
    }
}
