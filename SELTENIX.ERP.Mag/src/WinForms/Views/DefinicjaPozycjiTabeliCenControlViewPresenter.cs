// Stand-in for the price-table line definition form's presenter, which is in no file (written as its neighbour DefinicjaPozycjiTabeliCenDlaGrupControlViewPresenter).
using System;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    internal class DefinicjaPozycjiTabeliCenControlViewPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        private DefinicjaPozycjiTabeliCenControlViewControl _view;

        public DefinicjaPozycjiTabeliCenControlViewPresenter(IView view)
        {
            _view = (DefinicjaPozycjiTabeliCenControlViewControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (DefinicjaPozycjiTabeliCenControlViewControl)value; }
        }

        public ViewScope Scope { get; set; }

        private DefinicjaPozycjiTabeliCenWybor WyborCurrent
        {
            get { return _view.WyborCurrent as DefinicjaPozycjiTabeliCenWybor; }
        }

        public void Created()
        {
        }

        /// <summary>
        /// Definicja podana pod kluczem "DS" jest edytowana w miejscu; bez niej - nowa, pusta. Kontrolki idą za
        /// jej rodzajem.
        /// </summary>
        public void BeforeShow()
        {
            var wybor = Scope.Elements.GetOrDefault("DS") as DefinicjaPozycjiTabeliCenWybor;
            if (wybor == null) wybor = new DefinicjaPozycjiTabeliCenWybor();
            _view.BindingSource.DataSource = wybor;
            wybor.PropertyChanged += (o, e) => _view.UstawKontrolki();
            _view.UstawKontrolki();
        }

        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        /// <summary>
        /// Zatwierdza definicję, gdy jej reguły są spełnione (ten, kto otworzył okno, czyta ją spod "DS").
        /// </summary>
        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            BusinessHelper.BeginCheckAndShowValidationRules(Scope, WyborCurrent, (o, e) =>
            {
                if (e.Error != null) { cec.Finished(e.Error); return; }
                if (e.Key)
                    cec.FinishAndCloseScope();
                else
                {
                    cec.CancelIt = true;
                    cec.Finished();
                }
            });
        }

        internal void InitTypCenyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, false);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null) return;
                WyborCurrent.IdTypuCeny = (int)e.FoundObject.Get("IdTypuCeny");
            };
        }
    }
}
