/*
 * Scales an image to fit inside a target size while keeping its aspect ratio. It returns a new
 * bitmap drawn with bicubic interpolation, and the source image is not modified.
 */
using System.Drawing.Drawing2D;
using System.Drawing;

namespace SELTENIX.ERP.Mag.WinForms
{
    public static class ImageExtension
    {
        public static Image ResizeAndFit(this Image imgToResize, Size newSize)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)newSize.Width / (float)sourceWidth);
            nPercentH = ((float)newSize.Height / (float)sourceHeight);

            // The smaller ratio is chosen so that both sides fit. For example, a 200x100 image
            // fitted to 50x50 gives ratios 0.25 and 0.5, so 0.25 is used and the result is 50x25.
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            // The casts truncate, so a very thin source can produce a zero side, which the Bitmap
            // constructor rejects.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

            return b;
        }
    }
}
