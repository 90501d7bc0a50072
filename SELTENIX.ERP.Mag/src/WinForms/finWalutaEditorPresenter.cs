/*
 * Presenter for an editor view of finWaluta records. It holds the view, cast to
 * finWalutaEditorControl, and a ViewScope. On the first change of the current record, it
 * initialises the business controller registered for the scope's type. Most interface members are
 * empty, and GetSubScopes returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Par.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Par.WinForms;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.BO.Simple;
using DevExpress.XtraEditors.Repository;

using SELTENIX.Core.Interfaces;



namespace SELTENIX.ERP.Mag.WinForms
{
	internal class finWalutaEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer 
	{
		private finWalutaEditorControl _view;

		public finWalutaEditorPresenter(IView view)
		{
			// The constructor and the View setter both cast to finWalutaEditorControl, so any
			// other IView type throws InvalidCastException.
			this._view = (finWalutaEditorControl)view;
		}

		public IView View
		{
			get { return _view; }
			set { _view = (finWalutaEditorControl)value; }
		}

		ViewScope cai;

		public ViewScope Scope
		{
			get { return cai; }
			set { cai = value; }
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

		private finWaluta finWaluta
		{
			get
			{
				return (finWaluta)this.Scope.DataSet.Current;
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
			if (firstTime)
			{
				// Scope must be a SingleBusinessViewScope; otherwise scope is null and reading
				// ScopedType throws. A type with no registered controller is skipped.
				var scope = Scope as SingleBusinessViewScope;
				var controller = Cops.Business.Controllers[scope.ScopedType];
				if (controller != null) controller.Init(scope);
			}
		}


		public void BreakPlace()
		{
		}

		internal void InitLookupsPanstwo(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
		{
			PanstwoLookupConfiguration.MakeNazwaConfiguration(autoCompleteRepositoryItem);			
		}
	}
}
