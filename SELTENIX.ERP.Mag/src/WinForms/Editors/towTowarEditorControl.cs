/*
 * Declares the fields and disposal of a WinForms editor control for towTowar items. The control is
 * a partial UserControl that implements the view, binding-source container, fixed-properties and
 * error-provider container interfaces. Its fields hold the DevExpress text, spin, calc, memo,
 * rich-edit and auto-complete editors, several grid controls with their views, columns and
 * in-place repository items, and the BindingSources that feed those grids. A presenter reference,
 * a latency controller and seven currency providers, one for each related entity collection,
 * complete its state. Disposal releases the components container before handing off to the base
 * control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Controls.FixedProps;
using Res = SELTENIX.ERP.Mag.Client.Properties.Resources;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    [DifferInAppVars(Settings = "name:BiznesStart,app:SELTENIX.Biznes,vars:START")]
    [EditorControl(ScopedType = typeof(towTowar))]
    [DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
    [DifferInAppVars(Settings = "name:FakturaKomfortPlus,app:SELTENIX.Faktura,vars:KOMFORT,PREMIUM,ULTIMA")]
    public partial class towTowarEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer, IFixedPropertiesProvider, IErrorProviderContainer
    {
        #region fields
        /// <summary>
        /// Public, so any code holding the control can reach its main binding source directly.
        /// </summary>
        public BindingSource BindingSource;
        /// <summary>
        /// Presenter paired with this view, kept per instance so each open editor has its own.
        /// </summary>
        private towTowarEditorPresenter _presenter;
        /// <summary>
        /// Array of controls kept together as one set.
        /// </summary>
        private Control[] _towControls;
        /// <summary>
        /// Static, so a single delegate value is shared by every instance of this control rather
        /// than held per editor.
        /// </summary>
        private static Action<FixedGridProperties> bhb;
        private TextEdit NazwaControl;
        private MemoEdit OpisControl;
        private TextEdit PkwiuControl;
        private TextEdit SwwControl;
        private SpinEdit StanMaksymalnyControl;
        private SpinEdit StanMinimalnyControl;
        /// <summary>
        /// Separate auto-complete editors for the sales and purchase VAT rates, so each rate is
        /// chosen on its own.
        /// </summary>
        private AutoCompleteTextEditor StawkaVatSprzedazyControl;
        private AutoCompleteTextEditor StawkaVatZakupuControl;
        /// <summary>
        /// Binding source for the price grid, kept apart from the main BindingSource so the grid
        /// rows can be bound and navigated on their own.
        /// </summary>
        private BindingSource towCenaTowarusBindingSource;
        private GinaGridControl CenyControl;
        private GinaGridView gridView3;
        private GridColumn colCenaNetto;
        private GridColumn colMarza;
        private GridColumn colNarzut;
        private GridColumn colNazwaTypuCeny1;
        private GridColumn colCenaBrutto;
        private AutoCompleteTextEditor ProducentControl;
        private AutoCompleteTextEditor DostawcaPodstawowyControl;
        private TextEdit WwwProducentaControl;
        private TextEdit IndeksProducentaControl;
        /// <summary>
        /// Several ExtendedErrorProvider fields are declared below, each named after the binding
        /// source or collection it follows, so validation errors can be shown separately for the
        /// main item, extra units, barcodes, recipes and recipe lines.
        /// </summary>
        private ExtendedErrorProvider extendedErrorProvider;
        private GridColumn colZysk;
        /// <summary>
        /// Public, like metodaWydawaniaTowaruControl and FunduszPromocjiControl, so code outside
        /// the class can reach these auto-complete editors directly.
        /// </summary>
        public AutoCompleteTextEditor RodzajControl;
        private GinaGridControl JednostkiDodatkoweControl;
        private GinaGridView JednostkiDodatkoweGridView;
        private GridColumn colPrzelicznik;
        private GridColumn colCzyJednostkaSprzedazy;
        private GridColumn colCzyJednostkaZakupu;
        /// <summary>
        /// A repository item is an in-place editor definition that grid columns share instead of
        /// each one holding its own editor instance.
        /// </summary>
        private AutoCompleteRepositoryItem autoCompleteNazwaRI;
        private GridColumn colMarza1;
        private GridColumn colNarzut1;
        /// <summary>
        /// The repositoryItemSpinEdit and repositoryItemCheckEdit fields below are in-place editors
        /// for grid cells; the numbered ones carry designer-style names, while the named ones fit
        /// their use, such as quantity, price or margin cells.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private TextEdit IndeksDostawcyControl;
        private TextEdit WwwDostawcyControl;
        private GridColumn colCzyPodzielna;
        private ExtendedErrorProvider extendedErrorProviderJednostkiBindingSource;
        private AutoCompleteTextEditor GrupaTowaruControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        public AutoCompleteTextEditor metodaWydawaniaTowaruControl;
        /// <summary>
        /// Public binding sources for the extra units, barcodes, price-table positions, recipes,
        /// recipe lines and packaging, so their lists can be reached directly from outside the
        /// control.
        /// </summary>
        public BindingSource towJednostkaMiaryDodatkowasBindingSource;
        private GinaGridControl KodyKreskoweControl;
        private GinaGridView KodKreskowyGridView;
        private GridColumn colKodKreskowyKodKreskowy;
        public BindingSource towKodKreskowysBindingSource;
        private GridColumn colKodKreskowyIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCena;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMarza;
        private ExtendedErrorProvider extendedErrorProvidertowKodKreskowysBindingSource;
        private ButtonEdit IndeksControl;
        private GridColumn colCzyJednostkaPodstawowa;
        private GridColumn colWysokosc;
        private GridColumn colSzerokosc;
        private GridColumn colGlebokosc;
        private GridColumn colWagaNetto;
        private GridColumn colWagaBrutto;
        private GridColumn colKodKreskowyCzyDomyslny;
        private GinaGridControl PozycjaTabeliCenControl;
        private GinaGridView gridView4;
        private GridColumn colIndeks;
        private GridColumn colNazwa;
        public BindingSource towPozycjaTabeliCensBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private GridColumn colTabelaNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditCena;
        private GridColumn colNazwaJednostki;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit czyPodstawowaCheckEdit;
        private GridColumn colKodKreskowyNazwaJednostki;
        /// <summary>
        /// Check box for the VAT-margin flag of the item, bound as a plain yes or no value.
        /// </summary>
        private CheckEdit czyVATMarzaControl;
        private GinaPanel gridPanel;
        private GridColumn colMarzaBrutto;
        private GridColumn colMarzaNetto;
        private GridColumn colMarzaVAT;
        private GridColumn colPozycjaRecepturyIlosc;
        private GinaGridControl towRecepturaPozycjaGridControl;
        private GinaGridView gridViewPozycjeReceptury;
        private AutoCompleteTextEditor TypTowaruControl;
        private GinaGridControl towRecepturaGridControl;
        private GinaGridView gridViewReceptury;
        private GridColumn colRecepturaNazwa;
        private GridColumn colPozycjaRecepturyNazwaTowaru;
        public BindingSource towRecepturaPozycjaBindingSource;
        public BindingSource towRecepturaBindingSource;
        /// <summary>
        /// Rich-edit and highlight-syntax controls exist for both the long and the short
        /// description, so each text can be edited in rich form and as marked-up source.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl EcOpisControl;
        private TextEdit EcNazwaControl;
        private GinaHighlightSyntaxControl EcOpisHtml;
        private CheckEdit EcCzyDostepny;
        private GridColumn colRecepturaCzyDomyslna;
        private ExtendedErrorProvider extendedErrorProvidertowRecepturas;
        private ExtendedErrorProvider extendedErrorProviderPozycjeReceptur;
        private GridColumn colPozycjaRecepturyNazwaJednostkiMiary;
        private GridColumn colRecepturaOpis;
        private GridColumn colPozycjaRecepturyCenaZakupuNetto;
        private GridColumn colPozycjaRecepturyWartoscZakupuNetto;
        private GridColumn colPozycjaRecepturySymbolMagazynu;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private GridColumn colPozycjaRecepturyIndeksTowaru;
        private GridColumn colPozycjaRecepturyLp;
        private SpinEdit CzasRealizacjiDostawyControl;
        private CalcEdit CenaBazowaControl;
        public AutoCompleteTextEditor FunduszPromocjiControl;
        private GridColumn colSymbolWaluty;
        private GridColumn colKursWaluty;
        private GridColumn colOpisCeny;
        private GridColumn colOpisRabat;
        private CheckEdit CzyPojedynczaPartiaControl;
        private DevExpress.XtraNavBar.NavBarControl ParametryNavControl;
        private GridColumn colKodKreskowyParametry;
        private GinaPanel ParametryControl;
        private GinaHighlightSyntaxControl EcOpisKrotkiHtml;
        private DevExpress.XtraRichEdit.RichEditControl EcOpisKrotkiControl;
        private CheckEdit CzyAktywnyControl;
        /// <summary>
        /// Warehouse grid typed as the plain DevExpress GridControl and GridView, unlike the other
        /// grids in this control, which use GinaGridControl and GinaGridView.
        /// </summary>
        private DevExpress.XtraGrid.GridControl towTowarMagazynsControl;
        private BindingSource towTowarMagazynsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMagazyny;
        private GridColumn colSymbolMagazynu;
        private GridColumn colNazwaMagazynu;
        private GridColumn colWidoczny;
        /// <summary>
        /// Control extender that adds extra properties to other controls on this editor.
        /// </summary>
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender controlExtender1;
        private GridColumn colKodKreskowyCzyCenaIndywidualna;
        /// <summary>
        /// Check editor for the barcode column that marks an individual price, paired with the
        /// CenaKoduControl grid and its binding source for per-barcode prices.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CzyCenaIndywidualnaDlaKoduCheckEdit;
        private GinaGridControl CenaKoduControl;
        private GinaGridView CenaKoduGridView;
        private BindingSource towCenaKoduKreskowegosBindingSource;
        private GridColumn colNazwaTypuCeny;
        private GridColumn colCenaNetto1;
        private GridColumn colCenaBrutto1;
        private GinaPanel CenaKoduPanel;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private GridColumn colKodKreskowyNazwa;
        private GridColumn colKodKreskowyOpis;
        private GridColumn colKodWariantu;
        private CheckEdit CzyWariantWymaganyCheckBox;
        private GinaPanel CzyWariantWymaganyControl;
        private GinaGridControl OpakowanieControl;
        private GinaGridView OpakowanieGridView;
        private GridColumn colNazwaOpakowania;
        private GridColumn colIlosc;
        public BindingSource towOpakowanieJednostkiMiarysBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private GridColumn colIndeks1;
        /// <summary>
        /// Latency controller tied by name to the base price editor.
        /// </summary>
        private SELTENIX.Core.Interfaces.LatencyController cenaBazowaLC;
        /// <summary>
        /// One currency provider per related collection, typed by its entity, so each collection
        /// has its own provider rather than sharing one.
        /// </summary>
        private ICurrencyProvider<towTowarMagazyn> _Magazyny;
        private ICurrencyProvider<towReceptura> _Receptury;
        private ICurrencyProvider<towRecepturaPozycja> _PozycjeReceptury;
        private ICurrencyProvider<towPozycjaTabeliCen> _PozycjeTabeliCen;
        private ICurrencyProvider<towKodKreskowy> _KodyKreskowe;
        private ICurrencyProvider<towJednostkaMiary> _JednostkiMiary;
        private ICurrencyProvider<towOpakowanieJednostkiMiary> _OpakowanieJednostkiMiary;
        #endregion

        #region methods
        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() and false when
        /// called from a finalizer, so managed components are released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers an instance whose components container was never created, so
            // disposal does not throw.
            if (disposing && components != null) components.Dispose();
            // Always called, even when components is null, so the base UserControl still releases
            // its window handle and child controls.
            base.Dispose(disposing);
        }
        #endregion
    }
}
