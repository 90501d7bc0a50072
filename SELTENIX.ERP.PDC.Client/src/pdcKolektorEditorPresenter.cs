/*
 * Presenter for the collector editor control. It fills two lookups with fixed lists, one of
 * transmission speeds and one of ports. On the first current-object change, it initialises the
 * business controller for the scoped type. On that same change, it hides the parameter fields for
 * one definition code. The remaining interface members are empty or return null.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.PDC.Client
{
	internal class pdcKolektorEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
	{
		#region IPresenter Members

		pdcKolektorEditorControl _view;
		/// <summary>
		/// The view is cast to pdcKolektorEditorControl, so any other non-null IView type throws
		/// InvalidCastException.
		/// </summary>
		public pdcKolektorEditorPresenter(IView view) { _view = (pdcKolektorEditorControl)view; }

		public void InitLookupPredkoscTransmicji(AutoCompleteRepositoryItem lookupItem)
		{
			lookupItem.CustomValidationFirst = true;
			// Keys 1 to 5 list the rates in descending order from 115200 to 9600, for example key
			// 3 is shown as 38400.
			LookupConfigurator.MakeSelectFromIdsWithNames(
				lookupItem,
				new List<IdWithName>
				{
					new IdWithName { Key=1, Value="115200" },
					new IdWithName { Key=2, Value="57600" },
					new IdWithName { Key=3, Value="38400" },
					new IdWithName { Key=4, Value="19200" },
					new IdWithName { Key=5, Value="9600" },
				});
		}
		public void InitLookupPort(AutoCompleteRepositoryItem lookupItem)
		{
			lookupItem.CustomValidationFirst = true;
			// Key 0 is USB, and the loop adds keys 1 to 29 as COM1 to COM29. That gives 30
			// entries, for example key 5 is shown as COM5.
			List<IdWithName> ll = new List<IdWithName> { new IdWithName { Key = 0, Value = "USB" } };
			for (int i = 1; i < 30; i++)
			{
				ll.Add(new IdWithName { Key = i, Value = string.Format("COM{0}", i) });
			}
			LookupConfigurator.MakeSelectFromIdsWithNames(
				lookupItem,
				ll);
		}

		public IView View
		{
			get { return _view; }
			set { _view = (pdcKolektorEditorControl)value; }
		}

		public ViewScope Scope { get; set; }

		public void Created()
		{
			_view.Created();
		}
		public void BeforeShow()
		{

		}
		public void AfterShow()
		{

		}
		#endregion

		#region properties

		/// <summary>
		/// Casts the data set's current object, so it throws if the current object is not a
		/// pdcKolektor.
		/// </summary>
		private pdcKolektor pdcKolektorCurrent { get { return (pdcKolektor)Scope.DataSet.Current; } }
		#endregion
		#region IDisposable Members

		public void Dispose()
		{

		}

		#endregion

		#region ISubScopesProvider Members

		public List<ViewScope> GetSubScopes()
		{
			// Returns null rather than an empty list, and the editor exposes no sub-scopes.
			return null;
		}

		#endregion

		#region ICurrentChangedSubscriber Members

		public void CurrentChanged(bool firstTime)
		{
			// Controller initialisation and parameter hiding happen only when firstTime is true,
			// not on later current changes.
			if (firstTime)
			{
				var scope = Scope as SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope;
				// The controller is looked up by scoped type. A null result skips initialisation,
				// but the definition-code check below still runs.
				var c = Cops.Business.Controllers[scope.ScopedType];
				if (c != null)
					c.Init(scope);

				// Collectors of the "TelnelixKolektorCE" definition have their parameter fields
				// hidden in the editor.
				if (pdcKolektorCurrent.KodDefinicji == "TelnelixKolektorCE")
					_view.UkryjParametry();
			}
		}

		#endregion

		#region IBreakPlaceContainer Members

		public void BreakPlace()
		{ }

		#endregion
	}
}
