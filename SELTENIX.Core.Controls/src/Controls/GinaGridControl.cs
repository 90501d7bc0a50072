/*
 * DevExpress grid control that registers extra view types and creates a GinaGridView as its
 * default view, forwarding mouse move and leave events to it. Painting depends on
 * PermissionStatus: when it is Off, nothing is drawn and the one-time OnFirstPaint event is held
 * back until a paint actually runs. A left click counts only within one second of the last left
 * press. If it lands in the empty area below the rows while the grid or its editor has focus, and
 * the focused row is the new-item row or the last row, a Down key is sent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.Core.Controls.Controls
{
    public class GinaGridControl : DevExpress.XtraGrid.GridControl,IPermissionStatus
    {
        #region PermissionStatus
        /// <summary>
        /// The field is public, so writing it directly skips the Invalidate that the property
        /// setter performs.
        /// </summary>
        public PermissionStatusEnum _PermissionStatus = PermissionStatusEnum.On;
        public PermissionStatusEnum PermissionStatus
        {
            get
            {
                return _PermissionStatus;
            }
            set
            {
                _PermissionStatus = value;
                Invalidate();
            }
        }
        #endregion PermissionStatus
        #region Drawing
        
        protected override void OnMouseMove(MouseEventArgs ev)
        {
            base.OnMouseMove(ev);
            var view = DefaultView as GinaGridView;
            if (view != null)
            {
                view.DoMouseMove(ev);
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            var view = DefaultView as GinaGridView;
            if (view != null)
            {
                view.OnMouseLeave(e);
            }
        }

        public bool Painted { get; private set; }

        /// <summary>
        /// Time of the most recent left mouse press, read by OnMouseClick to reject slow clicks.
        /// </summary>
        DateTime lastDown;
        private EventHandler onFirstPaint;
        public event EventHandler OnFirstPaint
        {
            add { onFirstPaint += value; }
            remove { onFirstPaint -= value; }
        }

        protected override void OnMouseDown(MouseEventArgs ev)
        {
            if (ev.Button == MouseButtons.Left) lastDown = DateTime.Now;
            base.OnMouseDown(ev);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Returning before base.OnPaint leaves the control unpainted and Painted false, so the
            // first-paint event fires on the first paint after the status leaves Off.
            if(_PermissionStatus == PermissionStatusEnum.Off) return;
            if (!Painted)
            {
                // Set before the handlers run, so a handler that triggers another paint does not
                // raise the event again.
                Painted = true;
                if(onFirstPaint != null)
                {
                    try
                    {
                        onFirstPaint.Invoke(this, EventArgs.Empty);
                    }
                    catch (Exception ex)
                    {
                        // A handler exception is passed to Cops.Ui.MsgException instead of
                        // propagating, and the base paint still runs.
                        Cops.Ui.MsgException(ex);
                    }
                }
            }
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A press at 10:00:00.0 followed by a click at 10:00:01.5 gives 10:00:01.0 <
            // 10:00:01.5, so the click is ignored.
            if (lastDown.AddSeconds(1) < DateTime.Now) return;

            if (e.Button == MouseButtons.Left)
            {
                var mainview = MainView as GridView;
                if (mainview != null)
                {
                    int row = mainview.FocusedRowHandle;
                    var hi = mainview.CalcHitInfo(e.Location);

                    // && binds tighter than ||, so the test is empty-row hit AND (grid focused OR
                    // an active editor that holds focus).
                    if (hi.HitTest == GridHitTest.EmptyRow && (Focused || mainview.ActiveEditor != null && (mainview.ActiveEditor.ContainsFocus || mainview.ActiveEditor.Focused)))
                    {
                        if (mainview.IsNewItemRow(row) || mainview.IsLastRow)
                        {
                            SendKeys.Send("{DOWN}");
                        }
                    }
                }
            }
        }
        #endregion
        #region GinaGridView
        /// <summary>
        /// Adds CGridViewInfoRegistrator to the base registrators, so CreateView can build view
        /// types by name.
        /// </summary>
        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new CGridViewInfoRegistrator());
        }

        protected override BaseView CreateDefaultView()
        {
            // The default view is created by name, so it depends on a registered registrator
            // supplying "GinaGridView".
            return CreateView("GinaGridView");
        }

        #endregion GinaGridView

        public override Size MinimumSize
        {
            get
            {
                return base.MinimumSize;
            }
            set
            {
                base.MinimumSize = value;
            }
        }
        #region Windows Form Designer generated code

        private GinaGridView gridView1;

        private void InitializeComponent()
        {
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this;
            this.gridView1.Name = "gridView1";
            // 
            // GinaGridControl
            // 
            this.MainView = this.gridView1;
            this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});      
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

       
    }
}
