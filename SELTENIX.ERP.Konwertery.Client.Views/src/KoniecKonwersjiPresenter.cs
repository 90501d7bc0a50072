/*
 * Presenter for the final wizard page: when the page is about to be shown, it reads the result
 * text that an earlier step stored in the shared wizard controller and hands it to the view. All
 * other lifecycle calls (Created, AfterShow, Dispose, BreakPlace) do nothing.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Wizzard;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    internal class KoniecKonwersjiPresenter : IPresenter
    {
        #region Fields

        private KoniecKonwersjiControl _view;
        #endregion



        #region Interface Implementations

        private ViewScope viewScope;

        public KoniecKonwersjiPresenter(IView view)
        {
            // The cast throws InvalidCastException for any view that is not a
            // KoniecKonwersjiControl, so this presenter works with only that view type.
            _view = (KoniecKonwersjiControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (KoniecKonwersjiControl)value; }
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
            // Scope must already be set and must contain a "WizzardController" element. Otherwise
            // the as-cast yields null and the next line throws NullReferenceException. The
            // "ResultText" entry must hold a string or be null.
            WizzardController wizzardController = Scope.Elements["WizzardController"] as WizzardController;
            _view.SetText((string)wizzardController.Data["ResultText"]);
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
        #endregion
    }
}
