// Stands in for DevExpress (v14.1) DevExpress.XtraEditors.ListBoxControl: takes part in the
// designer's BeginInit/EndInit like the real control (nothing to defer on the WinForms ListBox).
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public partial class ListBoxControl : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
