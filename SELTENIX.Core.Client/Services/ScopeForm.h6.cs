using System.Windows.Forms;

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        public void SetControlHeight(Control control, int height)
        {
            control.Height = height;
        }
    }
}
