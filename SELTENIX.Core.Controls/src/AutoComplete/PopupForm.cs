using System;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// The window a lookup shows its results in: it opens without taking the focus from the editor,
    /// stays over the editor's form (<see cref="ContextForm"/>), and lets <see cref="OnMouseActivate"/>
    /// decide whether a click on it may activate it (Key = true keeps the focus in the editor).
    /// </summary>
    public class PopupForm : Form
    {
        const int WM_MOUSEACTIVATE = 0x21;
        const int MA_NOACTIVATE = 3;

        /// <summary>The form of the editor the popup serves; it owns the popup.</summary>
        public Form ContextForm
        {
            get { return Owner; }
            set { Owner = value; }
        }

        public event EventHandler<EventArgs<bool>> OnMouseActivate;

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Mono's Form.SetVisibleCore gives the keyboard focus to the shown form's first control
        /// (or to the form) even when it shows without activation: the popup is shown disabled,
        /// so it takes no focus and the editor keeps it.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            bool enabled = Enabled;
            if (value) Enabled = false;
            base.SetVisibleCore(value);
            Enabled = enabled;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MOUSEACTIVATE && OnMouseActivate != null)
            {
                var args = new EventArgs<bool>();
                OnMouseActivate(this, args);
                if (args.Key)
                {
                    m.Result = (IntPtr)MA_NOACTIVATE;
                    return;
                }
            }
            base.WndProc(ref m);
        }
    }
}
