using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Eksport dokumentów do programu Ramzes (widok EksportDoRamzesaControlViewControl).
    /// </summary>
    public class EksportDoRamzesaControlViewPresenter : EksportDoFkControlViewPresenterBase
    {
        private EksportDoRamzesaControlViewControl _view;

        public EksportDoRamzesaControlViewPresenter(IView view)
        {
            _view = (EksportDoRamzesaControlViewControl)view;
        }

        public override IView View
        {
            get { return _view; }
            set { _view = (EksportDoRamzesaControlViewControl)value; }
        }

        protected override string NazwaSystemu
        {
            get { return "Ramzes"; }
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
