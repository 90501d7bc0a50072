/*
 * Scales images to fit within a square bound and turns images into JPEG byte arrays, either with
 * the encoder's default settings or with an explicit quality of 80. The byte-array overload of
 * CreateThumbnail decodes the bytes and hands the decoded image to the Image overload.
 * ImageToByteArrayForThumbnail gets the JPEG codec from GetEncoder and then saves through it with
 * a single quality parameter.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace SELTENIX.ERP.Biblioteka.BO
{
public class ImageHelper
{
    /// <summary>
    /// Shared, writable default bound in pixels; CreateThumbnail does not read it and always takes
    /// the bound from its imageSize argument.
    /// </summary>
    public static int ThumbNailSize = 100;

    /// <summary>
    /// The longer side becomes imageSize and the other side keeps the aspect ratio, so 400x200 with
    /// 100 gives 100x50 and 200x400 gives 50x100; a square image takes the else branch. Images
    /// smaller than imageSize are enlarged, and the caller owns the returned bitmap.
    /// </summary>
    public static Image CreateThumbnail(Image originalImage, int imageSize)
    {
        int newWidth;
        int newHeight;

        if (originalImage.Width > originalImage.Height)
        {
            newWidth = imageSize;
            // Multiplying before dividing keeps integer precision, and the result is truncated:
            // 100*333/1000 gives 33.
            newHeight = imageSize * originalImage.Height / originalImage.Width;
        }
        else
        {
            newHeight = imageSize;
            newWidth = imageSize * originalImage.Width / originalImage.Height;
        }

        Bitmap thumbnailBitmap = new Bitmap(newWidth, newHeight);

        using (Graphics thumbnailGraph = Graphics.FromImage(thumbnailBitmap))
        {
            thumbnailGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            thumbnailGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            thumbnailGraph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            thumbnailGraph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            // SourceCopy writes source pixels over the destination rather than blending them with
            // it.
            thumbnailGraph.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;

            thumbnailGraph.DrawImage(originalImage, 0, 0, newWidth, newHeight);

            // Returning inside the using block disposes only the Graphics object and leaves the
            // bitmap alive for the caller.
            return thumbnailBitmap;
        }
    }


    /// <summary>
    /// The decoded original is disposed once drawing ends, and the thumbnail stays valid because it
    /// is a separate bitmap.
    /// </summary>
    public static Image CreateThumbnail(byte[] imageByteArray, int imageSize)
    {
        using (MemoryStream memoryStream = new MemoryStream(imageByteArray))
        {
                using (Image originalImage = Image.FromStream(memoryStream))
                {
                    return CreateThumbnail(originalImage, imageSize);
                }
        }
    }

    /// <summary>
    /// Saves with the JPEG encoder's default quality, and ToArray returns the bytes written to the
    /// stream.
    /// </summary>
    public static byte[] ImageToByteArray(Image imageIn)
    {
        MemoryStream ms = new MemoryStream();
        imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
        return ms.ToArray();
    }

    /// <summary>
    /// Produces the same JPEG output as ImageToByteArray, except that quality is fixed at 80
    /// through encoder parameters.
    /// </summary>
    public static byte[] ImageToByteArrayForThumbnail(Image imageIn)
    {
        MemoryStream ms = new MemoryStream();
        ImageCodecInfo myImageCodecInfo;
        System.Drawing.Imaging.Encoder myEncoder;
        EncoderParameter myEncoderParameter;
        EncoderParameters myEncoderParameters;

        myImageCodecInfo = GetEncoder(ImageFormat.Jpeg);

        // Create an Encoder object based on the GUID
        // for the Quality parameter category.
        myEncoder = System.Drawing.Imaging.Encoder.Quality;

        // Create an EncoderParameters object.
        // An EncoderParameters object has an array of EncoderParameter
        // objects. In this case, there is only one
        // EncoderParameter object in the array.
        myEncoderParameters = new EncoderParameters(1);

        // Save the bitmap as JPEG with quality level 80.
        myEncoderParameter = new EncoderParameter(myEncoder, 80L);
        myEncoderParameters.Param[0] = myEncoderParameter;


        imageIn.Save(ms, myImageCodecInfo, myEncoderParameters);
        return ms.ToArray();
    }

    /// <summary>
    /// Scans the installed codecs for the first one whose FormatID equals the format's Guid, and
    /// returns null when none matches.
    /// </summary>
    private static ImageCodecInfo GetEncoder(ImageFormat format)
    {

        ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

        foreach (ImageCodecInfo codec in codecs)
        {
            if (codec.FormatID == format.Guid)
            {
                return codec;
            }
        }
        return null;
    }


}
}
