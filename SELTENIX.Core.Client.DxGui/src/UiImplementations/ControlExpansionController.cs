using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    /// <summary>
    /// Powiększa kontrolkę elementu układu: przenosi ją do osobnego okna na czas pracy, a po jego
    /// zamknięciu oddaje elementowi układu.
    /// </summary>
    public class ControlExpansionController : IDisposable
    {
        private readonly List<Form> expandedForms = new List<Form>();
        private LayoutControlItem highlighted;

        public LayoutControl LayoutControl { get; set; }
        public DxLayoutScopeForm ScopeForm { get; set; }

        public event EventHandler BeforeExpand;
        public event EventHandler AfterExpand;
        public event EventHandler BeforeCollapse;
        public event EventHandler AfterCollapse;

        public void ExpandControl(LayoutControlItem item)
        {
            var control = item.Control;
            if (control == null) return;
            if (BeforeExpand != null) BeforeExpand(this, EventArgs.Empty);
            var owner = ScopeForm == null ? null : ScopeForm.FindForm();
            var form = new Form
            {
                Text = item.Text,
                StartPosition = FormStartPosition.CenterParent,
                Size = owner != null ? new Size(owner.Width * 3 / 4, owner.Height * 3 / 4) : new Size(800, 600)
            };
            item.Control = null;
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.FormClosed += (o, e) =>
            {
                if (BeforeCollapse != null) BeforeCollapse(this, EventArgs.Empty);
                form.Controls.Remove(control);
                control.Dock = DockStyle.None;
                item.Control = control;
                expandedForms.Remove(form);
                if (AfterCollapse != null) AfterCollapse(this, EventArgs.Empty);
            };
            expandedForms.Add(form);
            form.Show(owner);
            if (AfterExpand != null) AfterExpand(this, EventArgs.Empty);
        }

        /// <summary>Zamyka okna powiększonych kontrolek (kontrolki wracają do układu).</summary>
        public void CloseExpandedForms()
        {
            foreach (var form in expandedForms.ToArray()) form.Close();
        }

        /// <summary>Zaznacza element układu z kontrolką (edycja elementów systemowych).</summary>
        public void HighlightControlContainer(Control control)
        {
            if (LayoutControl == null) return;
            var item = LayoutControl.GetItemByControl(control);
            if (item == highlighted) return;
            if (highlighted != null) highlighted.AppearanceItemCaption.ForeColor = Color.Empty;
            highlighted = item;
            if (item != null) item.AppearanceItemCaption.ForeColor = Color.Red;
        }

        public void Dispose()
        {
            CloseExpandedForms();
            LayoutControl = null;
            ScopeForm = null;
        }
    }
}
