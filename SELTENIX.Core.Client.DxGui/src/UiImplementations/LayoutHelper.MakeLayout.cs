using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public static partial class LayoutHelper
    {
        /// <summary>
        /// Zakłada w kontenerze układ (LayoutControl) wypełniający go; kontrolki dodane do jego grupy głównej
        /// przechodzą do układu.
        /// </summary>
        public static LayoutControl MakeLayout(Control container)
        {
            LayoutControl lc = new LayoutControl();
            lc.Name = container.Name + "Layout";
            lc.Dock = DockStyle.Fill;
            container.Controls.Add(lc);
            return lc;
        }
    }
}
