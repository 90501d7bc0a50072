// Stands in for DevExpress (v14.1) DevExpress.XtraTab: XtraTabControl takes part in the designer's
// BeginInit/EndInit like the real control (nothing to defer on the WinForms TabControl).
using System.ComponentModel;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
