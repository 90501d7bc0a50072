/*
 * Sets up client-wide DevExpress behaviour. InitLocalizations subscribes the static
 * DXErrorProvider.GetErrorIcon event and activates seven localizers in turn; each call subscribes
 * the handler again.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Localizers;
using DevExpress.XtraPivotGrid;
using System.Drawing;

namespace SELTENIX.Core.Controls
{
    public static class Inits
    {
        public static void InitLocalizations()
        {
            DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;

            var lc1 = new EditorsLocalizer();
            lc1.Activate();

            var lc2 = new GinaGridLocalizer();
            lc2.Activate();

            var lc3 = new GinaNavBarLocalizer();
            lc3.Activate();

            var lc4 = new GinaXtraTreeListLocalizer();
            lc4.Activate();

            var lc5 = new GinaXtraBarsLocalizer();
            lc5.Activate();

            var lc6 = new PivotGridLocalizer();
            lc6.Activate();

            var lc7 = new ChartLocalizer();
            lc7.Activate();
        }

        /// <summary>
        /// Built on first use at 8 px times the image scale factor, so 16 px at factor 2. If the
        /// icon lookup returns null, the field stays null and the lookup is repeated on the next
        /// request.
        /// </summary>
        private static Image __user1Image = null;
        private static Image User1Image
        {
            get
            {
                if (__user1Image == null)
                {
                    int size = 8*UiHelper.GetImagesScaleFactor();
                    var x = Cops.Ui.GetFlexIcon("element_wymagany", size);
                    if (x!=null)
                        __user1Image = new Bitmap(x.ToBitmap(), new Size(size, size));
                } 
                return __user1Image;
            }
        }

        /// <summary>
        /// User1 errors get the cached icon. Any other type is looked up by its lowercased name,
        /// with Default mapped to error, so Warning loads warning at ScaleImage(12). When the
        /// lookup gives null, ErrorIcon is left as it came in.
        /// </summary>
        static void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            int size = UiHelper.ScaleImage(12);

            if (e.ErrorType == ErrorType.User1)
            {
                e.ErrorIcon = User1Image;
            }
            else

            {
                string n = e.ErrorType.ToString().ToLower();
                if (n == "default") n = "error";
                var icon = Cops.Ui.GetSizedImage(n, size);
                if (icon != null)
                {
                    e.ErrorIcon = icon;
                }
            }
        }
        
    }
}
