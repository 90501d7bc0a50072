/*
 * Base operations for a WinForms control: enabled state goes through StandardOps, and the other
 * members return defaults (match any control, accept any gesture, load and save nothing) that
 * subclasses can override. Init only mounts the gesture controller's gestures on the control.
 * ProcessKey passes a few keys up the parent chain, asking OperationsProviders for each parent's
 * provider, so an ancestor's provider can handle them.
 */
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraLayout;
using System.Drawing;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations
{
    /// <summary>
    /// Standard control operation provider
    /// </summary>
    public class ControlOperationsProvider 
    {
        public virtual bool GetEnabled(Control c)
        {
            return StandardOps.GetEnabled(c);
        }
        public virtual void SetEnabled(Control c, bool val)
        {
            StandardOps.SetEnabled(c, val);
        }
        /// <summary>
        /// Specifies if the control fits the purpose of this provider.
        /// </summary>
        public virtual bool FitsControl(Control c)
        {
            // Returning true makes this base provider match any control; overrides can narrow it.
            return true;
        }

        public virtual bool CanAcceptGesture(Control c, Point point)
        {
            return true;
        }

        public virtual void Init(Control c, LayoutControlItem lci, DxLayoutScopeForm scopeForm, GestureController gestureController, ControlExpansionController expansionController)
        {
            // Only gesture mounting happens here; lci, scopeForm and expansionController are not
            // used by the base.
            gestureController.MountGestures(c);
        }

        public virtual void LoadConfiguration(Control c, object configurationObject, string parentConfigurationName, ISimpleControlConfigurationProvider cp, Scope scope, string nameAlias)
        {
        }

        public virtual bool SaveControlConfiguration(Control control, bool force, string parentConfigurationName, ISimpleControlConfigurationProvider cp, Scope scope, string nameAlias)
        {
            // Returns false without writing any configuration.
            return false;
        }

        public virtual bool TryForceAccept(Control c, bool accept)
        {
            // The accept argument does not change the result. If the control has focus, focus
            // moves to its form and then back to the control.
            if (c.Focused)
            {
                c.FindForm().Focus();
                c.Focus();
            }
            return true;
        }

        /// <summary>
        /// Used to change control font (for zoom, ctrl+add/sub or mouse wheel)
        /// </summary>
        public virtual void AlterControlFont(Control control, float modifier)
        {
            // The current font and the modifier go to UiHelper.MakeFont, and the font it returns
            // replaces the control's font.
            control.Font = UiHelper.MakeFont(control.Font, modifier);
        }

        public virtual bool ProcessKey(Control control, Keys keys)
        {
            // keys is compared as a whole value, modifiers included, so Delete matches but
            // Ctrl+Delete falls through to false.
            switch (keys)
            {
                case Keys.Escape:
                case Keys.Control | Keys.Insert:
                case Keys.Delete:
                case Keys.Enter:
                    // Forwarding stops at a control with no parent; otherwise the parent's
                    // provider decides, which can forward again, one level at a time.
                    if (control.Parent == null) return false;
                    return OperationsProviders.GetProvider(control.Parent).ProcessKey(control.Parent, keys);
            }
            return false;
        }
    }
}
