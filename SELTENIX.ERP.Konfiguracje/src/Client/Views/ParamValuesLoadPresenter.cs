/*
 * Presenter for a view that lists parameter value sets so the user can pick one to load. Created
 * takes the manager stored in the scope under "Manager" and binds the view to its listaWartosci.
 * It also wraps the view's grid in a GridControlClientDataSet, so Scope.DataSet.Current tracks the
 * grid row. cmdWybierz passes that row to the manager's BeginLoadValues and closes the scope only
 * when loading calls back. With no row selected, the command is cancelled instead.
 */
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations;

namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
    internal class ParamValuesLoadPresenter : IPresenter, IBreakPlaceContainer
	{
		private SELTENIX.ERP.Konfiguracje.Client.Views.ParamValuesLoadControl _view;
        private SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations.ParamValueCollectionManager manager;

        private SELTENIX.Core.Client.Interfaces.ViewScope bz;
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get
            {
                return bz;
            }
            set
            {
                bz = (SELTENIX.Core.Client.Interfaces.ViewScope)value;
            }
        }
			
		public ParamValuesLoadPresenter(SELTENIX.Core.Client.Interfaces.IView view)
		{
			_view = (SELTENIX.ERP.Konfiguracje.Client.Views.ParamValuesLoadControl)view;
		}

        public SELTENIX.Core.Client.Interfaces.IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (SELTENIX.ERP.Konfiguracje.Client.Views.ParamValuesLoadControl)value;
            }
        }

        public void Created()
        {
            // Scope must be set before Created and hold a ParamValueCollectionManager under
            // "Manager"; otherwise the as-cast yields null and the next line throws.
            manager = Scope.Elements["Manager"] as ParamValueCollectionManager;
            _view.BindingSource.DataSource = manager.listaWartosci;

            // The data set shares the view's BindingSource and grid, so Current follows the row
            // the user selects.
            Scope.DataSet = new GridControlClientDataSet(typeof(konfListaWartosciParametrow), this.Scope)
            {
                BindingSource = this._view.BindingSource,
                GridControl = this._view.listyWartosciControl
            };
        }

        public void BeforeShow()
        {
            Scope.AsViewScope().AskOnCancel = false;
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

        [SELTENIX.Core.Interfaces.GinaCommand(IsDsCurrent = true)]
        public void cmdWybierz(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
        {
            if (Scope.DataSet.Current != null)
            {
                // The scope is closed from the completion callback, not right after this call
                // returns, so the view stays open while values load.
                manager.BeginLoadValues((konfListaWartosciParametrow)Scope.DataSet.Current, (o, e) => {
                    cec.FinishAndCloseScope();
                });
            }
            else
            {
                // Marks the command as cancelled and still finishes it, so the command completes
                // without loading anything.
                cec.CancelIt = true;
                cec.Finished();
            }
        }

    }
}
