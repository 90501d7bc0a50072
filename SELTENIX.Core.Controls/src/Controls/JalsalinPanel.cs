/*
 * A DevExpress panel that takes over Tab and Shift+Tab among its direct children. It walks them in
 * TabIndex order and skips any child with no tab stop anywhere in its subtree. ProcessCmdKey finds
 * the focused child through SelectNext, and TryFocus steps on from that position. OnEnter uses the
 * same walk, starting from the end, when the panel is entered with Shift held. Its events let
 * subscribers adjust bounds and the minimum size before they take effect, follow changes of
 * Bindable1, and load or save configuration through the Trigger methods.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SELTENIX.Core.Client.Helpers;
using System.Drawing;

namespace SELTENIX.Core.Controls.Controls
{
    public class GinaPanel : PanelControl
    {
        private object bindable1;

        [Bindable(true)]
        public object Bindable1
        {
            get
            {
                return this.bindable1;
            }
            set
            {
                // Bindable1Changed is raised on every assignment, including one that stores the
                // same value again.
                this.bindable1 = value;
                if (Bindable1Changed != null)
                    Bindable1Changed(this, EventArgs.Empty);
            }
        }

        private bool childrenAutoConfiguration;

        public bool ChildrenAutoConfiguration
        {
            get { return this.childrenAutoConfiguration; }
            set { this.childrenAutoConfiguration = value; }
        }

        public event EventHandler Bindable1Changed;

        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus on the calling
        /// thread; SelectNext maps that handle back to a WinForms control.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetFocus();

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Tab moves to the next child; when SelectNext returns false, ProcessCmdKey reports
            // the key as not handled.
            if (keyData == Keys.Tab)
            {
                return SelectNext(true);
            }
            else
                if (keyData == (Keys.Back | Keys.Shift | Keys.LButton))
                {
                    return SelectNext(false);
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
        }

        public event SetBoundsCoreHandler OnSetBoundsCore;

        /// <summary>
        /// Subscribers of OnSetBoundsCore may rewrite any of the four values by reference before
        /// the base class applies them.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (OnSetBoundsCore != null)
                this.OnSetBoundsCore(this, ref x, ref y, ref width, ref height, specified);
            base.SetBoundsCore(x, y, width, height, specified);
        }

        public event GetSizeHandler OnGetMinimumSize;

        public override Size MinimumSize
        {
            get
            {
                // The handler starts from the base minimum size and can replace it through the ref
                // argument; without a handler the base value is returned unchanged.
                if (this.OnGetMinimumSize != null)
                {
                    Size result = base.MinimumSize;
                    this.OnGetMinimumSize(this, ref result);
                    return result;
                }
                else
                    return base.MinimumSize;
            }
            set
            {
                base.MinimumSize = value;
            }
        }

        /// <summary>
        /// The focused control may sit inside one of the direct children, so when it is not a child
        /// itself the search climbs at most two parents to find the child that holds it.
        /// </summary>
        private bool SelectNext(bool forward)
        {
            var controls = MakeControls();
            Control current;
            // GetFocus is tried first; if its type cannot be loaded, the WinHelpers helper
            // supplies the focused control instead.
            try { current = Control.FromHandle(GetFocus()); }
            catch (TypeLoadException) { current = SELTENIX.Core.Client.WinHelpers.GetFocusedControl(); }

            int ind = controls.IndexOf(current);
            if (ind < 0)
            {
                current = current.Parent;
                ind = controls.IndexOf(current);
                if (ind < 0)
                {
                    current = current.Parent;
                    ind = controls.IndexOf(current);
                }
            }
            // If no direct child holds focus within two levels, focus does not move and false is
            // returned.
            if (ind >= 0)
                return TryFocus(controls, forward, ind);
            else
                return false;
        }

        /// <summary>
        /// Returns the direct children in ascending TabIndex order; List.Sort is not stable, so
        /// children with equal TabIndex may come out in any order.
        /// </summary>
        private List<Control> MakeControls()
        {
            var controls = new List<Control>();
            foreach (Control ctrl in Controls)
                controls.Add(ctrl);
            controls.Sort(
                    delegate(Control c1, Control c2)
                    {
                        if (c1.TabIndex > c2.TabIndex)
                            return 1;
                        else if (c1.TabIndex < c2.TabIndex)
                            return -1;
                        else
                            return 0;
                    }
                );

            return controls;
        }

        /// <summary>
        /// When Shift is held on entry, focus goes to the last focusable child, because starting at
        /// Count makes TryFocus look first at the last entry.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                var controls = MakeControls();
                TryFocus(controls, false, controls.Count);
            }
            base.OnEnter(e);
        }

        /// <summary>
        /// Walks from index in one direction and recurses one step per skipped entry until it finds
        /// a child that has a tab stop and can take focus. The entry at index itself is never
        /// checked. Example: with four children, moving forward from 1 where child 2 cannot take
        /// focus, it tries child 3 and returns true, or returns false if child 3 also fails.
        /// </summary>
        private bool TryFocus(List<Control> list, bool forward, int index)
        {
            if (forward)
            {
                if (index < list.Count - 1)
                {
                    var next = list[index + 1];
                    if (HasTabStop(next) && next.CanFocus)
                    {
                        next.Focus();
                        return true;
                    }
                    else
                        return TryFocus(list, forward, index + 1);
                }
                else
                    return false;

            }
            else
            {
                if (index > 0)
                {
                    var next = list[index - 1];
                    if (HasTabStop(next) && next.CanFocus)
                    {
                        next.Focus();
                        return true;
                    }
                    else
                        return TryFocus(list, forward, index - 1);
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// True when the control, or any descendant at any depth, has TabStop set, so a container
        /// without its own tab stop still counts if something inside it can be tabbed to.
        /// </summary>
        private bool HasTabStop(Control control)
        {
            if (control.TabStop)
                return true;
            else
            {
                if (control.Controls.Count > 0)
                {
                    foreach (Control ctrl in control.Controls)
                    {
                        if (HasTabStop(ctrl))
                            return true;
                    }
                }
                return false;
            }
        }
        public event EventHandler<SaveConfigurationEventArgs> OnSaveConfiguration;
        public event EventHandler<LoadConfigurationEventArgs> OnLoadConfiguration;

        public void TriggerOnLoadConfiguration(object configurationObject)
        {
            if (this.OnLoadConfiguration != null)
            {
                this.OnLoadConfiguration(this, new LoadConfigurationEventArgs() { configurationObject = configurationObject });
            }
        }

        /// <summary>
        /// Returns false when there are no subscribers; otherwise all subscribers share one args
        /// object, and whatever value Saved ends with is returned.
        /// </summary>
        public bool TriggerOnSaveConfiguration(bool force, ISimpleControlConfigurationProvider cp, string parentConfigurationName)
        {
            if ( OnSaveConfiguration != null )
            {
                SaveConfigurationEventArgs args = new SaveConfigurationEventArgs() { Force = force, ConfigurationProvider = cp, ParentConfigurationName = parentConfigurationName };
                OnSaveConfiguration(this, args );
                return args.Saved;
            }
            return false;
        }
    }
}
