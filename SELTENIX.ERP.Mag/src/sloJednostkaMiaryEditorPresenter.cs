/*
 * Presenter for the unit-of-measure editor view. It keeps the view and scope, forwards Created to
 * the view, and on the first current change initialises the business controller registered for the
 * scope's type. The remaining interface members do nothing or return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag
{
	internal class sloJednostkaMiaryEditorPresenter : IPresenter, IDisposable,ISubScopesProvider, ICurrentChangedSubscriber, SELTENIX.Core.Interfaces.IBreakPlaceContainer
	{
		private sloJednostkaMiaryEditorControl _view;

		public sloJednostkaMiaryEditorPresenter(IView view) : base()
		{
			// The cast means a view of any other type throws InvalidCastException, both here and
			// in the View setter.
			_view = (sloJednostkaMiaryEditorControl)view;

		}

		public IView View
		{
			get
			{
				return _view;
			}

			set
			{
				_view = (sloJednostkaMiaryEditorControl)value;
			}
		}

		#region IPresenter Members
		private SELTENIX.Core.Client.Interfaces.ViewScope _scope;
		public SELTENIX.Core.Client.Interfaces.ViewScope Scope
		{
			get { return _scope; }
			set { _scope = value; }
		}
		#endregion

		public void Created()
		{
			// The only lifecycle hook here that does any work.
			_view.Created();
		}

		public void BeforeShow()
		{

		}

		public void AfterShow()
		{

		}

		private sloJednostkaMiary sloJednostkaMiary
		{
			get { return (sloJednostkaMiary)((SELTENIX.Core.Client.Interfaces.Scope)Scope).DataSet.Current; }
		}

		#region IDisposable Members

		public void Dispose()
		{

		}

		#endregion

		#region ISubScopesProvider Members

		public List<SELTENIX.Core.Client.Interfaces.ViewScope> GetSubScopes()
		{
			return null;
		}

		#endregion

		#region ICurrentChangedSubscriber Members

		public void CurrentChanged(bool firstTime)
		{
			if (firstTime)
			{
				// Assumes a SingleBusinessViewScope, or s is null and ScopedType throws. The
				// controller is initialised only if one is registered, and only on the first
				// change.
				SingleBusinessViewScope s = Scope as SingleBusinessViewScope;
				IBusinessController controller = Mag.Client.Cops.Business.Controllers[s.ScopedType];
				if (controller != null)
					controller.Init(s);
			}
		}

		#endregion


		#region IBreakPlaceContainer Members

		public void BreakPlace()
		{

		}

		#endregion
    }
}
