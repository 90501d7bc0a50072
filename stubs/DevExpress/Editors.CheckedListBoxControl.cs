// Stands in for DevExpress (v14.1) DevExpress.XtraEditors.CheckedListBoxControl: the item at an
// index, ItemCheck raised after the item's check state changed (with the new state), and a
// selection mode that also takes the multi-selection modes WinForms' CheckedListBox refuses.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class CheckedListBoxControl
    {
        SelectionMode selectionMode = SelectionMode.One;

        public object GetItem(int index) { return Items[index]; }

        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (ItemCheck == null) return;
            int index = ice.Index;
            CheckState state = ice.NewValue;
            // WinForms asks before the change; the handlers expect the item already changed.
            MethodInvoker raise = delegate { if (index < Items.Count && GetItemCheckState(index) == state) ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, state)); };
            if (IsHandleCreated) BeginInvoke(raise);
            else ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, state));
        }

        public new SelectionMode SelectionMode
        {
            get { return selectionMode; }
            set { selectionMode = value; base.SelectionMode = value == SelectionMode.None ? SelectionMode.None : SelectionMode.One; }
        }
    }
}
