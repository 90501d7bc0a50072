using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.Common;

namespace SELTENIX.ERP.Mag.WinForms
{
	public partial class hanDokumentHandlowyEditorControl
	{
		#region LocalizationKeys

		public static LocalizationKey lkWpiszUwagiLubWybierzZeSlownika = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Widok, Key = "WpiszUwagiLubWybierzZeSlownika", PL = "Wpisz uwagi lub wybierz ze słownika uwag" };
		public static LocalizationKey lkByDodacNowegoSzybko = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "ByDodacNowegoSzybko", PL = "by dodać nowego kontrahenta w kartotece" };
		public static LocalizationKey lkNiedostepneDlaTowaru = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "NiedostepneDlaTowaru", PL = "Niedostępne dla towaru" };
		public static LocalizationKey lkOpakowaniePowiazaneZPozycjaDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komunikat, Key = "OpakowaniePowiazaneZPozycjaDokumentu", PL = "Opakowanie jest powiązane z pozycją dokumentu" };
		public static LocalizationKey lkTowarVATMarzaZmianaIlosc = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komunikat, Key = "TowarVATMarzaZmianaIlosc", PL = "Zmiana ilości towaru rozliczanego w systemie VAT marża spowodowałaby ujemną marżę dokumentu" };
		public static LocalizationKey lkTowarVATMarzaZmianaCena = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komunikat, Key = "TowarVATMarzaZmianaCena", PL = "Zmiana ceny towaru rozliczanego w systemie VAT marża spowodowałaby ujemną marżę dokumentu" };
		public static LocalizationKey lkUwagaWystapiloCenaSprzedazyPonizejKosztow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komunikat, Key = "UwagaWystapiloCenaSprzedazyPonizejKosztow", PL = "Uwaga! Na dokumencie wystąpiła cena sprzedaży poniżej kosztów" };
		public static LocalizationKey lkNabywca = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "Nabywca", PL = "Nabywca" };
		public static LocalizationKey lkPlatnik = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "Platnik", PL = "Płatnik" };
		public static LocalizationKey lkOdbiorca = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "Odbiorca", PL = "Odbiorca" };
		public static LocalizationKey lkWartoscBruttoRoznaOdSumyNettoIVat = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komunikat, Key = "WartoscBruttoRoznaOdSumyNettoIVat", PL = "Wartość brutto musi być równa sumie wartości netto i VAT" };
		public static LocalizationKey lkDataWystawieniaWymagana = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komunikat, Key = "DataWystawieniaWymagana", PL = "Data wystawienia jest wymagana" };

		// Texts of the "update the card on save" boxes: read through this. by InitBindings.
		public LocalizationKey lkAktualizujDaneKontrahentaPrzyZapisieDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "AktualizujDaneKontrahentaPrzyZapisieDokumentu", PL = "Aktualizuj dane nabywcy w kartotece przy zapisie dokumentu" };
		public LocalizationKey lkAktualizujDanePlatnikaPrzyZapisieDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "AktualizujDanePlatnikaPrzyZapisieDokumentu", PL = "Aktualizuj dane płatnika w kartotece przy zapisie dokumentu" };
		public LocalizationKey lkAktualizujDaneOdbiorcyPrzyZapisieDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "AktualizujDaneOdbiorcyPrzyZapisieDokumentu", PL = "Aktualizuj dane odbiorcy w kartotece przy zapisie dokumentu" };

		#endregion

		#region Properties

		/// <summary>The document the editor shows (the current object of its binding source).</summary>
		public hanDokumentHandlowy DokumentHandlowyCurrent
		{
			get { return BindingSource.Current as hanDokumentHandlowy; }
		}

		/// <summary>The document the cash-desk, card-operator and bank-account lookups filter by.</summary>
		private hanDokumentHandlowy DokumentHandlowy
		{
			get { return DokumentHandlowyCurrent; }
		}

		/// <summary>The document's binding source under the name the numbering prompt uses.</summary>
		private BindingSource hanDokumentHandlowyBindingSource
		{
			get { return BindingSource; }
		}

		/// <summary>The user's permissions (the module's permission service).</summary>
		private static IPermissionsService Permissions
		{
			get { return Cops.Permissions; }
		}

		/// <summary>The packaging settlement grid's view.</summary>
		internal GinaGridView pozycjeRozliczeniaOpakowanGridView
		{
			get { return PozycjaRozliczeniaGridView; }
		}

		/// <summary>Presenters of the view scopes opened from this editor (its input sub-scopes).</summary>
		internal IEnumerable<IPresenter> SubScopeInterfacePresenters
		{
			get
			{
				if (_presenter.Scope == null || _presenter.Scope.InputSubScopes == null) return new IPresenter[0];
				return _presenter.Scope.InputSubScopes.Where(s => s != null && s.Presenter != null).Select(s => s.Presenter).ToList();
			}
		}

		/// <summary>The presenter of the sub-scope at <paramref name="index"/>.</summary>
		internal IPresenter SubScope(int index)
		{
			return SubScopeInterfacePresenters.ElementAt(index);
		}

		#endregion

		#region Presenter calls

		/// <summary>Before the view is shown its lookups are configured (the presenter and its scope exist by then).</summary>
		internal void BeforeShow()
		{
			InitLookups();
		}

		/// <summary>Takes the cashier's typing in the cash and card fields into the document's payments.</summary>
		internal void BindPlatnosci()
		{
			BindPlatnosciRemove();
			gotowkaSpinEdit.EditValueChanged += gotowkaSpinEdit_PlatnoscChanged;
			kartaSpinEdit.EditValueChanged += kartaSpinEdit_PlatnoscChanged;
		}

		/// <summary>Stops taking the cash and card fields into the document (on close and on moving to another document).</summary>
		internal void BindPlatnosciRemove()
		{
			gotowkaSpinEdit.EditValueChanged -= gotowkaSpinEdit_PlatnoscChanged;
			kartaSpinEdit.EditValueChanged -= kartaSpinEdit_PlatnoscChanged;
		}

		void gotowkaSpinEdit_PlatnoscChanged(object sender, EventArgs e)
		{
			// Only the cashier's own typing: a value set through the binding does not write back.
			var dok = DokumentHandlowyCurrent;
			if (dok == null || !(gotowkaSpinEdit.Focused || gotowkaSpinEdit.ContainsFocus)) return;
			dok.Gotowka = gotowkaSpinEdit.Value;
			dok.UstawPozostalo();
		}

		void kartaSpinEdit_PlatnoscChanged(object sender, EventArgs e)
		{
			var dok = DokumentHandlowyCurrent;
			if (dok == null || !(kartaSpinEdit.Focused || kartaSpinEdit.ContainsFocus)) return;
			dok.Karta = kartaSpinEdit.Value;
			dok.UstawPozostaloFromKarta();
		}

		/// <summary>An edited document starts on its lines; a new one on its number when numbered by hand, else on its buyer.</summary>
		internal void SetInitialFocus()
		{
			var dok = _presenter.Scope.DataSet.Current as hanDokumentHandlowy;
			if (dok == null) return;
			if (_presenter.Scope is SELTENIX.Core.Client.Business.Scopes.UpdateScope && !(_presenter.Scope is SELTENIX.Core.Client.Business.Scopes.InsertScope))
				_presenter.Scope.ViewForm.StartupControl = hanPozycjaDokumentuHandlowegosGridControl;
			else if (dok.SposobNumeracji == SposobNadawaniaNumeruEnum.Reczny)
				_presenter.Scope.ViewForm.StartupControl = NumerControl;
			else
				_presenter.Scope.ViewForm.StartupControl = platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent;
		}

		/// <summary>Links the number, place of issue and issuer fields to their settings for the current document's type.</summary>
		internal void ConfigureForDataSetCurrent()
		{
			var dok = _presenter.Scope.DataSet.Current as hanDokumentHandlowy;
			if (dok == null) return;
			SELTENIX.Core.Controls.Helpers.ConfigurationLinkHelper.LinkToConfiguration(NumerControl, String.Format("Numeracja.Handlowe.Dokument_{0}", dok.IdTypuDokumentu));
			SELTENIX.Core.Controls.Helpers.ConfigurationLinkHelper.LinkToConfiguration(MiejsceWystawieniaControl, "Domyslny.MiejsceWystawieniaFaktury");
			SELTENIX.Core.Controls.Helpers.ConfigurationLinkHelper.LinkToConfiguration(ktoWystawilTextEdit, "Domyslny.Wystawil");
		}

		/// <summary>The cash desk, card operator and bank account are chosen only for the part of the payment they take.</summary>
		internal void UstawKasaOperatorKartRachunek(hanDokumentHandlowy dok)
		{
			if (dok == null) return;
			_presenter.Scope.ViewForm.SetEnabled(KasaGotowkowaControl, (dok.Gotowka ?? 0) != 0, "BrakPlatnosciGotowka");
			_presenter.Scope.ViewForm.SetEnabled(OperatorKartControl, (dok.Karta ?? 0) != 0, "BrakPlatnosciKarta");
			_presenter.Scope.ViewForm.SetEnabled(RachunekBankowyControl, (dok.Pozostalo ?? 0) != 0, "BrakPlatnosciPrzelew");
		}

		/// <summary>Shows (or hides and clears) the buyer's "update the card on save" box.</summary>
		internal void UstawAktualizujDaneKontrahenta(bool p)
		{
			UstawAktualizujDane(platnikNabywca1.kontrahentPlusAdresKontrahent, p);
		}

		/// <summary>Shows (or hides and clears) the payer's "update the card on save" box.</summary>
		internal void UstawAktualizujDanePlatnitka(bool p)
		{
			UstawAktualizujDane(platnikNabywca1.kontrahentPlusAdresKontrahent2, p);
		}

		private void UstawAktualizujDaneOdbiorcy(bool p)
		{
			UstawAktualizujDane(platnikNabywca1.kontrahentPlusAdresKontrahent3, p);
		}

		private static void UstawAktualizujDane(SELTENIX.ERP.Mag.Client.KontrahentPlusAdresUC kontrahent, bool p)
		{
			kontrahent.panelAktualizujDane.Visible = p;
			if (!p) kontrahent.checkAktualizujDane.Checked = false;
		}

		// The user changed the party's data on the document: updating the party's card is offered for a party from the file.
		private void ZmianaDaneKontrahenta()
		{
			var dok = DokumentHandlowyCurrent;
			if (dok != null && dok.IdKontrahenta > 0) UstawAktualizujDaneKontrahenta(true);
		}

		private void ZmianaDanePlatnika()
		{
			var dok = DokumentHandlowyCurrent;
			if (dok != null && dok.IdPlatnika > 0) UstawAktualizujDanePlatnitka(true);
		}

		private void ZmianaDaneOdbiorca()
		{
			var dok = DokumentHandlowyCurrent;
			if (dok != null && (dok.IdOdbiorcy ?? 0) > 0) UstawAktualizujDaneOdbiorcy(true);
		}

		/// <summary>The tax-free number is entered only on a tax-free document.</summary>
		internal void UstawCzyTaxFree(bool czyTaxFree)
		{
			_presenter.Scope.ViewForm.SetEnabled(NumerTaxFreeControl, czyTaxFree, "CzyTaxFree");
		}

		/// <summary>"Without a warehouse document" is chosen only on a new document before its first line.</summary>
		internal void UstawCzyBezDokMag(hanDokumentHandlowy dok)
		{
			if (dok == null) return;
			bool enabled = !blokowacCzyBezDokMag && dok.IsNew && dok.IloscPozycjiDokumentu == 0;
			_presenter.Scope.ViewForm.SetEnabled(CzyBezDokumentuMagazynowegoControl, enabled, "JestPozycjaDokumentu");
		}

		/// <summary>The packaging settlement grid is worked on only when the document moves goods.</summary>
		internal void UstawOpakowanie(bool p)
		{
			_presenter.Scope.ViewForm.SetEnabled(PozycjaRozliczeniaControl, p, "Opakowania");
		}

		/// <summary>A separate recipient can be given only where the document allows one.</summary>
		internal void UstawOddzielnyOdbiorca(bool p)
		{
			platnikNabywca1.Kontrahent3Visible = p;
		}

		/// <summary>The VAT summary: its values are edited only on an editable document, and only on a row marked as modified.</summary>
		internal void UstawStawkiVat(hanDokumentHandlowy dok)
		{
			colCzyZmodifykowano.OptionsColumn.AllowEdit = dok != null && dok.IsEditable;
			UstawVAT(podsumowaniaGridView.GetFocusedRow() as hanPodsumowaniaVatDokumentuHandlowego);
		}

		/// <summary>The intra-community three-party and confirmation flags are shown only where they apply.</summary>
		internal void UstawCzyTrojstrony(bool p)
		{
			czyTrojstronnyUE.Visible = p;
			czyPotwierdzonyUE.Visible = p;
			_presenter.Scope.ViewForm.ShowPrompt(CzyTrojstronnyPanel, p);
			_presenter.Scope.ViewForm.ShowPrompt(CzyPotwierdzonyPanel, p);
		}

		/// <summary>Lines of an invoice made from receipts come from the receipts: they are not edited in the grid.</summary>
		internal void UstawViewDlaFakturyDoParagonow(bool p)
		{
			pozycjeGridView.OptionsBehavior.Editable = p;
		}

		/// <summary>The sale point is chosen only where the program works with more than one.</summary>
		internal void UstawWidocznoscPunktSprzedazy(bool p)
		{
			LokalizacjaSprzedazyControl.Visible = p;
			_presenter.Scope.ViewForm.ShowPrompt(PunktSprzedazyPanel, p);
		}

		/// <summary>Exchange rates are shown only for a document in a foreign currency.</summary>
		internal void UstawWidocznoscWalute(bool p)
		{
			KursWalutyControl.Visible = p;
			KursWalutyVAT.Visible = p;
		}

		/// <summary>The account manager is chosen only when settling with salesmen is on.</summary>
		internal void UstawRozliczenieHandlowcow(bool p)
		{
			NazwaOpiekunaWybierzControl.Visible = p;
			_presenter.Scope.ViewForm.ShowPrompt(NazwaOpiekunaControl, p);
		}

		internal bool CzyPlatnikInny()
		{
			return platnikNabywca1.checkKontrahent2Visible.Checked;
		}

		internal bool CzyOdbiorcaInny()
		{
			return platnikNabywca1.checkKontrahent3Visible.Checked;
		}

		internal void UstawNaglowekPlatnikNabywca()
		{
			UstawNaglowekPlatnikNabywca(CzyPlatnikInny(), CzyOdbiorcaInny());
		}

		/// <summary>
		/// The buyer's tab names every role the buyer also plays: "Nabywca / Płatnik / Odbiorca" while neither
		/// a separate payer nor recipient is given.
		/// </summary>
		internal void UstawNaglowekPlatnikNabywca(bool platnikInny, bool odbiorcaInny)
		{
			var naglowek = new StringBuilder(lkNabywca.Localize());
			if (!platnikInny) naglowek.Append(" / ").Append(lkPlatnik.Localize());
			if (!odbiorcaInny) naglowek.Append(" / ").Append(lkOdbiorca.Localize());
			platnikNabywca1.SetTabKontrahentText(naglowek.ToString());
		}

		internal void SetForcus(hanPozycjaDokumentuHandlowego pozycja)
		{
			if (pozycja == null) return;
			var dok = DokumentHandlowyCurrent;
			if (dok == null) return;
			int pos = dok.hanPozycjaDokumentuHandlowegos.IndexOf(pozycja);
			if (pos < 0) return;
			hanPozycjaDokumentuHandlowegosBindingSource.Position = pos;
			pozycjeGridView.ClearSelection();
			int rowHandle = pozycjeGridView.GetRowHandle(pos);
			pozycjeGridView.FocusedRowHandle = rowHandle;
			pozycjeGridView.SelectRow(rowHandle);
		}

		/// <summary>After a bar code is read, the line it gave is focused on its quantity.</summary>
		internal void SetFocusAfterReadEAN(object newCurrent)
		{
			var pozycja = newCurrent as hanPozycjaDokumentuHandlowego;
			if (pozycja == null) return;
			_presenter.Scope.ViewForm.BeginFocusControl(hanPozycjaDokumentuHandlowegosGridControl, (o, e) =>
			{
				PozycjeDokumentu.SetCurrent(pozycja, "Ilosc");
			});
		}

		internal void SetNazwaFocus()
		{
			pozycjeGridView.FocusedColumn = colNazwa;
		}

		internal void UstawFocus(magPozycjaRozliczeniaOpakowan poz)
		{
			PozycjeRozliczeniaOpakowan.SetCurrent(poz, "NazwaOpakowania");
		}

		public List<IPozycjaDokumentu> PobierzZaznaczone()
		{
			var result = new List<IPozycjaDokumentu>();
			foreach (var rowHandle in pozycjeGridView.GetSelectedRows())
			{
				var pozycja = pozycjeGridView.GetRow(rowHandle) as IPozycjaDokumentu;
				if (pozycja != null) result.Add(pozycja);
			}
			return result;
		}

		internal void UsunBiezacaPozycje()
		{
			hanPozycjaDokumentuHandlowego poz = PozycjeDokumentu.Current;
			var dok = DokumentHandlowyCurrent;
			if (poz != null && dok != null)
				dok.hanPozycjaDokumentuHandlowegos.Remove(poz);
		}

		#endregion

		#region VAT margin

		/// <summary>
		/// VAT margin of a sale document: the gross sale value of its VAT-margin lines less their gross purchase
		/// value. A change of such a line (its quantity, price or its removal) must not make it negative; on a
		/// purchase document the margin is made by the later sale, so nothing is checked here.
		/// </summary>
		public static bool WalidacjaPozycjaMarza(hanPozycjaDokumentuHandlowego pozycja, hanDokumentHandlowy dokument)
		{
			if (pozycja == null || dokument == null || !pozycja.CzyVATMarza) return true;
			return MarzaDokumentu(dokument, null) >= 0;
		}

		/// <summary>The same check for a line not yet on the document: its values are counted in.</summary>
		public static bool WalidacjaNowaPozycjaMarza(hanPozycjaDokumentuHandlowego nowa, hanDokumentHandlowy dokument)
		{
			if (nowa == null || dokument == null || !nowa.CzyVATMarza) return true;
			return MarzaDokumentu(dokument, dokument.hanPozycjaDokumentuHandlowegos.Contains(nowa) ? null : nowa) >= 0;
		}

		private static decimal MarzaDokumentu(hanDokumentHandlowy dokument, hanPozycjaDokumentuHandlowego dodatkowa)
		{
			if (dokument.KierunekDokumentuE != KierunekDokumentuEnum.Sprzedaz) return 0;
			IEnumerable<hanPozycjaDokumentuHandlowego> pozycje = dokument.hanPozycjaDokumentuHandlowegos;
			if (dodatkowa != null) pozycje = pozycje.Concat(new[] { dodatkowa });
			decimal marza = 0;
			foreach (var p in pozycje.Where(p => p.CzyVATMarza))
				marza += (p.WartoscBrutto ?? 0) - (p.WartoscZakupuBrutto ?? 0);
			return marza;
		}

		#endregion

		#region Handlers

		private void hanPozycjaDokumentuHandlowegosBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			// The binding source is bound in InitializeComponent, before the presenter exists.
			if (_presenter == null || _presenter.Scope == null) return;
			_presenter.UstawWybierzPartieDlaPozycji(hanPozycjaDokumentuHandlowegosBindingSource.Current as IPozycjaDokumentu);
		}

		private void hanPozycjaDokumentuHandlowegosGridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			// A navigator button adds or removes lines: the line commands follow.
			if (_presenter.Scope != null) _presenter.Scope.EvaluateCommands();
		}

		private void hanPozycjaDokumentuHandlowegosGridControl_EmbeddedNavigator_MouseClick(object sender, MouseEventArgs e)
		{
			// The right button on the navigator opens the grid's line menu.
			var menu = hanPozycjaDokumentuHandlowegosGridControl.ContextMenuStrip;
			if (e.Button == MouseButtons.Right && menu != null)
				menu.Show(hanPozycjaDokumentuHandlowegosGridControl, hanPozycjaDokumentuHandlowegosGridControl.PointToClient(Control.MousePosition));
		}

		private void hanPozycjaDokumentuHandlowegosGridControl_MouseMove(object sender, MouseEventArgs e)
		{
			// Over the note column the cursor shows that the note is edited from the line's menu.
			var hitInfo = pozycjeGridView.CalcHitInfo(e.Location);
			hanPozycjaDokumentuHandlowegosGridControl.Cursor = hitInfo.InRowCell && hitInfo.Column == colCzyJestOpis ? Cursors.Hand : Cursors.Default;
		}

		private void pozycjeGridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			// The indicator numbers the lines.
			if (e.Info.IsRowIndicator && e.RowHandle >= 0)
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
		}

		private void pozycjeGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// A line without a purchase price shows it as not available for the goods.
			if (e.Column == colCenaBruttoZakupu && e.CellValue == null && e.RowHandle >= 0 && !pozycjeGridView.IsNewItemRow(e.RowHandle))
				e.DisplayText = lkNiedostepneDlaTowaru.Localize();
		}

		private void pozycjeGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle < 0) return;
			var pozycja = pozycjeGridView.GetRow(e.RowHandle) as hanPozycjaDokumentuHandlowego;
			if (pozycja == null || !CzyPozycjaPowiazana(pozycja)) return;
			// A line taken from an order, a warehouse document or a receipt keeps its goods: those cells are greyed.
			if (e.Column == colNazwa || e.Column == colLP || e.Column == colNazwaJednostki || e.Column == colIndeks)
			{
				e.Appearance.ForeColor = Color.Black;
				e.Appearance.BackColor = Color.Silver;
			}
		}

		private void pozycjeGridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			if (e.RowHandle < 0) return;
			var pozycja = pozycjeGridView.GetRow(e.RowHandle) as hanPozycjaDokumentuHandlowego;
			if (pozycja == null) return;
			// VAT-margin goods not allowed on the document are marked red, cost lines blue.
			if (pozycja.TowarVATMarzaNiedozwolony)
				e.Appearance.ForeColor = Color.Red;
			else if (pozycja.CzyPozycjaKosztowa)
				e.Appearance.ForeColor = Color.Blue;
		}

		private static bool CzyPozycjaPowiazana(hanPozycjaDokumentuHandlowego pozycja)
		{
			return pozycja.IdPozycjiZamowienia.HasValue || pozycja.IdPozycjiDokumentuMagazynowego.HasValue || pozycja.IdParagonu.HasValue;
		}

		private void pozycjeGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			var pozycja = pozycjeGridView.GetFocusedRow() as hanPozycjaDokumentuHandlowego;
			if (pozycja == null || pozycjeGridView.FocusedColumn == null) return;
			var kolumna = pozycjeGridView.FocusedColumn;
			// The goods of a saved line are not changed in the grid.
			if (kolumna == colNazwa && !pozycja.IsNew)
			{
				e.Cancel = true;
				return;
			}
			// A line taken from an order, a warehouse document or a receipt keeps its goods and unit.
			if ((kolumna == colNazwa || kolumna == colLP || kolumna == colNazwaJednostki || kolumna == colRodzajTowaru || kolumna == colIndeks)
				&& CzyPozycjaPowiazana(pozycja))
			{
				e.Cancel = true;
				return;
			}
			// The quantity of a line issued by a warehouse document, taken from a receipt or spread over batches is changed there.
			if ((kolumna == colIloscWJednostceMiary || kolumna == colNazwaJednostki)
				&& (pozycja.IdPozycjiDokumentuMagazynowego.HasValue || pozycja.IdParagonu.HasValue
					|| (pozycja.magSpecyfikacjaPartiiDokumentus != null && pozycja.magSpecyfikacjaPartiiDokumentus.Count > 0)))
			{
				e.Cancel = true;
			}
		}

		private void pozycjeGridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
		{
			// The row's check has already told the user why: the grid keeps the row without a second message.
			e.ExceptionMode = ExceptionMode.NoAction;
		}

		private void pozycjeGridView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
		{
			// A new sale line of goods kept in batches, left without a batch or a location, gets its batches chosen.
			if (!pozycjeGridView.IsNewItemRow(e.RowHandle) || pozycjeGridView.FocusedColumn == colNazwa) return;
			var pozycja = pozycjeGridView.GetRow(e.RowHandle) as hanPozycjaDokumentuHandlowego;
			var dok = DokumentHandlowyCurrent;
			if (pozycja == null || dok == null || pozycja.towTowar == null) return;
			if ((dok.IdTypuDokumentu ?? 1) % 2 == 0 && pozycja.CzyMaPartie()
				&& (pozycja.magSpecyfikacjaPartiiDokumentus == null || pozycja.magSpecyfikacjaPartiiDokumentus.Count == 0)
				&& !pozycja.IdLokalizacjiMagazynu.HasValue)
			{
				_presenter.cmdWybierzSpecyfikacjePartii(null);
			}
		}

		private void pozycjeGridView_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			var pozycja = e.Row as hanPozycjaDokumentuHandlowego;
			if (pozycja == null) return;
			e.Valid = WalidacjaPozycjiDokumentu.Waliduj(pozycja, _presenter.Scope);
			var dok = DokumentHandlowyCurrent;
			if (dok != null) dok.PrzeliczPodsumowania();
			PozycjeDokumentu.SetCurrent(pozycja);
		}

		private void pozycjeGridView_RowUpdated(object sender, RowObjectEventArgs e)
		{
			// A saved line may repeat goods already on the document: the user is told.
			var pozycja = e.Row as hanPozycjaDokumentuHandlowego;
			if (pozycja != null)
				WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(pozycja, _presenter.Scope);
		}

		private void pozycjeGridView_RowCountChanged(object sender, EventArgs e)
		{
			if (_presenter == null || _presenter.Scope == null) return;
			// With the first line the "without a warehouse document" choice is fixed.
			UstawCzyBezDokMag(DokumentHandlowyCurrent);
		}

		private void pozycjeGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
		{
			var pozycja = pozycjeGridView.GetFocusedRow() as IPozycjaDokumentu;
			if (pozycja != null && pozycjeGridView.FocusedColumn == colIloscWJednostceMiary)
				WalidacjaPozycjiDokumentu.WalidujIloscEx(pozycja, e);
			// The messages gathered by the cell's check are shown together.
			if (currentInvalids != null && currentInvalids.Count > 0)
			{
				var sb = new StringBuilder();
				foreach (var tekst in currentInvalids) sb.AppendLine(tekst);
				e.ErrorText = sb.ToString();
				e.ExceptionMode = ExceptionMode.DisplayError;
			}
		}

		private void iloscSpinEdit_Validating(object sender, CancelEventArgs e)
		{
			var be = (BaseEdit)sender;
			if (be.EditValue == null) be.EditValue = 0m;
			var pozycja = pozycjeGridView.GetFocusedRow() as hanPozycjaDokumentuHandlowego;
			if (pozycja == null) return;
			currentInvalids = WalidacjaPozycjiDokumentu.WalidujIlosc(pozycja, sender, e, false);
			decimal value = Convert.ToDecimal(be.EditValue);
			if (value != pozycja.IloscWJednostcePodstawowejOld && !WalidacjaPozycjaMarza(pozycja, DokumentHandlowyCurrent))
			{
				e.Cancel = true;
				currentInvalids.Add(lkTowarVATMarzaZmianaIlosc.Localize());
			}
		}

		private void rabatSpinEdit_Validating(object sender, CancelEventArgs e)
		{
			WalidujCeneMarza(sender, e);
		}

		private void cenaEdit_Validating(object sender, CancelEventArgs e)
		{
			WalidujCeneMarza(sender, e);
		}

		// On a purchase of VAT-margin goods (types 9 and 53) a changed price or discount must keep the margin.
		private void WalidujCeneMarza(object sender, CancelEventArgs e)
		{
			currentInvalids = null;
			var be = (BaseEdit)sender;
			var pozycja = pozycjeGridView.GetFocusedRow() as hanPozycjaDokumentuHandlowego;
			var dok = DokumentHandlowyCurrent;
			if (be.EditValue == null || pozycja == null || dok == null || pozycjeGridView.FocusedColumn == null) return;
			if (dok.IdTypuDokumentu != (int)TypDokumentuEnum.FakturaKosztuMarza && dok.IdTypuDokumentu != (int)TypDokumentuEnum.FakturaZakupu) return;
			object stara = pozycjeGridView.GetFocusedRowCellValue(pozycjeGridView.FocusedColumn);
			if (stara != null && Convert.ToDecimal(stara) == Convert.ToDecimal(be.EditValue)) return;
			if (!WalidacjaPozycjaMarza(pozycja, dok))
			{
				e.Cancel = true;
				currentInvalids = new List<string> { lkTowarVATMarzaZmianaCena.Localize() };
			}
		}

		private void CzyPozycjaKosztowaCheckEdit_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// The cost flag goes to the focused line before the edit is committed.
			var pozycja = pozycjeGridView.GetFocusedRow() as hanPozycjaDokumentuHandlowego;
			if (pozycja == null || !(e.NewValue is bool)) return;
			pozycja.CzyPozycjaKosztowa = (bool)e.NewValue;
		}

		private void CzyPozycjaKosztowaCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			pozycjeGridView.PostEditor();
		}

		private void dataWystawieniaDateEdit_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// A document keeps its issue date: it is not cleared.
			if (e.NewValue == null)
			{
				e.Cancel = true;
				dataWystawieniaDateEdit.ErrorText = lkDataWystawieniaWymagana.Localize();
			}
		}

		private void podsumowaniaGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			var current = podsumowaniaGridView.GetFocusedRow() as hanPodsumowaniaVatDokumentuHandlowego;
			var dok = DokumentHandlowyCurrent;
			if (current == null) return;
			if (dok != null && !dok.IsEditable)
			{
				e.Cancel = true;
				return;
			}
			// The values of a summary row are edited only while the row is marked as modified.
			var column = podsumowaniaGridView.FocusedColumn;
			if ((column == colWartoscNetto || column == colWartoscVat || column == colWartoscBrutto) && !current.CzyZmodifykowano)
				e.Cancel = true;
		}

		private void podsumowaniaGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			UstawVAT(podsumowaniaGridView.GetFocusedRow() as hanPodsumowaniaVatDokumentuHandlowego);
		}

		private void podsumowaniaGridView_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			var row = e.Row as hanPodsumowaniaVatDokumentuHandlowego;
			if (row == null || !row.CzyZmodifykowano) return;
			// A modified row must still add up: gross = net + VAT.
			if ((row.WartoscNetto ?? 0) + (row.WartoscVat ?? 0) != (row.WartoscBrutto ?? 0))
			{
				e.Valid = false;
				e.ErrorText = lkWartoscBruttoRoznaOdSumyNettoIVat.Localize();
			}
		}

		private void panelControl_OnSetBoundsCore(object ob, ref int x, ref int y, ref int width, ref int height, BoundsSpecified specified)
		{
			// The panel is never made lower than the buyer/payer block it holds.
			int min = platnikNabywca1.MinimumSize.Height;
			if (height < min) height = min;
		}

		private void panelControl_OnGetMinimumSize(object ob, ref Size size)
		{
			size.Height = Math.Max(size.Height, platnikNabywca1.MinimumSize.Height);
		}

		private void panelControl_OnSaveConfiguration(object sender, SaveConfigurationEventArgs e)
		{
			// The buyer/payer block saves its own layout with the panel's configuration.
			platnikNabywca1.OnSaveConfiguration(e.ParentConfigurationName, e);
		}

		private void panelControl_OnLoadConfiguration(object sender, LoadConfigurationEventArgs e)
		{
			// The buyer/payer block loads its layout itself when it is shown (NeedLoadLayout).
		}

		private void platnikNabywca1_Load(object sender, EventArgs e)
		{
			platnikNabywca1.SetTabKontrahentText(lkNabywca.Localize());
			platnikNabywca1.SetTabKontrahent2Text(lkPlatnik.Localize());
			platnikNabywca1.SetTabKontrahent3Text(lkOdbiorca.Localize());
			platnikNabywca1.xtraTabControlKontrahenci.SelectedPageChanged += xtraTabOdbiorcaPlatnik_SelectedPageChanged;
			UstawNaglowekPlatnikNabywca();
		}

		private void KursWalutyControl_Validating(object sender, CancelEventArgs e)
		{
			var dok = DokumentHandlowyCurrent;
			przedEdycja = dok == null ? null : dok.KursDoDochodowego;
		}

		private void KursWalutyControl_Validated(object sender, EventArgs e)
		{
			// A rate typed by hand is no longer the table rate the document pointed to.
			var dok = DokumentHandlowyCurrent;
			if (dok == null || dok.KursDoDochodowego == przedEdycja) return;
			if (dok.finWaluta != null) dok.finWaluta.DataOstatniegoKursu = null;
			dok.IdKursu = null;
		}

		private void KursWalutyVAT_Validating(object sender, CancelEventArgs e)
		{
			var dok = DokumentHandlowyCurrent;
			przedEdycjaVAT = dok == null ? null : dok.KursDoVAT;
		}

		private void KursWalutyVAT_Validated(object sender, EventArgs e)
		{
			var dok = DokumentHandlowyCurrent;
			if (dok == null || dok.KursDoVAT == przedEdycjaVAT) return;
			dok.IdKursuVAT = null;
		}

		private void PozycjaRozliczeniaGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			var pozycja = PozycjaRozliczeniaGridView.GetFocusedRow() as magPozycjaRozliczeniaOpakowan;
			if (pozycja == null || PozycjaRozliczeniaGridView.FocusedColumn == null) return;
			// The packaging of a new row not tied to a document line is the only one chosen here.
			if (PozycjaRozliczeniaGridView.FocusedColumn.FieldName.Equals(magPozycjaRozliczeniaOpakowan.NazwaOpakowaniaProperty.Name)
				&& (pozycja.CzyPowiazanaZPozycjaDokumentu || !pozycja.IsNew))
				e.Cancel = true;
		}

		private void PozycjaRozliczeniaGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle < 0) return;
			var pozycja = PozycjaRozliczeniaGridView.GetRow(e.RowHandle) as magPozycjaRozliczeniaOpakowan;
			if (pozycja == null) return;
			if (e.Column.FieldName.Equals(magPozycjaRozliczeniaOpakowan.NazwaOpakowaniaProperty.Name) && pozycja.CzyPowiazanaZPozycjaDokumentu)
			{
				e.Appearance.ForeColor = Color.Black;
				e.Appearance.BackColor = Color.Silver;
			}
		}

		private void PozycjaRozliczeniaGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			var opakowanie = PozycjaRozliczeniaGridView.GetFocusedRow() as magPozycjaRozliczeniaOpakowan;
			if (opakowanie == null || _presenter == null || _presenter.Scope == null || !_presenter.Scope.Commands.ContainsKey("UsunPozycjeRozliczeniaOpakowan")) return;
			// Packaging tied to a document line goes with that line, not on its own.
			_presenter.Scope.Commands["UsunPozycjeRozliczeniaOpakowan"].SetStatus(lkOpakowaniePowiazaneZPozycjaDokumentu.Key,
				opakowanie.CzyPowiazanaZPozycjaDokumentu ? GinaCommandStatus.Disabled : GinaCommandStatus.Visible);
		}

		/// <summary>On a failed check the field falls back to its previous value (0 when none); focus may still leave.</summary>
		internal void kartaSpinEdit_Validating(object sender, CancelEventArgs e)
		{
			var spinEdit = sender as CalcEdit;
			if (spinEdit == null) return;
			if (!_presenter.WalidujKwoteKarty(spinEdit.Value))
				spinEdit.Value = (decimal)(spinEdit.OldEditValue ?? 0m);
		}

		internal void gotowkaSpinEdit_Validating(object sender, CancelEventArgs e)
		{
			var spinEdit = sender as CalcEdit;
			if (spinEdit == null) return;
			if (!_presenter.WalidujKwoteGotowki(spinEdit.Value))
				spinEdit.Value = (decimal)(spinEdit.OldEditValue ?? 0m);
		}

		#endregion
	}
}
