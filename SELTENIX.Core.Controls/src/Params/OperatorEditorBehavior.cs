/*
 * A plain holder with one public EditType field and no behavior.
 */
using DevExpress.XtraEditors.Repository;

namespace SELTENIX.Core.Controls.Params
{
    public class OperatorEditorBehavior
    {
        public EditType EditType;
    }   
}
