/*
 * Presenter for KonfiguracjaScheduleraControl that holds the view and its scope, and its lifecycle
 * hooks have empty bodies.
 */
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    public class KonfiguracjaScheduleraPresenter : IPresenter
    {
        /// <summary>
        /// The view is cast directly to KonfiguracjaScheduleraControl, so any other IView throws
        /// InvalidCastException, both here and in the View setter.
        /// </summary>
        public KonfiguracjaScheduleraPresenter(IView view)
        { _view = (KonfiguracjaScheduleraControl)view; }

        KonfiguracjaScheduleraControl _view;
        public IView View { get { return _view; } set { _view = (KonfiguracjaScheduleraControl)value; } }

        ViewScope _scope;
        public ViewScope Scope { get => _scope; set => _scope = value; }

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }
        public void BreakPlace()
        {
        }

    }
}
