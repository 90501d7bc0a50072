/*
 * Presenter for the price-type editor. It keeps the view's controls in step with the edited
 * object, and it shows or hides the "CenaWalutowa" group by whether the currency is "PLN". After a
 * new price type is saved and the editor closed, it runs a server command that adds the new price
 * to goods. That command runs behind a modal progress form. Save and Close share state through two
 * fields: Save marks the new object, and Close acts on the mark. The remaining lookups only apply
 * ready-made configurations.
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
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.WinForms.Editors {
	/// <summary>
	/// Kontroler dla towTypCenyEditor
	/// </summary>
	class towTypCenyEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer {		
		
		private towTypCenyEditorControl _view;
		/// <summary>
		/// Set by the after-Save handler when the saved object was new, and read by the after-Close
		/// handler.
		/// </summary>
		private bool czyUruchomicWyliczanie;
		/// <summary>
		/// The price type saved as new, passed to DodajNowaCeneDoTowarow as TypCeny.
		/// </summary>
		private towTypCeny nowyTypCeny;

		/// <summary>
		/// Konstruktor kontrolera dla towTypCenyEditor
		/// </summary>
		/// <param name="view">Interfejs widoku</param>
		public towTypCenyEditorPresenter(IView view) {
			_view = (towTypCenyEditorControl)view;
		}

		#region IPresenter Members

		/// <summary>
		/// Interfejs widoku towTypCenyEditor
		/// </summary>
		public IView View {
			get { return _view; }
			set { _view = (towTypCenyEditorControl)value; }
		}

		ViewScope _scope;
		public ViewScope Scope {
			get { return _scope; }
			set { _scope = value; }
		}

		#region IPresenter Members

		public void Created() {
			_view.Created();
		}

		/// <summary>
		/// One Guid goes into both the Podstep shown by the progress form and the command, so both
		/// carry the same task id.
		/// </summary>
		private void UruchomWyliczanieNowejCeny() {
			var GuidZadania = Guid.NewGuid();
			var fscope = new SELTENIX.Core.Client.Interfaces.FormScope(this.Scope, "ProgressServerForm");
			var iop = new Podstep();
			iop.IdZadania = GuidZadania;
			fscope.Elements["DS"] = iop;
			fscope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Fixed;
			var dodajCmd = new DodajNowaCeneDoTowarow() { TypCeny = nowyTypCeny, GuidZadania = GuidZadania };
			// Wrapped in an action so the command starts only once the progress form's view has
			// been made (see the ViewMade handler below).
			var todo = new System.Action(() => {
				try {
					dodajCmd.BeginExecute(
						(o, e) => {
							// On error the progress form is closed first and the error shown
							// after, so the message does not appear under the modal form.
							if (e.Error != null) {
								fscope.Commands["Close"].Execute();
								e.Error.ShowIt();
							} else {
								// IsBreak means the operation was interrupted; the user is told
								// before the form closes.
								if (e.Object.IsBreak) {
									new MsgBox { BoxType = MsgBoxType.OK, LocalizationKey = lkPrzerwanoOperacjeWyliczaniaNowejCenyDlaTowarow }.Show();
								}
								// The progress window closes on success as well as after an
								// error.
								fscope.Commands["Close"].Execute();
							}
						});
				} catch (System.Exception e) {
					SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e);
				}
			});
			fscope.AddHandler(ViewScopeEvent.ViewMade, (o, e) => todo());
			fscope.BeginRun();
		}

		public void BeforeShow() {
			// The scope's data set must be an IEditorDataSet, or this cast throws.
			var eds = (SELTENIX.Core.Client.Business.Interfaces.IEditorDataSet)this.Scope.DataSet;
			// Controls are refreshed on every property edit and on every change of current object.
			eds.EditedObjectPropertyChanged += (o, e) => {
				_view.UstawKontrolki();
			};
			eds.CurrentChanged += (o, e) => {
				_view.UstawKontrolki();
			};
			Scope.AddCommandHandler(ExecutionStage.After, "Save", (o, e) => {
				// Checked after Save completes; only a save of a new object arms the calculation.
				if(this.towTypCenyCurrent.WasNew) {
					czyUruchomicWyliczanie = true;
					nowyTypCeny = this.towTypCenyCurrent;
				}
			});
			Scope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) => {
				// The calculation is scheduled only if a new price type was saved while this
				// editor was open, and it starts 1000 ms after closing.
				if(czyUruchomicWyliczanie)
					SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(1000, new Action(() => { UruchomWyliczanieNowejCeny(); }));
			});
		}

		public void AfterShow() {
		}

		#endregion
		
		private towTypCeny towTypCenyCurrent {
			get { return (towTypCeny)this.Scope.DataSet.Current; }
		}

		#endregion

		#region IDisposable Members

		public void Dispose() {
			
		}

		#endregion

		#region ISubScopesProvider Members

		public List<ViewScope> GetSubScopes() {
			return null;
		}

		#endregion

		#region ICurrentChangedSubscriber Members

		/// <summary>
		/// Wykonuje opracje przy zmianie aktualnego obiektu w zbiorze obiektów.
		/// </summary>
		/// <param name="firstTime">Pierwsze ustawienie aktualnego obiektu po przyznaniu aktualnego zbioru danych.</param>
		public void CurrentChanged(bool firstTime) {
			if (firstTime) {
				SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope bscope = (SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope)this.Scope;
				SELTENIX.Core.Client.Business.Interfaces.IBusinessController businessController = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[bscope.ScopedType];
				if (businessController != null) businessController.Init(bscope);
				// Exact, case-sensitive match: "PLN" hides the group; any other symbol, e.g.
				// "EUR", or a null symbol shows it.
				if (this.towTypCenyCurrent.SymbolWaluty == "PLN")
					Scope.ViewForm.SetFunctionalityGroupState("CenaWalutowa", GroupStateEnum.Gone);
				else
					Scope.ViewForm.SetFunctionalityGroupState("CenaWalutowa", GroupStateEnum.Normal);
			}
		}
		#endregion

		#region IBreakPlaceContainer Members

		public void BreakPlace() {
			
		}

		#endregion

		#region Editors Support

		internal void InitLookupWaluta(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
			finWalutaLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
			// GetCurrent uses "as", so it yields null when the current object is not a towTypCeny.
			var ci = new CurrentApplier<towTypCeny, finWaluta> {
				GetCurrent = () => this.Scope.DataSet.Current as towTypCeny,
				ApplyObject = (current, selected) => {
					current.finWaluta = selected;
					// Same rule as in CurrentChanged, so the group follows the currency picked in
					// the lookup, not only the one loaded.
					if (selected.Symbol == "PLN")
						Scope.ViewForm.SetFunctionalityGroupState("CenaWalutowa", GroupStateEnum.Gone);
					else
						Scope.ViewForm.SetFunctionalityGroupState("CenaWalutowa", GroupStateEnum.Normal);

				}
			};
			// Attaches the applier to the lookup's binding operator, so choosing an item runs
			// ApplyObject.
			ci.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
		}

		/// <summary>
		/// These three lookups only get a stored configuration, with no extra apply logic.
		/// </summary>
		internal void InitLookupTabelaKursow(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
			finTabelaKursowLookupConfiguration.MakeConfigurationTylkoStatyczne(autoCompleteRepositoryItem);
		}

		internal void InitLookupRodzajKursu(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
			RodzajKursuLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
		}

		internal void InitLookupBank(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
			sloBankLookupConfiguration.MakeConfigurationTylkoCentrale(autoCompleteRepositoryItem);
		}

		#endregion

		#region Commands

		#endregion

		public static LocalizationKey lkTrwaDodawanieCenyDoTowarow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Critical, Key = "TrwaDodawanieCenyDoTowarow", PL = "Trwa dodawanie ceny do towarów ..." };
		/// <summary>
		/// Shown when the calculation command reports IsBreak.
		/// </summary>
		public static LocalizationKey lkPrzerwanoOperacjeWyliczaniaNowejCenyDlaTowarow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Info, Key = "PrzerwanoOperacjeWyliczaniaNowejCenyDlaTowarow", PL = "Przerwano operację wyliczania nowej ceny dla towarów" };
		public static LocalizationPattern lpCzyPrzeliczycCeneDlaWszystkichTowarowWKartotece = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Normal, Pattern = "CzyPrzeliczycCeneDlaWszystkichTowarowWKartotece{0}", PL = "Czy przeliczyć cenę {0} dla wszystkich towarów w kartotece?" };
	}

}
