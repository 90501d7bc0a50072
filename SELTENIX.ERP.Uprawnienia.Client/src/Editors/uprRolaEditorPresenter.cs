/*
 * A presenter for the uprRola editor that holds its view and a ViewScope assigned from outside,
 * and leaves the lifecycle hooks empty. When CurrentChanged reports the first current record, it
 * looks up the business controller registered for the scope's ScopedType in
 * Cops.Business.Controllers. If one is found, that controller initialises the scope.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors
{
	internal class uprRolaEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
	{
		private uprRolaEditorControl _view;
		ViewScope _scope;
		public uprRolaEditorPresenter(IView view)
		{
			// Passing any view that is not a uprRolaEditorControl throws InvalidCastException here
			// or in the View setter.
			_view = (uprRolaEditorControl)view;
		}

		public IView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = (uprRolaEditorControl)value;
			}
		}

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

		private uprRola uprRola
		{
			get
			{
				return (uprRola)((Scope)Scope).DataSet.Current;
			}
		}

		public void Dispose()
		{
		}
		
		public List<ViewScope> GetSubScopes()
		{
			return null;
		}

		public void CurrentChanged(bool firstTime)
		{
			// Later changes of the current record do nothing; controller initialisation runs once
			// per scope.
			if (firstTime)
			{
				// The scope is expected to be a SingleBusinessViewScope, because its ScopedType
				// selects the controller.
				SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
				IBusinessController controller = Cops.Business.Controllers[scope.ScopedType];
				// When no controller comes back for the type, the scope is used without controller
				// initialisation.
				if (null != controller)
				{
					controller.Init(scope);
				}
			}
		}
		#region IBreakPlaceContainer
		public void BreakPlace()
		{
		}
		#endregion
	}
}
