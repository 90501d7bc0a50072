using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Eksport dokumentów do programu EDI++ (widok EksportDoEDIPPControlViewControl).
    /// </summary>
    public class EksportDoEDIPPControlViewPresenter : EksportDoFkControlViewPresenterBase
    {
        private EksportDoEDIPPControlViewControl _view;

        public EksportDoEDIPPControlViewPresenter(IView view)
        {
            _view = (EksportDoEDIPPControlViewControl)view;
        }

        public override IView View
        {
            get { return _view; }
            set { _view = (EksportDoEDIPPControlViewControl)value; }
        }

        protected override string NazwaSystemu
        {
            get { return "EDI++"; }
        }

        protected override BindingSource BindingSource
        {
            get { return _view.BindingSource; }
        }

        protected override object NowyWybor()
        {
            return new EksportDoEDIPPWybor();
        }

        protected override string WyborPliku(string sciezka)
        {
            return _view.WyborPliku(sciezka);
        }

        protected override string[] WlasciwosciGrupy(string grupa)
        {
            switch (grupa)
            {
                case Handlowe: return new[] { "IdWybranychDokumentowHandlowych", "IdWybranychDokHan" };
                case Magazynowe: return new string[] { "IdWybranychDokumentowMagazynowych" };
                default: return new string[] { "IdWybranychDokumentowFinansowych" };
            }
        }

        public override void BeforeShow()
        {
            base.BeforeShow();
            _view.BeforeShow();
        }

        internal void InitLookupMagazyn(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem properties)
        {
            SELTENIX.ERP.Mag.Client.Lookups.magLokalizacjaLookupConfiguration.MakeStandardConfiguration(properties);
        }
    }
}
