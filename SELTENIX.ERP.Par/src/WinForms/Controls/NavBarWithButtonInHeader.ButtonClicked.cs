/*
 * Declares the handler signature for nav bar header button clicks, carrying ButtonClickEventArgs.
 */
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;

namespace SELTENIX.ERP.Par.WinForms.Controls
{
    public delegate void ButtonClickedEventHandler(object sender, ButtonClickEventArgs e);
}
