/*
 * Presenter for the bank account editor. It holds the view and scope, configures the bank lookup,
 * and on the first current-object change initialises the business controller registered for the
 * scope's type. Its other lifecycle members are empty.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.Client.Lookups;


namespace SELTENIX.ERP.Mag.WinForms
{
	internal class finRachunekBankowyEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
	{
		private finRachunekBankowyEditorControl _view;
		private ViewScope _scope;

		public finRachunekBankowyEditorPresenter(IView view)
		{
			// The cast throws InvalidCastException for any other view type.
			_view = (finRachunekBankowyEditorControl)view;
		}

		internal void InitLookupBankRepositoryItem(AutoCompleteRepositoryItem bankRepositoryItems)
		{
			sloBankLookupConfiguration.MakeStandardConfiguration(bankRepositoryItems);
		}

		public IView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = (finRachunekBankowyEditorControl)value;
			}
		}

		public ViewScope Scope
		{
			get
			{
				return _scope;
			}
			set
			{
				_scope = value;
			}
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

		public void Dispose()
		{
		}

		public List<ViewScope> GetSubScopes()
		{
			// Returns null rather than an empty list.
			return null;
		}

		public void CurrentChanged(bool firstTime)
		{
			// Runs only on the first change. Scope must be a SingleBusinessViewScope, since the
			// `as` cast otherwise yields null before ScopedType is read. Init is skipped when no
			// controller is registered.
			if (firstTime)
			{
				SingleBusinessViewScope businessScope = Scope as SingleBusinessViewScope;
				IBusinessController controller = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[businessScope.ScopedType];
				if (controller != null)
					controller.Init(businessScope);
			}
		}

		public void BreakPlace()
		{
		}
	}
}
