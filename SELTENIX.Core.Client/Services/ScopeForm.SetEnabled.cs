using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        public void SetEnabled(bool enabled, string cause, Func<Control, bool> canChangeEnabled)
        {
            if (canChangeEnabled == null)
            {
                SetEnabled(enabled, cause);
                return;
            }
            var view = Scope.View as ITransferrableView;
            if (view == null || view.TransferrableControls == null) return;
            foreach (var control in view.TransferrableControls)
                if (canChangeEnabled(control))
                    SetEnabled(control, enabled, cause);
        }
    }
}
