using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Eksport dokumentów do programu WF-Fakir (widok EksportDoFakiraControlViewControl).
    /// </summary>
    public class EksportDoFakiraControlViewPresenter : EksportDoFkControlViewPresenterBase
    {
        private EksportDoFakiraControlViewControl _view;

        public EksportDoFakiraControlViewPresenter(IView view)
        {
            _view = (EksportDoFakiraControlViewControl)view;
        }

        public override IView View
        {
            get { return _view; }
            set { _view = (EksportDoFakiraControlViewControl)value; }
        }

        protected override string NazwaSystemu
        {
            get { return "WF-Fakir"; }
        }

        protected override BindingSource BindingSource
        {
            get { return _view.BindingSource; }
        }

        protected override object NowyWybor()
        {
            return new EksportDoFakiraWybor();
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
