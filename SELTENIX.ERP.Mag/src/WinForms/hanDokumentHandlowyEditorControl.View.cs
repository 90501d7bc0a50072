/*
 * Sets up and reshapes the trade document editor for the document kind named by the presenter's
 * Scope.DistinctName. InitLookups binds lookups through the presenter for the customer, payer and
 * recipient pickers, the payment and header fields, and the editors of the position and packaging
 * grids. Reading TransferrableControls removes grid columns and moves panels as a side effect,
 * then returns the child controls that suit the current document kind. UstawCenaNettoBrutto swaps
 * the net and gross price columns, and AfterShow sets up commands, menus and locks once the view
 * is on screen. SetPresenter has to be called first, because almost every member here reads
 * _presenter.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.FixedProps;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors.UserControls;


namespace SELTENIX.ERP.Mag.WinForms
{
	public partial class hanDokumentHandlowyEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer, IFixedPropertiesProvider, IErrorProviderContainer
	{
		#region InitLookups
		
		/// <summary>
		/// Binds the header lookups first and the grid editors last. For "FakturaDoParagonow" it
		/// returns early, so the position grid editors and the lookups for price mode, sale price
		/// type, correction reason, margin type and packaging are left unset for that document
		/// kind.
		/// </summary>
		public void InitLookups()
		{
			_presenter.InitLookupKontrahent(platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent.Properties);
			
			// The cast depends on InitLookupKontrahent having left an EmptyResultsViewOperator on
			// the picker. A direct cast throws if the operator is of some other type.
			var erv = (EmptyResultsViewOperator) platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent.Properties.EmptyResultsOperator;
			// Inserting at index 1 adds the quick-add "Tab" prompt right after the first existing
			// prompt item, so that item stays at the top of the list.
			erv.AddNewPromptItems.Insert(1, new EmptyResultsViewOperator.PromptItem {
				Prompt = "Tab",
				Comment = lkByDodacNowegoSzybko.Localize(),
				IsLink = true,
				CustomAction = () => {
					// Opens a scoped editor for a new konKontrahent. The using block disposes the
					// scope only after ShowModal returns, so the FormClosing handler still runs
					// against a live scope.
					using (var scope = this.CreateScopedElement<konKontrahent, konKontrahent.Editor>("Create".Localize())) {
						// The handler runs while the form is closing and reads the new contractor
						// from the form's binding source. The form must therefore implement
						// IBindingSourceContainer, and its Current must be a konKontrahent.
						scope.ViewForm.FormClosing += (o, ea) => {
							AppFacade.ProcessAction(this, () => {
								// If the user answers Yes, the new contractor's data is copied
								// into the document. Any other answer calls AfterViewShown
								// instead, so exactly one of the two presenter calls runs on each
								// close.
								if (AppFacade.DisplayQuestion(
										"Dodano kontrahenta w module kartotek handlowych.".Localize() + "\n" +
										"Czy chcesz pobrać dane z karty kontrahenta do dokumentu?".Localize()) ==
								    DialogResult.Yes) {
									_presenter.PobierzKontrahenta((konKontrahent) ((IBindingSourceContainer) scope.ViewForm).BindingSource.Current);
								}
								else {
									_presenter.AfterViewShown();
								}
							});
						};
						// ShowModal blocks this prompt action until the contractor form has closed
						// and its FormClosing handler has finished.
						scope.ViewForm.ShowModal(this);
					}
				},
				PermissionChecker = ed => Permissions.CanAccessContext(typeof (konKontrahent).FullName, "Create").Can
			});
			
			// The second and third contractor pickers in platnikNabywca1 act as the payer and the
			// recipient, and the first one acts as the main contractor.
			_presenter.InitLookupPlatnik(platnikNabywca1.kontrahentPlusAdresKontrahent2.chooseKontrahent.Properties);
			_presenter.InitLookupOdbiorca(platnikNabywca1.kontrahentPlusAdresKontrahent3.chooseKontrahent.Properties);
			// These three lookups are static presenter methods. They get a lambda instead of a
			// document, so they read whatever DokumentHandlowy is current when the lookup runs,
			// not the one present at setup.
			hanDokumentHandlowyEditorPresenter.InitLookupKasaGotowkowa(KasaGotowkowaControl.Properties, () => DokumentHandlowy);
			hanDokumentHandlowyEditorPresenter.InitLookupOperatorKart(OperatorKartControl.Properties, () => DokumentHandlowy);
			hanDokumentHandlowyEditorPresenter.InitLookupRachunekBankowy(RachunekBankowyControl.Properties, () => DokumentHandlowy);
			
			// The same record-type lookup is bound once to each of the three contractor pickers,
			// so all three offer the same list.
			_presenter.InitLookupRodzajEwidencji(platnikNabywca1.kontrahentPlusAdresKontrahent.RodzajNumeruControl.Properties);
			_presenter.InitLookupRodzajEwidencji(platnikNabywca1.kontrahentPlusAdresKontrahent2.RodzajNumeruControl.Properties);
			_presenter.InitLookupRodzajEwidencji(platnikNabywca1.kontrahentPlusAdresKontrahent3.RodzajNumeruControl.Properties);
			
			_presenter.InitLookupWaluta(WalutaControl.Properties);
			_presenter.InitLookupPunktSprzedazy(LokalizacjaSprzedazyControl.Properties);
			_presenter.InitLookupOpiekunaRepositoryItem(NazwaOpiekunaWybierzControl.Properties);
			
			// The early return skips every later step, so for this document kind none of the grid
			// columns below get an autocomplete editor.
			if (_presenter.Scope.DistinctName == "FakturaDoParagonow")
				return;
			
			// Each grid editor is registered in the grid's RepositoryItems and then assigned as a
			// column's ColumnEdit. Registering it lets the grid own the item and use it for
			// in-place editing.
			var autoCompleteRepositoryItem1 = new AutoCompleteRepositoryItem();
			_presenter.InitLookupTowarRepositoryItem(autoCompleteRepositoryItem1);
			hanPozycjaDokumentuHandlowegosGridControl.RepositoryItems.Add(autoCompleteRepositoryItem1);
			colNazwa.ColumnEdit = autoCompleteRepositoryItem1;
			
			var autoCompleteRepositoryItem2 = new AutoCompleteRepositoryItem();
			_presenter.InitLookupJednostkaMiary(autoCompleteRepositoryItem2);
			hanPozycjaDokumentuHandlowegosGridControl.RepositoryItems.Add(autoCompleteRepositoryItem2);
			colNazwaJednostki.ColumnEdit = autoCompleteRepositoryItem2;

			// For the VAT rate and warehouse editors, the item is registered and attached to its
			// column before the presenter configures it. The item is the same object either way,
			// so this order gives the same result as the earlier pairs.
			var autoCompleteRepositoryItem3 = new AutoCompleteRepositoryItem();
			hanPozycjaDokumentuHandlowegosGridControl.RepositoryItems.Add(autoCompleteRepositoryItem3);
			colNazwaStawkiVat.ColumnEdit = autoCompleteRepositoryItem3;
			_presenter.InitLookupStawkaVatRepositoryItem(autoCompleteRepositoryItem3);
			
			var autoCompleteRepositoryItem4 = new AutoCompleteRepositoryItem();
			hanPozycjaDokumentuHandlowegosGridControl.RepositoryItems.Add(autoCompleteRepositoryItem4);
			colSymbolMagazynu.ColumnEdit = autoCompleteRepositoryItem4;
			_presenter.InitLookupMagazyn(autoCompleteRepositoryItem4);
			
			_presenter.InitLookupSpospobLiczeniaCen(SposobLiczeniaCenControl.Properties);
			_presenter.InitLookupTypCenySprzedazy(TypCenySprzedazyControl.Properties);
			_presenter.InitLookupPrzyczynaKorektyRepositoryItem(PrzyczynaKorektyControl.Properties);
			_presenter.InitLookupTypMarzaRepositoryItem(TypMarzaControl.Properties);

			// The packaging editor goes to PozycjaRozliczeniaControl, a separate grid, not to the
			// position grid.
			var autoCompleteRepositoryItem5 = new AutoCompleteRepositoryItem();
			_presenter.InitLookupOpakowaniaRepositoryItem(autoCompleteRepositoryItem5);
			PozycjaRozliczeniaControl.RepositoryItems.Add(autoCompleteRepositoryItem5);
			colNazwaOpakowania.ColumnEdit = autoCompleteRepositoryItem5;
		} // InitLookups
		
		#endregion InitLookups
		
		#region Properties
		
		/// <summary>
		/// Creates the helper on the first read and keeps it in _PozycjeRozliczeniaOpakowan. Every
		/// later read returns that same instance, which is bound to PozycjaRozliczeniaGridView.
		/// </summary>
		public ICurrencyProvider<magPozycjaRozliczeniaOpakowan> PozycjeRozliczeniaOpakowan
		{
			get {
				return _PozycjeRozliczeniaOpakowan ??
				       (_PozycjeRozliczeniaOpakowan = new CurrentChildGridHelper<magPozycjaRozliczeniaOpakowan>(PozycjaRozliczeniaGridView));
			}
		}
		
		#endregion Properties
		
		#region ITransferrableView Members
		
		/// <summary>
		/// The getter changes the view before it builds its result. It moves panels and removes
		/// columns from pozycjeGridView, so each read repeats those changes.
		/// </summary>
		public virtual IList<Control> TransferrableControls
		{
			get
			{
				// Searches the whole host form, including nested children, for panels named
				// "PozycjeDokumentu". Each panel it finds is docked at the bottom of
				// platnikNabywca1.
				var localizedPanels = (_presenter.Scope.ViewForm as Control).Controls.Find("PozycjeDokumentu", true);
				
				if (localizedPanels != null)
					foreach (Control panel in localizedPanels)
					{
						panel.Dock = DockStyle.Bottom;
						platnikNabywca1.Controls.Add(panel);
					}
				
				// The cost-position column stays only on the purchase invoices "FakturaZakupu" and
				// "FakturaMarzaZakupu".
				if (_presenter.Scope.DistinctName != "FakturaZakupu" && _presenter.Scope.DistinctName != "FakturaMarzaZakupu")
				{
					pozycjeGridView.Columns.Remove(colCzyPozycjaKosztowa);
				}
				
				// The ERP application removes both the warehouse symbol column and the goods kind
				// column. The POS company variant below removes only the warehouse symbol column.
				if (VersionInfo.Application == ApplicationEnum.ERP)
				{
					pozycjeGridView.Columns.Remove(colSymbolMagazynu);
					pozycjeGridView.Columns.Remove(colRodzajTowaru);
				}
				
				if (VersionInfo.Application == ApplicationEnum.POS && VersionInfo.ApplicationVariant == AppVariantEnum.POSFirmowy)
				{
					pozycjeGridView.Columns.Remove(colSymbolMagazynu);
				}
				
				// The document discount column stays only for "FakturaSprzedazy" and "Paragon".
				if (_presenter.Scope.DistinctName != "FakturaSprzedazy" && _presenter.Scope.DistinctName != "Paragon")
				{
					pozycjeGridView.Columns.Remove(colRabatDokumentu);
				}
				
				// For "Rachunek" and "FakturaMarzaZakupu", both VAT rate columns and both net
				// value columns are removed. For "FakturaMarzaSprzedazy", only the two net value
				// columns are removed.
				if (_presenter.Scope.DistinctName == "FakturaMarzaZakupu" || _presenter.Scope.DistinctName == "FakturaMarzaSprzedazy" || _presenter.Scope.DistinctName == "Rachunek")
				{
					if(_presenter.Scope.DistinctName == "FakturaMarzaZakupu" || _presenter.Scope.DistinctName == "Rachunek")
					{
						pozycjeGridView.Columns.Remove(colNazwaStawkiVat);
						pozycjeGridView.Columns.Remove(colNazwaStawkiVat1);
					}
					pozycjeGridView.Columns.Remove(colWartoscNetto);
					pozycjeGridView.Columns.Remove(colWartoscNetto1);
				}

				// The purchase gross price, purchase value and the three margin columns stay only
				// on "FakturaMarzaSprzedazy".
				if (_presenter.Scope.DistinctName != "FakturaMarzaSprzedazy")
				{
					pozycjeGridView.Columns.Remove(colCenaBruttoZakupu);
					pozycjeGridView.Columns.Remove(colWartoscZakupuBrutto);
					pozycjeGridView.Columns.Remove(colMarzaNetto);
					pozycjeGridView.Columns.Remove(colMarzaVAT);
					pozycjeGridView.Columns.Remove(colMarzaBrutto);
				}
				
				var transferrableControls = new List<Control>();
				
				// Each array holds the controls to hide for one document kind. The loop below uses
				// an array only when DistinctName matches that kind, so for "Paragon" the arrays
				// for other kinds have no effect.
				var paragonControlsToRemove = new Control[]
					{
					 chooseKontrahent, NumerObcyControl, SposobLiczeniaCenControl, dataOtrzymaniaDateEdit
					};
				var fvControlsToRemove = new Control[]
					{
					 chooseKontrahent, NumerObcyControl, dataOtrzymaniaDateEdit
					};
				var fzControlsToRemove = new Control[]
					{
					 chooseKontrahent, TypCenySprzedazyControl, RachunekBankowyControl
					};
				var fdpControlsToRemove = new Control[]
					{
					 TypCenySprzedazyControl, NumerObcyControl, SposobLiczeniaCenControl,
					 dataOtrzymaniaDateEdit, przedplatySpinEdit
					};
				var fakturaKorektaZaliczkowaControlsToRemove = new Control[]
					{
					 wartoscZamowieniaSpinEdit, sumaZaliczekSpinEdit, wartoscZaliczkiSpinEdit,
					 wartoscBruttoPrzedKorektaSpinEdit, PrzyczynaKorektyControl
					};
				var fakturaMarza = new Control[] { SposobLiczeniaCenControl };
				var rr = new Control[] { WalutaControl };
				var rachunek = new Control[] { SposobLiczeniaCenControl, WalutaControl };
				
				// Walks only the direct children of this control. Labels are always dropped, and
				// any other child is added unless a rule below matches it. Example: for "Paragon",
				// chooseKontrahent is dropped by the first array, while czyTaxFree passes every
				// rule and is added.
				foreach (var child in Controls)
				{
					if (child is Label)
						continue;
					// The tax-free controls are kept only for "Paragon".
					if (_presenter.Scope.DistinctName != "Paragon" && (child as Control == czyTaxFree || child as Control == NumerTaxFreePanel))
						continue;
					if (paragonControlsToRemove.Contains(child as Control) && _presenter.Scope.DistinctName == "Paragon")
						continue;
					if (fvControlsToRemove.Contains(child as Control) && _presenter.Scope.DistinctName == "FakturaSprzedazy")
						continue;
					if (fzControlsToRemove.Contains(child as Control) && _presenter.Scope.DistinctName == "FakturaZakupu")
						continue;
					if (fdpControlsToRemove.Contains(child as Control) && _presenter.Scope.DistinctName == "FakturaDoParagonow")
						continue;
					// The order, advance and pre-correction values and the correction reason are
					// kept only for the four advance invoice and advance correction kinds.
					if (_presenter.Scope.DistinctName != "FakturaZaliczkowa" && _presenter.Scope.DistinctName != "KorektaZaliczkowa" && _presenter.Scope.DistinctName != "FakturaZaliczkowaZakupu" && _presenter.Scope.DistinctName != "KorektaZaliczkowaZakupu" &&
					    fakturaKorektaZaliczkowaControlsToRemove.Contains(child as Control))
						continue;
					if (fakturaMarza.Contains(child as Control) && (_presenter.Scope.DistinctName == "FakturaMarzaZakupu" || _presenter.Scope.DistinctName == "FakturaMarzaSprzedazy"))
						continue;
					if (rr.Contains(child as Control) && _presenter.Scope.DistinctName == "FakturaRR")
						continue;
					if (rachunek.Contains(child as Control) && _presenter.Scope.DistinctName == "Rachunek")
						continue;
					// The margin type control is kept only for "FakturaMarzaSprzedazy".
					if (_presenter.Scope.DistinctName != "FakturaMarzaSprzedazy" && child as Control == TypMarzaControl)
						continue;
					// The three-party and confirmed panels are kept only for "FakturaSprzedazy"
					// and "FakturaZakupu".
					if (_presenter.Scope.DistinctName != "FakturaSprzedazy" && _presenter.Scope.DistinctName != "FakturaZakupu" && (child as Control == CzyTrojstronnyPanel || child as Control == CzyPotwierdzonyPanel))
						continue;
					transferrableControls.Add((Control) child);
				}
				
				// The correction value label is added after the loop for the advance corrections,
				// because the loop drops every Label.
				if (_presenter.Scope.DistinctName == "KorektaZaliczkowa" || _presenter.Scope.DistinctName == "KorektaZaliczkowaZakupu")
					transferrableControls.Add(wartoscKorektyTekstLabel1);
				
				return transferrableControls;
			}
		}
		
		#endregion ITransferrableView Members
		
		/// <summary>
		/// Returns the presenter stored by SetPresenter. This is null if that presenter was not a
		/// hanDokumentHandlowyEditorPresenter.
		/// </summary>
		public IPresenter IPresenter
		{
			get { return _presenter; }
		}
		
		protected internal void SetPresenter(IPresenter value)
		{
			// The as cast stores null for any other presenter type. Later calls through _presenter
			// then throw NullReferenceException.
			_presenter = (value as hanDokumentHandlowyEditorPresenter);
		}
		
		#region IBindingSourceContainer Members
		
		/// <summary>
		/// The explicit interface member hands out this control's own BindingSource, and the
		/// new-contractor prompt in InitLookups reads the created contractor through the same
		/// interface.
		/// </summary>
		BindingSource IBindingSourceContainer.BindingSource
		{
			get { return this.BindingSource; }
		}
		
		#endregion IBindingSourceContainer Members
		
		/// <summary>
		/// Rebinds four price columns according to the document's SposobWyliczaniaDokumentu. With
		/// value 1, colCena shows CenaNetto and colCenaBrutto shows CenaBrutto. Any other value
		/// swaps them, so colCena shows CenaBrutto and colCenaBrutto shows CenaNetto, and the
		/// after-discount pair swaps the same way.
		/// </summary>
		public void UstawCenaNettoBrutto()
		{
			hanDokumentHandlowy currentDH;
			// Expects DataSource itself, not Current, to be a hanDokumentHandlowy. The cast throws
			// for any other object.
			currentDH = (hanDokumentHandlowy)this.BindingSource.DataSource;
			
			// Joins the configuration name and the grid control's name into a localization path.
			// Only the two after-discount captions use this path, while the plain price captions
			// use the generic "Column" key.
			string path_dzedzin = _presenter.Scope.ConfigurationName + "." + colCenaNettoPoRabacie.View.GridControl.Name;
			
			if (currentDH.SposobWyliczaniaDokumentu == 1)
			{
				colCena.FieldName = "CenaNetto";
				colCenaNettoPoRabacie.FieldName = "CenaNettoPoRabacie";
				colCena.Caption = Localization.LocalizeString("Column", "CenaNetto");
				colCenaNettoPoRabacie.Caption = Localization.LocalizeString("Column", path_dzedzin, "CenaNettoPoRabacie");
				colCenaBrutto.FieldName = "CenaBrutto";
				colCenaBruttoPoRabacie.FieldName = "CenaBruttoPoRabacie";
				colCenaBrutto.Caption = Localization.LocalizeString("Column", "CenaBrutto");
				colCenaBruttoPoRabacie.Caption = Localization.LocalizeString("Column", path_dzedzin, "CenaBruttoPoRabacie");
			}
			else
			{
				colCena.FieldName = "CenaBrutto";
				colCenaNettoPoRabacie.FieldName = "CenaBruttoPoRabacie";
				colCena.Caption = Localization.LocalizeString("Column", "CenaBrutto");
				colCenaNettoPoRabacie.Caption = Localization.LocalizeString("Column", path_dzedzin, "CenaBruttoPoRabacie");
				colCenaBrutto.FieldName = "CenaNetto";
				colCenaBruttoPoRabacie.FieldName = "CenaNettoPoRabacie";
				colCenaBrutto.Caption = Localization.LocalizeString("Column", "CenaNetto");
				colCenaBruttoPoRabacie.Caption = Localization.LocalizeString("Column", path_dzedzin, "CenaNettoPoRabacie");
			}
			
		} // UstawCenaNettoBrutto
		
		/// <summary>
		/// Needs SetPresenter to have run first, because every step reads _presenter.Scope.
		/// </summary>
		internal void AfterShow()
		{
			// The prompt about invoicing without a warehouse document is shown only in the
			// "SELTENIX.Faktura" application.
			if (VersionInfo.ApplicationCode == "SELTENIX.Faktura")
			{
				// Shows the panel for invoicing without a warehouse document as a prompt, passing
				// false as the second argument.
				_presenter.Scope.ViewForm.ShowPrompt(this.panelCzyBezDokumentuMagazynowegoControlDlaFaktury, false);
			}
			
			platnikNabywca1.AssignScope(_presenter.Scope);
			platnikNabywca1.ShowCommands = true;
			// Adds three commands to the picker panel's link bar. They choose the contractor's
			// warehouse documents, orders and receipts.
			platnikNabywca1.linkBar.ApplyToolbarElements(_presenter.Scope,
			                                             new List<ToolbarElement>
			                                             {
			                                             	new CommandElement { Name = "WybierzDokumentyMagazynoweKontrahenta" },
			                                             	new CommandElement { Name = "WybierzZamowieniaKontrahenta" },
			                                             	new CommandElement { Name = "WybierzParagonyKontrahenta" },
			                                             });
			// Each NeedSetHeight event resizes panelControl to the height that platnikNabywca1
			// reports for the event's key. The handler is attached on every call, so calling
			// AfterShow twice attaches it twice.
			platnikNabywca1.NeedSetHeight += (o, e) => _presenter.Scope.ViewForm.SetControlHeight(panelControl, platnikNabywca1.GetHeight(e.Key));
			
			// All three contractor pickers are switched to their small layout.
			platnikNabywca1.kontrahentPlusAdresKontrahent.ShowSmall();
			platnikNabywca1.kontrahentPlusAdresKontrahent2.ShowSmall();
			platnikNabywca1.kontrahentPlusAdresKontrahent3.ShowSmall();
			
			// Builds the context menu of the position grid from the scope's command names listed
			// below.
			hanPozycjaDokumentuHandlowegosGridControl.MakeMenu(_presenter.Scope,
			                                                   new CommandsSpec { CommandOrGroupName = "DodajPozycjeDokumentuHandlowego" },
			                                                   new CommandsSpec { CommandOrGroupName = "DodajPozycje" },
			                                                   new CommandsSpec { CommandOrGroupName = "PokazPartiePozycji" },
			                                                   new CommandsSpec { CommandOrGroupName = "PoprawPozycjeDokumentuHandlowego" },
			                                                   new CommandsSpec { CommandOrGroupName = "UsunPozycjeDokumentuHandlowego" },
			                                                   new CommandsSpec { CommandOrGroupName = "EdytujOpisPozycji" },
			                                                   new CommandsSpec { CommandOrGroupName = "PokazSpecyfikacjePartii" },
			                                                   new CommandsSpec { CommandOrGroupName = "WybierzSpecyfikacjePartii" },
			                                                   new CommandsSpec { CommandOrGroupName = "ObliczKoszty" },
			                                                   new CommandsSpec { CommandOrGroupName = "UstawDataVATDlaZaznaczonychPozycji" },
			                                                   new CommandsSpec { CommandOrGroupName = "GrupowaZmiana" },
			                                                   new CommandsSpec { CommandOrGroupName = "PokazOstatnieTranskacje" },
			                                                   new CommandsSpec { CommandOrGroupName = "KopiujPozycje" },
			                                                   new CommandsSpec { CommandOrGroupName = "WklejPozycje" }
			                                                  );
			
			// The stored value is read only after ContainsKey confirms the entry, and it must be a
			// bool for the unbox to work. When it is true, the advance, cash and card inputs and
			// the "Przedplaty" command are all disabled under the same "Przeplata" key.
			if (_presenter.Scope.Elements.ContainsKey("BlokujZaliczke") && ((bool) _presenter.Scope.Elements["BlokujZaliczke"]))
			{
				_presenter.Scope.ViewForm.SetEnabled(wartoscZaliczkiSpinEdit, false, "Przeplata");
				_presenter.Scope.ViewForm.SetEnabled(gotowkaSpinEdit, false, "Przeplata");
				_presenter.Scope.ViewForm.SetEnabled(kartaSpinEdit, false, "Przeplata");
				_presenter.Scope.Commands["Przedplaty"].SetEnabled("Przeplata", false);
			}
		}

		/// <summary>
		/// Forwards to the presenter's UstawNowyKontrahent, and the event's string argument is not
		/// passed on.
		/// </summary>
		private void platnikNabywca1_NowyKontrahent(object sender, EventArgs<string> e)
		{
			_presenter.UstawNowyKontrahent();
		}

		private void repositoryItemCheckEdit1_CheckedChanged(object sender, System.EventArgs e)
		{
			BaseEdit editor = ((RepositoryItem)repositoryItemCheckEdit1).OwnerEdit;
			
			object value = ((ColumnView)podsumowaniaGridView).EditingValue;
		}
		
		/// <summary>
		/// Returns at once for a null row. Otherwise, editing of the gross, net and VAT value
		/// columns follows the row's CzyZmodifykowano flag. AllowEdit is a column option, so the
		/// setting from this one row applies to every row of those columns.
		/// </summary>
		private void UstawVAT(hanPodsumowaniaVatDokumentuHandlowego current)
		{
			if(current == null)
				return;

			colWartoscBrutto.OptionsColumn.AllowEdit = current.CzyZmodifykowano;
			colWartoscNetto.OptionsColumn.AllowEdit = current.CzyZmodifykowano;
			colWartoscVat.OptionsColumn.AllowEdit = current.CzyZmodifykowano;
		}
		
		/// <summary>
		/// Runs before the check editor commits its value. It copies the pending value into the
		/// focused summary row first, so UstawVAT already sees the new flag when it sets column
		/// editability.
		/// </summary>
		private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
		{
			var current = ((ColumnView)podsumowaniaGridView).GetFocusedRow() as hanPodsumowaniaVatDokumentuHandlowego;
			
			current.CzyZmodifykowano = (bool) e.NewValue;

			UstawVAT(current);
		}
		private void ktoWystawilLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void ktoWystawilTextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void miejscowoscLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void miejscowoscTextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void kodPocztowyLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void kodPocztowyTextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void ulicaLokalLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void ulicaLokalTextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void nipKontrahentaLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void nipKontrahentaTextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void nazwaKontrahentaLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void nazwaKontrahentaTextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void innyLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void innySpinEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void innyOpisTextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void innyOpisLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void gotowkaLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void gotowkaSpinEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void kartaSpinEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void kartaLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void terminPlatnosciLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void terminPlatnosciDateEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void pozostaloSpinEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void pozostaloLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void idTypuDokumentuSpinEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void idTypuDokumentuLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void miejsceWystawieniaTextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void miejsceWystawieniaLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void numerOstatniejKorektyLabel_Click(object sender, System.EventArgs e)
		{
		}

		private void hanDokumentHandlowyEditorControl_Load(object sender, System.EventArgs e)
		{
		}
	}
}
