/*
 * A Control that never paints its own background and draws only an optional gradient backdrop, an
 * image, a header strip and white text over whatever lies beneath it. Its window is created with
 * an extra extended style bit. The handle is recreated 50 ms after construction, after each move
 * and whenever Image changes, so the overlay is rebuilt against what is now underneath. All
 * instances share one gradient brush, created when it is first read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.Controls
{
    public class TransparentControl : Control
    {
        /// <summary>
        /// A Windows Forms timer that fires once: its first tick recreates the handle and then
        /// stops it. It is disposed together with the control.
        /// </summary>
        private Timer refresher;
        /// <summary>
        /// Shared by every instance; created on the first read of Brush and never rebuilt.
        /// </summary>
        static Brush br;

        protected override void Dispose(bool disposing)
        {
            refresher.Dispose();
            base.Dispose(disposing);
        }

        public TransparentControl()
        {
            refresher = new Timer();
            refresher.Tick += TimerOnTick;
            refresher.Interval = 50;
            refresher.Start();
        }

        /// <summary>
        /// Read each time a handle is created, so the added style bit also applies to every handle
        /// made by RecreateHandle.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        protected override void OnMove(EventArgs e)
        {
            // Recreating the handle on every move makes the overlay pick up what is now
            // underneath. It is recreated once the move has ended: Mono's move goes on with the
            // window it moves and failed (NullReferenceException) when that was recreated in it.
            if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate { if (!IsDisposed) RecreateHandle(); });
        }

        private bool _drawBackground = false;
        public bool DrawBackground
        {
            get
            {
                return _drawBackground;
            }
            set
            {
                _drawBackground = value;
            }
        }


        string headerText;
        public string HeaderText
        {
            get { return headerText; }
            set { headerText = value; }
        }

        /// <summary>
        /// Paint order is backdrop, image, header, then text, so each later layer draws over the
        /// earlier ones.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

            if (DrawBackground)
            {
                e.Graphics.FillRectangle(Brush, ClientRectangle);
            }

            if (_image != null)
            {
                var align = ImageAlignment;
                switch (align)
                {

                    case ContentAlignment.MiddleLeft:
                        // MiddleLeft puts the image flush left and centred vertically: with Height
                        // 40 and an image 16 high, y = 20 - 8 = 12. Every other alignment centres
                        // it both ways.
                        e.Graphics.DrawImage(_image, 0, Height / 2 - _image.Height / 2);
                        break;

                    default:
                        e.Graphics.DrawImage(_image, Width / 2 - _image.Width / 2, Height / 2 - _image.Height / 2);
                        break;
                }
            }

            // Measuring "Yy" gives a line height that covers both tall and descending letters; it
            // sizes the header strip and centres the text.
            SizeF charMeasure = e.Graphics.MeasureString("Yy", Font);

            if (HeaderText != null && HeaderText != "") // mayde should window draws header, where text is smaller
            {
                // The header strip is the line height plus 3 px tall and uses the shared brush
                // even when DrawBackground is false; the header text is drawn in ForeColor at the
                // top-left.
                e.Graphics.FillRectangle(Brush, new Rectangle(0, 0, Width, (int)charMeasure.Height + 3));
                e.Graphics.DrawString(HeaderText, Font, new SolidBrush(ForeColor), 0, 0);
            }

            if (Text != null && Text != "")
            {
                // Text is always drawn in white; beside a left-aligned image it starts 3 px after
                // the image and is centred vertically, otherwise it starts at the top-left.
                if (ImageAlignment == ContentAlignment.MiddleLeft && _image != null)
                {
                    e.Graphics.DrawString(Text, Font, Brushes.White, _image.Width + 3, (Height - charMeasure.Height) / 2);
                }
                else e.Graphics.DrawString(Text, Font, Brushes.White, 0, 0);
            }
        }

        private Image _image = null;
        public Image Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
                // Recreating the handle rebuilds the overlay with the new image.
                RecreateHandle();
            }
        }

        private ContentAlignment _contAlignment = ContentAlignment.MiddleCenter;
        public ContentAlignment ImageAlignment
        {
            get
            {
                return _contAlignment;
            }
            set
            {
                _contAlignment = value;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //don't allow the background to paint
        }

        public static Brush Brush
        {
            get
            {
                if (br == null)
                {
                    // The gradient runs from white at alpha 50 to white at alpha 130 at 80 degrees
                    // over a 70 by 70 tile; TileFlipX mirrors alternate tiles so their edges meet
                    // without a seam.
                    br = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, 70, 70),
                        Color.FromArgb(50, Color.White),
                        Color.FromArgb(130, Color.White), 80f);
                    ((System.Drawing.Drawing2D.LinearGradientBrush)br).WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipX;
                }

                return br;
            }
        }

        /// <summary>
        /// Recreates the handle once and then stops the timer, so this runs only once after
        /// construction.
        /// </summary>
        private void TimerOnTick(object source, EventArgs e)
        {
            RecreateHandle();
            refresher.Stop();
        }


    }
}
