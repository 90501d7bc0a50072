/*
 * Shows delayed super tooltips over a DevExpress GridView. Init hooks a HotTrack whose CanHotTrack
 * callback receives each hovered hit. When CzyHitFunc accepts the hit, a LatencyController is
 * scheduled with it. When that controller fires, the tooltip shows only if the cursor is still on
 * the same column, row and hit area. GetHintSettingsFunc supplies the tooltip content, a null
 * result hides it, and pressing a mouse button cancels a pending tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns ;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.Utils;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Controls.GridControlHelpers
{
    public class HintTrack
    {
        GridControl gc;
        GridView gv;
        ToolTipController tc;

        HotTrack ht;
        Point downPoint;


        /// <summary>
        /// If this is not null, return a HintSetings, for hintDelay and appearence for ToolTipController popup.
        /// </summary>
        public Func<GridHitInfo, HintSettings> GetHintSettingsFunc;
        /// <summary>
        /// Decides which hovered hits get a tooltip; CanHotTrack calls it for every hit it
        /// receives.
        /// </summary>
        public Func<GridHitInfo, bool> CzyHitFunc;

        /// <summary>
        /// The controller tc serves all tooltips and is hidden by KillHotTrack, on grid focus loss
        /// and on mouse capture change.
        /// </summary>
        public void Init(GridView gridView, ToolTipController tc, Func<GridHitInfo, bool> czyHitFunc, Func<GridHitInfo, HintSettings> getHintSettingsFunc)
        {
            gv = gridView;
            gc = gridView.GridControl;

            this.tc = tc;

            CzyHitFunc = czyHitFunc;
            GetHintSettingsFunc = getHintSettingsFunc;

            new HotTrack() { CanHotTrack =CanHotTrack, KillHotTrack = KillHotTrack }.InitHotTrack(gc, gv, null);

            gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(gridView1_MouseDown);
            gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(gridView1_MouseUp);
        }

        public void KillHotTrack()
        {
            tc.SetToolTip(gc, null);
            tc.HideHint();
        }

        void gridView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                if (Math.Abs(downPoint.X - e.Location.X) < 10)
                    if (Math.Abs(downPoint.Y - e.Location.Y) < 10)
                    {
                    }
            downPoint = Point.Empty;

        }

        /// <summary>
        /// A press cancels any scheduled tooltip and records where it happened; MouseUp clears that
        /// point again.
        /// </summary>
        void gridView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (lc != null)
                lc.CancelSchedule();

            downPoint = e.Location;


        }



        /// <summary>
        /// Creates the LatencyController on first use, so the grid handlers below are added only
        /// once per controller; both branches return false.
        /// </summary>
        public bool CanHotTrack(GridHitInfo ghi)
        {
            if (lc == null)
            {

                lc = new LatencyController { Latency = 300, };
                // When the grid is disposed, lc is disposed and reset to null.
                gc.Disposed += delegate
                {
                    lc.Dispose();
                    lc = null;
                };
                gc.MouseCaptureChanged += delegate
                {
                    tc.HideHint();
                };
                gc.LostFocus += delegate
                {
                    tc.HideHint();
                };

                lc.ToExecute = delegate()
                {
                    if (gc.IsDisposed)
                        return;
                    // No tooltip is shown while the grid's form is not the active form.
                    if (gc.FindForm() != Form.ActiveForm)
                        return;

                    // Recomputes the hit at the current cursor position and compares it with the
                    // hit stored when scheduling; for example, a move from row 3 to row 4 before
                    // this runs hides the hint instead of showing one for row 3.
                    GridHitInfo hit = gv.CalcHitInfo(gc.PointToClient(Cursor.Position));

                    GridHitInfo info = lc.ContextObject as GridHitInfo;

                    if (hit.Column == info.Column)
                        if (hit.RowHandle == info.RowHandle)
                            if (hit.HitTest == info.HitTest)
                            {
                                //show tip
                                HintSettings h = GetHintSettingsFunc != null ? GetHintSettingsFunc(info) : null;
                                // A null HintSettings means this hit gets no tooltip.
                                if (h == null)
                                {
                                    tc.HideHint();
                                    return;
                                }

                                SuperToolTip sp = SuperTipHelper.MakeSuperToolTip(h);

                                tc.ShowHint(new ToolTipControllerShowEventArgs { SuperTip = sp }, Cursor.Position);
                            }
                            else
                                tc.HideHint();
                        else
                            tc.HideHint();
                    else
                        tc.HideHint();
                };
            }

            #region DEAL WITH SHOWING TOOLTIPS
            if (CzyHitFunc(ghi))
            {
                // Each accepted hover overwrites the stored hit and schedules again.
                lc.ContextObject = ghi;
                lc.Schedule();
                return false;//if hit.
            }
            else
            {
                tc.HideHint();
                return false;
            }
            #endregion

        }


        LatencyController lc = null;



    }
}
