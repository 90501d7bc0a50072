// Stands in for DevExpress (v14.1) DevExpress.XtraEditors.DXErrorProvider: the provider's designer
// initialization brackets (BeginInit/EndInit called by the editors' InitializeComponent).
using System.ComponentModel;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public partial class DXErrorProvider : ISupportInitialize
    {
        // The stand-in binds its data source as soon as it is set: nothing waits for EndInit.
        public void BeginInit() { }
        public void EndInit() { }
    }
}
