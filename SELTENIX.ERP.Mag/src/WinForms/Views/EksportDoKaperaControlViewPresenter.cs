using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Eksport dokumentów do programu WF-Kaper (widok EksportDoKaperaControlViewControl).
    /// </summary>
    public class EksportDoKaperaControlViewPresenter : EksportDoFkControlViewPresenterBase
    {
        private EksportDoKaperaControlViewControl _view;

        public EksportDoKaperaControlViewPresenter(IView view)
        {
            _view = (EksportDoKaperaControlViewControl)view;
        }

        public override IView View
        {
            get { return _view; }
            set { _view = (EksportDoKaperaControlViewControl)value; }
        }

        protected override string NazwaSystemu
        {
            get { return "WF-Kaper"; }
        }

        protected override BindingSource BindingSource
        {
            get { return _view.BindingSource; }
        }

        protected override object NowyWybor()
        {
            return new EksportDoKaperaWybor();
        }

        protected override string WyborPliku(string sciezka)
        {
            return _view.WyborPliku(sciezka);
        }

        protected override string[] WlasciwosciGrupy(string grupa)
        {
            switch (grupa)
            {
                case Handlowe: return new[] { "IdWybranychDokumentow" };
                case Magazynowe: return new string[] {  };
                default: return new string[] {  };
            }
        }

        public override void BeforeShow()
        {
            base.BeforeShow();
            _view.BeforeShow();
        }
    }
}
