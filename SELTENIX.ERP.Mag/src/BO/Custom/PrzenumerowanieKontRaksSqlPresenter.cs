/*
 * Presenter for PrzenumerowanieKontRaksSqlControl that holds only its view and a ViewScope; the
 * lifecycle hooks, Dispose and BreakPlace all have empty bodies. Both the constructor and the View
 * setter cast the incoming IView to PrzenumerowanieKontRaksSqlControl, so any other view type
 * throws InvalidCastException.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.Mag.BO.Custom
{
    public class PrzenumerowanieKontRaksSqlPresenter : IPresenter, IBreakPlaceContainer
    {
        private PrzenumerowanieKontRaksSqlControl _view;
        private ViewScope _scope;

        public PrzenumerowanieKontRaksSqlPresenter(IView view)
        {
            _view = (PrzenumerowanieKontRaksSqlControl)view;
        }
        public IView View
        {
            get { return _view; }
            set { _view = (PrzenumerowanieKontRaksSqlControl)value; }
        }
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

        #region IPresenter Members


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
