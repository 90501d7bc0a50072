// Stand-in for DevExpress XtraEditors DXErrorProvider: the error type of a control set apart from its text.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public partial class DXErrorProvider
    {
        /// <summary>Shows the control's current error (none yet: none) with the icon of the given type.</summary>
        public void SetErrorType(Control control, ErrorType errorType)
        {
            ErrorInfo info;
            errors.TryGetValue(control, out info);
            SetErrorInfo(control, info == null ? null : info.ErrorText, errorType);
        }
    }
}
