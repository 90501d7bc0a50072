/*
 * Paints a panel's background in two layers. The first is the BackgroundImage stretched over the
 * client area, or the standard background when none is set. The second is a translucent white
 * rounded patch behind each visible child that implements ITransparentControl. The constructor
 * turns on user painting with double buffering so both layers reach the screen together.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SELTENIX.Tools;
using System;

namespace SELTENIX.Core.Controls.Controls
{
    public class BackgroundPanel : Panel
    {
        private static Brush br;
        public BackgroundPanel()
        {
            SetStyle(ControlStyles.UserPaint,true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            PaintBakcground(e);
            foreach (Object ct in Controls)
            {
                if (ct is ITransparentControl)
                {
                    var cc = ct as ITransparentControl;
                    if (cc != null) DrawBackground(e.Graphics, (Control)cc);
                }
            }
        }
        /// <summary>
        /// Created on first use and kept for the process, shared by all panels. The 70-pixel
        /// gradient runs from alpha 50 to alpha 130 white at 80 degrees, and TileFlipX mirrors it
        /// across wider areas.
        /// </summary>
        static public Brush Brush
        {
            get
            {
                if (br == null)
                {
                    br = new LinearGradientBrush(new Rectangle(0, 0, 70, 70),
                                                 Color.FromArgb(50, Color.White),
                                                 Color.FromArgb(130, Color.White),
                                                 80) {WrapMode = WrapMode.TileFlipX};
                }
                return br;

            }
        }
        /// <summary>
        /// Child Bounds are in this panel's client coordinates, the space its Graphics draws in, so
        /// each patch sits right behind its child.
        /// </summary>
        internal static void DrawBackground(Graphics dc, params Control[] ctrls)
        {

            foreach (var ct in ctrls)
            {
                if (!ct.Visible)
                    continue;
                var bounds = ct.Bounds;
                var path = SELTENIX.Tools.DrawingTools.GetRoundedRect(bounds, 1);

                dc.FillPath(Brush, path);
            }
        }
        public override Image  BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        private void PaintBakcground(PaintEventArgs e)
        {
            if (BackgroundImage == null)
            {
                base.OnPaintBackground(e);
                return;
            }
            else
            {
                Graphics g = e.Graphics;
                if (BackgroundImage != null)
                    g.DrawImage(BackgroundImage, ClientRectangle);
            }
        }
    }
}
