using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Eksport dokumentów do programu Symfonia (widok EksportDoSymfoniaControlView).
    /// </summary>
    public class EksportDoSymfoniaControlViewPresenter : EksportDoFkControlViewPresenterBase
    {
        private EksportDoSymfoniaControlView _view;

        public EksportDoSymfoniaControlViewPresenter(IView view)
        {
            _view = (EksportDoSymfoniaControlView)view;
        }

        public override IView View
        {
            get { return _view; }
            set { _view = (EksportDoSymfoniaControlView)value; }
        }

        protected override string NazwaSystemu
        {
            get { return "Symfonia"; }
        }

        protected override BindingSource BindingSource
        {
            get { return _view.BindingSource; }
        }

        protected override object NowyWybor()
        {
            return new EksportDoRamzesaWybor();
        }

        protected override string WyborPliku(string sciezka)
        {
            return _view.WyborPliku(sciezka);
        }

        public override void BeforeShow()
        {
            base.BeforeShow();
            _view.BeforeShow();
        }
    }
}
