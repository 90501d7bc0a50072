using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        /// <summary>Czy opis kontrolki ma być widoczny (kontrolki bez wpisu - tak).</summary>
        public Dictionary<Control, bool> ShowPrompts { get; } = new Dictionary<Control, bool>();

        /// <summary>
        /// To okno nie stawia własnych opisów przy kontrolkach widoku (widok stoi w nim w całości): życzenie jest
        /// zapisywane dla układu, który opisy stawia.
        /// </summary>
        public void ShowPrompt(Control control, bool show)
        {
            ShowPrompts[control] = show;
        }
    }
}
