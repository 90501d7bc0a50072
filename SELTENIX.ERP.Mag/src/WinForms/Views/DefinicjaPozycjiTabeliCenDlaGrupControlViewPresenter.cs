/*
 * Presenter for a view that edits a DefinicjaPozycjiTabeliCenDlaGrupWybor selection. BeforeShow
 * binds the selection to the view's binding source, and WyborCurrent reads the edited object back
 * from the view. cmdZatwierdz checks validation rules on that object and, only if they pass, runs
 * ObliczPozycjeTabeliCenDlaGrupCommand asynchronously. It then stores the computed positions on
 * the same object and closes the scope. InitTypCenyRepositoryItem wires a price-type lookup that
 * writes the chosen id onto the selection.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using IPresenter = SELTENIX.Core.Client.Interfaces.IPresenter;
using IView = SELTENIX.Core.Client.Interfaces.IView;
using SELTENIX.ERP.Mag.BO.Custom;
using Csla;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Client.Business;


namespace SELTENIX.ERP.Mag.WinForms.Views
{
    internal class DefinicjaPozycjiTabeliCenDlaGrupControlViewPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        #region Fields

        private DefinicjaPozycjiTabeliCenDlaGrupControlViewControl _view;

        #endregion //Fields

        #region Constructors

        public DefinicjaPozycjiTabeliCenDlaGrupControlViewPresenter(IView view)
        {
            _view = (DefinicjaPozycjiTabeliCenDlaGrupControlViewControl)view;
        }

        #endregion //Constructors

        #region Properties

        public IView View
        {
            get { return _view; }
            set { _view = (DefinicjaPozycjiTabeliCenDlaGrupControlViewControl)value; }
        }

        private ViewScope _scope;
        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }


        #endregion //Properties

        #region Methods

        public void Created()
        {
        }

        public void BeforeShow()
        {
            // If the scope holds nothing under "DS", or an object of another type, the view is
            // bound to a new, empty selection instead.
            var o = Scope.Elements.GetOrDefault("DS") as DefinicjaPozycjiTabeliCenDlaGrupWybor;
            if (o == null) o = new DefinicjaPozycjiTabeliCenDlaGrupWybor();
            _view.BindingSource.DataSource = o;
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// Read from the view on each access, so it reflects the object currently bound there; null
        /// if that object is of another type.
        /// </summary>
        private DefinicjaPozycjiTabeliCenDlaGrupWybor WyborCurrent
        {
            get { return _view.WyborCurrent as DefinicjaPozycjiTabeliCenDlaGrupWybor; }
        }



        public void Dispose()
        {
        }


        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }


        #endregion

        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // Deferred so the calculation starts only after validation succeeds; a calculation
            // error finishes the context with that error and leaves the scope open.
            Action save = () =>
            {
                var itc = new ObliczPozycjeTabeliCenDlaGrupCommand();
                itc.Wybor = WyborCurrent;
                itc.BeginExecute((o, e) =>
                {
                    if (e.Error != null) { cec.Finished(e.Error); return; }
                    WyborCurrent.ObliczonePozycjeTabeli = e.Object.ObliczonePozycje;
                    cec.FinishAndCloseScope();
                });
            };

            BusinessHelper.BeginCheckAndShowValidationRules(Scope, WyborCurrent, (o, e) =>
            {
                if (e.Error != null) { cec.Finished(e.Error); return; }

                // A false key means the rules did not pass, so the command is marked cancelled and
                // nothing is calculated.
                if (e.Key)
                {
                    save();
                }
                else
                {
                    cec.CancelIt = true;
                    cec.Finished();
                }
            });
        }


        internal void InitTypCenyRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, false);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                // An empty lookup result leaves the previously chosen IdTypuCeny unchanged.
                if (e.FoundObject == null) return;

                WyborCurrent.IdTypuCeny = (int)e.FoundObject.Get("IdTypuCeny");
            };

        }


        #endregion //Methods
    }
}
