// Stands in for DevExpress (v14.1) DevExpress.XtraEditors.SplitContainerControl, its designer initialization.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public partial class SplitContainerControl : ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
    }
}
