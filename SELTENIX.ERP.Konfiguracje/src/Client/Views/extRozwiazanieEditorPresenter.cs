/*
 * Editor presenter for extRozwiazanie with no setup of its own beyond the scope callbacks. Its
 * only real work happens on the first current-row change, when the business controller registered
 * for the scope's type is looked up and initialized with that scope.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;

namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
	class extRozwiazanieEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
	{
		extRozwiazanieEditorControl _view;
		public extRozwiazanieEditorPresenter( IView view)
		{
			_view = (extRozwiazanieEditorControl)view;
		}

		public IView View
		{
			get { return _view; }
			set { _view = (extRozwiazanieEditorControl)value; }
		}

		private ViewScope _scope;
		public ViewScope Scope
		{
			get { return _scope; }
			set { _scope = value; }
		}

		public void Created()
		{
		}
		public void BeforeShow()
		{
		}
		public void AfterShow()
		{
		}
		/// <summary>
		/// The cast throws if the current row is not an extRozwiazanie.
		/// </summary>
		private extRozwiazanie extRozwiazanie
		{
			get{ return (extRozwiazanie)Scope.DataSet.Current; }
		}

		public void Dispose()
		{
		}
		public List<ViewScope> GetSubScopes()
		{
			// Returns null rather than an empty list.
			return null;
		}
		public void CurrentChanged( bool firstTime)
		{
			if( firstTime)
			{
				// The scope is expected to be a SingleBusinessViewScope, since sbvs is
				// dereferenced without a null check.
				SingleBusinessViewScope sbvs = Scope as SingleBusinessViewScope;
				IBusinessController businessController = Cops.Business.Controllers[sbvs.ScopedType];
				// Runs once per presenter, and types without a registered controller are skipped.
				if( businessController != null)
					businessController.Init( sbvs);
			}
		}
		public void BreakPlace()
		{
		}
	}
}
