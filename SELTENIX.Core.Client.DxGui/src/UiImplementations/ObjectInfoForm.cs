/*
 * Form that shows a PropertyGridControl, which its designer part exposes publicly for callers to
 * fill.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public partial class ObjectInfoForm : XtraForm
    {
        public ObjectInfoForm()
        {
            InitializeComponent();
        }
    }
}
