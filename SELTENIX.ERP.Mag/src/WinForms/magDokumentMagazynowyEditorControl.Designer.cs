namespace SELTENIX.ERP.Mag.WinForms {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Controls.Helpers;
    
    
    [global::SELTENIX.Core.Client.Business.Interfaces.EditorControlAttribute(ScopedType=typeof(global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy))]
    public partial class magDokumentMagazynowyEditorControl : UserControl, global::SELTENIX.Core.Client.Interfaces.ITransferrableView, global::SELTENIX.Core.Client.Interfaces.IView, global::SELTENIX.Core.Client.Interfaces.IBindingSourceContainer, global::SELTENIX.Core.Controls.FixedProps.IFixedPropertiesProvider {
        
        public static global::SELTENIX.Core.Interfaces.LocalizationKey lkWpiszUwagiLubWybierzZeSlownika = new global::SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum= global::SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Widok, Key="WpiszUwagiLubWybierzZeSlownika", PL="Wpisz uwagi lub wybierz ze słownika uwag" };
        
        public static global::SELTENIX.Core.Interfaces.LocalizationKey lkNieWybranoMagazynu = new global::SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum= global::SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Komunikat, Key="NieWybranoMagazynu", PL="Nie wybrano magazynu" };
        
        private global::System.Windows.Forms.Timer irvTimer;
        
        private global::SELTENIX.Core.Controls.Helpers.ICurrencyProvider<global::SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan> _PozycjeRozliczeniaOpakowan;
        
        private magDokumentMagazynowyEditorPresenter _presenter;

        private global::SELTENIX.Core.Controls.Helpers.ICurrencyProvider<global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego> _PozycjeDokumentu;
        
        private global::SELTENIX.Core.Controls.Helpers.ICurrencyProvider<global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego> _Pozycje;
        
        private Nullable<decimal> przedEdycja;
        
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.DateEdit DataWystawieniaControl;
        private DevExpress.XtraEditors.TextEdit OdebralControl;
        private DevExpress.XtraEditors.TextEdit WydalControl;
        private SELTENIX.ERP.Mag.Controls.MagGridControl magPozycjaDokumentuMagazynowegosGridControl;
        internal SELTENIX.ERP.Mag.Controls.MagGridView magPozycjaDokumentugridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        public System.Windows.Forms.BindingSource magPozycjaDokumentuMagazynowegosBindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor MagazynControl;
        public System.Windows.Forms.BindingSource wspTypDokumentuBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaUzgodniona;
        private DevExpress.XtraGrid.Columns.GridColumn colRabatUzgodniony;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBruttoUzgodniona;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaUzgodnionaPoRabacie;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBruttoUzgodnionaPoRabacie;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenySprzedazyControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SposobLiczeniaCenControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel panelControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private SELTENIX.ERP.Mag.Client.Editors.UserControls.PlatnikNabywca platnikNabywca1;
        private DevExpress.XtraEditors.MemoEdit UwagiControl;
        private DevExpress.XtraEditors.SpinEdit WartoscBruttoControl;
        private DevExpress.XtraEditors.SpinEdit WartoscNettoControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCena;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemRabat;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaStawkiVat;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DoMagazynControl;
        private DevExpress.XtraEditors.TextEdit zNazwaLokalizacjiTextEdit;
        private SELTENIX.Core.Controls.Controls.GinaPanel DoMagazynStatusPanel;
        private DevExpress.XtraEditors.TextEdit statusPrzyjecia;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor czyPrzychodOdlozonyControl;
        private DevExpress.XtraEditors.ButtonEdit NumerControl;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNettoPoRabaciePoKorecie;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBruttoPoRabaciePoKorecie;
        private DevExpress.XtraGrid.Columns.GridColumn colIndeksTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyJestOpis;
        private DevExpress.Utils.ToolTipController toolTipController;
        private SELTENIX.Core.Controls.Controls.GinaPanel WalutaPanel;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WalutaControl;
        private DevExpress.XtraEditors.CalcEdit KursWalutyControl;
        private DevExpress.XtraGrid.Columns.GridColumn colWagaBrutto;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.SpinEdit WagaBruttoSpinEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor NazwaOpiekunaWybierzControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel NazwaOpiekunaControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel WagaBruttoControl;
        private DevExpress.XtraEditors.ButtonEdit WystawilControl;
        private DevExpress.XtraEditors.ButtonEdit MiejsceWystawieniaControl;
        private DevExpress.XtraEditors.DateEdit DataDostawy;
        private SELTENIX.Core.Controls.Controls.GinaPanel KursDoVATPanel;
        private DevExpress.XtraEditors.CalcEdit KursDoVATControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl PozycjaRozliczeniaControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView PozycjaRozliczeniaGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaOpakowania;
        private DevExpress.XtraGrid.Columns.GridColumn colWydano;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn colKaucja;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscKaucji;
        public System.Windows.Forms.BindingSource magRozliczenieOpakowansBindingSource;
        public System.Windows.Forms.BindingSource magPozycjaRozliczeniaOpakowansBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public magDokumentMagazynowyEditorControl() {
            this.InitializeComponent();
            this._presenter = new magDokumentMagazynowyEditorPresenter(this);
            global::SELTENIX.Core.Controls.Helpers.NullTextHelper.ApplyNullText(lkWpiszUwagiLubWybierzZeSlownika, this.UwagiControl);
            this.InitFormats();
            this.InitBindings();
            this.magPozycjaDokumentugridView.AfterRestoreLayout += delegate(object o, EventArgs e) {
                this.magPozycjaDokumentugridView.ClearSorting();
                this.magPozycjaDokumentugridView.ClearGrouping();
                this.magPozycjaDokumentugridView.ClearColumnsFilter();
            };
            int sizeImage = global::SELTENIX.Core.Client.Helpers.UiHelper.ScaleImage(16);
			DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cellEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit() { CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14
			, PictureChecked = global::SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage("uwagi_dokument", sizeImage), ReadOnly = true};

			this.magPozycjaDokumentuMagazynowegosGridControl.RepositoryItems.Add(cellEdit); this.colCzyJestOpis.ColumnEdit = cellEdit;
			
			this.InitHotTrack();
			this.magPozycjaDokumentugridView.OptionsSelection.MultiSelect = true;
			this.UstawSledzenieOdswiezaniaOpakowan();
		}
        
        private void UstawSledzenieOdswiezaniaOpakowan() {
            this.PozycjaRozliczeniaControl.Paint
                += new System.Windows.Forms.PaintEventHandler(this.PozycjaRozliczeniaControl_Paint);
        }
        
        private void PozycjaRozliczeniaControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            if(this.irvTimer == null) {
                this.irvTimer = new Timer(components){ Interval=500 };
                this.irvTimer.Tick += delegate(object o, EventArgs e2) {
                    if(this._presenter.Scope == null || this._presenter.Scope.IsDisposing) {
                        this.irvTimer.Enabled = false;
                        return;            
                    }
                    if(!this.IsDisposed && !this.PozycjaRozliczeniaControl.IsReallyVisible()) {
                        this.irvTimer.Enabled = false;
                        return;            
                    }
                };
                this.irvTimer.Enabled = false;
            }
            if(!this.irvTimer.Enabled) {
                this.irvTimer.Enabled = true;
				this._presenter.RozliczenieOpakowan(null);
            }
        }

        public void SetNumerNullText() {
            global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy dok = this._presenter.Scope.DataSet.Current as global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy;
            if(dok != null)
            {
                dok.UstawSposobNumeracji();
                if(dok.SposobNumeracji == global::SELTENIX.ERP.Mag.BO.SposobNadawaniaNumeruEnum.Automatyczne) global::SELTENIX.Core.Controls.Helpers.NullTextHelper.ApplyNullText("auto", NumerControl);
                else global::SELTENIX.Core.Controls.Helpers.NullTextHelper.ApplyNullText(global::SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("InformationText", "", "WpiszNumer"), NumerControl);
            }
        }
		
        private void InitHotTrack(){
			global::SELTENIX.Core.Controls.GridControlHelpers.HintTrack hintTrack = new global::SELTENIX.Core.Controls.GridControlHelpers.HintTrack();
			hintTrack.Init(this.magPozycjaDokumentugridView, this.toolTipController,
				delegate(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi) {
					if(ghi.Column == this.colCzyJestOpis) {
						int rowHandle = ghi.RowHandle;
						global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego positem = this.magPozycjaDokumentugridView.GetRow(rowHandle) as global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego;
						if(positem != null) return true;
					}
					return false;
				},
				delegate(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi) {
					int rowHandle = ghi.RowHandle;
					global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego positem = this.magPozycjaDokumentugridView.GetRow(rowHandle) as global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego;
					if(positem.Opis.IsNullOrEmpty()) {
						return new HintSettings() { FooterText = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Prompt", "KliknijPrawymKlawiszemMyszyByDodacOpis") };
					}
					return new HintSettings() { HeaderText = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Prompt", "Opis"), ContentText = positem.Opis, FooterText = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Prompt", "KliknijPrawymKlawiszemMyszyByPoprawicOpis") };
				});
		}
        
        private void InitBindings(){
			this.platnikNabywca1.Init();
			this.platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKontrahentaLookup", true));
			this.platnikNabywca1.kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKontrahenta", true));
			this.platnikNabywca1.kontrahentPlusAdresKontrahent.nipKontrahentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NipKontrahenta", true));
			this.platnikNabywca1.kontrahentPlusAdresKontrahent.adresControl.ulicaLokalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "UlicaLokalKontrahenta", true));
			this.platnikNabywca1.kontrahentPlusAdresKontrahent.adresControl.kodPocztowyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KodPocztowyKontrahenta", true));
			this.platnikNabywca1.kontrahentPlusAdresKontrahent.adresControl.miejscowoscTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MiejscowoscKontrahenta", true));
			this.platnikNabywca1.NowyKontrahent += new EventHandler<global::SELTENIX.Core.Interfaces.EventArgs<string>>(this.platnikNabywca1_NowyKontrahent);
			this.platnikNabywca1.NowyKontrahentAkceptacja += new EventHandler<global::SELTENIX.Core.Interfaces.EventArgs<bool>>(platnikNabywca1_NowyKontrahentAkceptacja);
			this.platnikNabywca1.kontrahentPlusAdresKontrahent.RodzajNumeruControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "TypIdentVATKontrahenta", true));
		}
        
        internal void AfterShow() {
            ConfigurationLinkHelper.LinkToConfiguration(this.czyPrzychodOdlozonyControl, "Magazyn.Dokumenty.MM.Przyjecie");
			this.platnikNabywca1.ShowCommands = true;
			this.platnikNabywca1.linkBar.ApplyToolbarElements(this._presenter.Scope, new global::System.Collections.Generic.List<SELTENIX.Core.Client.Interfaces.ToolbarElement>(new global::SELTENIX.Core.Client.Interfaces.ToolbarElement[] { new global::SELTENIX.Core.Client.Interfaces.CommandElement { Name = "WybierzZamowieniaKontrahenta" } })); 
			this.platnikNabywca1.AssignScope(this._presenter.Scope);
			this.platnikNabywca1.NeedSetHeight += delegate(object o, global::SELTENIX.Core.Interfaces.EventArgs<global::SELTENIX.ERP.Mag.Client.Editors.UserControls.ControlShowMode> e) {
			            this._presenter.Scope.ViewForm.SetControlHeight(this.panelControl, platnikNabywca1.GetHeight(e.Key));
			};
			this.platnikNabywca1.ShowSmall();
			this.platnikNabywca1.NowyKontrahent -= new EventHandler<global::SELTENIX.Core.Interfaces.EventArgs<string>>(this.platnikNabywca1_NowyKontrahent);
			this.platnikNabywca1.NowyKontrahent += new EventHandler<global::SELTENIX.Core.Interfaces.EventArgs<string>>(this.platnikNabywca1_NowyKontrahent);
			            
            global::SELTENIX.Core.Controls.ContextMenuMaker.MakeMenu( this.magPozycjaDokumentuMagazynowegosGridControl,
				this._presenter.Scope,
				new global::SELTENIX.Core.Controls.CommandsSpec[] {
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "DodajPozycjeDokumentuMagazynowego"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "DodajPozycje"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "PokazPartiePozycji"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "PoprawPozycjeDokumentuMagazynowego"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "UsunPozycjeDokumentuMagazynowego"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "EdytujOpisPozycji"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "PokazSpecyfikacjePartii"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "WybierzSpecyfikacjePartii"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "GrupowaZmiana"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "KopiujPozycje"},
					new global::SELTENIX.Core.Controls.CommandsSpec(){ CommandOrGroupName = "WklejPozycje"}
				});
        }
        
        private void ApplyNumerMask(DevExpress.XtraEditors.TextEdit numerControl) {
            string key = string.Format("Numeracja.Magazynowe.Dokument_{0}", this._presenter.IdTypuDokumentu);
            global::SELTENIX.ERP.Mag.BO.Numeracja n = global::SELTENIX.ERP.Mag.Client.Cops.Configurations[key] as global::SELTENIX.ERP.Mag.BO.Numeracja;
            string regExprUi = n.GetMaskaRegex();
            numerControl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            numerControl.Properties.Mask.EditMask = regExprUi;
        }
        
        void platnikNabywca1_NowyKontrahent(object sender, global::SELTENIX.Core.Interfaces.EventArgs<string> e) {
            this._presenter.UstawNowyKontrahent();            
        }
        
        void platnikNabywca1_NowyKontrahentAkceptacja(object sender, global::SELTENIX.Core.Interfaces.EventArgs<bool> e) {
            this._presenter.NowyKontrahentAkceptacja(e);
			if(!e.Key) this.platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent.HideAll();
        }
        
        private void InitFormats() {
            global::SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2"
            , this.colCenaUzgodniona, this.colCenaBruttoUzgodniona, this.colCenaUzgodnionaPoRabacie, this.colCenaBruttoUzgodnionaPoRabacie, this.colRabatUzgodniony, this.colWartoscNetto, this.colWartoscBrutto, this.colCenaBruttoPoRabaciePoKorecie, this.colCenaNettoPoRabaciePoKorecie,
                this.WartoscNettoControl, this.WartoscBruttoControl, this.colKaucja, this.colWartoscKaucji);
            global::SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n3"
                                                                            , this.colIlosc1, this.colWagaBrutto,
                                                                            this.WagaBruttoSpinEdit,
                                                                            this.colWydano,
                                                                            this.colPrzyjeto);

			global::SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(0
				, this.colIlosc1, this.colCenaUzgodniona, this.colCenaUzgodniona, this.colWagaBrutto, this.WagaBruttoSpinEdit);
			global::SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinMaxValue(0.0M, 99.99M
				, this.colRabatUzgodniony);
			
            global::SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n4"
            , this.KursWalutyControl, this.KursDoVATControl);

            global::SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(0
				, this.KursWalutyControl, this.KursDoVATControl, this.colKaucja, this.colWydano, this.colPrzyjeto);
        }

        private void InitLookups() {
			global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem reposTowar = new global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
			this._presenter.InitLookupTowarRepositoryItem(reposTowar, this._presenter.Scope);
			this.magPozycjaDokumentuMagazynowegosGridControl.RepositoryItems.Add(reposTowar);
			this.colNazwa.ColumnEdit = reposTowar;

			global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem reposJM = new global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
			this._presenter.InitLookupJednostkaTowaru(reposJM);
			this.magPozycjaDokumentuMagazynowegosGridControl.RepositoryItems.Add(reposJM);
			this.colNazwaJednostkiMiary.ColumnEdit = reposJM;

			this._presenter.InitLookupLokalizacja(this.MagazynControl.Properties);
			this._presenter.InitLookupDoLokalizacja(this.DoMagazynControl.Properties);
			this._presenter.InitLookupKontrahent(this.platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent.Properties, this._presenter.Scope);
			this._presenter.InitLookupTypCeny(this.TypCenySprzedazyControl.Properties);
			this._presenter.InitLookupSpospobLiczeniaCen(this.SposobLiczeniaCenControl.Properties);
			this._presenter.InitLookupCzyOdlozonyPrzyjecie(this.czyPrzychodOdlozonyControl.Properties);
			global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem reposStawkaVat = new global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
			this.magPozycjaDokumentuMagazynowegosGridControl.RepositoryItems.Add(reposStawkaVat) ;
			this.colNazwaStawkiVat.ColumnEdit = reposStawkaVat;
			this._presenter.InitLookupStawkaVatRepositoryItem(reposStawkaVat);
			this._presenter.InitLookupRodzajEwidencji(this.platnikNabywca1.kontrahentPlusAdresKontrahent.RodzajNumeruControl.Properties);
			this._presenter.InitLookupRodzajEwidencji(this.platnikNabywca1.kontrahentPlusAdresKontrahent2.RodzajNumeruControl.Properties);

            this._presenter.InitLookupWaluta(this.WalutaControl.Properties);
			this._presenter.InitLookupOpiekunaRepositoryItem(this.NazwaOpiekunaWybierzControl.Properties);

            global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem repositoryItemOpakowanie = new global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this._presenter.InitLookupOpakowaniaRepositoryItem(repositoryItemOpakowanie);
            this.PozycjaRozliczeniaControl.RepositoryItems.Add(repositoryItemOpakowanie);
            this.colNazwaOpakowania.ColumnEdit = repositoryItemOpakowanie;
        }
        
		public global::SELTENIX.Core.Controls.Helpers.ICurrencyProvider<global::SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan> PozycjeRozliczeniaOpakowan {
			get { if(this._PozycjeRozliczeniaOpakowan == null) this._PozycjeRozliczeniaOpakowan = new global::SELTENIX.Core.Controls.Helpers.CurrentChildGridHelper<global::SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan>(this.PozycjaRozliczeniaGridView); return this._PozycjeRozliczeniaOpakowan; }
		}
		
        public global::System.Collections.Generic.IList<global::System.Windows.Forms.Control> TransferrableControls { 
            get {
                if(this._presenter.Scope.DistinctName != "KorektaCenaZakupu") {
                    this.magPozycjaDokumentugridView.Columns.Remove(this.colCenaNettoPoRabaciePoKorecie);
				    this.magPozycjaDokumentugridView.Columns.Remove(this.colCenaBruttoPoRabaciePoKorecie);
                }
	     
				List<Control> result = new List<Control>();
				string[] Controlnames1 = new[] { this.platnikNabywca1.Name, this.zNazwaLokalizacjiTextEdit.Name, this.panelControl.Name, this.MiejsceWystawieniaControl.Name, this.NazwaOpiekunaWybierzControl.Name, this.KursDoVATPanel.Name, this.DataDostawy.Name };
				string[] Controlnames2 = new[] { this.platnikNabywca1.Name, this.DoMagazynStatusPanel.Name, this.DoMagazynControl.Name, this.panelControl.Name, this.WydalControl.Name, this.TypCenySprzedazyControl.Name, this.MiejsceWystawieniaControl.Name, this.WystawilControl.Name, this.NazwaOpiekunaWybierzControl.Name, this.KursDoVATPanel.Name, this.DataDostawy.Name };
				string[] Controlnames3 = new[] { this.DoMagazynControl.Name, this.DoMagazynStatusPanel.Name, this.zNazwaLokalizacjiTextEdit.Name };
				string[] Controlnames4 = new[] { this.DoMagazynControl.Name, this.DoMagazynStatusPanel.Name, this.zNazwaLokalizacjiTextEdit.Name, this.WydalControl.Name, this.TypCenySprzedazyControl.Name

				};

				foreach(var item in this.Controls) {
					if(item is Label) {
						continue;
					}
						if(Controlnames1.Contains((item as Control).Name) && this._presenter.Scope.DistinctName == "MMWydanie") {
							continue;
						}
						if(Controlnames2.Contains((item as Control).Name) && this._presenter.Scope.DistinctName == "MMPrzyjecie") {
							continue;
						}
						if(Controlnames3.Contains((item as Control).Name) && this._presenter.Scope.DistinctName == "Rozchod") {
							continue;
						}
						if(Controlnames4.Contains((item as Control).Name) && this._presenter.Scope.DistinctName == "Przychod") {
							continue;
						}
						result.Add(item as Control);
				}
				return result;
			}
		}
        
        public global::SELTENIX.Core.Client.Interfaces.IPresenter IPresenter { get { return this._presenter; } }
        
        BindingSource global::SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource { get { return BindingSource; } }
        
        internal void UstawCena(SELTENIX.ERP.Mag.BO.SposobLiczeniaCenEnum cena) {
            string a = this._presenter.Scope.ConfigurationName + "." + this.colCenaUzgodnionaPoRabacie.View.GridControl.Name;
            if(cena == SELTENIX.ERP.Mag.BO.SposobLiczeniaCenEnum.Netto) {
                //for netto
                this.colCenaUzgodniona.FieldName = "CenaNettoUzgodniona";
                this.colCenaUzgodnionaPoRabacie.FieldName = "CenaNettoUzgodnionaPoRabacie";
                this.colCenaUzgodniona.Caption = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Column", "CenaNettoUzgodniona");
				this.colCenaUzgodnionaPoRabacie.Caption = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Column", a, "CenaNettoUzgodnionaPoRabacie");
                //for brutto
                this.colCenaBruttoUzgodniona.FieldName = "CenaBruttoUzgodniona";
                this.colCenaBruttoUzgodnionaPoRabacie.FieldName = "CenaBruttoUzgodnionaPoRabacie";
                this.colCenaBruttoUzgodniona.Caption = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Column", "CenaBruttoUzgodniona");
				this.colCenaBruttoUzgodnionaPoRabacie.Caption = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Column", a, "CenaBruttoUzgodnionaPoRabacie");
            } else {
                //for netto
                this.colCenaUzgodniona.FieldName = "CenaBruttoUzgodniona";
                this.colCenaUzgodnionaPoRabacie.FieldName = "CenaBruttoUzgodnionaPoRabacie";
                this.colCenaUzgodniona.Caption = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Column", "CenaBruttoUzgodniona");
				this.colCenaUzgodnionaPoRabacie.Caption = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Column", a, "CenaBruttoUzgodnionaPoRabacie");
                //for brutto
                this.colCenaBruttoUzgodniona.FieldName = "CenaNettoUzgodniona";
                this.colCenaBruttoUzgodnionaPoRabacie.FieldName = "CenaNettoUzgodnionaPoRabacie";
                this.colCenaBruttoUzgodniona.Caption = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Column", "CenaNettoUzgodniona");
				this.colCenaBruttoUzgodnionaPoRabacie.Caption = SELTENIX.ERP.Mag.Client.Cops.Localization.LocalizeString("Column", a, "CenaNettoUzgodnionaPoRabacie");
            }
        }
        
        internal void Created() {
			this.InitLookups();
			this._presenter.Scope.ViewForm.StartupControl = platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent;
        }
        
        private void magPozycjaDokumentuMagazynowegosGridControl_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        
        private void magPozycjaDokumentugridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego positem = (global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego)e.Row;
            e.Valid = SELTENIX.ERP.Mag.Client.Editors.Common.WalidacjaPozycjiDokumentu.Waliduj(positem, this._presenter.Scope);
            global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy dok = this._presenter.Scope.DataSet.Current as global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy;
            dok.PrzeliczPodsumowania();
            PozycjeDokumentu.SetCurrent(positem);
        }
        
        internal void SetInitialFocus() {
            SELTENIX.ERP.Mag.BO.magDokumentMagazynowy dok = this._presenter.Scope.DataSet.Current as global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy;
            if(dok == null) return;
            if(this._presenter.Scope is global::SELTENIX.Core.Client.Business.Scopes.UpdateScope) {
                this._presenter.Scope.ViewForm.StartupControl = this.magPozycjaDokumentuMagazynowegosGridControl;
            } else if(dok.SposobNumeracji == SELTENIX.ERP.Mag.BO.SposobNadawaniaNumeruEnum.Reczne)
                this._presenter.Scope.ViewForm.StartupControl = this.NumerControl;
            else {
                this._presenter.Scope.ViewForm.StartupControl = this.platnikNabywca1.kontrahentPlusAdresKontrahent.chooseKontrahent;
                if(dok.IdTypuDokumentu == 28) this._presenter.Scope.ViewForm.StartupControl = this.DoMagazynControl;
            }
        }
        
        private void magPozycjaDokumentugridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e) {
            SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego pozycja = (SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego)this.magPozycjaDokumentugridView.GetFocusedRow();
            if(pozycja == null) return;
			if((this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("Nazwa") || this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("NazwaJednostkiMiary"))
				&& pozycja.GetParentmagDokumentMagazynowy().IdTypuDokumentu == 1
				&& !pozycja.IsNew) {
				e.Cancel = true;
			}
			else if(this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("Nazwa") && !pozycja.IsNew) {
                e.Cancel = true;
            }
			else {
				if((this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("Nazwa")
					|| this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("LP")
					|| this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("NazwaJednostkiMiary")
					|| this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("RodzajTowaru")
					|| this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("IndeksTowaru"))
							&& pozycja.IdPozycjiZamowienia.HasValue) {
					e.Cancel = true;
                    return;
                }
				if((this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("Ilosc") || this.magPozycjaDokumentugridView.FocusedColumn.FieldName.Equals("NazwaJednostkiMiary"))
					&& ((!pozycja.IsNew && pozycja.IdPozycjiZamowienia.HasValue) || (pozycja.CzyMaPartie() && pozycja.magSpecyfikacjaPartiiDokumentus.Count > 0))) {
					e.Cancel = true;
                }
            }
        }
        
        private void repositoryItemIlosc_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraEditors.BaseEdit be = (DevExpress.XtraEditors.BaseEdit)sender;
            if(be.EditValue == null) be.EditValue = 0D;
            SELTENIX.ERP.Mag.Client.Editors.Common.WalidacjaPozycjiDokumentu.WalidujIlosc((SELTENIX.ERP.Mag.BO.IPozycjaDokumentu)this.magPozycjaDokumentugridView.GetFocusedRow(), sender, e, false);
        }
        
        private void magPozycjaDokumentugridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e) {
            SELTENIX.ERP.Mag.Client.Editors.Common.WalidacjaPozycjiDokumentu.WalidujIloscEx((SELTENIX.ERP.Mag.BO.IPozycjaDokumentu)this.magPozycjaDokumentugridView.GetFocusedRow(), e);
        }
        
        internal void UstawPanelStatusPrzyjecia() {
            SELTENIX.ERP.Mag.BO.magDokumentMagazynowy doc = this.BindingSource.Current as SELTENIX.ERP.Mag.BO.magDokumentMagazynowy;
            if(doc == null) {
                this.czyPrzychodOdlozonyControl.Visible = false;
                this.statusPrzyjecia.Visible = false;
                return;
            }
            if(doc.IdTypuDokumentu != 28) {
                this.czyPrzychodOdlozonyControl.Visible = false;
                this.statusPrzyjecia.Visible = false;
                return;
            }
            this.czyPrzychodOdlozonyControl.Visible = doc.IsNew;
            this.statusPrzyjecia.Visible = !doc.IsNew;
            if(!this.statusPrzyjecia.Visible) {
                if(doc.CzyPrzychodOdlozony == 1) {
                    this.statusPrzyjecia.ForeColor = System.Drawing.Color.Red;
                } else {
                    this.statusPrzyjecia.ForeColor = System.Drawing.Color.Green;
                }
            }
            this.colCenaNettoPoRabaciePoKorecie.Visible = doc.IdTypuDokumentu == 38;
            this.colCenaBruttoPoRabaciePoKorecie.Visible = doc.IdTypuDokumentu == 38;
        }
        
        internal void UstawTrypPotwierdzenia() {
            this._presenter.Scope.ViewForm.SetEnabled(false, "status", delegate(Control o) {
                if(o == this.DataWystawieniaControl || o == this.OdebralControl || o == this.UwagiControl || o.Name == "UwagiDokumentuBar") return false;
                return true;
            });
            this._presenter.Scope.ViewForm.StartupControl = this.DataWystawieniaControl;
        }
        
        internal void ConfigureLinkHelpers() {
			global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy dok = this._presenter.Scope.DataSet.Current as global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy;
			string key = String.Format("Numeracja.Magazynowe.Dokument_{0}", dok.IdTypuDokumentu);
            ConfigurationLinkHelper.LinkToConfiguration(this.NumerControl.Properties, key, delegate(global::SELTENIX.Core.Client.Interfaces.FormScope form) { form.AddCommandHandler(global::SELTENIX.Core.Client.Interfaces.ExecutionStage.Before, "Save", delegate(object o, EventArgs e) { this.SetNumerNullText(); dok.Validate(); }); });
            ConfigurationLinkHelper.LinkToConfiguration(this.MiejsceWystawieniaControl, "Domyslny.MiejsceWystawieniaFaktury");
			ConfigurationLinkHelper.LinkToConfiguration(this.WystawilControl, "Domyslny.Wystawil");
        }
        
        private void magPozycjaDokumentugridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            if(this.magPozycjaDokumentugridView.IsNewItemRow(e.FocusedRowHandle) && this.magPozycjaDokumentugridView.FocusedColumn != this.colNazwa) this.magPozycjaDokumentugridView.FocusedColumn = this.colNazwa;
            SELTENIX.ERP.Mag.BO.IPozycjaDokumentu poz = this.magPozycjaDokumentugridView.GetFocusedRow() as SELTENIX.ERP.Mag.BO.IPozycjaDokumentu;
            this._presenter.UstawWybierzPartieDlaPozycji(poz);
        }
        
        internal void UstawSposobLiczeniaCeny(bool enable) {
            this._presenter.Scope.ViewForm.SetEnabled(this.SposobLiczeniaCenControl, enable, "TypDokument");
        }
        
        internal void UstawPozycjeDostepne(bool enable) {
            this._presenter.Scope.Commands["DodajPozycjeDokumentuMagazynowego"].SetStatus(lkNieWybranoMagazynu.Key, enable?GinaCommandStatus.Visible:GinaCommandStatus.Disabled);
            this._presenter.Scope.ViewForm.SetEnabled(this.magPozycjaDokumentuMagazynowegosGridControl, enable, lkNieWybranoMagazynu.Key);
        }
        
        internal object GetCurrentPozycja() {
            return this.PozycjeDokumentu.Current;
        }
        
        internal void SetForcus(SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego pozycja) {
            if(pozycja == null) return;
            global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy dok = this.BindingSource.DataSource as global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy;
            int pos = dok.magPozycjaDokumentuMagazynowegos.IndexOf(pozycja);
            this.magPozycjaDokumentuMagazynowegosBindingSource.Position = pos;
			this.magPozycjaDokumentugridView.ClearSelection();

			int rowHandle = this.magPozycjaDokumentugridView.GetRowHandle(pos);
            this.magPozycjaDokumentugridView.FocusedRowHandle = rowHandle;
			this.magPozycjaDokumentugridView.SelectRow(rowHandle);
        }

        private void magPozycjaDokumentugridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
            if(e.RowHandle<0)return;
            global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego positem = (SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego)this.magPozycjaDokumentugridView.GetRow(e.RowHandle);
            if(positem == null || !positem.IdPozycjiZamowienia.HasValue) return;
            if(e.Column.FieldName.Equals("Nazwa") || e.Column.FieldName.Equals("LP") || e.Column.FieldName.Equals("NazwaJednostkiMiary") || e.Column.FieldName.Equals("IndeksTowaru")) {
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.BackColor = Color.Silver;
            }
        }
        
        public global::SELTENIX.Core.Controls.Helpers.ICurrencyProvider<global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego> PozycjeDokumentu {
            get { if(this._PozycjeDokumentu == null) this._PozycjeDokumentu = new global::SELTENIX.Core.Controls.Helpers.CurrentChildGridHelper<global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego>(this.magPozycjaDokumentugridView); return this._PozycjeDokumentu; }
        }
        
        private void magPozycjaDokumentugridView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e) {
            if(this.magPozycjaDokumentugridView.IsNewItemRow(e.RowHandle) && this.magPozycjaDokumentugridView.FocusedColumn != this.colNazwa) {
                SELTENIX.ERP.Mag.BO.IPozycjaDokumentuPartia poz = (SELTENIX.ERP.Mag.BO.IPozycjaDokumentuPartia)this.magPozycjaDokumentugridView.GetRow(e.RowHandle);
                if(poz != null && poz.IDokument.IdTypuDokumentu.Value % 2 == 0 // wydania
                    && (poz.IdMetodyWydawaniaTowaru == (int)BO.magMetodyWydawaniaTowaru.WgMetodyPodstawowej || poz.IdMetodyWydawaniaTowaru == (int)BO.magMetodyWydawaniaTowaru.StalaMetodaWyceny)
                    && poz.magSpecyfikacjaPartiiDokumentus.Count == 0 && !poz.IdLokalizacjiMagazynu.HasValue) {
                    this._presenter.cmdWybierzSpecyfikacjePartii(null);
                }
            }
        }
        
		public global::SELTENIX.Core.Controls.Helpers.ICurrencyProvider<global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego> Pozycje {
			get { if(this._Pozycje == null) this._Pozycje = new global::SELTENIX.Core.Controls.Helpers.CurrentChildGridHelper<global::SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego>(this.magPozycjaDokumentugridView); return this._Pozycje; }
		}
		
        internal void DisableMagazyn() {
            this.MagazynControl.Properties.ReadOnly = true;
        }

        public ICollection<SELTENIX.Core.Controls.FixedProps.FixedProperties> GetFixedProperties() {
            return new List<SELTENIX.Core.Controls.FixedProps.FixedProperties> {
				SELTENIX.Core.Controls.FixedProps.FixedGridProperties.CreateStd(this.magPozycjaDokumentuMagazynowegosGridControl)
			};
        }

        internal void SetFocusAfterReadEAN(object newCurrent) {
             if(newCurrent is BO.magPozycjaDokumentuMagazynowego) {
                        this._presenter.Scope.ViewForm.BeginFocusControl(
                            this.magPozycjaDokumentuMagazynowegosGridControl, delegate(object o, SELTENIX.Core.Interfaces.AsyncArgs<bool> e) {
                                this.Pozycje.SetCurrent((BO.magPozycjaDokumentuMagazynowego)newCurrent, "Ilosc");
                            }
                            ) ;
			}
        }

        internal void UstawWidocznoscWalute(bool p) {
            this.KursWalutyControl.Visible = p;
            this.KursDoVATControl.Visible = p;
        }
        
        private void KursWalutyControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.przedEdycja = this._presenter.DokumentMagazynowyCurrent.KursWaluty;
        }

        private void KursWalutyControl_Validated(object sender, System.EventArgs e)
        {
            if (this._presenter.DokumentMagazynowyCurrent.KursWaluty == this.przedEdycja)
                return;
			if(this._presenter.DokumentMagazynowyCurrent.finWaluta != null) this._presenter.DokumentMagazynowyCurrent.finWaluta.DataOstatniegoKursu = null;
            this._presenter.DokumentMagazynowyCurrent.IdKursy = null;
        }

        internal void UstawRozliczenieHandlowcow(bool p)
        {
            this.NazwaOpiekunaWybierzControl.Visible = p;
            this._presenter.Scope.ViewForm.ShowPrompt(this.NazwaOpiekunaControl, p);
        }
        internal void UstawWagaTowaruNaDokumencie(bool p)
        {
            this.WagaBruttoSpinEdit.Visible = p;
            this._presenter.Scope.ViewForm.ShowPrompt(this.WagaBruttoControl, p);
        }

        internal void UstawTrypDokumentPowiazany(bool p){
			this._presenter.Scope.ViewForm.SetEnabled(this.magPozycjaDokumentuMagazynowegosGridControl, p, global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key);
            this._presenter.Scope.ViewForm.SetEnabled(this.platnikNabywca1, p, global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key);
            this._presenter.Scope.ViewForm.SetEnabled(this.WalutaControl, p, global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key);
            this._presenter.Scope.ViewForm.SetEnabled(this.SposobLiczeniaCenControl, p, global::SELTENIX.ERP.Mag.BO.magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key);
		}

        public List<BO.IPozycjaDokumentu> PobierzZaznaczone()
        {
            var result = new List<BO.IPozycjaDokumentu>();
            var rows = this.magPozycjaDokumentugridView.GetSelectedRows();
            foreach (var rowHandle in rows)
            {
                result.Add((BO.IPozycjaDokumentu)this.magPozycjaDokumentugridView.GetRow(rowHandle));
            }
            return result;
        }

        internal void UstawFocus(SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan poz)
        {
            this.PozycjeRozliczeniaOpakowan.SetCurrent(poz, "NazwaOpakowania");
        }

        private void PozycjaRozliczeniaGridView_ShownEditor(object sender, EventArgs e)
        {
            
        }

        private void PozycjaRozliczeniaGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan pozycja = (SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan)this.PozycjaRozliczeniaGridView.GetFocusedRow();
            if (pozycja == null) return;

            if (this.PozycjaRozliczeniaGridView.FocusedColumn.FieldName.Equals(BO.magPozycjaRozliczeniaOpakowan.NazwaOpakowaniaProperty.Name))
            {
                if (!(pozycja.GUID == null && !(pozycja.IdPozycjiDokumentuMagazynowego > 0) && pozycja.IsNew))
                    e.Cancel = true;
            }
        }

        private void PozycjaRozliczeniaGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan pozycja = (SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan)this.PozycjaRozliczeniaGridView.GetRow(e.RowHandle);
            if (pozycja == null) return;
                        
            if (e.Column.FieldName.Equals(BO.magPozycjaRozliczeniaOpakowan.NazwaOpakowaniaProperty.Name) )
            {
                if (!(pozycja.GUID == null && !(pozycja.IdPozycjiDokumentuMagazynowego > 0)))
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Color.Silver;
                    return;
                }
            }
        }

        private void PozycjaRozliczeniaGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan opakowanieRozliczone = this.PozycjaRozliczeniaGridView.GetFocusedRow() as SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan;
            if (opakowanieRozliczone == null) return;
            if (opakowanieRozliczone.GUID != null || (opakowanieRozliczone.IdPozycjiDokumentuMagazynowego > 0))
            {
                this._presenter.Scope.Commands["UsunPozycjeRozliczeniaOpakowan"].SetStatus(hanDokumentHandlowyEditorControl.lkOpakowaniePowiazaneZPozycjaDokumentu.Key, global::SELTENIX.Core.Interfaces.GinaCommandStatus.Disabled);
            }
            else
            {
                this._presenter.Scope.Commands["UsunPozycjeRozliczeniaOpakowan"].SetStatus(hanDokumentHandlowyEditorControl.lkOpakowaniePowiazaneZPozycjaDokumentu.Key, global::SELTENIX.Core.Interfaces.GinaCommandStatus.Visible);
            }
        }

        internal void SetNazwaFocus()
        {
            this.magPozycjaDokumentugridView.FocusedColumn = this.colNazwa;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label dataDokumentuLabel;
            System.Windows.Forms.Label numerLabel;
            System.Windows.Forms.Label odebralLabel;
            System.Windows.Forms.Label wydalLabel;
            System.Windows.Forms.Label uwagiLabel;
            System.Windows.Forms.Label wartoscNettoLabel;
            System.Windows.Forms.Label wartoscBruttoLabel;
            System.Windows.Forms.Label zNazwaLokalizacjiLabel;
            System.Windows.Forms.Label miejsceWystawieniaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator4 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator4 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator5 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator5 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label wystawilLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator6 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator6 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator7 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator7 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.MagazynControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TypCenySprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.SposobLiczeniaCenControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DoMagazynControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.czyPrzychodOdlozonyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.WalutaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NazwaOpiekunaWybierzControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DataWystawieniaControl = new DevExpress.XtraEditors.DateEdit();
            this.OdebralControl = new DevExpress.XtraEditors.TextEdit();
            this.WydalControl = new DevExpress.XtraEditors.TextEdit();
            this.magPozycjaDokumentuMagazynowegosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.magPozycjaDokumentuMagazynowegosGridControl = new SELTENIX.ERP.Mag.Controls.MagGridControl();
            this.magPozycjaDokumentugridView = new SELTENIX.ERP.Mag.Controls.MagGridView();
            this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIlosc = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaUzgodniona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCena = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCenaBruttoUzgodniona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabatUzgodniony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRabat = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCenaUzgodnionaPoRabacie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBruttoUzgodnionaPoRabacie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemWartosc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaStawkiVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNettoPoRabaciePoKorecie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBruttoPoRabaciePoKorecie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeksTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyJestOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWagaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.wspTypDokumentuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.platnikNabywca1 = new SELTENIX.ERP.Mag.Client.Editors.UserControls.PlatnikNabywca();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
            this.WartoscNettoControl = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscBruttoControl = new DevExpress.XtraEditors.SpinEdit();
            this.zNazwaLokalizacjiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DoMagazynStatusPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.statusPrzyjecia = new DevExpress.XtraEditors.TextEdit();
            this.NumerControl = new DevExpress.XtraEditors.ButtonEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.WalutaPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KursWalutyControl = new DevExpress.XtraEditors.CalcEdit();
            this.WagaBruttoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.NazwaOpiekunaControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.WagaBruttoControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.WystawilControl = new DevExpress.XtraEditors.ButtonEdit();
            this.MiejsceWystawieniaControl = new DevExpress.XtraEditors.ButtonEdit();
            this.DataDostawy = new DevExpress.XtraEditors.DateEdit();
            this.KursDoVATPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KursDoVATControl = new DevExpress.XtraEditors.CalcEdit();
            this.PozycjaRozliczeniaControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.magPozycjaRozliczeniaOpakowansBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.magRozliczenieOpakowansBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PozycjaRozliczeniaGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaOpakowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaJednostkiMiary1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKaucja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWartoscKaucji = new DevExpress.XtraGrid.Columns.GridColumn();
            dataDokumentuLabel = new System.Windows.Forms.Label();
            numerLabel = new System.Windows.Forms.Label();
            odebralLabel = new System.Windows.Forms.Label();
            wydalLabel = new System.Windows.Forms.Label();
            uwagiLabel = new System.Windows.Forms.Label();
            wartoscNettoLabel = new System.Windows.Forms.Label();
            wartoscBruttoLabel = new System.Windows.Forms.Label();
            zNazwaLokalizacjiLabel = new System.Windows.Forms.Label();
            miejsceWystawieniaLabel = new System.Windows.Forms.Label();
            wystawilLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MagazynControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenySprzedazyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SposobLiczeniaCenControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoMagazynControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPrzychodOdlozonyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaOpiekunaWybierzControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdebralControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WydalControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentuMagazynowegosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentuMagazynowegosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentugridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRabat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWartosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wspTypDokumentuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zNazwaLokalizacjiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoMagazynStatusPanel)).BeginInit();
            this.DoMagazynStatusPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPrzyjecia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaPanel)).BeginInit();
            this.WalutaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaBruttoSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaOpiekunaControl)).BeginInit();
            this.NazwaOpiekunaControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WagaBruttoControl)).BeginInit();
            this.WagaBruttoControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WystawilControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiejsceWystawieniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDostawy.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDostawy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursDoVATPanel)).BeginInit();
            this.KursDoVATPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursDoVATControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaRozliczeniaControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRozliczeniaOpakowansBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magRozliczenieOpakowansBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaRozliczeniaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataDokumentuLabel
            // 
            dataDokumentuLabel.AutoSize = true;
            dataDokumentuLabel.Location = new System.Drawing.Point(4, 6);
            dataDokumentuLabel.Name = "dataDokumentuLabel";
            dataDokumentuLabel.Size = new System.Drawing.Size(91, 13);
            dataDokumentuLabel.TabIndex = 0;
            dataDokumentuLabel.Text = "Data Dokumentu:";
            // 
            // numerLabel
            // 
            numerLabel.AutoSize = true;
            numerLabel.Location = new System.Drawing.Point(59, 32);
            numerLabel.Name = "numerLabel";
            numerLabel.Size = new System.Drawing.Size(41, 13);
            numerLabel.TabIndex = 2;
            numerLabel.Text = "Numer:";
            // 
            // odebralLabel
            // 
            odebralLabel.AutoSize = true;
            odebralLabel.Location = new System.Drawing.Point(53, 58);
            odebralLabel.Name = "odebralLabel";
            odebralLabel.Size = new System.Drawing.Size(47, 13);
            odebralLabel.TabIndex = 4;
            odebralLabel.Text = "Odebral:";
            // 
            // wydalLabel
            // 
            wydalLabel.AutoSize = true;
            wydalLabel.Location = new System.Drawing.Point(64, 84);
            wydalLabel.Name = "wydalLabel";
            wydalLabel.Size = new System.Drawing.Size(40, 13);
            wydalLabel.TabIndex = 6;
            wydalLabel.Text = "Wydal:";
            // 
            // uwagiLabel
            // 
            uwagiLabel.AutoSize = true;
            uwagiLabel.Location = new System.Drawing.Point(463, 125);
            uwagiLabel.Name = "uwagiLabel";
            uwagiLabel.Size = new System.Drawing.Size(40, 13);
            uwagiLabel.TabIndex = 58;
            uwagiLabel.Text = "Uwagi:";
            // 
            // wartoscNettoLabel
            // 
            wartoscNettoLabel.AutoSize = true;
            wartoscNettoLabel.Location = new System.Drawing.Point(470, 7);
            wartoscNettoLabel.Name = "wartoscNettoLabel";
            wartoscNettoLabel.Size = new System.Drawing.Size(79, 13);
            wartoscNettoLabel.TabIndex = 59;
            wartoscNettoLabel.Text = "Wartosc Netto:";
            // 
            // wartoscBruttoLabel
            // 
            wartoscBruttoLabel.AutoSize = true;
            wartoscBruttoLabel.Location = new System.Drawing.Point(468, 33);
            wartoscBruttoLabel.Name = "wartoscBruttoLabel";
            wartoscBruttoLabel.Size = new System.Drawing.Size(81, 13);
            wartoscBruttoLabel.TabIndex = 60;
            wartoscBruttoLabel.Text = "Wartosc Brutto:";
            // 
            // zNazwaLokalizacjiLabel
            // 
            zNazwaLokalizacjiLabel.AutoSize = true;
            zNazwaLokalizacjiLabel.Location = new System.Drawing.Point(143, 123);
            zNazwaLokalizacjiLabel.Name = "zNazwaLokalizacjiLabel";
            zNazwaLokalizacjiLabel.Size = new System.Drawing.Size(102, 13);
            zNazwaLokalizacjiLabel.TabIndex = 62;
            zNazwaLokalizacjiLabel.Text = "ZNazwa Lokalizacji:";
            // 
            // miejsceWystawieniaLabel
            // 
            miejsceWystawieniaLabel.AutoSize = true;
            miejsceWystawieniaLabel.Location = new System.Drawing.Point(414, 80);
            miejsceWystawieniaLabel.Name = "miejsceWystawieniaLabel";
            miejsceWystawieniaLabel.Size = new System.Drawing.Size(109, 13);
            miejsceWystawieniaLabel.TabIndex = 64;
            miejsceWystawieniaLabel.Text = "Miejsce Wystawienia:";
            // 
            // MagazynControl
            // 
            this.MagazynControl.BusinessBindingOperator = businessBindingOperator1;
            this.MagazynControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaLokalizacji", true));
            this.MagazynControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdLokalizacji", true));
            this.MagazynControl.EmptyResultsOperator = null;
            this.MagazynControl.ExtraActionsOperator = null;
            this.MagazynControl.IsAccepting = false;
            this.MagazynControl.IsValidating = false;
            this.MagazynControl.Location = new System.Drawing.Point(265, 29);
            this.MagazynControl.Name = "MagazynControl";
            this.MagazynControl.Properties.AcceptLookupText = false;
            this.MagazynControl.Properties.ActLikePopupLink = false;
            this.MagazynControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.MagazynControl.Properties.CustomReadOnly = false;
            this.MagazynControl.Properties.CustomValidationFirst = false;
            this.MagazynControl.Properties.ExtraActionsOperator = null;
            this.MagazynControl.Properties.QueryOperator = null;
            this.MagazynControl.QueryOperator = null;
            this.MagazynControl.ResultsViewOperator = null;
            this.MagazynControl.Size = new System.Drawing.Size(109, 20);
            this.MagazynControl.TabIndex = 12;
            this.MagazynControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.MagazynControl;
            this.MagazynControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.magDokumentMagazynowy);
            // 
            // TypCenySprzedazyControl
            // 
            this.TypCenySprzedazyControl.BusinessBindingOperator = businessBindingOperator2;
            this.TypCenySprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "DomyslnaCenaLookup", true));
            this.TypCenySprzedazyControl.EmptyResultsOperator = null;
            this.TypCenySprzedazyControl.ExtraActionsOperator = null;
            this.TypCenySprzedazyControl.IsAccepting = false;
            this.TypCenySprzedazyControl.IsValidating = false;
            this.TypCenySprzedazyControl.Location = new System.Drawing.Point(265, 55);
            this.TypCenySprzedazyControl.Name = "TypCenySprzedazyControl";
            this.TypCenySprzedazyControl.Properties.AcceptLookupText = false;
            this.TypCenySprzedazyControl.Properties.ActLikePopupLink = false;
            this.TypCenySprzedazyControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.TypCenySprzedazyControl.Properties.CustomReadOnly = false;
            this.TypCenySprzedazyControl.Properties.CustomValidationFirst = false;
            this.TypCenySprzedazyControl.Properties.ExtraActionsOperator = null;
            this.TypCenySprzedazyControl.Properties.QueryOperator = null;
            this.TypCenySprzedazyControl.QueryOperator = null;
            this.TypCenySprzedazyControl.ResultsViewOperator = null;
            this.TypCenySprzedazyControl.Size = new System.Drawing.Size(109, 20);
            this.TypCenySprzedazyControl.TabIndex = 25;
            this.TypCenySprzedazyControl.TabStop = false;
            this.TypCenySprzedazyControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.TypCenySprzedazyControl;
            this.TypCenySprzedazyControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // SposobLiczeniaCenControl
            // 
            this.SposobLiczeniaCenControl.BusinessBindingOperator = businessBindingOperator3;
            this.SposobLiczeniaCenControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "SposobWyliczaniaDokumentu", true));
            this.SposobLiczeniaCenControl.EmptyResultsOperator = null;
            this.SposobLiczeniaCenControl.ExtraActionsOperator = null;
            this.SposobLiczeniaCenControl.IsAccepting = false;
            this.SposobLiczeniaCenControl.IsValidating = false;
            this.SposobLiczeniaCenControl.Location = new System.Drawing.Point(265, 81);
            this.SposobLiczeniaCenControl.Name = "SposobLiczeniaCenControl";
            this.SposobLiczeniaCenControl.Properties.AcceptLookupText = false;
            this.SposobLiczeniaCenControl.Properties.ActLikePopupLink = false;
            this.SposobLiczeniaCenControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.SposobLiczeniaCenControl.Properties.CustomReadOnly = false;
            this.SposobLiczeniaCenControl.Properties.CustomValidationFirst = false;
            this.SposobLiczeniaCenControl.Properties.ExtraActionsOperator = null;
            this.SposobLiczeniaCenControl.Properties.QueryOperator = null;
            this.SposobLiczeniaCenControl.QueryOperator = null;
            this.SposobLiczeniaCenControl.ResultsViewOperator = null;
            this.SposobLiczeniaCenControl.Size = new System.Drawing.Size(109, 20);
            this.SposobLiczeniaCenControl.TabIndex = 26;
            this.SposobLiczeniaCenControl.TabStop = false;
            this.SposobLiczeniaCenControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.SposobLiczeniaCenControl;
            this.SposobLiczeniaCenControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // DoMagazynControl
            // 
            this.DoMagazynControl.BusinessBindingOperator = businessBindingOperator4;
            this.DoMagazynControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DoNazwaLokalizacji", true));
            this.DoMagazynControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "DoIdLokalizacji", true));
            this.DoMagazynControl.EmptyResultsOperator = null;
            this.DoMagazynControl.ExtraActionsOperator = null;
            this.DoMagazynControl.IsAccepting = false;
            this.DoMagazynControl.IsValidating = false;
            this.DoMagazynControl.Location = new System.Drawing.Point(265, 174);
            this.DoMagazynControl.Name = "DoMagazynControl";
            this.DoMagazynControl.Properties.AcceptLookupText = false;
            this.DoMagazynControl.Properties.ActLikePopupLink = false;
            this.DoMagazynControl.Properties.BusinessBindingOperator = businessBindingOperator4;
            this.DoMagazynControl.Properties.CustomReadOnly = false;
            this.DoMagazynControl.Properties.CustomValidationFirst = false;
            this.DoMagazynControl.Properties.ExtraActionsOperator = null;
            this.DoMagazynControl.Properties.QueryOperator = null;
            this.DoMagazynControl.QueryOperator = null;
            this.DoMagazynControl.ResultsViewOperator = null;
            this.DoMagazynControl.Size = new System.Drawing.Size(109, 20);
            this.DoMagazynControl.TabIndex = 62;
            this.DoMagazynControl.UniqueId = null;
            validationCancelledOperator4.Editor = this.DoMagazynControl;
            this.DoMagazynControl.ValidationCancelledOperator = validationCancelledOperator4;
            // 
            // czyPrzychodOdlozonyControl
            // 
            this.czyPrzychodOdlozonyControl.BusinessBindingOperator = businessBindingOperator5;
            this.czyPrzychodOdlozonyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "CzyPrzychodOdlozony", true));
            this.czyPrzychodOdlozonyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.czyPrzychodOdlozonyControl.EmptyResultsOperator = null;
            this.czyPrzychodOdlozonyControl.ExtraActionsOperator = null;
            this.czyPrzychodOdlozonyControl.IsAccepting = false;
            this.czyPrzychodOdlozonyControl.IsValidating = false;
            this.czyPrzychodOdlozonyControl.Location = new System.Drawing.Point(0, 0);
            this.czyPrzychodOdlozonyControl.Name = "czyPrzychodOdlozonyControl";
            this.czyPrzychodOdlozonyControl.Properties.AcceptLookupText = false;
            this.czyPrzychodOdlozonyControl.Properties.ActLikePopupLink = false;
            this.czyPrzychodOdlozonyControl.Properties.BusinessBindingOperator = businessBindingOperator5;
            this.czyPrzychodOdlozonyControl.Properties.CustomReadOnly = false;
            this.czyPrzychodOdlozonyControl.Properties.CustomValidationFirst = false;
            this.czyPrzychodOdlozonyControl.Properties.ExtraActionsOperator = null;
            this.czyPrzychodOdlozonyControl.Properties.QueryOperator = null;
            this.czyPrzychodOdlozonyControl.QueryOperator = null;
            this.czyPrzychodOdlozonyControl.ResultsViewOperator = null;
            this.czyPrzychodOdlozonyControl.Size = new System.Drawing.Size(276, 20);
            this.czyPrzychodOdlozonyControl.TabIndex = 27;
            this.czyPrzychodOdlozonyControl.TabStop = false;
            this.czyPrzychodOdlozonyControl.UniqueId = null;
            validationCancelledOperator5.Editor = this.czyPrzychodOdlozonyControl;
            this.czyPrzychodOdlozonyControl.ValidationCancelledOperator = validationCancelledOperator5;
            // 
            // wystawilLabel
            // 
            wystawilLabel.AutoSize = true;
            wystawilLabel.Location = new System.Drawing.Point(471, 157);
            wystawilLabel.Name = "wystawilLabel";
            wystawilLabel.Size = new System.Drawing.Size(52, 13);
            wystawilLabel.TabIndex = 65;
            wystawilLabel.Text = "Wystawil:";
            // 
            // WalutaControl
            // 
            this.WalutaControl.BusinessBindingOperator = businessBindingOperator6;
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SymbolWaluty", true));
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdWaluty", true));
            this.WalutaControl.EditValue = "";
            this.WalutaControl.EmptyResultsOperator = null;
            this.WalutaControl.ExtraActionsOperator = null;
            this.WalutaControl.IsAccepting = false;
            this.WalutaControl.IsValidating = false;
            this.WalutaControl.Location = new System.Drawing.Point(146, 418);
            this.WalutaControl.Name = "WalutaControl";
            this.WalutaControl.Properties.AcceptLookupText = false;
            this.WalutaControl.Properties.ActLikePopupLink = false;
            this.WalutaControl.Properties.BusinessBindingOperator = businessBindingOperator6;
            this.WalutaControl.Properties.CustomReadOnly = false;
            this.WalutaControl.Properties.CustomValidationFirst = false;
            this.WalutaControl.Properties.ExtraActionsOperator = null;
            this.WalutaControl.Properties.QueryOperator = null;
            this.WalutaControl.QueryOperator = null;
            this.WalutaControl.ResultsViewOperator = null;
            this.WalutaControl.Size = new System.Drawing.Size(265, 20);
            this.WalutaControl.TabIndex = 69;
            this.WalutaControl.UniqueId = null;
            validationCancelledOperator6.Editor = this.WalutaControl;
            this.WalutaControl.ValidationCancelledOperator = validationCancelledOperator6;
            // 
            // NazwaOpiekunaWybierzControl
            // 
            this.NazwaOpiekunaWybierzControl.BusinessBindingOperator = businessBindingOperator7;
            this.NazwaOpiekunaWybierzControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaOpiekuna", true));
            this.NazwaOpiekunaWybierzControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdOpiekuna", true));
            this.NazwaOpiekunaWybierzControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NazwaOpiekunaWybierzControl.EmptyResultsOperator = null;
            this.NazwaOpiekunaWybierzControl.ExtraActionsOperator = null;
            this.NazwaOpiekunaWybierzControl.IsAccepting = false;
            this.NazwaOpiekunaWybierzControl.IsValidating = false;
            this.NazwaOpiekunaWybierzControl.Location = new System.Drawing.Point(0, 0);
            this.NazwaOpiekunaWybierzControl.Name = "NazwaOpiekunaWybierzControl";
            this.NazwaOpiekunaWybierzControl.Properties.AcceptLookupText = false;
            this.NazwaOpiekunaWybierzControl.Properties.ActLikePopupLink = false;
            this.NazwaOpiekunaWybierzControl.Properties.BusinessBindingOperator = businessBindingOperator7;
            this.NazwaOpiekunaWybierzControl.Properties.CustomReadOnly = false;
            this.NazwaOpiekunaWybierzControl.Properties.CustomValidationFirst = false;
            this.NazwaOpiekunaWybierzControl.Properties.ExtraActionsOperator = null;
            this.NazwaOpiekunaWybierzControl.Properties.QueryOperator = null;
            this.NazwaOpiekunaWybierzControl.QueryOperator = null;
            this.NazwaOpiekunaWybierzControl.ResultsViewOperator = null;
            this.NazwaOpiekunaWybierzControl.Size = new System.Drawing.Size(182, 20);
            this.NazwaOpiekunaWybierzControl.TabIndex = 115;
            this.NazwaOpiekunaWybierzControl.UniqueId = null;
            validationCancelledOperator7.Editor = this.NazwaOpiekunaWybierzControl;
            this.NazwaOpiekunaWybierzControl.ValidationCancelledOperator = validationCancelledOperator7;
            // 
            // DataWystawieniaControl
            // 
            this.DataWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWystawienia", true));
            this.DataWystawieniaControl.EditValue = null;
            this.DataWystawieniaControl.Location = new System.Drawing.Point(113, 3);
            this.DataWystawieniaControl.Name = "DataWystawieniaControl";
            this.DataWystawieniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWystawieniaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWystawieniaControl.Size = new System.Drawing.Size(100, 20);
            this.DataWystawieniaControl.TabIndex = 1;
            // 
            // OdebralControl
            // 
            this.OdebralControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Odebral", true));
            this.OdebralControl.Location = new System.Drawing.Point(113, 55);
            this.OdebralControl.Name = "OdebralControl";
            this.OdebralControl.Size = new System.Drawing.Size(100, 20);
            this.OdebralControl.TabIndex = 5;
            // 
            // WydalControl
            // 
            this.WydalControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wydal", true));
            this.WydalControl.Location = new System.Drawing.Point(113, 81);
            this.WydalControl.Name = "WydalControl";
            this.WydalControl.Size = new System.Drawing.Size(100, 20);
            this.WydalControl.TabIndex = 7;
            // 
            // magPozycjaDokumentuMagazynowegosBindingSource
            // 
            this.magPozycjaDokumentuMagazynowegosBindingSource.AllowNew = true;
            this.magPozycjaDokumentuMagazynowegosBindingSource.DataMember = "magPozycjaDokumentuMagazynowegos";
            this.magPozycjaDokumentuMagazynowegosBindingSource.DataSource = this.BindingSource;
            // 
            // magPozycjaDokumentuMagazynowegosGridControl
            // 
            this.magPozycjaDokumentuMagazynowegosGridControl.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.BindingSource, "IloscPozycjiDokumentu", true));
            this.magPozycjaDokumentuMagazynowegosGridControl.DataSource = this.magPozycjaDokumentuMagazynowegosBindingSource;
            this.magPozycjaDokumentuMagazynowegosGridControl.Location = new System.Drawing.Point(738, 9);
            this.magPozycjaDokumentuMagazynowegosGridControl.MainView = this.magPozycjaDokumentugridView;
            this.magPozycjaDokumentuMagazynowegosGridControl.Name = "magPozycjaDokumentuMagazynowegosGridControl";
            this.magPozycjaDokumentuMagazynowegosGridControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.magPozycjaDokumentuMagazynowegosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCena,
            this.repositoryItemRabat,
            this.repositoryItemIlosc,
            this.repositoryItemWartosc,
            this.repositoryItemSpinEdit1});
            this.magPozycjaDokumentuMagazynowegosGridControl.Size = new System.Drawing.Size(513, 207);
            this.magPozycjaDokumentuMagazynowegosGridControl.TabIndex = 9;
            this.magPozycjaDokumentuMagazynowegosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.magPozycjaDokumentugridView});
            this.magPozycjaDokumentuMagazynowegosGridControl.Validating += new System.ComponentModel.CancelEventHandler(this.magPozycjaDokumentuMagazynowegosGridControl_Validating);
            // 
            // magPozycjaDokumentugridView
            // 
            this.magPozycjaDokumentugridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP,
            this.colNazwa,
            this.colIlosc1,
            this.colNazwaJednostkiMiary,
            this.colCenaUzgodniona,
            this.colCenaBruttoUzgodniona,
            this.colRabatUzgodniony,
            this.colCenaUzgodnionaPoRabacie,
            this.colCenaBruttoUzgodnionaPoRabacie,
            this.colWartoscNetto,
            this.colWartoscBrutto,
            this.colNazwaStawkiVat,
            this.colCenaNettoPoRabaciePoKorecie,
            this.colCenaBruttoPoRabaciePoKorecie,
            this.colIndeksTowaru,
            this.colCzyJestOpis,
            this.colWagaBrutto});
            this.magPozycjaDokumentugridView.DontShowBoInformations = false;
            this.magPozycjaDokumentugridView.GridControl = this.magPozycjaDokumentuMagazynowegosGridControl;
            this.magPozycjaDokumentugridView.Name = "magPozycjaDokumentugridView";
            this.magPozycjaDokumentugridView.NewItemLocalizationKey = null;
            this.magPozycjaDokumentugridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.magPozycjaDokumentugridView.OptionsDetail.EnableMasterViewMode = false;
            this.magPozycjaDokumentugridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.magPozycjaDokumentugridView.OptionsView.ShowDetailButtons = false;
            this.magPozycjaDokumentugridView.OptionsView.ShowGroupPanel = false;
            this.magPozycjaDokumentugridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.magPozycjaDokumentugridView_RowCellStyle);
            this.magPozycjaDokumentugridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.magPozycjaDokumentugridView_ShowingEditor);
            this.magPozycjaDokumentugridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.magPozycjaDokumentugridView_FocusedRowChanged);
            this.magPozycjaDokumentugridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.magPozycjaDokumentugridView_BeforeLeaveRow);
            this.magPozycjaDokumentugridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.magPozycjaDokumentugridView_ValidateRow);
            this.magPozycjaDokumentugridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.magPozycjaDokumentugridView_InvalidValueException);
            // 
            // colLP
            // 
            this.colLP.Caption = "Lp";
            this.colLP.FieldName = "LP";
            this.colLP.Name = "colLP";
            this.colLP.OptionsColumn.AllowEdit = false;
            this.colLP.OptionsColumn.AllowFocus = false;
            this.colLP.OptionsColumn.ReadOnly = true;
            this.colLP.Visible = true;
            this.colLP.VisibleIndex = 0;
            this.colLP.Width = 34;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 2;
            // 
            // colIlosc1
            // 
            this.colIlosc1.Caption = "Ilość";
            this.colIlosc1.ColumnEdit = this.repositoryItemIlosc;
            this.colIlosc1.FieldName = "Ilosc";
            this.colIlosc1.Name = "colIlosc1";
            this.colIlosc1.Visible = true;
            this.colIlosc1.VisibleIndex = 1;
            // 
            // repositoryItemIlosc
            // 
            this.repositoryItemIlosc.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemIlosc.AutoHeight = false;
            this.repositoryItemIlosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemIlosc.Name = "repositoryItemIlosc";
            this.repositoryItemIlosc.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemIlosc_Validating);
            // 
            // colNazwaJednostkiMiary
            // 
            this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Visible = true;
            this.colNazwaJednostkiMiary.VisibleIndex = 11;
            // 
            // colCenaUzgodniona
            // 
            this.colCenaUzgodniona.Caption = "Cena netto";
            this.colCenaUzgodniona.ColumnEdit = this.repositoryItemCena;
            this.colCenaUzgodniona.FieldName = "CenaNettoUzgodniona";
            this.colCenaUzgodniona.Name = "colCenaUzgodniona";
            this.colCenaUzgodniona.Visible = true;
            this.colCenaUzgodniona.VisibleIndex = 3;
            // 
            // repositoryItemCena
            // 
            this.repositoryItemCena.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemCena.AutoHeight = false;
            this.repositoryItemCena.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemCena.Name = "repositoryItemCena";
            // 
            // colCenaBruttoUzgodniona
            // 
            this.colCenaBruttoUzgodniona.Caption = "Cena brutto";
            this.colCenaBruttoUzgodniona.ColumnEdit = this.repositoryItemCena;
            this.colCenaBruttoUzgodniona.FieldName = "CenaBruttoUzgodniona";
            this.colCenaBruttoUzgodniona.Name = "colCenaBruttoUzgodniona";
            this.colCenaBruttoUzgodniona.Visible = true;
            this.colCenaBruttoUzgodniona.VisibleIndex = 7;
            // 
            // colRabatUzgodniony
            // 
            this.colRabatUzgodniony.Caption = "Rabat %";
            this.colRabatUzgodniony.ColumnEdit = this.repositoryItemRabat;
            this.colRabatUzgodniony.FieldName = "RabatUzgodniony";
            this.colRabatUzgodniony.Name = "colRabatUzgodniony";
            this.colRabatUzgodniony.Visible = true;
            this.colRabatUzgodniony.VisibleIndex = 4;
            // 
            // repositoryItemRabat
            // 
            this.repositoryItemRabat.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemRabat.AutoHeight = false;
            this.repositoryItemRabat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemRabat.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.repositoryItemRabat.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.repositoryItemRabat.Name = "repositoryItemRabat";
            // 
            // colCenaUzgodnionaPoRabacie
            // 
            this.colCenaUzgodnionaPoRabacie.Caption = "Cena netto po rabacie";
            this.colCenaUzgodnionaPoRabacie.ColumnEdit = this.repositoryItemCena;
            this.colCenaUzgodnionaPoRabacie.FieldName = "CenaNettoUzgodnionaPoRabacie";
            this.colCenaUzgodnionaPoRabacie.Name = "colCenaUzgodnionaPoRabacie";
            this.colCenaUzgodnionaPoRabacie.OptionsColumn.AllowEdit = false;
            this.colCenaUzgodnionaPoRabacie.Visible = true;
            this.colCenaUzgodnionaPoRabacie.VisibleIndex = 8;
            // 
            // colCenaBruttoUzgodnionaPoRabacie
            // 
            this.colCenaBruttoUzgodnionaPoRabacie.Caption = "Cena brutto po rabacie";
            this.colCenaBruttoUzgodnionaPoRabacie.ColumnEdit = this.repositoryItemCena;
            this.colCenaBruttoUzgodnionaPoRabacie.FieldName = "CenaBruttoUzgodnionaPoRabacie";
            this.colCenaBruttoUzgodnionaPoRabacie.Name = "colCenaBruttoUzgodnionaPoRabacie";
            this.colCenaBruttoUzgodnionaPoRabacie.OptionsColumn.AllowEdit = false;
            this.colCenaBruttoUzgodnionaPoRabacie.Visible = true;
            this.colCenaBruttoUzgodnionaPoRabacie.VisibleIndex = 9;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.ColumnEdit = this.repositoryItemWartosc;
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.OptionsColumn.ReadOnly = true;
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 5;
            // 
            // repositoryItemWartosc
            // 
            this.repositoryItemWartosc.AutoHeight = false;
            this.repositoryItemWartosc.Name = "repositoryItemWartosc";
            // 
            // colWartoscBrutto
            // 
            this.colWartoscBrutto.Caption = "Wartość brutto";
            this.colWartoscBrutto.ColumnEdit = this.repositoryItemWartosc;
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.OptionsColumn.ReadOnly = true;
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 6;
            // 
            // colNazwaStawkiVat
            // 
            this.colNazwaStawkiVat.FieldName = "NazwaStawkiVat";
            this.colNazwaStawkiVat.Name = "colNazwaStawkiVat";
            this.colNazwaStawkiVat.Visible = true;
            this.colNazwaStawkiVat.VisibleIndex = 10;
            // 
            // colCenaNettoPoRabaciePoKorecie
            // 
            this.colCenaNettoPoRabaciePoKorecie.FieldName = "CenaNettoPoRabaciePoKorecie";
            this.colCenaNettoPoRabaciePoKorecie.Name = "colCenaNettoPoRabaciePoKorecie";
            // 
            // colCenaBruttoPoRabaciePoKorecie
            // 
            this.colCenaBruttoPoRabaciePoKorecie.FieldName = "CenaBruttoPoRabaciePoKorecie";
            this.colCenaBruttoPoRabaciePoKorecie.Name = "colCenaBruttoPoRabaciePoKorecie";
            this.colCenaBruttoPoRabaciePoKorecie.OptionsColumn.ReadOnly = true;
            // 
            // colIndeksTowaru
            // 
            this.colIndeksTowaru.FieldName = "IndeksTowaru";
            this.colIndeksTowaru.Name = "colIndeksTowaru";
            this.colIndeksTowaru.OptionsColumn.AllowEdit = false;
            this.colIndeksTowaru.OptionsColumn.AllowFocus = false;
            this.colIndeksTowaru.OptionsColumn.ReadOnly = true;
            this.colIndeksTowaru.OptionsColumn.TabStop = false;
            this.colIndeksTowaru.Visible = true;
            this.colIndeksTowaru.VisibleIndex = 12;
            // 
            // colCzyJestOpis
            // 
            this.colCzyJestOpis.FieldName = "CzyJestOpis";
            this.colCzyJestOpis.Name = "colCzyJestOpis";
            this.colCzyJestOpis.Visible = true;
            this.colCzyJestOpis.VisibleIndex = 13;
            // 
            // colWagaBrutto
            // 
            this.colWagaBrutto.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWagaBrutto.FieldName = "WagaBrutto";
            this.colWagaBrutto.Name = "colWagaBrutto";
            this.colWagaBrutto.Visible = true;
            this.colWagaBrutto.VisibleIndex = 14;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // wspTypDokumentuBindingSource
            // 
            this.wspTypDokumentuBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.wspTypDokumentu);
            // 
            // panelControl
            // 
            this.panelControl.Bindable1 = null;
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.ChildrenAutoConfiguration = false;
            this.panelControl.Controls.Add(this.platnikNabywca1);
            this.panelControl.Location = new System.Drawing.Point(88, 238);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(897, 158);
            this.panelControl.TabIndex = 58;
            // 
            // platnikNabywca1
            // 
            this.platnikNabywca1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.platnikNabywca1.Kontrahent2Visible = false;
            this.platnikNabywca1.Kontrahent3Visible = false;
            this.platnikNabywca1.Location = new System.Drawing.Point(0, 0);
            this.platnikNabywca1.MinimumSize = new System.Drawing.Size(100, 53);
            this.platnikNabywca1.Name = "platnikNabywca1";
            this.platnikNabywca1.ShowCommands = false;
            this.platnikNabywca1.Size = new System.Drawing.Size(897, 158);
            this.platnikNabywca1.TabIndex = 0;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // UwagiControl
            // 
            this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.UwagiControl.Location = new System.Drawing.Point(509, 122);
            this.UwagiControl.Name = "UwagiControl";
            this.UwagiControl.Size = new System.Drawing.Size(100, 20);
            this.UwagiControl.TabIndex = 59;
            // 
            // WartoscNettoControl
            // 
            this.WartoscNettoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscNetto", true));
            this.WartoscNettoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscNettoControl.Location = new System.Drawing.Point(555, 4);
            this.WartoscNettoControl.Name = "WartoscNettoControl";
            this.WartoscNettoControl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.WartoscNettoControl.Properties.Appearance.Options.UseFont = true;
            this.WartoscNettoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscNettoControl.Properties.ReadOnly = true;
            this.WartoscNettoControl.Size = new System.Drawing.Size(100, 26);
            this.WartoscNettoControl.TabIndex = 60;
            // 
            // WartoscBruttoControl
            // 
            this.WartoscBruttoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscBrutto", true));
            this.WartoscBruttoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscBruttoControl.Location = new System.Drawing.Point(555, 30);
            this.WartoscBruttoControl.Name = "WartoscBruttoControl";
            this.WartoscBruttoControl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.WartoscBruttoControl.Properties.Appearance.Options.UseFont = true;
            this.WartoscBruttoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscBruttoControl.Properties.ReadOnly = true;
            this.WartoscBruttoControl.Size = new System.Drawing.Size(100, 26);
            this.WartoscBruttoControl.TabIndex = 61;
            // 
            // zNazwaLokalizacjiTextEdit
            // 
            this.zNazwaLokalizacjiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ZNazwaLokalizacji", true));
            this.zNazwaLokalizacjiTextEdit.Location = new System.Drawing.Point(265, 120);
            this.zNazwaLokalizacjiTextEdit.Name = "zNazwaLokalizacjiTextEdit";
            this.zNazwaLokalizacjiTextEdit.Size = new System.Drawing.Size(100, 20);
            this.zNazwaLokalizacjiTextEdit.TabIndex = 63;
            // 
            // DoMagazynStatusPanel
            // 
            this.DoMagazynStatusPanel.Bindable1 = null;
            this.DoMagazynStatusPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DoMagazynStatusPanel.ChildrenAutoConfiguration = false;
            this.DoMagazynStatusPanel.Controls.Add(this.czyPrzychodOdlozonyControl);
            this.DoMagazynStatusPanel.Controls.Add(this.statusPrzyjecia);
            this.DoMagazynStatusPanel.Location = new System.Drawing.Point(379, 200);
            this.DoMagazynStatusPanel.Name = "DoMagazynStatusPanel";
            this.DoMagazynStatusPanel.Size = new System.Drawing.Size(276, 20);
            this.DoMagazynStatusPanel.TabIndex = 64;
            // 
            // statusPrzyjecia
            // 
            this.statusPrzyjecia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "StatusPrzyjecia", true));
            this.statusPrzyjecia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusPrzyjecia.Location = new System.Drawing.Point(0, 0);
            this.statusPrzyjecia.Name = "statusPrzyjecia";
            this.statusPrzyjecia.Properties.AllowFocused = false;
            this.statusPrzyjecia.Properties.Appearance.Options.UseTextOptions = true;
            this.statusPrzyjecia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.statusPrzyjecia.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.statusPrzyjecia.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.statusPrzyjecia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.statusPrzyjecia.Properties.ReadOnly = true;
            this.statusPrzyjecia.Size = new System.Drawing.Size(276, 18);
            this.statusPrzyjecia.TabIndex = 4;
            this.statusPrzyjecia.TabStop = false;
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(113, 29);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Size = new System.Drawing.Size(100, 20);
            this.NumerControl.TabIndex = 3;
            this.NumerControl.TabStop = false;
            // 
            // WalutaPanel
            // 
            this.WalutaPanel.Bindable1 = null;
            this.WalutaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.WalutaPanel.ChildrenAutoConfiguration = false;
            this.WalutaPanel.Controls.Add(this.KursWalutyControl);
            this.WalutaPanel.Location = new System.Drawing.Point(417, 418);
            this.WalutaPanel.Name = "WalutaPanel";
            this.WalutaPanel.Size = new System.Drawing.Size(100, 20);
            this.WalutaPanel.TabIndex = 67;
            // 
            // KursWalutyControl
            // 
            this.KursWalutyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KursWaluty", true));
            this.KursWalutyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursWalutyControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursWalutyControl.Location = new System.Drawing.Point(0, 0);
            this.KursWalutyControl.Name = "KursWalutyControl";
            this.KursWalutyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KursWalutyControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.KursWalutyControl.Size = new System.Drawing.Size(100, 20);
            this.KursWalutyControl.TabIndex = 70;
            this.KursWalutyControl.Validating += new System.ComponentModel.CancelEventHandler(this.KursWalutyControl_Validating);
            this.KursWalutyControl.Validated += new System.EventHandler(this.KursWalutyControl_Validated);
            // 
            // WagaBruttoSpinEdit
            // 
            this.WagaBruttoSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WagaBrutto", true));
            this.WagaBruttoSpinEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WagaBruttoSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WagaBruttoSpinEdit.Location = new System.Drawing.Point(0, 0);
            this.WagaBruttoSpinEdit.Name = "WagaBruttoSpinEdit";
            this.WagaBruttoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WagaBruttoSpinEdit.Properties.ReadOnly = true;
            this.WagaBruttoSpinEdit.Size = new System.Drawing.Size(103, 20);
            this.WagaBruttoSpinEdit.TabIndex = 88;
            // 
            // NazwaOpiekunaControl
            // 
            this.NazwaOpiekunaControl.Bindable1 = null;
            this.NazwaOpiekunaControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NazwaOpiekunaControl.ChildrenAutoConfiguration = false;
            this.NazwaOpiekunaControl.Controls.Add(this.NazwaOpiekunaWybierzControl);
            this.NazwaOpiekunaControl.Location = new System.Drawing.Point(710, 418);
            this.NazwaOpiekunaControl.Name = "NazwaOpiekunaControl";
            this.NazwaOpiekunaControl.Size = new System.Drawing.Size(182, 20);
            this.NazwaOpiekunaControl.TabIndex = 117;
            // 
            // WagaBruttoControl
            // 
            this.WagaBruttoControl.Bindable1 = null;
            this.WagaBruttoControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.WagaBruttoControl.ChildrenAutoConfiguration = false;
            this.WagaBruttoControl.Controls.Add(this.WagaBruttoSpinEdit);
            this.WagaBruttoControl.Location = new System.Drawing.Point(529, 418);
            this.WagaBruttoControl.Name = "WagaBruttoControl";
            this.WagaBruttoControl.Size = new System.Drawing.Size(103, 20);
            this.WagaBruttoControl.TabIndex = 119;
            // 
            // WystawilControl
            // 
            this.WystawilControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wystawil", true));
            this.WystawilControl.Location = new System.Drawing.Point(529, 154);
            this.WystawilControl.Name = "WystawilControl";
            toolTipTitleItem1.Text = "Wartość pobierana z konfiguracji";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Przejdź do konfiguracji tej wartości";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Jeśli potrafisz !";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.WystawilControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.WystawilControl.Size = new System.Drawing.Size(100, 20);
            this.WystawilControl.TabIndex = 120;
            this.WystawilControl.TabStop = false;
            // 
            // MiejsceWystawieniaControl
            // 
            this.MiejsceWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MiejsceWystawienia", true));
            this.MiejsceWystawieniaControl.Location = new System.Drawing.Point(529, 77);
            this.MiejsceWystawieniaControl.Name = "MiejsceWystawieniaControl";
            toolTipTitleItem3.Text = "Wartość pobierana z konfiguracji";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Przejdź do konfiguracji tej wartości";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Jeśli potrafisz !";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.MiejsceWystawieniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, superToolTip2, true)});
            this.MiejsceWystawieniaControl.Size = new System.Drawing.Size(100, 20);
            this.MiejsceWystawieniaControl.TabIndex = 121;
            this.MiejsceWystawieniaControl.TabStop = false;
            // 
            // DataDostawy
            // 
            this.DataDostawy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataDostawy", true));
            this.DataDostawy.EditValue = null;
            this.DataDostawy.Location = new System.Drawing.Point(1054, 260);
            this.DataDostawy.Name = "DataDostawy";
            this.DataDostawy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDostawy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataDostawy.Size = new System.Drawing.Size(100, 20);
            this.DataDostawy.TabIndex = 122;
            // 
            // KursDoVATPanel
            // 
            this.KursDoVATPanel.Bindable1 = null;
            this.KursDoVATPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.KursDoVATPanel.ChildrenAutoConfiguration = false;
            this.KursDoVATPanel.Controls.Add(this.KursDoVATControl);
            this.KursDoVATPanel.Location = new System.Drawing.Point(1054, 286);
            this.KursDoVATPanel.Name = "KursDoVATPanel";
            this.KursDoVATPanel.Size = new System.Drawing.Size(100, 20);
            this.KursDoVATPanel.TabIndex = 123;
            // 
            // KursDoVATControl
            // 
            this.KursDoVATControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KursDoVAT", true));
            this.KursDoVATControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursDoVATControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursDoVATControl.Location = new System.Drawing.Point(0, 0);
            this.KursDoVATControl.Name = "KursDoVATControl";
            this.KursDoVATControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KursDoVATControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.KursDoVATControl.Size = new System.Drawing.Size(100, 20);
            this.KursDoVATControl.TabIndex = 70;
            // 
            // PozycjaRozliczeniaControl
            // 
            this.PozycjaRozliczeniaControl.DataSource = this.magPozycjaRozliczeniaOpakowansBindingSource;
            this.PozycjaRozliczeniaControl.Location = new System.Drawing.Point(235, 456);
            this.PozycjaRozliczeniaControl.MainView = this.PozycjaRozliczeniaGridView;
            this.PozycjaRozliczeniaControl.Name = "PozycjaRozliczeniaControl";
            this.PozycjaRozliczeniaControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.PozycjaRozliczeniaControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit2});
            this.PozycjaRozliczeniaControl.Size = new System.Drawing.Size(750, 140);
            this.PozycjaRozliczeniaControl.TabIndex = 128;
            this.PozycjaRozliczeniaControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PozycjaRozliczeniaGridView});
            // 
            // magPozycjaRozliczeniaOpakowansBindingSource
            // 
            this.magPozycjaRozliczeniaOpakowansBindingSource.DataMember = "magPozycjaRozliczeniaOpakowans";
            this.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = this.magRozliczenieOpakowansBindingSource;
            // 
            // magRozliczenieOpakowansBindingSource
            // 
            this.magRozliczenieOpakowansBindingSource.DataMember = "magRozliczenieOpakowans";
            this.magRozliczenieOpakowansBindingSource.DataSource = this.BindingSource;
            // 
            // PozycjaRozliczeniaGridView
            // 
            this.PozycjaRozliczeniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaOpakowania,
            this.gridColumn1,
            this.colNazwaJednostkiMiary1,
            this.colWydano,
            this.colPrzyjeto,
            this.colKaucja,
            this.colWartoscKaucji});
            this.PozycjaRozliczeniaGridView.DontShowBoInformations = false;
            this.PozycjaRozliczeniaGridView.GridControl = this.PozycjaRozliczeniaControl;
            this.PozycjaRozliczeniaGridView.Name = "PozycjaRozliczeniaGridView";
            this.PozycjaRozliczeniaGridView.OptionsCustomization.AllowSort = false;
            this.PozycjaRozliczeniaGridView.OptionsDetail.EnableMasterViewMode = false;
            this.PozycjaRozliczeniaGridView.OptionsView.ShowDetailButtons = false;
            this.PozycjaRozliczeniaGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.PozycjaRozliczeniaGridView_RowCellStyle);
            this.PozycjaRozliczeniaGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.PozycjaRozliczeniaGridView_ShowingEditor);
            this.PozycjaRozliczeniaGridView.ShownEditor += new System.EventHandler(this.PozycjaRozliczeniaGridView_ShownEditor);
            this.PozycjaRozliczeniaGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.PozycjaRozliczeniaGridView_FocusedRowChanged);
            // 
            // colNazwaOpakowania
            // 
            this.colNazwaOpakowania.FieldName = "NazwaOpakowania";
            this.colNazwaOpakowania.Name = "colNazwaOpakowania";
            this.colNazwaOpakowania.Visible = true;
            this.colNazwaOpakowania.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Indeks";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // colNazwaJednostkiMiary1
            // 
            this.colNazwaJednostkiMiary1.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary1.Name = "colNazwaJednostkiMiary1";
            this.colNazwaJednostkiMiary1.OptionsColumn.AllowEdit = false;
            this.colNazwaJednostkiMiary1.Visible = true;
            this.colNazwaJednostkiMiary1.VisibleIndex = 2;
            // 
            // colWydano
            // 
            this.colWydano.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colWydano.FieldName = "Wydano";
            this.colWydano.Name = "colWydano";
            this.colWydano.Visible = true;
            this.colWydano.VisibleIndex = 3;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // colPrzyjeto
            // 
            this.colPrzyjeto.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colPrzyjeto.FieldName = "Przyjeto";
            this.colPrzyjeto.Name = "colPrzyjeto";
            this.colPrzyjeto.Visible = true;
            this.colPrzyjeto.VisibleIndex = 4;
            // 
            // colKaucja
            // 
            this.colKaucja.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colKaucja.FieldName = "Kaucja";
            this.colKaucja.Name = "colKaucja";
            this.colKaucja.Visible = true;
            this.colKaucja.VisibleIndex = 5;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colWartoscKaucji
            // 
            this.colWartoscKaucji.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colWartoscKaucji.FieldName = "WartoscKaucji";
            this.colWartoscKaucji.Name = "colWartoscKaucji";
            this.colWartoscKaucji.OptionsColumn.AllowEdit = false;
            this.colWartoscKaucji.Visible = true;
            this.colWartoscKaucji.VisibleIndex = 6;
            // 
            // magDokumentMagazynowyEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PozycjaRozliczeniaControl);
            this.Controls.Add(this.KursDoVATPanel);
            this.Controls.Add(this.DataDostawy);
            this.Controls.Add(this.MiejsceWystawieniaControl);
            this.Controls.Add(this.WystawilControl);
            this.Controls.Add(this.WagaBruttoControl);
            this.Controls.Add(this.NazwaOpiekunaControl);
            this.Controls.Add(this.WalutaControl);
            this.Controls.Add(this.WalutaPanel);
            this.Controls.Add(wystawilLabel);
            this.Controls.Add(miejsceWystawieniaLabel);
            this.Controls.Add(this.DoMagazynStatusPanel);
            this.Controls.Add(zNazwaLokalizacjiLabel);
            this.Controls.Add(this.zNazwaLokalizacjiTextEdit);
            this.Controls.Add(this.DoMagazynControl);
            this.Controls.Add(wartoscBruttoLabel);
            this.Controls.Add(this.WartoscBruttoControl);
            this.Controls.Add(wartoscNettoLabel);
            this.Controls.Add(this.WartoscNettoControl);
            this.Controls.Add(uwagiLabel);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.SposobLiczeniaCenControl);
            this.Controls.Add(this.TypCenySprzedazyControl);
            this.Controls.Add(this.MagazynControl);
            this.Controls.Add(this.magPozycjaDokumentuMagazynowegosGridControl);
            this.Controls.Add(wydalLabel);
            this.Controls.Add(this.WydalControl);
            this.Controls.Add(odebralLabel);
            this.Controls.Add(this.OdebralControl);
            this.Controls.Add(numerLabel);
            this.Controls.Add(dataDokumentuLabel);
            this.Controls.Add(this.DataWystawieniaControl);
            this.Controls.Add(this.UwagiControl);
            this.Controls.Add(this.NumerControl);
            this.Name = "magDokumentMagazynowyEditorControl";
            this.Size = new System.Drawing.Size(1271, 624);
            ((System.ComponentModel.ISupportInitialize)(this.MagazynControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenySprzedazyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SposobLiczeniaCenControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoMagazynControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPrzychodOdlozonyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaOpiekunaWybierzControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdebralControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WydalControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentuMagazynowegosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentuMagazynowegosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentugridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIlosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRabat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWartosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wspTypDokumentuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zNazwaLokalizacjiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoMagazynStatusPanel)).EndInit();
            this.DoMagazynStatusPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusPrzyjecia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaPanel)).EndInit();
            this.WalutaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaBruttoSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaOpiekunaControl)).EndInit();
            this.NazwaOpiekunaControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WagaBruttoControl)).EndInit();
            this.WagaBruttoControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WystawilControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiejsceWystawieniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDostawy.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDostawy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursDoVATPanel)).EndInit();
            this.KursDoVATPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursDoVATControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaRozliczeniaControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRozliczeniaOpakowansBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magRozliczenieOpakowansBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaRozliczeniaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
