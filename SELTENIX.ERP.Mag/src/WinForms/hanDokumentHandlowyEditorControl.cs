/*
 * Edits a trade document: it binds buyer, payer and recipient data to a binding source, shows the
 * line items in a grid, and sets number formats and limits on the money, quantity, discount and
 * rate editors. The constructor calls OnCreate, which creates the presenter and then wires formats
 * and bindings. Hints, repaint tracking and validation handlers are attached only after that. Grid
 * and party-panel events are sent to the presenter, which does the business work. One timer,
 * started from a paint handler, keeps the packaging settlement from being recalculated on every
 * repaint.
 */
using System;

using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Csla;
using Csla.Validation;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Par.Interfaces;

using SELTENIX.Core.Interfaces;

using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.FixedProps;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Controls.GridControlHelpers;


using SELTENIX.ERP.Fiskal.Interfaces;
using Ops = SELTENIX.ERP.Mag.BO;

using SELTENIX.ERP.PDC.Interfaces;
using System.ComponentModel;
using System.Collections.Generic;



namespace SELTENIX.ERP.Mag.WinForms
{
    public partial class hanDokumentHandlowyEditorControl : UserControl, ITransferrableView, IBindingSourceContainer, IFixedPropertiesProvider, IErrorProviderContainer
    {
		private System.ComponentModel.IContainer components;

        HotTrack ht = null;
		private bool blokowacCzyBezDokMag = false;

		public hanDokumentHandlowyEditorControl()
        {
			InitializeComponent();
			// Under this application code, the no-warehouse-document editor is swapped for an
			// empty bordered panel with the same Name. Lookups by that name still find a control,
			// but the user cannot edit the flag.
			if (VersionInfo.ApplicationCode == "SELTENIX.Faktura")
			{
				//podmieniam ten panel tak, by w ui nie bylo CzyBezDokumentuMagazynowego
				Controls.Remove(CzyBezDokumentuMagazynowegoControl);
				panelCzyBezDokumentuMagazynowegoControlDlaFaktury = new GinaPanel();
				panelCzyBezDokumentuMagazynowegoControlDlaFaktury.BorderStyle = BorderStyles.NoBorder;
				panelCzyBezDokumentuMagazynowegoControlDlaFaktury.Name = "CzyBezDokumentuMagazynowegoControl";
				Controls.Add(panelCzyBezDokumentuMagazynowegoControlDlaFaktury);
			}

			// Must run before anything that reads _presenter. The paint handler and
			// PozycjeDokumentu both dereference it, so an override of OnCreate has to create the
			// presenter too.
			OnCreate();

			// A restored grid layout can carry saved sorting, grouping or filters. Clearing them
			// after every restore keeps the items in document order and all of them visible.
			pozycjeGridView.AfterRestoreLayout += new EventHandler((o, e) =>
			{
				pozycjeGridView.ClearSorting();
				pozycjeGridView.ClearGrouping();
				pozycjeGridView.ClearColumnsFilter();
			});

			UstawSledzenieOdswiezaniaOpakowan();


			// The 16-pixel icon size is scaled for the screen first, so the description-indicator
			// image matches the DPI.
			int imgSize = UiHelper.ScaleImage(16);
			opisPozycjiRepoItem.CheckStyle = CheckStyles.UserDefined;
			opisPozycjiRepoItem.PictureChecked = Ui.GetSizedImage("uwagi_dokument", imgSize);
			// The description column only shows whether a description exists; it is edited
			// elsewhere, not by ticking the cell.
			opisPozycjiRepoItem.ReadOnly = true;

			InitHotTrack();

			kartaSpinEdit.Validating += new CancelEventHandler(kartaSpinEdit_Validating);
			gotowkaSpinEdit.Validating += new CancelEventHandler(gotowkaSpinEdit_Validating);
			
		
			// Multi-select lets the user act on several items at once; the selection is read from
			// the view.
			pozycjeGridView.OptionsSelection.MultiSelect = true;
        }

		/// <summary>
		/// The hook is a Paint subscription because painting happens whenever the settlement panel
		/// appears, whatever route brought it on screen.
		/// </summary>
		void UstawSledzenieOdswiezaniaOpakowan()
		{
			PozycjaRozliczeniaControl.Paint += PozycjaRozliczeniaControl_Paint;
		}



		/// <summary>
		/// Runs on every repaint but limits the settlement refresh. Only a paint that finds the
		/// timer disabled triggers a call. Example: the panel is shown and painted, so the refresh
		/// runs and the timer starts. Later repaints while it stays visible do nothing. The user
		/// switches away, and within about 500 ms a tick sees the panel hidden and stops the timer.
		/// The next paint after returning refreshes again.
		/// </summary>
		void PozycjaRozliczeniaControl_Paint(object sender, PaintEventArgs e)
		{
			//jedyny sposob by "wymusic odczytanie informacji o rozliczony opakowaniach we wszystkich sytuacjach to po prostu takie cos
			if (irvTimer == null)
			{
				// Giving the timer to the components container ties its disposal to the control's
				// own.
				irvTimer = new Timer(components);
				irvTimer.Interval = 500;
				irvTimer.Tick += new EventHandler((o, e2) => {
					// Once the presenter's scope is gone or being disposed, the timer stops, so no
					// refresh is pending against a dead scope.
					if (_presenter.Scope == null || _presenter.Scope.IsDisposing)
					{
						irvTimer.Enabled = false;
					}
					else if (!IsDisposed && !ControlHelper.IsReallyVisible(PozycjaRozliczeniaControl))
					{
						irvTimer.Enabled = false;
					}
				});
				// Created disabled so the check just below treats the first paint as a trigger.
				irvTimer.Enabled = false;
			}
			if (!irvTimer.Enabled)
			{
				irvTimer.Enabled = true;
				// The call runs synchronously on the UI thread, in step with the paint.
				_presenter.RozliczenieOpakowan(null); //nie robie async, bo ta metoda wywalania conajwyzej warning w logu, a jest wykorzytsywana takze podczas ladowania edytorow, w celu sprawdzenia, czy nie trzeba zablokowac wybrania kontrahenta na koncie
			}
		}

		void InitHotTrack()
		{
			// Shows a hover hint over the grid's description-indicator column. The first delegate
			// decides whether a cell gets a hint; the second builds its text.
			HintTrack hot = new HintTrack();

			hot.Init(pozycjeGridView, toolTipController,
				ghi =>
				{
					// A hint is given only in the description column, and only when the handle
					// resolves to a real item row, so group and empty rows get none.
					if (ghi.Column == colCzyJestOpis)
					{
						int rh = ghi.RowHandle;
						var row = pozycjeGridView.GetRow(rh) as hanPozycjaDokumentuHandlowego;
						if (row != null)
							return true;
					}
					return false;
				},
				ghi =>
				{
					int rh = ghi.RowHandle;
					// The first delegate already filtered the cell, so the row is taken to be an
					// item here without a null check.
					var row = pozycjeGridView.GetRow(rh) as hanPozycjaDokumentuHandlowego;
					if (row.Opis.IsNullOrEmpty())
					{
						// With no description, only the footer is set, telling the user how to add
						// one.
						return new HintSettings()
						{
							FooterText = "Prompt".Localize("KliknijPrawymKlawiszemMyszyByDodacOpis")
						};
					}


					// With a description, the hint shows a localized header, the description text,
					// and a footer telling how to change it.
					return new HintSettings()
					{
						HeaderText = "Prompt".Localize("Opis"),
						ContentText = row.Opis,
						FooterText = "Prompt".Localize("KliknijPrawymKlawiszemMyszyByPoprawicOpis")
					};
				});
		}

        /// <summary>
        /// Sets up the view: creates the presenter bound to this view, applies the placeholder text
        /// to the remarks box, and applies number formats before the data bindings are added.
        /// </summary>
        protected virtual void OnCreate()
        {
			_presenter = new hanDokumentHandlowyEditorPresenter(this);
			
			lkWpiszUwagiLubWybierzZeSlownika.ApplyNullText(uwagiTextEdit);    

            
            InitFormats();

			// The payer panel is made available here. Whether it actually shows still follows the
			// payer-differs flag bound in InitBindings.
			platnikNabywca1.Kontrahent2Visible = true;
			
			InitBindings();
        }

		/// <summary>
		/// Made on first read and cached. The grid helper is also registered in the presenter's
		/// scope under a fixed key, so the scope and the view share one instance. The first read
		/// needs a live scope.
		/// </summary>
		public ICurrencyProvider<hanPozycjaDokumentuHandlowego> PozycjeDokumentu
		{
			get
			{
				if (_PozycjeDokumentu == null)
				{
					_PozycjeDokumentu = new CurrentChildGridHelper<hanPozycjaDokumentuHandlowego>(pozycjeGridView);
					_presenter.Scope.Elements["PozycjeDokumentu"] = _PozycjeDokumentu;
				}
                return _PozycjeDokumentu;
			}
		}



        /// <summary>
        /// platnikNabywca1.Init runs first so the sub-controls and their editors exist before
        /// bindings and handlers are attached to them.
        /// </summary>
        private void InitBindings()
        {
			platnikNabywca1.Init();
            //Binding

			#region kontrahent
			platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent.DataBindings.Add("EditValue", BindingSource, "NazwaKontrahentaLookup", true);
			// The closing true turns on formatting for each binding, so values go through type
			// conversion between the editor and the business object.
			platnikNabywca1.kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.DataBindings.Add("EditValue", BindingSource, "NazwaKontrahenta", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent.nipKontrahentaTextEdit.DataBindings.Add("EditValue", BindingSource, "NipKontrahenta", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent.adresControl.ulicaLokalTextEdit.DataBindings.Add("EditValue", BindingSource, "UlicaLokalKontrahenta", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent.adresControl.kodPocztowyTextEdit.DataBindings.Add("EditValue", BindingSource, "KodPocztowyKontrahenta", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent.adresControl.miejscowoscTextEdit.DataBindings.Add("EditValue", BindingSource, "MiejscowoscKontrahenta", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent.checkAktualizujDane.DataBindings.Add("EditValue", BindingSource, "AktualizujDaneKontrahenta", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent.checkAktualizujDane.Text = this.lkAktualizujDaneKontrahentaPrzyZapisieDokumentu.Localize();

			// EditValueChanging fires before the new value is committed. Any keystroke in these
			// five buyer fields reports a manual change of buyer data, whichever field sent it.
			platnikNabywca1.kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(kontrahent_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent.nipKontrahentaTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(kontrahent_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent.adresControl.ulicaLokalTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(kontrahent_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent.adresControl.kodPocztowyTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(kontrahent_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent.adresControl.miejscowoscTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(kontrahent_EditValueChanging);
			#endregion

			#region platnik
			platnikNabywca1.kontrahentPlusAdresKontrahent2.chooseKontrahent.DataBindings.Add("EditValue", BindingSource, "NazwaPlatnikaLookup", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.nazwaKontrahentaTextEdit.DataBindings.Add("EditValue", BindingSource, "NazwaPlatnika", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.nipKontrahentaTextEdit.DataBindings.Add("EditValue", BindingSource, "NipPlatnika", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.adresControl.ulicaLokalTextEdit.DataBindings.Add("EditValue", BindingSource, "UlicaLokalPlatnika", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.adresControl.kodPocztowyTextEdit.DataBindings.Add("EditValue", BindingSource, "KodPocztowyPlatnika", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.adresControl.miejscowoscTextEdit.DataBindings.Add("EditValue", BindingSource, "MiejscowoscPlatnika", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.checkAktualizujDane.DataBindings.Add("EditValue", BindingSource, "AktualizujDanePlatnika", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.checkAktualizujDane.Text = this.lkAktualizujDanePlatnikaPrzyZapisieDokumentu.Localize();

			// The payer fields follow the same pattern and report to the payer handler.
			platnikNabywca1.kontrahentPlusAdresKontrahent2.nazwaKontrahentaTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(platnik_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.nipKontrahentaTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(platnik_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.adresControl.ulicaLokalTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(platnik_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.adresControl.kodPocztowyTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(platnik_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.adresControl.miejscowoscTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(platnik_EditValueChanging);

			// This check box is bound two ways, so the visible payer state and the document flag
			// stay in step.
			platnikNabywca1.checkKontrahent2Visible.DataBindings.Add("EditValue", BindingSource, "PlatnikInnyNizKontrahent", true);
			#endregion

			#region odbiorca
			platnikNabywca1.kontrahentPlusAdresKontrahent3.chooseKontrahent.DataBindings.Add("EditValue", BindingSource, "NazwaOdbiorcyLookup", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.nazwaKontrahentaTextEdit.DataBindings.Add("EditValue", BindingSource, "NazwaOdbiorcy", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.nipKontrahentaTextEdit.DataBindings.Add("EditValue", BindingSource, "NipOdbiorcy", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.adresControl.ulicaLokalTextEdit.DataBindings.Add("EditValue", BindingSource, "UlicaLokalOdbiorcy", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.adresControl.kodPocztowyTextEdit.DataBindings.Add("EditValue", BindingSource, "KodPocztowyOdbiorcy", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.adresControl.miejscowoscTextEdit.DataBindings.Add("EditValue", BindingSource, "MiejscowoscOdbiorcy", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.checkAktualizujDane.DataBindings.Add("EditValue", BindingSource, "AktualizujDaneOdbiorcy", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.checkAktualizujDane.Text = this.lkAktualizujDaneOdbiorcyPrzyZapisieDokumentu.Localize();

			// The recipient fields follow the same pattern and report to the recipient handler.
			platnikNabywca1.kontrahentPlusAdresKontrahent3.nazwaKontrahentaTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(odbiorca_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.nipKontrahentaTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(odbiorca_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.adresControl.ulicaLokalTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(odbiorca_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.adresControl.kodPocztowyTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(odbiorca_EditValueChanging);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.adresControl.miejscowoscTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(odbiorca_EditValueChanging);

			platnikNabywca1.checkKontrahent3Visible.DataBindings.Add("EditValue", BindingSource, "OdbiorcaInnyNizKontrahent", true);
			#endregion

			platnikNabywca1.NowyKontrahent += new EventHandler<EventArgs<string>>(platnikNabywca1_NowyKontrahent);
			platnikNabywca1.NowyKontrahentAkceptacja += new EventHandler<EventArgs<bool>>(platnikNabywca1_NowyKontrahentAkceptacja);
			platnikNabywca1.Kontrahent2InnyChanged += new EventHandler<EventArgs<bool>>(platnikNabywca1_PlatnikInnyNizKontrahentChanged);
			platnikNabywca1.Kontrahent3InnyChanged += new EventHandler<EventArgs<bool>>(platnikNabywca1_OdbiorcaInnyNizKontrahentChanged);



			// These bind the VAT identifier type through the control's UniqueId property, not
			// EditValue.
			platnikNabywca1.kontrahentPlusAdresKontrahent.RodzajNumeruControl.DataBindings.Add("UniqueId", BindingSource, "TypIdentVATKontrahenta", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent2.RodzajNumeruControl.DataBindings.Add("UniqueId", BindingSource, "TypIdentVATPlatnika", true);
			platnikNabywca1.kontrahentPlusAdresKontrahent3.RodzajNumeruControl.DataBindings.Add("UniqueId", BindingSource, "TypIdentVATOdbiorcy", true);

        }

		/// <summary>
		/// Every payer field change is treated alike; neither the sender nor the new value is
		/// looked at.
		/// </summary>
		void platnik_EditValueChanging(object sender, ChangingEventArgs e)
		{
			ZmianaDanePlatnika();
		}

		void odbiorca_EditValueChanging(object sender, ChangingEventArgs e)
		{
			ZmianaDaneOdbiorca();
		}

		void kontrahent_EditValueChanging(object sender, ChangingEventArgs e)
		{
			ZmianaDaneKontrahenta();
		}

		/// <summary>
		/// The selected party tab shows only its base title. The other two get the party's short
		/// name in brackets. Example: with the payer tab selected and buyer short name ABC, the
		/// buyer tab reads as its title followed by [ABC]. Every party object read here must be
		/// non-null.
		/// </summary>
		private void xtraTabOdbiorcaPlatnik_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (e.Page == platnikNabywca1.xtraTabKontrahent)
			{
				platnikNabywca1.xtraTabKontrahent2.Text = String.Format("{0} [{1}]", platnikNabywca1.TabKontrahent2Text, _presenter.DokumentHandlowyCurrent.konPlatnik.NazwaKrotka);
				platnikNabywca1.xtraTabKontrahent3.Text = String.Format("{0} [{1}]", platnikNabywca1.TabKontrahent3Text, _presenter.DokumentHandlowyCurrent.konOdbiorca.NazwaKrotka);

				platnikNabywca1.xtraTabKontrahent.Text = platnikNabywca1.TabKontrahentText;

			}
			else if (e.Page == platnikNabywca1.xtraTabKontrahent2)
			{
				platnikNabywca1.xtraTabKontrahent.Text = String.Format("{0} [{1}]", platnikNabywca1.TabKontrahentText, _presenter.DokumentHandlowyCurrent.konKontrahent.NazwaKrotka);
				platnikNabywca1.xtraTabKontrahent3.Text = String.Format("{0} [{1}]", platnikNabywca1.TabKontrahent3Text, _presenter.DokumentHandlowyCurrent.konOdbiorca.NazwaKrotka);


				platnikNabywca1.xtraTabKontrahent2.Text = platnikNabywca1.TabKontrahent2Text;

			}
			else if (e.Page == platnikNabywca1.xtraTabKontrahent3)
			{
				platnikNabywca1.xtraTabKontrahent.Text = String.Format("{0} [{1}]", platnikNabywca1.TabKontrahentText, _presenter.DokumentHandlowyCurrent.konKontrahent.NazwaKrotka);
				platnikNabywca1.xtraTabKontrahent2.Text = String.Format("{0} [{1}]", platnikNabywca1.TabKontrahent2Text, _presenter.DokumentHandlowyCurrent.konPlatnik.NazwaKrotka);


				platnikNabywca1.xtraTabKontrahent3.Text = platnikNabywca1.TabKontrahent3Text;
			}
		}

		/// <summary>
		/// The presenter is told first; then the header is rebuilt from the new payer flag and the
		/// current recipient flag.
		/// </summary>
		void platnikNabywca1_PlatnikInnyNizKontrahentChanged(object sender, EventArgs<bool> e)
		{
			_presenter.PlatnikInnyNizKontrahent(e.Key);			
			UstawNaglowekPlatnikNabywca(e.Key, CzyOdbiorcaInny());
		}
		
		/// <summary>
		/// Mirrors the payer handler: the new recipient flag goes in, and the payer flag is read as
		/// it stands.
		/// </summary>
		void platnikNabywca1_OdbiorcaInnyNizKontrahentChanged(object sender, EventArgs<bool> e)
		{
			_presenter.OdbiorcaInnyNizKontrahent(e.Key);
			UstawNaglowekPlatnikNabywca(CzyPlatnikInny(), e.Key);
		}

		void platnikNabywca1_NowyKontrahentAkceptacja(object sender, EventArgs<bool> e)
		{
			// The presenter gets the decision first. When the new buyer is not accepted, the buyer
			// chooser's dropdown is hidden afterwards.
			_presenter.NowyKontrahentAkceptacja(e);
			if (!e.Key)
				platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent.HideAll();
		}

		private void pozycjeGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// On the new-item row an empty purchase price shows blank. On existing rows an empty
			// value shows a localized "not available for this item" text.
			if (pozycjeGridView.IsNewItemRow(e.FocusedRowHandle))
			{
				cenaZakupuEdit.NullText = "";
			}
			else
			{
				cenaZakupuEdit.NullText = lkNiedostepneDlaTowaru.Localize();
			}

			// Entering the new-item row moves focus to the name column, so typing a new line
			// begins with the item name.
			if (pozycjeGridView.IsNewItemRow(e.FocusedRowHandle) && pozycjeGridView.FocusedColumn != colNazwa)
			{
				pozycjeGridView.FocusedColumn = colNazwa;
			}
		}

		/// <summary>
		/// Applies display formats and value limits to grid columns and editors. Later calls add to
		/// earlier ones, so some controls get both a format and a limit.
		/// </summary>
		private void InitFormats()
       {
			#region nadajFormat
			//dokumet handlowy
			FormattingHelper.ApplyFormat(null, "n2",
				colCena,
				colCenaNettoPoRabacie,
				colWartoscVat,
				colCenaBrutto,
				colCenaBruttoPoRabacie,
				colWartoscNetto,
				colWartoscBrutto,
				wartoscBruttoSpinEdit,
				gotowkaSpinEdit,
				kartaSpinEdit,
				pozostaloSpinEdit,
				colWartoscBruttoBazowa,
				colWartoscNettoBazowa,
				colWartoscVatBazowa,
				colKaucja,
				colWartoscKaucji,
				przedplatySpinEdit,
				sumaZaliczekSpinEdit,
				wartoscZaliczkiSpinEdit,
				wartoscZamowieniaSpinEdit,
				wartoscBruttoPrzedKorektaSpinEdit,
				colRabatDokumentu,
				rabatSpinEdit1,
				colCenaBruttoZakupu,
				cenaZakupuEdit,
				colMarzaNetto,
				colMarzaVAT,
				colMarzaBrutto,
				colWartoscZakupuBrutto,
				colPodstawaNetto,
				colWartosc,
				SumaKwotPotracenNaFunduszeControl.Properties,
				DoZaplatyControl.Properties
				);

			// Zero is the lowest value for prices, quantities, cash, card, prepayment, advance and
			// payment-term days; negative entries are blocked there.
			ValueLimitHelper.ApplyMinValue(0,
				colCena,
				colIloscWJednostceMiary,
				przedplatySpinEdit,
				kartaSpinEdit,
				gotowkaSpinEdit,
				IloscDniTerminuPlatnosciControl,
				wartoscZaliczkiSpinEdit,
				colCenaBruttoZakupu,
				cenaZakupuEdit
				);
			// These three payment editors get the helper's clear-value behaviour on top of their
			// format and lower limit.
			ClearValueHelper.Apply(
				gotowkaSpinEdit,
				kartaSpinEdit,
				wartoscZaliczkiSpinEdit
				);

			// Discount on an item is shown as a percentage with two decimals.
			FormattingHelper.ApplyFormat(null, "p2",
				colRabat);

			FormattingHelper.ApplyFormat(null, "n0",
				IloscDniTerminuPlatnosciControl);

			// Quantities, including issued and received amounts, use three decimals.
			FormattingHelper.ApplyFormat(null, "n3",
				colIloscWJednostceMiary, colPodstawaJm,
				colWydano, colPrzyjeto);

			// The three discount editors accept values from 0 to 99.99 inclusive.
			ValueLimitHelper.ApplyMinMaxValue(0, 99.99M,
				colRabat, colRabatDokumentu, rabatSpinEdit1);

			// Exchange rates use four decimals and, just below, a lower limit of zero, as do
			// deposit columns and issued and received quantities.
			FormattingHelper.ApplyFormat(null, "n4",
				KursWalutyControl, KursWalutyVAT);

			ValueLimitHelper.ApplyMinValue(0,
				KursWalutyControl, KursWalutyVAT,
				colKaucja,
				colWartoscKaucji,
				colWydano, colPrzyjeto);

			#endregion
			
			
		}

    }
}
