/*
 * Drives the product editor control. It enables and disables fields according to the product kind
 * and the state of functionalities, loads recipe items and unit packaging on demand, and links
 * barcode variants to parameter categories. Created runs first: it sets the startup control and
 * registers the "Receptury" functionality group, whose state SetForTypTowaru later switches by
 * name. When a child collection of a recipe or unit is not loaded yet, it is fetched
 * asynchronously while the UI is frozen, and the callback binds it to the grid. Lazily created
 * CurrentChildGridHelper instances give the presenter the focused row of each child grid through
 * ICurrencyProvider.
 */
namespace SELTENIX.ERP.Mag.WinForms.Editors
{
	using SELTENIX.Core.Client;
	using SELTENIX.Core.Client.Business.Interfaces;
	using SELTENIX.Core.Client.Interfaces;
	using SELTENIX.Core.Controls.Controls;
	using SELTENIX.Core.Controls.FixedProps;
	using SELTENIX.Core.Controls.Helpers;
	using SELTENIX.Core.Interfaces;
	using SELTENIX.ERP.Mag.BO;
	using SELTENIX.ERP.Mag.Client;
	using SELTENIX.ERP.Par.BO;
	using SELTENIX.ERP.Par.WinForms;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
    using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

	/// <summary>
	/// Control edytujący towTowar
	/// </summary>
	[DifferInAppVars(Settings = "name:BiznesStart,app:SELTENIX.Biznes,vars:START")]
	[DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
    [DifferInAppVars(Settings = "name:FakturaKomfortPlus,app:SELTENIX.Faktura,vars:KOMFORT,PREMIUM,ULTIMA")]
	public partial class towTowarEditorControl : UserControl, ITransferrableView, IBindingSourceContainer, IFixedPropertiesProvider, IErrorProviderContainer
    {
        /// <summary>
        /// Handler to be called when control is created
        /// </summary>
        internal void Created()
        {
            InitLookups();

            InitClearButtons();


            this._presenter.Scope.ViewForm.StartupControl = this.NazwaControl;
            // Registering the group here is what lets SetForTypTowaru later set the state of
            // "Receptury" by name, so Created must run before it.
            _presenter.Scope.ViewForm.RegisterFunctionalityGroup("Receptury");

            // The cast assumes the "Towary.NumeracjaIndeksu" configuration entry holds a
            // NumeracjaIndeksuTowaru, and any other type throws InvalidCastException. When CzyAuto
            // is true, the empty index field shows its null-value prompt.
            SELTENIX.ERP.Mag.BO.NumeracjaIndeksuTowaru ni = (SELTENIX.ERP.Mag.BO.NumeracjaIndeksuTowaru)(SELTENIX.Core.Interfaces.Ops.Configurations["Towary.NumeracjaIndeksu"]);
            IndeksControl.Properties.NullValuePromptShowForEmptyValue = ni.CzyAuto;

            // Only the Forbidden status disables the parameter navigator here. Any other status
            // leaves it as it is.
            if (sParametryFunctionalityRef.Value.Effective == FunctionalityStatus.Forbidden)
                _presenter.Scope.ViewForm.SetEnabled(ParametryNavControl, false, "WylaczonaFunkcjonalnoscParametry");
        }

        /// <summary>
        /// Message shown by Cops.Ui.Freeze while GridPozycjeRecepturyHandler waits for recipe
        /// items.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkTrwaPobieraniePozycjiReceptury = new LocalizationKey("SELTENIX.ERP.Mag")
        { 
            PurposeEnum = LocalizationPurposeEnum.Text,
            Key = "TrwaPobieraniePozycjiReceptury",
            PL = "Trwa pobieranie pozycji receptury"
        };

        /// <summary>
        /// The array of goods-only controls is built on first read and then cached, so the designer
        /// controls must already exist by then. Otherwise the cached array would keep nulls.
        /// </summary>
        Control[] towControls
        {
            get
            {
                if (_towControls == null)
                {
                    _towControls = new Control[]{metodaWydawaniaTowaruControl, 
                    StanMaksymalnyControl, StanMinimalnyControl, DostawcaPodstawowyControl, IndeksDostawcyControl, WwwDostawcyControl};
                }
                return _towControls;
            }
        }

        /// <summary>
        /// A null value or 2 disables every goods-only control. Any other value, such as 1, enables
        /// them. Both branches use the same "TowarUsluga" key, so each call reverses the previous
        /// one.
        /// </summary>
        internal void SetForTowarUsluga(byte? czyTowar)
        {
            if (czyTowar != null && czyTowar != 2)
            {
                foreach (Control tc in towControls)
                {
                    _presenter.Scope.ViewForm.SetEnabled(tc, true, "TowarUsluga");
                }
            }
            else
            {
                foreach (Control tc in towControls)
                {
                    _presenter.Scope.ViewForm.SetEnabled(tc, false, "TowarUsluga");
                }
            }
        }

        private void gridView4_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Colours one grid cell: a SeaShell background when czyUstawic is true and white
        /// otherwise, with black text in both cases.
        /// </summary>
        private void UstawKolor(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, bool czyUstawic)
        {
            if (czyUstawic)
            {
                e.Appearance.BackColor = Color.SeaShell;
                e.Appearance.ForeColor = Color.Black;
            }
            else
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Black;
            }
        }

        private void gridView4_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Writes the new checkbox value to the focused additional unit while the editor value is
        /// still changing. With no focused row nothing is written. The (bool) cast throws if
        /// NewValue is null.
        /// </summary>
        private void czyPodstawowaCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var jm = this.JednostkiDodatkoweGridView.GetFocusedRow() as towJednostkaMiary;

            if (jm == null) return;
            jm.CzyJednostkaPodstawowa = (bool)e.NewValue;
        }

        private void czyVATMarzaControl_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void gridPanel_OnGetMinimumSize(object ob, ref Size size)
        {
        }

        private void gridPanel_OnLoadConfiguration(object sender, LoadConfigurationEventArgs e)
        {
        }

        private void gridPanel_OnSaveConfiguration(object sender, SaveConfigurationEventArgs e)
        {
        }

        /// <summary>
        /// With p true, the prices control gets the distinct name "VATMarza" on the view form. With
        /// p false, that name is cleared to null.
        /// </summary>
        internal void UstawKontrolkeCen(bool p)
        {
            if (p)
            {
                this._presenter.Scope.AsViewScope().ViewForm.SetControlDistinctName(this.CenyControl, "VATMarza");
            }
            else
            {
                this._presenter.Scope.AsViewScope().ViewForm.SetControlDistinctName(this.CenyControl, null);
            }
        }

        public void Shown()
        {
            // Unlike Parametry in Created, the Opakowania state is read fresh from
            // IFunctionalityService each time Shown is called.
            var of = Cops.Core.GetService<IFunctionalityService>().GetFunctionalityState("Opakowania");

            // Both Forbidden and Blocked disable packaging editing. Other statuses leave
            // OpakowanieControl unchanged.
            if (of.Effective == FunctionalityStatus.Forbidden || of.Effective == FunctionalityStatus.Blocked)
                _presenter.Scope.ViewForm.SetEnabled(OpakowanieControl, false, "BrakOpakowan");
        }

        private void ginaGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // On the new-item row, focus moves to the recipe name column so entry starts there.
            if (gridViewReceptury.IsNewItemRow(e.FocusedRowHandle))
            {
                gridViewReceptury.FocusedColumn = colRecepturaNazwa;
            }
            // The items grid is rebound here only when the recipe grid itself holds focus.
            // ValidateRow, DataSourceChanged and Rebind cover the other paths.
            if (towRecepturaGridControl.ContainsFocus)
            {
                GridPozycjeRecepturyHandler();
            }
        }

        /// <summary>
        /// Prefers the row focused in the grid. It falls back to the binding source's Current only
        /// when no row is focused and the grid control cannot take focus, for example while it is
        /// hidden or disabled.
        /// </summary>
        internal towReceptura CurrentReceptura
        {
            get
            {
                towReceptura r = (towReceptura)this.gridViewReceptury.GetFocusedRow();
                if (r == null && (!this.gridViewReceptury.GridControl.CanFocus)) return this.towRecepturaBindingSource.Current as towReceptura;
                return r;
            }
        }

        /// <summary>
        /// Same lookup as CurrentReceptura, applied to the recipe items grid and its binding
        /// source.
        /// </summary>
        internal towRecepturaPozycja CurrentPozycjaReceptury
        {
            get 
            {
                var r = (towRecepturaPozycja)this.gridViewPozycjeReceptury.GetFocusedRow();
                if (r == null && (!this.gridViewPozycjeReceptury.GridControl.CanFocus)) return this.towRecepturaPozycjaBindingSource.Current as towRecepturaPozycja;
                return r;
            }
        }

        /// <summary>
        /// Binds the items grid to the current recipe. With no recipe the grid is cleared and made
        /// read-only. Items that are already loaded are bound at once. Otherwise they are requested
        /// asynchronously.
        /// </summary>
        void GridPozycjeRecepturyHandler()
        {
            if (CurrentReceptura == null) 
            {
                towRecepturaPozycjaBindingSource.DataSource = null;
                gridViewPozycjeReceptury.OptionsBehavior.Editable = false;
            }
            else 
            {
                gridViewPozycjeReceptury.OptionsBehavior.Editable = true;

                if (CurrentReceptura.towRecepturaPozycjas != null)
                {
                    towRecepturaPozycjaBindingSource.DataSource = CurrentReceptura.towRecepturaPozycjas;
                }
                else
                {
                    // Recipe items are not loaded yet, so they are fetched asynchronously. The
                    // callback releases the UI freeze only when the frozen counter falls back to
                    // zero, then binds the loaded items if their recipe is still current and
                    // records their count in IloscPozycjiProperty.
                    var receptura = CurrentReceptura;
                    // The callback captures the local receptura, not the property, so it always
                    // stores the count on the recipe that made the request.
                    receptura.BeginGettowRecepturaPozycjas((o,e2)=>
                    {
								// Worked trace with two pending requests: the counter stands at 2,
								// the first callback lowers it to 1 and the freeze stays, and the
								// second lowers it to 0 and unfreezes.
								frozenCount--;
                        if (frozenCount == 0)
                        {
                            Cops.Ui.UnFreeze();
                        }
                        // Example: if the user moves from recipe A to recipe B before A's items
                        // arrive, A's callback does not bind A's items over B's grid, but A still
                        // gets its item count.
                        if (receptura == CurrentReceptura)
                            towRecepturaPozycjaBindingSource.DataSource = receptura.towRecepturaPozycjas;
                        towReceptura.IloscPozycjiProperty.Load(receptura, receptura.towRecepturaPozycjas.Count);
                    });

                    // The counter is raised for every request, and the UI is frozen only when no
                    // freeze is already active. A second request made while one is still loading
                    // therefore does not stack another freeze.
                    if (frozenCount == 0)
                    {
                        Cops.Ui.Freeze(lkTrwaPobieraniePozycjiReceptury);
                    }
								frozenCount++;
                }
            }
        }

        /// <summary>
        /// Static, so every editor instance shares it. It is read by Created to lock the parameter
        /// navigator.
        /// </summary>
        public static StaticFunctionalityRef sParametryFunctionalityRef = new StaticFunctionalityRef("Parametry");
        /// <summary>
        /// Static and shared by all instances. SetForTypTowaru checks the "Kompletacja"
        /// functionality through it before it looks at the product type.
        /// </summary>
        private static StaticFunctionalityRef sRecepturyFunctionalityRef = new StaticFunctionalityRef("Kompletacja");

        /// <summary>
        /// A Forbidden "Kompletacja" functionality forbids the recipe group whatever the type.
        /// Otherwise the group is visible only when the cached product type with id idTypu has
        /// CzyObslugaReceptur set, and invisible when it does not.
        /// </summary>
        internal void SetForTypTowaru(int idTypu)
        {
            if (sRecepturyFunctionalityRef.Value.Effective == FunctionalityStatus.Forbidden)
                _presenter.Scope.ViewForm.SetFunctionalityGroupState("Receptury", GroupStateEnum.Forbidden);
            else
            {
                if (Cops.LocalCache.TypyTowaru[idTypu].CzyObslugaReceptur)
                    _presenter.Scope.ViewForm.SetFunctionalityGroupState("Receptury", GroupStateEnum.Visible);
                else
                    _presenter.Scope.ViewForm.SetFunctionalityGroupState("Receptury", GroupStateEnum.Invisible);
            }
        }


        private void gridViewReceptury_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Validating a recipe row rebinds its items, so a recipe that has just been edited or
            // added gets an editable items grid.
            GridPozycjeRecepturyHandler();
        }

        private void gridViewReceptury_DataSourceChanged(object sender, EventArgs e)
        {
            // The rebind is handed to Sync.SynchronizeDelayed with a delay of 100 instead of
            // running inside the event. CurrentReceptura is therefore read after this handler
            // returns.
            Sync.SynchronizeDelayed(100, () =>
            {
                GridPozycjeRecepturyHandler();
            });
        }

        /// <summary>
        /// This property and the ones below it each create a CurrentChildGridHelper on first read
        /// and reuse it afterwards. Each helper is tied to one grid view, for example
        /// PozycjeTabeliCen to gridView4.
        /// </summary>
        public ICurrencyProvider<towTowarMagazyn> Magazyny
        {
            get
            {
                if (_Magazyny == null) _Magazyny = new CurrentChildGridHelper<towTowarMagazyn>(this.gridViewMagazyny);
                return _Magazyny;
            }
        }

        public ICurrencyProvider<towReceptura> Receptury
        {
            get
            {
                if (_Receptury == null) _Receptury = new CurrentChildGridHelper<towReceptura>(this.gridViewReceptury);
                return _Receptury;
            }
        }

        public ICurrencyProvider<towRecepturaPozycja> PozycjeReceptury
        {
            get
            {
                if (_PozycjeReceptury == null) _PozycjeReceptury = new CurrentChildGridHelper<towRecepturaPozycja>(this.gridViewPozycjeReceptury);
                return _PozycjeReceptury;
            }
        }

        public ICurrencyProvider<towPozycjaTabeliCen> PozycjeTabeliCen
        {
            get
            {
                if (_PozycjeTabeliCen == null) _PozycjeTabeliCen = new CurrentChildGridHelper<towPozycjaTabeliCen>(this.gridView4);
                return _PozycjeTabeliCen;
            }
        }

        public ICurrencyProvider<towKodKreskowy> KodyKreskowe
        {
            get
            {
                if (_KodyKreskowe == null) _KodyKreskowe = new CurrentChildGridHelper<towKodKreskowy>(this.KodKreskowyGridView);
                return _KodyKreskowe;
            }
        }

        public ICurrencyProvider<towJednostkaMiary> JednostkiMiary
        {
            get
            {
                if (_JednostkiMiary == null) _JednostkiMiary = new CurrentChildGridHelper<towJednostkaMiary>(this.JednostkiDodatkoweGridView);
                return _JednostkiMiary;
            }
        }
        public ICurrencyProvider<towOpakowanieJednostkiMiary> OpakowanieJednostkiMiary
        {
            get
            {
                if (_OpakowanieJednostkiMiary == null) _OpakowanieJednostkiMiary = new CurrentChildGridHelper<towOpakowanieJednostkiMiary>(this.OpakowanieGridView);
                return _OpakowanieJednostkiMiary;
            }
        }

        private void gridViewPozycjeReceptury_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // On the new-item row of recipe items, focus is forced to the product name column. The
            // check avoids setting the column again when it is already focused.
            if (gridViewPozycjeReceptury.IsNewItemRow(e.FocusedRowHandle))
            {
                if (gridViewPozycjeReceptury.FocusedColumn != colPozycjaRecepturyNazwaTowaru)
                {
                    gridViewPozycjeReceptury.FocusedColumn = colPozycjaRecepturyNazwaTowaru;
                }
            }
        }

        /// <summary>
        /// Locks the warehouse symbol column for items whose product type id is 0 or 2. Every other
        /// column, and every other type, stays editable.
        /// </summary>
        private void gridViewPozycjeReceptury_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            towRecepturaPozycja current = this.CurrentPozycjaReceptury;
            if (current == null) return;

            if (gridViewPozycjeReceptury.FocusedColumn == this.colPozycjaRecepturySymbolMagazynu)
            {
                if (current.IdTypuTowaru == 2 || current.IdTypuTowaru == 0)
                    e.Cancel = true;
                else
                {
                }
            }
        }

        /// <summary>
        /// Both getters return the grid controls as object, so callers must cast them to use them.
        /// </summary>
        internal object GetRecepturyGridControl()
        {
            return this.towRecepturaGridControl;
        }

        internal object GetPozycjeRecepturyGridControl()
        {
            return this.towRecepturaPozycjaGridControl;
        }

        internal void PosortujPozycjeRecepturyWedlugLp()
        {
            // All existing sort columns are cleared first, which leaves Lp as the only sort column
            // with SortIndex 0.
            gridViewPozycjeReceptury.SortInfo.ClearSorting();
            this.colPozycjaRecepturyLp.SortIndex = 0;
        }

        /// <summary>
        /// Lets the presenter run the same item binding that focus and validation events trigger.
        /// </summary>
        internal void Rebind()
        {
            GridPozycjeRecepturyHandler();
        }

        private void gridView3_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// The presenter dataset's current row, or null when it is not a towTowar. Callers below
        /// use it without a null check.
        /// </summary>
        towTowar towTowarCurrent
        {
            get
            {
                return _presenter.Scope.DataSet.Current as towTowar;
            }
        }

        private void KodKreskowyGridView_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A saved barcode (IdKodu &gt; 0) gets its category from the presenter. A new barcode
        /// without a category gets a clone of the product's category, so editing the variant's
        /// parameters does not change the product's own category. The clone's inherited and own
        /// parameters are then passed to WykluczParametrowTowaru.
        /// </summary>
        public void UstawParametryPartii(towKodKreskowy kd)
        {
            if (kd.IdKodu > 0)
                _presenter.PobierzKategorie(kd);
            else
            {
                if (kd.parKategoria == null && towTowarCurrent.parKategoria != null)
                {
                    var clone = towTowarCurrent.parKategoria.Clone();
                    towKodKreskowy.parKategoriaProperty.Load(kd, clone);

                    _presenter.WykluczParametrowTowaru(kd.parKategoria.ParametryDziedziczone);
                    _presenter.WykluczParametrowTowaru(kd.parKategoria.parParametrs);
                }
            }
            UstawParametry(kd);
        }

        /// <summary>
        /// Rebuilds the parameter navigator for a barcode, with inherited parameters first and its
        /// own parameters after them, between BeginUpdate and EndUpdate. A barcode without a
        /// category leaves the navigator as it was.
        /// </summary>
        public void UstawParametry(towKodKreskowy kd)
        {
            if (kd.parKategoria == null) return;

            ParametryNavControl.BeginUpdate();

            ParametryNavControl.Groups.Clear();

            foreach (var parametr in kd.parKategoria.ParametryDziedziczone)
            {
                parKategoriaEditorControl.DodajParametr(parametr, this.ParametryNavControl, true);
            }

            foreach (var parametr in kd.parKategoria.parParametrs)
            {
                parKategoriaEditorControl.DodajParametr(parametr, this.ParametryNavControl, true);
            }

            this.ParametryNavControl.EndUpdate();

            // Each call attaches another ChildChanged handler. From then on, any change in the
            // category's children rewrites kd.Parametry from PobierzParametry.
            kd.parKategoria.ChildChanged += (o, e) =>
                {
                    kd.Parametry = kd.parKategoria.PobierzParametry();
                };
        }

        private void KodKreskowyGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }

        /// <summary>
        /// Ustawia checkboxa decydującego o tym czy towar ma warianty zgodnie ze stanem danego towaru.
        /// </summary>
        public void UstawCzyWariantWymagany()
        {
            // Example: with no barcodes and CzyWariantWymagany true, the flag is reset to false
            // and the checkbox is hidden. A null flag counts as false and stays null.
            bool c = towTowarCurrent.towKodKreskowys.Count > 0;

            if (!c && (towTowarCurrent.CzyWariantWymagany ?? false) == true) towTowarCurrent.CzyWariantWymagany = false;

            CzyWariantWymaganyCheckBox.Visible = c;
        }

        /// <summary>
        /// A new barcode row starts named "&lt;auto&gt;" with the product's base unit. If the
        /// product has a category, the row gets a clone of it, and both parameter lists are passed
        /// to SprawdzParametry with false.
        /// </summary>
        private void KodKreskowyGridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var kd = this.KodKreskowyGridView.GetRow(e.RowHandle) as towKodKreskowy;
            kd.Nazwa = "<auto>";
            kd.IdJednostki = towTowarCurrent.IdJednostkiPodstawowej;
            kd.NazwaJednostki = towTowarCurrent.JmPodstawowaNazwa;

            if (towTowarCurrent.parKategoria != null)
            {
                kd.parKategoria = towTowarCurrent.parKategoria.Clone();
                _presenter.SprawdzParametry(kd.parKategoria.ParametryDziedziczone, false);
                _presenter.SprawdzParametry(kd.parKategoria.parParametrs, false);
            }
        }

        internal void UstawParametryDostepny(bool p)
        {
            // Parameters are reloaded only when they become available and a barcode is focused.
            // The navigator's visibility follows p either way.
            if (p && KodyKreskowe.Current != null)
                UstawParametryPartii(KodyKreskowe.Current);
            this.ParametryNavControl.Visible = p;
        }

        /// <summary>
        /// Yields one error provider, TypElementuErrorProvider.
        /// </summary>
        public IEnumerable<Component> ErrorProviders
        {
            get
            {
                yield return this.TypElementuErrorProvider;
            }

        }

        private void CzyCenaIndywidualnaDlaKoduCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The new value is written to the focused barcode before prices are fetched, so
            // PobierzCenyKodu already sees it. With no focused barcode nothing happens.
            var kod = KodyKreskowe.Current;
            if (kod == null) return;
            kod.CzyCenaIndywidualna = (bool)e.NewValue;

            PobierzCenyKodu(KodyKreskowe.Current);
            UstawCenaKoduPanel(kod);
        }

        /// <summary>
        /// Ustawia widoczność panelu z cenami zgodnie z ustawieniami
        /// </summary>
        private void UstawCenaKoduPanel(towKodKreskowy kod)
        {
            // Acts only when visibility differs from the flag, so calls with an unchanged flag do
            // not resize anything. The panel is set to height 100 when shown and to 1 when hidden.
            if (this.CenaKoduControl.Visible != kod.CzyCenaIndywidualna)
            {
                this.CenaKoduControl.Visible = kod.CzyCenaIndywidualna;
                if (kod.CzyCenaIndywidualna) this._presenter.Scope.ViewForm.SetControlHeight(this.CenaKoduPanel, 100);
                else this._presenter.Scope.ViewForm.SetControlHeight(this.CenaKoduPanel, 1);
				}
       }

        private void KodKreskowyGridView_RowCountChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the packaging grid to the focused additional unit. Product types 2 and 5 get no
        /// packaging, and so does an empty focus.
        /// </summary>
        private void JednostkiDodatkoweGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            towJednostkaMiary current = JednostkiDodatkoweGridView.GetFocusedRow() as towJednostkaMiary;

            if (current == null)
                towOpakowanieJednostkiMiarysBindingSource.DataSource = null;
            else
            {
                if (towTowarCurrent.IdTypuTowaru == 2 || towTowarCurrent.IdTypuTowaru == 5)
                {
                    towOpakowanieJednostkiMiarysBindingSource.DataSource = null;
                }
                else if (current.towOpakowanieJednostkiMiarys == null)
                {
                    // Unlike recipe items, each packaging request makes its own freeze and
                    // unfreeze pair with no counter. The callback binds the packaging of the unit
                    // it captured, even if focus has moved in the meantime.
                    current.BeginGettowOpakowanieJednostkiMiarys((o, e2) =>
                    {
                        towOpakowanieJednostkiMiarysBindingSource.DataSource = current.towOpakowanieJednostkiMiarys;
                        Cops.Ui.UnFreeze();
                    });
                    Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
                }
                else
                {
                    towOpakowanieJednostkiMiarysBindingSource.DataSource = current.towOpakowanieJednostkiMiarys;
                }
            }
        }

        /// <summary>
        /// For product types 2 and 5, packaging is unbound and disabled, and every non-empty
        /// packaging list of the additional units is emptied. For other types, the focus handler
        /// runs with null arguments, which it never reads, to rebind the focused unit's packaging,
        /// and packaging is then enabled.
        /// </summary>
        internal void UstawOpakowanieDostepne()
        {
            if (towTowarCurrent.IdTypuTowaru == 2 || towTowarCurrent.IdTypuTowaru == 5)
            {
                towOpakowanieJednostkiMiarysBindingSource.DataSource = null;
                OpakowanieControl.Enabled = false;
                foreach (var jm in towTowarCurrent.towJednostkaMiaryDodatkowas)
                {
                    if (jm.towOpakowanieJednostkiMiarys != null && jm.towOpakowanieJednostkiMiarys.Count > 0)
                        jm.towOpakowanieJednostkiMiarys.Clear();
                }

            }
            else
            {
                JednostkiDodatkoweGridView_FocusedRowChanged(null, null);
                OpakowanieControl.Enabled = true;
            }
        }
    }
}
