/*
 * Presenter for UprawnieniaWieluRolDlaKontekstuControl that meets the IPresenter contract but does
 * no work of its own. It keeps the view, cast to the concrete control, and the ViewScope it is
 * given, and leaves every lifecycle, dispose and break-place hook empty.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers;
namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    public class UprawnieniaWieluRolDlaKontekstuPresenter : IPresenter            
    {
        UprawnieniaWieluRolDlaKontekstuControl _view;
        ViewScope im;
        /// <summary>
        /// beu starts as null and nothing in this class assigns it, but being internal, other code
        /// in the assembly can set or read it.
        /// </summary>
        internal BindowalnyEdytorUprawnien beu = null;
        public UprawnieniaWieluRolDlaKontekstuPresenter(IView view)
        {
            // The cast throws InvalidCastException when any other IView is passed, and the View
            // setter applies the same cast.
            _view = (UprawnieniaWieluRolDlaKontekstuControl)view;
        }

        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (UprawnieniaWieluRolDlaKontekstuControl)value;
            }
        }
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get
            {
                return im;
            }
            set
            {
                im = value;
            }
        }
        public void Created()
        {
        }
        public void BeforeShow()
        {
        }
        public void AfterShow()
        {
        }
        #endregion 

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion
    }
}
