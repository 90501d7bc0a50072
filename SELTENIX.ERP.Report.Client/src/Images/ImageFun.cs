/*
 * Image helpers for saving a JPEG at a chosen quality and for scaling an image proportionally to
 * fit a box.
 */
namespace SELTENIX.ERP.Report.Client.Images
{
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;

    public static class ImageFun
    {
        /// <summary>
        /// quality goes to the JPEG encoder's Quality parameter. If no JPEG encoder is installed,
        /// nothing is written and no error is raised.
        /// </summary>
        public static void saveAsJpeg(string path, Image img, long quality)
        {
            ImageCodecInfo jgpEncoder = getEncoderInfo("image/jpeg");
            if (jgpEncoder == null) return;
            EncoderParameters myEncoderParameters = new EncoderParameters(1);
            myEncoderParameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
            img.Save(path, jgpEncoder, myEncoderParameters);

        }

        /// <summary>
        /// Searches the installed encoders for an exact MIME type match and returns null when none
        /// matches.
        /// </summary>
        private static ImageCodecInfo getEncoderInfo(string mimeType)
        {
            ImageCodecInfo[] encoders =
            ImageCodecInfo.GetImageEncoders();
            for (int index = 0; index < encoders.Length; index++)
                if (encoders[index].MimeType == mimeType)
                    return encoders[index];

            return null;
        }

        public static Image resizeImage(Image img, Size size)
        {
            int orgWidth = img.Width;
            int orgHeight = img.Height;
            float k = 0;

            float heightRatio = 0;
            float widhtRatio = 0;
            widhtRatio = (float)size.Width / (float)orgWidth;
            heightRatio = (float)size.Height / (float)orgHeight;
            // The smaller ratio wins so the image fits both bounds. For 800x600 into 400x400 the
            // ratios are 0.5 and 0.667, so k is 0.5 and the result is 400x300. Ratios above 1
            // enlarge the image.
            if (heightRatio < widhtRatio) k = heightRatio; else k = widhtRatio;

            int width = (int)(orgWidth * k);
            int height = (int)(orgHeight * k);
            // The new bitmap is returned undisposed, so the caller owns it.
            Bitmap bit = new Bitmap(width, height);
            Graphics gr = Graphics.FromImage(bit);
            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr.DrawImage(img, 0, 0, width, height);
            gr.Dispose();

            return bit;
        }

    }
}
