/*
 * Drives the view that inserts price-table positions. It binds a WstawPozycjeTabeliCenData
 * selection to the view and keeps the controls in step with it. On confirm it checks validation
 * rules, runs ObliczPozycjeTabeliCenCommand asynchronously, and writes the computed positions back
 * into the selection before closing the scope. A price type picked in the lookup sets IdTypuCeny
 * on the selection.
 */
using System;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.Client.Lookups;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    class WstawPozycjeTabeliCenControlViewPresenter : IPresenter, IBreakPlaceContainer
    {
        #region Implementation
        WstawPozycjeTabeliCenControlViewControl _view;

        public WstawPozycjeTabeliCenControlViewPresenter(IView view)
        {
            _view = (WstawPozycjeTabeliCenControlViewControl)view;
        }

        public SELTENIX.Core.Client.Interfaces.IView View { get { return _view; } set { _view = (WstawPozycjeTabeliCenControlViewControl)value; } }
        ViewScope _scope;
        public ViewScope Scope { get { return _scope; } set { _scope = value; } }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            // Takes the scope's DS element if it is a WstawPozycjeTabeliCenData; otherwise it
            // makes a new empty one, so the binding source never gets null.
            var Ds = Scope.Elements.GetOrDefault("DS") as WstawPozycjeTabeliCenData;
            if (Ds == null) Ds = new WstawPozycjeTabeliCenData();
            _view.BindingSource.DataSource = Ds;
            // Each property change calls UstawKontrolki again so control states follow the data. A
            // new handler is added on every BeforeShow call, and this presenter never removes one.
            Ds.PropertyChanged += (o, e) => _view.UstawKontrolki();
            _view.UstawKontrolki();
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// Read through the view's WyborCurrent rather than the scope; it is null when that object
        /// is not a WstawPozycjeTabeliCenData.
        /// </summary>
        WstawPozycjeTabeliCenData WyborCurrent
        {
            get
            {
                return _view.WyborCurrent as WstawPozycjeTabeliCenData;
            }
        }

        public void Dispose()
        {
        }
        #endregion

        #region Commands

        public void BreakPlace()
        {
        }

        [GinaCommand]
        public void cmdZatwierdz(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
        {
            // Runs only after validation passes. On a command error the error goes to cec and the
            // scope stays open. On success ObliczonePozycje is copied onto the selection and the
            // scope closes.
            Action save = () =>
                                      {
                                          var cmd = new ObliczPozycjeTabeliCenCommand() {Wybor = WyborCurrent};
                                          cmd.BeginExecute((o, e) =>
                                                               {
                                                                   if (e.Error != null)
                                                                   {
                                                                       cec.Finished(e.Error);
                                                                       return;
                                                                   }
                                                                   WyborCurrent.ObliczonePozycjeTabeli =
                                                                       e.Object.ObliczonePozycje;
                                                                   cec.FinishAndCloseScope();
                                                               });
                                      };

            BusinessHelper.BeginCheckAndShowValidationRules(Scope, WyborCurrent, (o, e) =>
                {
                    if (e.Error != null)
                        cec.Finished(e.Error);
                    else if (e.Key)
                        save();
                    else
                    {
                        // Validation returned false: the command is marked cancelled and finished
                        // without saving.
                        cec.CancelIt = true;
                        cec.Finished();
                    }
                });

        }
        #endregion

        internal void InitTypCenyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem,false);

            // Copies IdTypuCeny from the picked object into the selection. A null FoundObject,
            // such as a cleared lookup, leaves the earlier value in place.
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null) return;
                WyborCurrent.IdTypuCeny =(int) e.FoundObject.Get("IdTypuCeny");
            };
        }
    }
}
