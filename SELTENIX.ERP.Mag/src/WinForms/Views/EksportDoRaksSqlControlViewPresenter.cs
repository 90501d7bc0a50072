using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Eksport dokumentów do programu RAKS SQL (widok EksportDoRaksSqlControlViewControl).
    /// </summary>
    public class EksportDoRaksSqlControlViewPresenter : EksportDoFkControlViewPresenterBase
    {
        /// <summary>Wersje pliku eksportu: jedna, wersja pliku, który pisze EksportDokumentowDoFkCommand.</summary>
        public static readonly string[] WersjePliku = { "1.0" };

        private EksportDoRaksSqlControlViewControl _view;

        public EksportDoRaksSqlControlViewPresenter(IView view)
        {
            _view = (EksportDoRaksSqlControlViewControl)view;
        }

        public override IView View
        {
            get { return _view; }
            set { _view = (EksportDoRaksSqlControlViewControl)value; }
        }

        protected override string NazwaSystemu
        {
            get { return "RAKS SQL"; }
        }

        protected override BindingSource BindingSource
        {
            get { return _view.BindingSource; }
        }

        protected override object NowyWybor()
        {
            return new EksportDoRaksSqlWybor();
        }

        protected override string WyborPliku(string sciezka)
        {
            return _view.WyborPliku(sciezka);
        }

        protected override string[] WlasciwosciGrupy(string grupa)
        {
            switch (grupa)
            {
                case Handlowe: return new[] { "IdWybranychDokHan" };
                case Magazynowe: return new[] { "IdWybranychDokMag" };
                default: return new[] { "IdWybranychDokFin" };
            }
        }

        internal void InitLookupWersjePliku(AutoCompleteRepositoryItem properties)
        {
            Common.MakeSelectFromStrings(properties, WersjePliku, false);
        }

        public override void BeforeShow()
        {
            base.BeforeShow();
            var wybor = Wybor as EksportDoRaksSqlWybor;
            if (wybor != null && string.IsNullOrEmpty(wybor.WersjaPliku))
                wybor.WersjaPliku = WersjePliku[WersjePliku.Length - 1];
            _view.BeforeShow();
        }
    }
}
