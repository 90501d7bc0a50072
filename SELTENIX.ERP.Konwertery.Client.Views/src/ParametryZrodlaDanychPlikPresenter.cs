/*
 * Presenter for the wizard page that sets the parameters of a file data source. It keeps a typed
 * reference to its view, and every lifecycle callback does nothing. Its accept command finishes at
 * once without checking anything, so the page never blocks the wizard.
 */
#region

using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

#endregion

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    internal class ParametryZrodlaDanychPlikPresenter : IPresenter
    {
        #region Fields

        private ParametryZrodlaDanychPlikControl _view;

        #endregion

        #region Interface Implementations

        private ViewScope viewScope;

        public ParametryZrodlaDanychPlikPresenter(IView view)
        {
            // The cast throws InvalidCastException for any view that is not a
            // ParametryZrodlaDanychPlikControl.
            _view = (ParametryZrodlaDanychPlikControl) view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (ParametryZrodlaDanychPlikControl) value; }
        }

        public ViewScope Scope
        {
            get { return viewScope; }
            set { viewScope = value; }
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

        #region Commands

        /// <summary>
        /// CancelIt is never set, so accepting always completes and lets the wizard continue with
        /// whatever the view currently holds.
        /// </summary>
        [GinaCommand]
        public void cmdAkceptuj(CommandExecutionContext cec)
        {
            cec.Completed();
        }

        #endregion Commands

        #endregion
    }
}
