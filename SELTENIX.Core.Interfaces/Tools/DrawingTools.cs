// DrawingTools of the framework's SELTENIX.Tools namespace (missing from the parts; written from its callers in 012).
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SELTENIX.Tools
{
    /// <summary>
    /// Pomocnicze operacje rysowania.
    /// </summary>
    public static partial class DrawingTools
    {
        /// <summary>
        /// Ścieżka prostokąta <paramref name="bounds"/> o narożnikach zaokrąglonych promieniem <paramref name="radius"/>.
        /// </summary>
        public static GraphicsPath GetRoundedRect(RectangleF bounds, float radius)
        {
            float d = radius * 2;
            var path = new GraphicsPath();
            path.AddArc(bounds.X, bounds.Y, d, d, 180, 90);
            path.AddArc(bounds.Right - d, bounds.Y, d, d, 270, 90);
            path.AddArc(bounds.Right - d, bounds.Bottom - d, d, d, 0, 90);
            path.AddArc(bounds.X, bounds.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
