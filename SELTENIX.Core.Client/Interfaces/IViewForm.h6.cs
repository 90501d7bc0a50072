using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IViewForm
    {
        /// <summary>Ustawia wysokość kontrolki widoku (i miejsca, które zajmuje w oknie).</summary>
        void SetControlHeight(Control control, int height);
    }
}
