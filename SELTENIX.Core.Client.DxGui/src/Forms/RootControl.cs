/*
 * A DevExpress user control that creates a RootPresenter bound to itself, exposes it as IPresenter
 * and offers only itself as transferable. Mouse handlers saved by SetGestureEvents are attached to
 * any control passed to AssignEvents, so SetGestureEvents must run first or nothing gets attached.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.DxGui.Forms
{
    [SELTENIX.Core.Interfaces.DifferInAppVars("all:av")]
    public class RootControl : DevExpress.XtraEditors.XtraUserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, IAcceptGestures
    {
        /// <summary>
        /// Backs the IPresenter property; it holds the same instance as _presenter.
        /// </summary>
        private RootPresenter iPresenter;
        private RootPresenter _presenter;
        
        private MouseEventHandler mouseDown;
        private MouseEventHandler mouseUp;
        private MouseEventHandler mouseMove;

        private System.ComponentModel.IContainer components = null;

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter { get { return iPresenter; } }
        public RootControl()
        {
            InitializeComponent();

            // Created after InitializeComponent, so the presenter receives a fully initialized
            // control.
            _presenter = new RootPresenter(this);
            iPresenter = _presenter;
        }
        /// <summary>
        /// Builds a new list on every read, so callers changing it leave this control unaffected.
        /// </summary>
        public IList<Control> TransferrableControls { get { return new List<Control>() { this }; } }

        public void SetGestureEvents(MouseEventHandler mouseDown, MouseEventHandler mouseUp, MouseEventHandler mouseMove)
        {
            this.mouseDown = mouseDown;
            this.mouseMove = mouseMove;
            this.mouseUp = mouseUp;
        }

        /// <summary>
        /// Calling this twice for one control attaches each handler twice.
        /// </summary>
        internal void AssignEvents(Control control)
        {
            control.MouseDown += mouseDown;
            control.MouseUp += mouseUp;
            control.MouseMove += mouseMove;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates no components, so this stays null and only the base
            // disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "RootControl";
            this.Size = new Size(633, 413);
            this.ResumeLayout(false);
        }
    }
}
