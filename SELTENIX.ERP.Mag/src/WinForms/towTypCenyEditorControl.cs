using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms.Editors;

namespace SELTENIX.ERP.Mag.WinForms {
	/// <summary>
	/// <para xml:lang="de-DE"> Stellt einen Editor für das Business Object towTypCeny dar.</para>
	/// <para xml:lang="pl-PL"> Reprezentuje edytor dla obiektu biznesowego towTypCeny.</para>
	/// </summary>
	/// <seealso cref="SELTENIX.Core.Client.Interfaces.ITransferrableView" />
	/// <seealso cref="SELTENIX.Core.Client.Interfaces.IBindingSourceContainer" />
	[EditorControl(ScopedType = typeof(towTypCeny))]
	public partial class towTypCenyEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer {
		/// <summary>
		/// <para xml:lang="de-DE"> Initialisiert einen neuen <see cref="towTypCenyEditorControl"/> Instanz.</para>
		/// <para xml:lang="pl-PL"> Inicjuje nową instancje klasy <see cref="towTypCenyEditorControl"/>. </para>
		/// </summary>
		public towTypCenyEditorControl() {
			// InitializeComponent must run first, because the presenter and the lookups use the
			// designer-created controls and BindingSource.
			InitializeComponent();
			_presenter = new towTypCenyEditorPresenter(this);
			InitLookups();
			InitFormats();
		}

		/// <summary>
		/// <para xml:lang="de-DE">Instanziiert alle Formatterungen.</para>
		/// <para xml:lang="pl-PL">Inicjuje wszystkie formatowania. </para>
		/// </summary>
		private void InitFormats() {
			"n2".ApplyFormat(DomyslnyNarzutControl, MarzaControl);
			((-100)).ApplyMinValue(DomyslnyNarzutControl);
			(-99.99M).ApplyMinMaxValue((99.99M), MarzaControl);
		}

		/// <summary>
		/// <para xml:lang="de-DE">Instanziiert alle Suchfilter.</para>
		/// <para xml:lang="pl-PL">Inicjuje wszystkie filtry wyszukiwania. </para>
		/// </summary>
		private void InitLookups() {
			// Each lookup is set up on the editor's Properties object, the same one the designer
			// assigned the binding operator to.
			_presenter.InitLookupWaluta(WalutaControl.Properties);
			_presenter.InitLookupTabelaKursow(TabelaKursowControl.Properties);
			_presenter.InitLookupRodzajKursu(RodzajKursuControl.Properties);
			_presenter.InitLookupBank(BankControl.Properties);
		}

		#region ITransferrableView Members
		/// <summary>
		/// <para xml:lang="de-DE">Ruft die Steuerelemente ab, die am Widerruf teilnehmen</para>
		/// <para xml:lang="pl-PL">Pobiera kontrolki biorące udział w rejestracji rewokacji</para>
		/// </summary>
		/// <value>
		/// <para xml:lang="de-DE">Typ: <see cref="IList{Control}"/>.</para>
		/// <para xml:lang="pl-PL">Typ: <see cref="IList{Control}"/>.</para>
		/// </value>
		public IList<Control> TransferrableControls { get { return null; } }

		#endregion

		#region IView Members
		/// <summary>
		/// <para xml:lang="de-DE">Ruft den Kontroller ab.</para>
		/// <para xml:lang="pl-PL">Pobiera kontroler.</para>
		/// </summary>
		/// <value>
		/// <para xml:lang="de-DE">Typ: <see cref="IPresenter"/>.</para>
		/// <para xml:lang="pl-PL">Typ: <see cref="IPresenter"/>.</para>
		/// </value>
		public IPresenter IPresenter { get { return _presenter; } }

		#endregion

		#region IBindingSourceContainer Members
		/// <summary>
		/// The explicit implementation returns the public designer field, so both access paths see
		/// the same BindingSource.
		/// </summary>
		BindingSource IBindingSourceContainer.BindingSource { get { return BindingSource; } }

		#endregion

		private void checkTabelaStatyczna_CheckedChanged(object sender, EventArgs e) {
			// The cast result is used without a null check. UstawKontrolki returns early when
			// there is no current towTypCeny, but these handlers do not.
			var businessObject = BindingSource.Current as towTypCeny;
			businessObject.CzyKursZTabeli = checkTabelaStatyczna.Checked;
		}

		/// <summary>
		/// Syncs the rate-source controls with the current object. For PLN both radio options are
		/// disabled. For other currencies, CzyKursZTabeli decides which lookup is enabled and which
		/// radio is checked.
		/// </summary>
		internal void UstawKontrolki() {
			var businessObject = BindingSource.Current as towTypCeny;
			if (businessObject == null)
				return;
			if (businessObject.SymbolWaluty == "PLN") {
				checkTabelaStatyczna.Enabled = false;
				checkBank.Enabled = false;
			}
			else {
				checkTabelaStatyczna.Enabled = true;
				checkBank.Enabled = true;
			}

			if (businessObject.CzyKursZTabeli) {
				// The "TabelaStatyczna" key is passed on each of these SetEnabled calls, so every
				// table and bank toggle goes through it.
				_presenter.Scope.AsViewScope().ViewForm.SetEnabled(TabelaKursowControl, true, "TabelaStatyczna");
				_presenter.Scope.AsViewScope().ViewForm.SetEnabled(BankControl, false, "TabelaStatyczna");
				// Setting Checked here raises CheckedChanged, which writes CzyKursZTabeli back
				// with the same value.
				checkTabelaStatyczna.Checked = true;
			}
			else {
				_presenter.Scope.AsViewScope().ViewForm.SetEnabled(TabelaKursowControl, false, "TabelaStatyczna");
				_presenter.Scope.AsViewScope().ViewForm.SetEnabled(BankControl, true, "TabelaStatyczna");
				checkBank.Checked = true;
			}
		}

		/// <summary>
		/// Both radio handlers write the same value, checkTabelaStatyczna.Checked. Checking the
		/// bank option unchecks the table option in radio group 1, so either event stores
		/// CzyKursZTabeli = false.
		/// </summary>
		private void checkBank_CheckedChanged(object sender, EventArgs e) {
			var businessObject = BindingSource.Current as towTypCeny;
			businessObject.CzyKursZTabeli = checkTabelaStatyczna.Checked;
		}

		internal void Created() {
			// Registers the "CenaWalutowa" group on the view form.
			_presenter.Scope.ViewForm.RegisterFunctionalityGroup("CenaWalutowa");
		}

		#region Pola prywatne
		towTypCenyEditorPresenter _presenter;
		#endregion
	}
}
