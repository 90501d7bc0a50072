// Busy indicator of SELTENIX.Common.Controls used by ProcessingControl (missing from the parts; written from its callers).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELTENIX.Common.Controls
{
    /// <summary>
    /// Wskaźnik zajętości: trzy kropki, z których kolejno jedna jest ciemna. Kolejny krok co 200 ms,
    /// póki kontrolka jest widoczna i ma rodzica.
    /// </summary>
    public class HorizontalProcessing : Control
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        private int stage;

        public HorizontalProcessing()
        {
            DoubleBuffered = true;
            timer.Tick += (o, e) => StageChange();
        }

        /// <summary>
        /// Przesuwa animację o krok i przerysowuje; zatrzymuje ją, gdy kontrolki nie widać.
        /// </summary>
        public void StageChange()
        {
            timer.Enabled = !IsDisposed && Parent != null && Visible;
            if (!timer.Enabled)
                return;
            stage = (stage + 1) % 3;
            Invalidate();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            StageChange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Height, Width / 3) - 2;
            for (int i = 0; i < 3; i++)
                using (var br = new SolidBrush(i == stage ? Color.DimGray : Color.LightGray))
                    e.Graphics.FillEllipse(br, i * (Width / 3) + 1, (Height - d) / 2, d, d);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
