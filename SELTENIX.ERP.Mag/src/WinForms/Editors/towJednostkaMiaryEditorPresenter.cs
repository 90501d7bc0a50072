/*
 * Presenter for an editor whose current object is a towJednostkaMiary. When the scope's data set
 * gets its first current object, it looks up a business controller by the scope's scoped type and
 * initialises it with the scope. The other lifecycle hooks and Dispose do nothing, and it reports
 * no sub-scopes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

using SELTENIX.Core.Client.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Interfaces;

using Csla;
using Csla.Validation;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms.Editors {
	/// <summary>
	/// Kontroler dla towJednostkaMiaryEditor
	/// </summary>
	internal class towJednostkaMiaryEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber {
		
		private towJednostkaMiaryEditorControl _view;

		/// <summary>
		/// Konstruktor kontrolera dla towJednostkaMiaryEditor
		/// </summary>
		/// <param name="view">Interfejs widoku</param>
		public towJednostkaMiaryEditorPresenter(IView view) {
			// The cast throws InvalidCastException if the view is any other control; the View
			// setter applies the same rule.
			_view = (towJednostkaMiaryEditorControl)view;
		}

		#region IPresenter Members

		/// <summary>
		/// Interfejs widoku towJednostkaMiaryEditor
		/// </summary>
		public IView View {
			get { return _view; }
			set { _view = (towJednostkaMiaryEditorControl)value; }
		}

		ViewScope _scope;
		public ViewScope Scope {
			get { return _scope; }
			set { _scope = value; }
		}

		#region IPresenter Members

		public void Created() {
		}

		public void BeforeShow() {
		}

		public void AfterShow() {
		}

		#endregion


		/// <summary>
		/// Reads through Scope, so it works only once Scope has been assigned and the data set
		/// holds a towJednostkaMiary.
		/// </summary>
		private towJednostkaMiary towJednostkaMiary {
			get { return (towJednostkaMiary)Scope.DataSet.Current; }
		}

		#endregion

		#region IDisposable Members

		public void Dispose() {
			
		}

		#endregion

		#region ISubScopesProvider Members

		public List<ViewScope> GetSubScopes() {
			// Returns null, not an empty list, when asked for sub-scopes.
			return null;
		}

		#endregion

		#region ICurrentChangedSubscriber Members

		/// <summary>
		/// Wykonuje opracje przy zmianie aktualnego obiektu w zbiorze obiektów.
		/// </summary>
		/// <param name="firstTime">Pierwsze ustawienie aktualnego obiektu po przyznaniu aktualnego zbioru danych.</param>
		public void CurrentChanged(bool firstTime) {
			// Runs only for the first current object after a data set is assigned, so the
			// controller is initialised once per data set and not on every record change.
			if (firstTime) {
				// This presenter expects a SingleBusinessViewScope; any other scope type makes
				// this cast throw.
				SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope bscope = (SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope)this.Scope;
				SELTENIX.Core.Client.Business.Interfaces.IBusinessController businessController = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[bscope.ScopedType];
				// A scoped type with no registered controller gives null, and initialisation is
				// then skipped.
				if (businessController != null) businessController.Init(bscope);
			}
		}
		#endregion
	}
}
