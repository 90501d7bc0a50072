using System.Windows.Forms;

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        public void SetControlHeight(Control control, int height)
        {
            control.Height = height;
        }

        /// <summary>
        /// Fokus na kontrolce okna, gdy już stoi na ekranie (inaczej po pokazaniu okna); kontrolka spoza okna -
        /// fokus na pierwszej kontrolce okna i false w <paramref name="finished"/>.
        /// </summary>
        public void BeginFocusControl(Control ctrl, SELTENIX.Core.Interfaces.AsyncHandler<bool> finished)
        {
            bool inForm = ctrl != null && Contains(ctrl);
            System.Action focus = delegate
            {
                if (inForm)
                    ctrl.Select();
                else
                    SelectNextControl(null, true, true, true, false);
                if (finished != null)
                    finished(this, new SELTENIX.Core.Interfaces.AsyncArgs<bool>(inForm));
            };
            if (IsHandleCreated && Visible)
                BeginInvoke(focus);
            else
                Shown += delegate { focus(); };
        }
    }
}
