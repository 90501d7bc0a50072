using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IViewForm
    {
        /// <summary>Pokazuje albo ukrywa opis (etykietę) kontrolki widoku w oknie.</summary>
        void ShowPrompt(Control control, bool show);
    }
}
