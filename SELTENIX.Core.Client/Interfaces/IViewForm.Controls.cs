using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IViewForm
    {
        /// <summary>Ustawia wysokość kontrolki widoku (i miejsca, które zajmuje w oknie).</summary>
        void SetControlHeight(Control control, int height);

        /// <summary>
        /// Przenosi fokus na kontrolkę widoku; <paramref name="finished"/> dostaje true, gdy kontrolka stoi w oknie
        /// i dostała fokus, false - gdy fokus poszedł na pierwszą kontrolkę okna.
        /// </summary>
        void BeginFocusControl(Control ctrl, SELTENIX.Core.Interfaces.AsyncHandler<bool> finished);
    }
}
