// Stand-in for the WIA automation COM interop (namespace WIA of wiaaut.dll): the common dialog's
// image acquisition and the image file's data, the members the library's scanner adapter calls.
// No WIA service and no scanner are on this machine: acquiring an image fails with the COM error
// WIA reports when no device is available.
using System;
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0,
        ScannerDeviceType = 1,
        CameraDeviceType = 2,
        VideoDeviceType = 3
    }

    public enum WiaImageIntent
    {
        UnspecifiedIntent = 0,
        ColorIntent = 1,
        GrayscaleIntent = 2,
        TextIntent = 4
    }

    public enum WiaImageBias
    {
        MinimizeSize = 65536,
        MaximizeQuality = 131072
    }

    /// <summary>Bytes of an acquired image.</summary>
    public class Vector
    {
        public object BinaryData { get; set; }
    }

    /// <summary>An acquired image in the requested format.</summary>
    public class ImageFile
    {
        public Vector FileData { get; set; }
        public string FormatID { get; set; }
    }

    public class CommonDialogClass
    {
        /// <summary>HRESULT of WIA_S_NO_DEVICE_AVAILABLE.</summary>
        internal const int NoDeviceAvailable = unchecked((int)0x80210015);

        /// <summary>
        /// Acquires an image from a device of the given type; with none connected, throws the
        /// COM error "no device available".
        /// </summary>
        public ImageFile ShowAcquireImage(WiaDeviceType deviceType, WiaImageIntent intent, WiaImageBias bias,
            string formatID, bool alwaysSelectDevice, bool useCommonUI, bool cancelError)
        {
            throw new COMException("No WIA device of type " + deviceType + " is available.", NoDeviceAvailable);
        }
    }
}
