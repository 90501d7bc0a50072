using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Helpers
{
    public static partial class UiHelper
    {
        /// <summary>Zakres okna, w którym stoi kontrolka (null, gdy nie stoi w oknie zakresu).</summary>
        public static ViewScope FindScope(this Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
            {
                var sf = c as IScopeForm;
                if (sf != null) return sf.Scope;
            }
            return null;
        }
    }
}
