using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ViewScope
    {
        private readonly List<ViewExtension> viewExtensions = new List<ViewExtension>();

        /// <summary>Kontrolki dodatkowe widoku (np. panel boczny listy), umieszczane przez interfejs obok widoku.</summary>
        public List<ViewExtension> ViewExtensions
        {
            get { return viewExtensions; }
        }
    }

    /// <summary>Kontrolka dodana do okna widoku obok niego (po lewej).</summary>
    public partial class ViewExtension
    {
        public Control Control { get; set; }
    }

    public partial interface IViewForm
    {
        /// <summary>Wczytuje zapisany układ kontrolki widoku (siatki, układu) z konfiguracji o podanej nazwie (null - zakresu).</summary>
        void LoadControlConfiguration(Control control, string configurationName);

        /// <summary>Zapisuje układ kontrolki widoku pod podanym aliasem (null - nazwa kontrolki).</summary>
        void SaveControlConfiguration(Control control, string aliasName);

        /// <summary>Okno nie zapisuje układu przy zamknięciu.</summary>
        bool DontSaveLayout { get; set; }
    }
}
