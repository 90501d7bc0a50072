/*
 * Draws a busy indicator of three shapes in a row whose gray levels rotate, so a light shape steps
 * from left to right. Each paint asks Sync.SynchronizeDelayed for one StageChange after WaitTime
 * ms. StageChange advances the levels in SetStages and invalidates, and the repaint schedules the
 * next step, so the loop keeps itself going. Parent and visibility changes start it, and it stops
 * once StageChange finds the control disposed, without a parent or hidden. SynchronizeDelayed
 * offers a second wake-up path that posts a private window message from a pool thread.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Tools;

namespace SELTENIX.Core.Controls.Controls
{
    public class HorizontalProcessing : Panel
    {
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        static extern IntPtr PostMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        public int WaitTime = 200;

        /// <summary>
        /// Slots 3 and 4 hold the same objects as slots 0 and 1, so SetStages can write to i + 1
        /// and i + 2 for i up to 2 and wrap round to the first shapes.
        /// </summary>
        private TransformStage[] stages = new TransformStage[5];
        private int mainStage = 0;
        private bool stagingActive = false;
        public SmoothingMode SmoothingMode = SmoothingMode.AntiAlias;

        /// <summary>
        /// 0x8001 lies in the WM_APP range that Windows leaves for private application messages;
        /// WndProc answers it with StageChange.
        /// </summary>
        private static int SyncMessageId = 0x8001;
        /// <summary>
        /// Cached in StageChange so the pool thread in SynchronizeDelayed posts to it instead of
        /// reading the control's Handle.
        /// </summary>
        private IntPtr han;
        private bool stageChangeScheduled = false;

        public enum ShapeEnum
        {
            Ellipse, Rectangle, SELTENIX, Column,
            // rings: the three circles' outlines, 1.5 px wide (069's sync window)
            Rings150
        }

        private ShapeEnum nk;
        public ShapeEnum Shape
        {
            get { return nk; }
            set { nk = value; }
        }

        /// <summary>
        /// The initial levels 50, 0 and 200 become the red, green and blue of each shape, so every
        /// level must stay within 0 to 255.
        /// </summary>
        public HorizontalProcessing()
        {
            if (stages[0] == null)
                stages[0] = new TransformStage
                {
                    StagePos = 50,
                    Vector = true
                };

            if (stages[1] == null)
                stages[1] = new TransformStage
                {
                    StagePos = 0,
                    Vector = false
                };

            if (stages[2] == null)
                stages[2] = new TransformStage
                {
                    StagePos = 200
                };

            stages[3] = stages[0];
            stages[4] = stages[1];

            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode;
            var br1 = MakeBrush(0);
            var br2 = MakeBrush(1);
            var br3 = MakeBrush(2);

            // Column has no case, so only the background is painted for it.
            switch (Shape)
            {
                case ShapeEnum.Ellipse:
                    e.Graphics.FillEllipse(br1, MakeRect(0));
                    e.Graphics.FillEllipse(br2, MakeRect(1));
                    e.Graphics.FillEllipse(br3, MakeRect(2));
                    break;
                case ShapeEnum.Rectangle:
                    e.Graphics.FillRectangle(br1, MakeRect(0));
                    e.Graphics.FillRectangle(br2, MakeRect(1));
                    e.Graphics.FillRectangle(br3, MakeRect(2));
                    break;
                case ShapeEnum.SELTENIX:
                    e.Graphics.FillClosedCurve(br1, MakeSeltenixPoints(MakeRect(0)));
                    e.Graphics.FillClosedCurve(br2, MakeSeltenixPoints(MakeRect(1)));
                    e.Graphics.FillClosedCurve(br3, MakeSeltenixPoints(MakeRect(2)));
                    break;
                case ShapeEnum.Rings150:
                    using (var p1 = new Pen(br1, 1.5f)) e.Graphics.DrawEllipse(p1, MakeRect(0));
                    using (var p2 = new Pen(br2, 1.5f)) e.Graphics.DrawEllipse(p2, MakeRect(1));
                    using (var p3 = new Pen(br3, 1.5f)) e.Graphics.DrawEllipse(p3, MakeRect(2));
                    break;

            }
            br1.Dispose();
            br2.Dispose();
            br3.Dispose();

            // Nothing is scheduled in design mode. The flag keeps repeated repaints to one pending
            // step and is cleared before StageChange, so the repaint that StageChange causes can
            // schedule the next step.
            if (!SysItems.IsDesignMode && !stageChangeScheduled)
            {
                stageChangeScheduled = true;
                Sync.SynchronizeDelayed(WaitTime,
                    () =>
                        {
                            stageChangeScheduled = false;
                            StageChange();
                        });
            }
        }

        /// <summary>
        /// Returns the midpoints of the left, top, right and bottom sides; FillClosedCurve runs a
        /// smooth curve through them, giving a rounded diamond.
        /// </summary>
        private PointF[] MakeSeltenixPoints(RectangleF rectangleF)
        {
            return new PointF[]
                {
                    new PointF(rectangleF.Left, rectangleF.Top+ (rectangleF.Height /2)),
                    new PointF(rectangleF.Left + (rectangleF.Width/2), rectangleF.Top),
                    new PointF(rectangleF.Right, rectangleF.Top+ (rectangleF.Height /2)),
                    new PointF(rectangleF.Left + (rectangleF.Width /2 ), rectangleF.Bottom),
                };
        }
        
        class TransformStage
        {
            public int StagePos;
            public bool? Vector;

            /// <summary>
            /// Moves StagePos up by 100 while Vector is true and down by 200 while it is false,
            /// turning round only when it lands exactly on 200 or 0; a null Vector leaves it fixed.
            /// </summary>
            public void Step()
            {
                if (!Vector.HasValue) return;
                if (Vector.Value)
                {
                    StagePos += 100;
                    if (StagePos == 200)
                        Vector = false;
                }
                else
                {
                    StagePos -= 200;
                    if (StagePos == 0)
                        Vector = true;
                }
            }
        }

        private SolidBrush MakeBrush(int i)
        {
            return new SolidBrush(Color.FromArgb(stages[i].StagePos, stages[i].StagePos, stages[i].StagePos));
        }

        /// <summary>
        /// Builds a path gradient over the fixed quadrilateral from (50, 50) to (800, 600) with an
        /// opaque LawnGreen center; the caller owns the returned brush.
        /// </summary>
        private static Brush ReturnPathBrush(int i)
        {
            Point[] listOfPoints = 
			{
				new Point( 50, 50 ), 
				new Point( 800, 50 ), 
				new Point( 800, 600 ), 
				new Point( 50, 600 )
			};


            //Create a GraphicsPath and add the points
            GraphicsPath oPath = new GraphicsPath();
            oPath.AddLines(listOfPoints);


            //Create a PathGradientBrush from the GraphicsPath
            PathGradientBrush oPGB = new PathGradientBrush(oPath);


            //Set the color at the center of the shape
            oPGB.CenterColor = Color.FromArgb(255, Color.LawnGreen);


            Color[] cols = new[]
				{
					Color.FromArgb(0, Color.Yellow),
					Color.FromArgb(200, Color.LawnGreen),
					Color.FromArgb(0, Color.Blue),
					Color.FromArgb(200, Color.Green)
				};
            return oPGB;
        }


        RectangleF[] rects = new RectangleF[3];
        int[] lastSizes = new int[3];
        /// <summary>
        /// Splits the width inside the padding into three cells and makes each square 2 px narrower
        /// than its cell. Width 100 with no padding gives size 31 at X 0, 33 and 66, and height 40
        /// gives Y (40 - 31) / 2 = 4. X and size are recomputed only when size changes, Y on every
        /// call.
        /// </summary>
        private RectangleF MakeRect(int i)
        {
            int cl = ClientRectangle.Width - Padding.Left - Padding.Right;
            int size = (cl / 3) - 2;
            float center = (Height - size) / 2;
            if (lastSizes[i] != size)
            {
                rects[i].X = Padding.Left + cl * i / 3;
                rects[i].Width = size;
                rects[i].Height = size;
                lastSizes[i] = size;
            }
            
            rects[i].Y = center;
            return rects[i];
        }
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (!stagingActive)
                StageChange();
        }


        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)

            {
                if (!stagingActive) StageChange();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        /// <summary>
        /// Keeps at least 30 × 10 so MakeRect stays positive: width 30 without padding gives size
        /// 30 / 3 - 2 = 8.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (width < 30) width = 30;
            if (height < 10) height = 10;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>
        /// stagingActive is cleared first and set again only when the control can animate, so an
        /// early return leaves it false and the next parent or visibility change restarts the loop.
        /// </summary>
        public void StageChange()
        {
            stagingActive = false;
            if (IsDisposed) return;
            if (Parent == null) return;
            if (!Visible) return;
            stagingActive = true;
            SetStages();
            Invalidate();
            han = Handle;
        }

        private bool isWaiting = false;

        /// <summary>
        /// Extra calls while a wait is pending are dropped. The pool thread sleeps waitTime ms,
        /// then PostMessage queues the message without blocking, and WndProc handles it on the
        /// control's thread.
        /// </summary>
        public void SynchronizeDelayed(int waitTime, Action action)
        {
            if (isWaiting) return;
            isWaiting = true;
            ThreadPool.QueueUserWorkItem(
                o =>
                {
                    Thread.Sleep(waitTime);
                    isWaiting = false;
                    PostMessage(han, SyncMessageId, IntPtr.Zero, IntPtr.Zero);
                }
                );
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == SyncMessageId)
            {
                StageChange();
            }
        }

        /// <summary>
        /// Each level strictly between 0 and 200 gains 25. A level at 150 becomes 200, the next
        /// shape drops to 50 and the one after to 0. From 50, 0, 200 it takes four steps to reach
        /// 150, 0, 200, then goes to 200, 75, 0, later to 0, 200, 75, and returns to 50, 0, 200
        /// after 13 steps.
        /// </summary>
        private void SetStages()
        {

            for (int i = 0; i < 3; i++)
            {

                if (stages[i].StagePos == 150)
                {
                    stages[i].StagePos = 200;
                    stages[i + 1].StagePos = 50;
                    stages[i + 2].StagePos = 0;
                }
                else
                {
                    if (stages[i].StagePos > 0 && stages[i].StagePos < 200)
                        stages[i].StagePos += 25;
                }
            }
            mainStage++;
        }
    }
}
