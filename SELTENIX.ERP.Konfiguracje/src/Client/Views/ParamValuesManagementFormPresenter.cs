/*
 * Presents a grid of parameter value-list headers (konfListaWartosciParametrow) whose value list
 * comes from the ParamValueCollectionManager stored in the scope's elements under "Manager".
 * Created must run before BeforeShow, because the command status evaluators and every command read
 * Scope.DataSet.Current from the dataset that Created builds. Each command acts on the current
 * header row through the shared manager, which also owns the list the binding source shows.
 */
using System;
using SELTENIX.ERP.Konfiguracje.Client.Views.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations;


namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
	class ParamValuesManagementFormPresenter : IPresenter
	{
		ParamValuesManagementFormControl _view;
		ParamValueCollectionManager manager;
		public ParamValuesManagementFormPresenter( IView view)
		{
			_view = (ParamValuesManagementFormControl)view;
		}

		public IView View
		{
			get { return _view; }
			set { _view = (ParamValuesManagementFormControl)value; }
		}
		private ViewScope _scope;
		public ViewScope Scope
		{
			get { return _scope; }
			set { _scope = value; }
		}

		public void Created()
		{
			Scope.DataSet = new GridControlClientDataSet( typeof(konfListaWartosciParametrow), Scope ) { BindingSource = _view.BindingSource, GridControl = _view.listyWartosciControl};
		}

		public void BeforeShow()
		{
			// Load, copy-filter-values and delete become disabled while no row is current; save
			// gets no evaluator, so its own null check ends it at once.
			Func<CommandObject, GinaCommandStatus> matchValueSetCommandStatusEvaluator = c => Scope.DataSet.Current == null ? GinaCommandStatus.Disabled : GinaCommandStatus.Enabled;
			Scope.Commands[cmdLoad].StatusEvaluator = matchValueSetCommandStatusEvaluator;
			Scope.Commands[cmdCurrentFilterValuesToCurrent].StatusEvaluator = matchValueSetCommandStatusEvaluator;
			Scope.Commands[cmdDelete].StatusEvaluator = matchValueSetCommandStatusEvaluator;
			// The "as" cast yields null if the element is missing or of another type, and the next
			// line would then throw.
			manager = Scope.Elements["Manager"] as ParamValueCollectionManager;
			_view.BindingSource.DataSource = manager.listaWartosci;
			// Raising "UpdateData" on the scope rebinds the view to whatever list the manager
			// currently holds, so a replaced list becomes visible.
			Scope.AddHandler("UpdateData", UpdateData);
			UpdateData(this, EventArgs.Empty);
		}

		public void UpdateData(object o, EventArgs a)
		{
			_view.BindingSource.DataSource = manager.listaWartosci;
		}


		public void AfterShow()
		{
		}

		public void Dispose()
		{
			// nothing to do
		}


		[GinaCommand()]
		public void cmdLoad()
		{
			if (Scope.DataSet.Current != null)
				manager.LoadValues(Scope.DataSet.Current);
		}

		[GinaCommand()]
		public void cmdSaveChanges(CommandExecutionContext cec)
		{
			if (Scope.DataSet.Current != null)
				manager.BeginSaveList((IParamValueHeader)Scope.DataSet.Current, cec.FinishedAsyncHandler);
			else
				cec.Finished();
		}

		[GinaCommand()]
		public void cmdCurrentFilterValuesToCurrent()
		{
			if (Scope.DataSet.Current != null)
				manager.BeginSetValuesTo(Scope.DataSet.Current, (o, e) => {});
		}

		[GinaCommand()]
		public void cmdDelete()
		{
			if (Scope.DataSet.Current != null)
				manager.Delete(Scope.DataSet.Current);
		}
	}
}
