using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using WIA;

namespace SELTENIX.ERP.Biblioteka.WinForms.WIAAUT
{
    /// <summary>
    /// Scans one image through the WIA common dialog; WIA's COM errors come out as
    /// <see cref="WiaOperationException"/> with their code.
    /// </summary>
    public class WiaScannerAdapter : IDisposable
    {
        private CommonDialogClass _wiaManager;

        public WiaScannerAdapter()
        {
            _wiaManager = new CommonDialogClass();
        }

        /// <summary>The scanned image in the given format (null when the scan gave no data).</summary>
        public Image ScanImage(ImageFormat outputFormat)
        {
            ImageFile image;
            try
            {
                image = _wiaManager.ShowAcquireImage(WiaDeviceType.ScannerDeviceType, WiaImageIntent.ColorIntent,
                    WiaImageBias.MaximizeQuality, outputFormat.Guid.ToString("B"), false, true, true);
            }
            catch (COMException ex)
            {
                throw new WiaOperationException(ex.Message, (WiaScannerError)(uint)ex.ErrorCode, ex);
            }
            if (image == null || image.FileData == null) return null;
            var bytes = image.FileData.BinaryData as byte[];
            if (bytes == null) return null;
            return Image.FromStream(new MemoryStream(bytes));
        }

        public void Dispose()
        {
            _wiaManager = null;
        }
    }

    /// <summary>A WIA operation's failure with its error code.</summary>
    public class WiaOperationException : Exception
    {
        public WiaOperationException(string message, WiaScannerError errorCode, Exception innerException)
            : base(message, innerException)
        {
            ErrorCode = errorCode;
        }

        public WiaScannerError ErrorCode { get; private set; }
    }
}
