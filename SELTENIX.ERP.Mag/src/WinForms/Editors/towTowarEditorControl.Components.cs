/*
 * Edits one towTowar in a WinForms control whose editors and grids all bind to a single
 * BindingSource. The child sources take their rows from that source or from each other through
 * DataMember, so recipe positions follow the focused recipe and barcode prices follow the focused
 * barcode. FixedProperties reads the current item on each enumeration and reports the constraints
 * it implies for the record type and product kind. ValidateSelf sends one named error provider to
 * its validator. A sales VAT rate that becomes empty can start a bulk-rate selector for the item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    [DifferInAppVars(Settings = "name:BiznesStart,app:SELTENIX.Biznes,vars:START")]
    [DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
    [DifferInAppVars(Settings = "name:FakturaKomfortPlus,app:SELTENIX.Faktura,vars:KOMFORT,PREMIUM,ULTIMA")]
    public partial class towTowarEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer, IErrorProviderContainer, SELTENIX.Core.Controls.FixedProps.IFixedPropertiesProvider
    {
        Dictionary<towTowar, GinaPanel> panels;
        GinaPanel tmpPanel;
        private bool canChangeControlIsCheckedState;
        private bool firstTime = false;

        #region Publiczne wlasciwosci


        #endregion

        #region Zdarzenia

        /// <summary>
        /// Runs on every edit of the sales VAT editor. It only goes on when an item is current and
        /// its StawkaVatSprzedazy has become null, so choosing a real rate never shows the prompt.
        /// </summary>
        private void StawkaVatSprzedazyControl_EditValueChanged(object sender, EventArgs e)
        {
            towTowar towTowar = BindingSource.Current as towTowar;
            if ((towTowar == null) || (towTowar.StawkaVatSprzedazy != null)) return;

            // The prompt defaults to the first button (Yes). Only the Yes and OK cases start the
            // selector.
            switch (MessageBoxEx.Show(this.FindForm(),
                ResourceHelper.GetString("StawakVATChange"),
                ResourceHelper.GetCaption("StawakZbiorczaChange"),
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button1))
            {
                case DialogResult.Yes:
                case DialogResult.OK:
                    // The selector is set to single selection with its find view opened, and the
                    // same resource string serves for all three of its texts.
                    var op = new StawkaVatZbiorczaSelectorEditor(this.FindForm(),
                        ResourceHelper.GetString("StawakZbiorczaChange"),
                        ResourceHelper.GetString("StawakZbiorczaChange"),
                        ResourceHelper.GetString("StawakZbiorczaChange"),
                        ResourceHelper.GetBitmap("Rate16"),
                        new SelectorOperatorConfiguration
                        {
                            AnySelect = true,
                            MultiSelect = false,
                            OpenFind = true,
                        });
                    // The selector is applied to the current item. No, Cancel and any other result
                    // fall to default and leave the item unchanged.
                    op.Execute(towTowar);

                    break;
                default:
                    break;
            }
        }



        #endregion

        #region IFixedPropertiesProvider Members

        public IEnumerable<IFixedProperty> FixedProperties
        {
            // The getter is an iterator, so BindingSource.Current is read again on each
            // enumeration and not when the property is fetched. With no current towTowar the
            // sequence is empty.
            get
            {
                towTowar current = BindingSource.Current as towTowar;
                if (current != null)
                {
                    // A null item gives only the required Zbiorczy=true entry and none of the VAT,
                    // invoice or type entries below.
                    if (current.IsNullTowar)
                    {
                        yield return new FixedProperty
                                     {
                                         Id = "Zbiorczy",
                                         Required = true,
                                         Value = true
                                     };
                    }
                    else
                    {
                        // The sales and purchase VAT rates are fixed only when already set, so an
                        // empty rate stays editable.
                        if (current.IdStawkiVatSprzedazy != null) yield return new FixedProperty
                                                                               {
                                                                                   Id = "IdStawkiVatSprzedazy",
                                                                                   Required = true,
                                                                                   Value = current.IdStawkiVatSprzedazy
                                                                               };
                        if (current.IdStawkiVatZakupu != null) yield return new FixedProperty
                                                                            {
                                                                                Id = "IdStawkiVatZakupu",
                                                                                Required = true,
                                                                                Value = current.IdStawkiVatZakupu
                                                                            };
                        // Every non-null item gets the invoice-part filter, whatever its kind.
                        yield return new FixedProperty {Id = ErrorProviderNames.EditTowarInvoicePart, Filter = towTowarSzczegolyFilter.InvoicePartNoServices};

                        // The Services filter needs both conditions. If the parameter group
                        // exists, a Usługa item matches none of the later kinds and gets AnyTowar.
                        // For example, RodzajTowaru "Usługa" with the group present passes each
                        // else-if and reaches the last else.
                        if (!ParametryNavControl.GroupExists(NawigacjaParametryControl.Nazwa) && current.RodzajTowaru == RodzajTowaruEnum.Usługa.ToString())
                        {
                            yield return new FixedProperty {Id = ErrorProviderNames.TowarType, Filter = towTowarSzczegolyFilter.Services};
                        }
                        else if (current.RodzajTowaru == RodzajTowaruEnum.Towar.ToString())
                        {
                            yield return new FixedProperty {Id = ErrorProviderNames.TowarType, Filter = towTowarSzczegolyFilter.WyrobGotowy};
                        }
                        else if (current.RodzajTowaru == RodzajTowaruEnum.Kompozycja.ToString())
                        {
                            yield return new FixedProperty {Id = ErrorProviderNames.TowarType, Filter = towTowarSzczegolyFilter.Kompozycja};
                        }
                        else if (current.RodzajTowaru == RodzajTowaruEnum.Produkt.ToString())
                        {
                            yield return new FixedProperty {Id = ErrorProviderNames.TowarType, Filter = towTowarSzczegolyFilter.Produkt};
                            // Produkt is the only kind that also fixes TowarRodzajMarzy, so it
                            // yields two entries here.
                            yield return new FixedProperty {Id = ErrorProviderNames.TowarRodzajMarzy, Filter = towTowarSzczegolyFilter.Produkt};
                        }
                        else
                        {
                            yield return new FixedProperty {Id = ErrorProviderNames.TowarType, Filter = towTowarSzczegolyFilter.AnyTowar};
                        }

                        var wydatek = false;

                        // A null FunduszPromocji counts as not spent, so the entry below is
                        // yielded only for a fund whose status equals Wydatkowany.
                        if (current.FunduszPromocji != null && current.FunduszPromocji.Status == StatusyFunduszuPromocjiEnum.Wydatkowany.ToString())
                        {
                            wydatek = true;
                        }

                        if (wydatek)
                        {
                           yield return new FixedProperty { Id = ErrorProviderNames.FunduszPromocjiPoWydatkowaniu, Required = false };
                        }
                    }
                }
            }
        }

        #endregion

        #region IErrorProviderContainer Members

        /// <summary>
        /// Only EditTowarPozycjeReceptur triggers validation. Any other provider name, null
        /// included, does nothing.
        /// </summary>
        public void ValidateSelf(string errorProviderName)
        {
            if (errorProviderName == ErrorProviderNames.EditTowarPozycjeReceptur)
            {
                ValidateEditTowarPozycjeReceptur();
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The generated layout creates each component between its BeginInit and EndInit pair. It
        /// makes BindingSource, typed as towTowar, the root of the data chain. Each error provider
        /// watches one binding source, so errors show at the level of the item, its units,
        /// barcodes, recipes or recipe positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label indeksLabel;
            System.Windows.Forms.Label opisLabel;
            System.Windows.Forms.Label pKWiULabel;
            System.Windows.Forms.Label sWWLabel;
            System.Windows.Forms.Label stanMaksymalnyLabel;
            System.Windows.Forms.Label stanMinimalnyLabel;
            System.Windows.Forms.Label idStawkiVatSprzedazyLabel;
            System.Windows.Forms.Label idStawkiVatZakupuLabel;
            System.Windows.Forms.Label rodzajLabel;
            System.Windows.Forms.Label idProducentaLabel;
            System.Windows.Forms.Label idDostawcyLabel1;
            System.Windows.Forms.Label wwwProducentaLabel;
            System.Windows.Forms.Label indeksProducentaLabel;
            System.Windows.Forms.Label cenaBazowaLabel;
            System.Windows.Forms.Label wwwDostawcyLabel1;
            System.Windows.Forms.Label indeksDostawcyLabel1;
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
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator6 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator6 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator7 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator7 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label czyVATMarzaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator8 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator8 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label ecNazwaLabel;
            System.Windows.Forms.Label ecOpisLabel;
            System.Windows.Forms.Label ecCzyDostepnyLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator9 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator9 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator10 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.StawkaVatSprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.StawkaVatZakupuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.ProducentControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DostawcaPodstawowyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RodzajControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.GrupaTowaruControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.metodaWydawaniaTowaruControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TypTowaruControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.FunduszPromocjiControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.towRecepturaGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.towRecepturaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewReceptury = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colRecepturaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecepturaCzyDomyslna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecepturaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            this.PkwiuControl = new DevExpress.XtraEditors.TextEdit();
            this.SwwControl = new DevExpress.XtraEditors.TextEdit();
            this.StanMaksymalnyControl = new DevExpress.XtraEditors.SpinEdit();
            this.StanMinimalnyControl = new DevExpress.XtraEditors.SpinEdit();
            this.towCenaTowarusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CenyControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView3 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCena = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarza1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMarza = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNarzut1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNazwaTypuCeny1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZysk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarzaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarzaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarzaVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbolWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WwwProducentaControl = new DevExpress.XtraEditors.TextEdit();
            this.IndeksProducentaControl = new DevExpress.XtraEditors.TextEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.towJednostkaMiaryDodatkowasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.JednostkiDodatkoweControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.JednostkiDodatkoweGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaJednostki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzelicznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCzyPodzielna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyJednostkaPodstawowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.czyPodstawowaCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCzyJednostkaSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCzyJednostkaZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWysokosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSzerokosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGlebokosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWagaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWagaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.autoCompleteNazwaRI = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.WwwDostawcyControl = new DevExpress.XtraEditors.TextEdit();
            this.IndeksDostawcyControl = new DevExpress.XtraEditors.TextEdit();
            this.extendedErrorProviderJednostkiBindingSource = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.towKodKreskowysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.KodyKreskoweControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.KodKreskowyGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colKodKreskowyKodKreskowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodKreskowyNazwaJednostki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodKreskowyIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIlosc = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colKodKreskowyCzyDomyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodKreskowyParametry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodKreskowyCzyCenaIndywidualna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CzyCenaIndywidualnaDlaKoduCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colKodKreskowyNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodKreskowyOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodWariantu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extendedErrorProvidertowKodKreskowysBindingSource = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.IndeksControl = new DevExpress.XtraEditors.ButtonEdit();
            this.towPozycjaTabeliCensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PozycjaTabeliCenControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView4 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colTabelaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisCeny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEditCena = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.czyVATMarzaControl = new DevExpress.XtraEditors.CheckEdit();
            this.gridPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.towRecepturaPozycjaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.towRecepturaPozycjaGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridViewPozycjeReceptury = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colPozycjaRecepturyLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozycjaRecepturyNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozycjaRecepturySymbolMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozycjaRecepturyNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozycjaRecepturyIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPozycjaRecepturyCenaZakupuNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozycjaRecepturyWartoscZakupuNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozycjaRecepturyIndeksTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EcNazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.EcOpisControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.EcOpisHtml = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.EcCzyDostepny = new DevExpress.XtraEditors.CheckEdit();
            this.extendedErrorProvidertowRecepturas = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.extendedErrorProviderPozycjeReceptur = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.CzasRealizacjiDostawyControl = new DevExpress.XtraEditors.SpinEdit();
            this.CenaBazowaControl = new DevExpress.XtraEditors.CalcEdit();
            this.CzyPojedynczaPartiaControl = new DevExpress.XtraEditors.CheckEdit();
            this.ParametryNavControl = new DevExpress.XtraNavBar.NavBarControl();
            this.ParametryControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.EcOpisKrotkiControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.EcOpisKrotkiHtml = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.CzyAktywnyControl = new DevExpress.XtraEditors.CheckEdit();
            this.towTowarMagazynsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.towTowarMagazynsControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewMagazyny = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSymbolMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidoczny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.controlExtender1 = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.CzyWariantWymaganyCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.CenaKoduControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.towCenaKoduKreskowegosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CenaKoduGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaTypuCeny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCenaBrutto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CenaKoduPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.CzyWariantWymaganyControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.OpakowanieControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.towOpakowanieJednostkiMiarysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OpakowanieGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaOpakowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colIndeks1 = new DevExpress.XtraGrid.Columns.GridColumn();
            nazwaLabel = new System.Windows.Forms.Label();
            indeksLabel = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            pKWiULabel = new System.Windows.Forms.Label();
            sWWLabel = new System.Windows.Forms.Label();
            stanMaksymalnyLabel = new System.Windows.Forms.Label();
            stanMinimalnyLabel = new System.Windows.Forms.Label();
            idStawkiVatSprzedazyLabel = new System.Windows.Forms.Label();
            idStawkiVatZakupuLabel = new System.Windows.Forms.Label();
            rodzajLabel = new System.Windows.Forms.Label();
            idProducentaLabel = new System.Windows.Forms.Label();
            idDostawcyLabel1 = new System.Windows.Forms.Label();
            wwwProducentaLabel = new System.Windows.Forms.Label();
            indeksProducentaLabel = new System.Windows.Forms.Label();
            cenaBazowaLabel = new System.Windows.Forms.Label();
            wwwDostawcyLabel1 = new System.Windows.Forms.Label();
            indeksDostawcyLabel1 = new System.Windows.Forms.Label();
            czyVATMarzaLabel = new System.Windows.Forms.Label();
            ecNazwaLabel = new System.Windows.Forms.Label();
            ecOpisLabel = new System.Windows.Forms.Label();
            ecCzyDostepnyLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatSprzedazyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatZakupuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProducentControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DostawcaPodstawowyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupaTowaruControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metodaWydawaniaTowaruControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypTowaruControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FunduszPromocjiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towRecepturaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towRecepturaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceptury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PkwiuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwwControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanMaksymalnyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanMinimalnyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towCenaTowarusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenyControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WwwProducentaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndeksProducentaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towJednostkaMiaryDodatkowasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkiDodatkoweControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkiDodatkoweGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPodstawowaCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteNazwaRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WwwDostawcyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndeksDostawcyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProviderJednostkiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towKodKreskowysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodyKreskoweControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodKreskowyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyCenaIndywidualnaDlaKoduCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvidertowKodKreskowysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndeksControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towPozycjaTabeliCensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaTabeliCenControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyVATMarzaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towRecepturaPozycjaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towRecepturaPozycjaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPozycjeReceptury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcNazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcCzyDostepny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvidertowRecepturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProviderPozycjeReceptur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasRealizacjiDostawyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyPojedynczaPartiaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryNavControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).BeginInit();
            this.ParametryControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CzyAktywnyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towTowarMagazynsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towTowarMagazynsControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMagazyny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWariantWymaganyCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaKoduControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towCenaKoduKreskowegosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaKoduGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaKoduPanel)).BeginInit();
            this.CenaKoduPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWariantWymaganyControl)).BeginInit();
            this.CzyWariantWymaganyControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpakowanieControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towOpakowanieJednostkiMiarysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpakowanieGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(81, 8);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // indeksLabel
            // 
            indeksLabel.AutoSize = true;
            indeksLabel.Location = new System.Drawing.Point(87, 34);
            indeksLabel.Name = "indeksLabel";
            indeksLabel.Size = new System.Drawing.Size(42, 13);
            indeksLabel.TabIndex = 8;
            indeksLabel.Text = "Indeks:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(98, 60);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 15;
            opisLabel.Text = "Opis:";
            // 
            // pKWiULabel
            // 
            pKWiULabel.AutoSize = true;
            pKWiULabel.Location = new System.Drawing.Point(81, 106);
            pKWiULabel.Name = "pKWiULabel";
            pKWiULabel.Size = new System.Drawing.Size(48, 13);
            pKWiULabel.TabIndex = 16;
            pKWiULabel.Text = "PKWi U:";
            // 
            // sWWLabel
            // 
            sWWLabel.AutoSize = true;
            sWWLabel.Location = new System.Drawing.Point(90, 132);
            sWWLabel.Name = "sWWLabel";
            sWWLabel.Size = new System.Drawing.Size(39, 13);
            sWWLabel.TabIndex = 17;
            sWWLabel.Text = "SWW:";
            // 
            // stanMaksymalnyLabel
            // 
            stanMaksymalnyLabel.AutoSize = true;
            stanMaksymalnyLabel.Location = new System.Drawing.Point(36, 236);
            stanMaksymalnyLabel.Name = "stanMaksymalnyLabel";
            stanMaksymalnyLabel.Size = new System.Drawing.Size(93, 13);
            stanMaksymalnyLabel.TabIndex = 23;
            stanMaksymalnyLabel.Text = "Stan Maksymalny:";
            // 
            // stanMinimalnyLabel
            // 
            stanMinimalnyLabel.AutoSize = true;
            stanMinimalnyLabel.Location = new System.Drawing.Point(48, 262);
            stanMinimalnyLabel.Name = "stanMinimalnyLabel";
            stanMinimalnyLabel.Size = new System.Drawing.Size(81, 13);
            stanMinimalnyLabel.TabIndex = 24;
            stanMinimalnyLabel.Text = "Stan Minimalny:";
            // 
            // idStawkiVatSprzedazyLabel
            // 
            idStawkiVatSprzedazyLabel.AutoSize = true;
            idStawkiVatSprzedazyLabel.Location = new System.Drawing.Point(4, 288);
            idStawkiVatSprzedazyLabel.Name = "idStawkiVatSprzedazyLabel";
            idStawkiVatSprzedazyLabel.Size = new System.Drawing.Size(125, 13);
            idStawkiVatSprzedazyLabel.TabIndex = 29;
            idStawkiVatSprzedazyLabel.Text = "Id Stawki Vat Sprzedazy:";
            // 
            // idStawkiVatZakupuLabel
            // 
            idStawkiVatZakupuLabel.AutoSize = true;
            idStawkiVatZakupuLabel.Location = new System.Drawing.Point(16, 314);
            idStawkiVatZakupuLabel.Name = "idStawkiVatZakupuLabel";
            idStawkiVatZakupuLabel.Size = new System.Drawing.Size(113, 13);
            idStawkiVatZakupuLabel.TabIndex = 31;
            idStawkiVatZakupuLabel.Text = "Id Stawki Vat Zakupu:";
            // 
            // rodzajLabel
            // 
            rodzajLabel.AutoSize = true;
            rodzajLabel.Location = new System.Drawing.Point(271, 112);
            rodzajLabel.Name = "rodzajLabel";
            rodzajLabel.Size = new System.Drawing.Size(43, 13);
            rodzajLabel.TabIndex = 35;
            rodzajLabel.Text = "Rodzaj:";
            // 
            // idProducentaLabel
            // 
            idProducentaLabel.AutoSize = true;
            idProducentaLabel.Location = new System.Drawing.Point(52, 365);
            idProducentaLabel.Name = "idProducentaLabel";
            idProducentaLabel.Size = new System.Drawing.Size(77, 13);
            idProducentaLabel.TabIndex = 37;
            idProducentaLabel.Text = "Id Producenta:";
            // 
            // idDostawcyLabel1
            // 
            idDostawcyLabel1.AutoSize = true;
            idDostawcyLabel1.Location = new System.Drawing.Point(55, 391);
            idDostawcyLabel1.Name = "idDostawcyLabel1";
            idDostawcyLabel1.Size = new System.Drawing.Size(69, 13);
            idDostawcyLabel1.TabIndex = 41;
            idDostawcyLabel1.Text = "Id Dostawcy:";
            // 
            // wwwProducentaLabel
            // 
            wwwProducentaLabel.AutoSize = true;
            wwwProducentaLabel.Location = new System.Drawing.Point(34, 417);
            wwwProducentaLabel.Name = "wwwProducentaLabel";
            wwwProducentaLabel.Size = new System.Drawing.Size(95, 13);
            wwwProducentaLabel.TabIndex = 42;
            wwwProducentaLabel.Text = "Www Producenta:";
            // 
            // indeksProducentaLabel
            // 
            indeksProducentaLabel.AutoSize = true;
            indeksProducentaLabel.Location = new System.Drawing.Point(29, 443);
            indeksProducentaLabel.Name = "indeksProducentaLabel";
            indeksProducentaLabel.Size = new System.Drawing.Size(100, 13);
            indeksProducentaLabel.TabIndex = 44;
            indeksProducentaLabel.Text = "Indeks Producenta:";
            // 
            // cenaBazowaLabel
            // 
            cenaBazowaLabel.AutoSize = true;
            cenaBazowaLabel.Location = new System.Drawing.Point(545, 34);
            cenaBazowaLabel.Name = "cenaBazowaLabel";
            cenaBazowaLabel.Size = new System.Drawing.Size(76, 13);
            cenaBazowaLabel.TabIndex = 54;
            cenaBazowaLabel.Text = "Cena Bazowa:";
            // 
            // wwwDostawcyLabel1
            // 
            wwwDostawcyLabel1.AutoSize = true;
            wwwDostawcyLabel1.Location = new System.Drawing.Point(272, 236);
            wwwDostawcyLabel1.Name = "wwwDostawcyLabel1";
            wwwDostawcyLabel1.Size = new System.Drawing.Size(87, 13);
            wwwDostawcyLabel1.TabIndex = 57;
            wwwDostawcyLabel1.Text = "Www Dostawcy:";
            // 
            // indeksDostawcyLabel1
            // 
            indeksDostawcyLabel1.AutoSize = true;
            indeksDostawcyLabel1.Location = new System.Drawing.Point(266, 262);
            indeksDostawcyLabel1.Name = "indeksDostawcyLabel1";
            indeksDostawcyLabel1.Size = new System.Drawing.Size(92, 13);
            indeksDostawcyLabel1.TabIndex = 58;
            indeksDostawcyLabel1.Text = "Indeks Dostawcy:";
            // 
            // StawkaVatSprzedazyControl
            // 
            this.StawkaVatSprzedazyControl.BusinessBindingOperator = businessBindingOperator1;
            this.StawkaVatSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdStawkiVatSprzedazy", true));
            this.StawkaVatSprzedazyControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.StawkaVatSprzedazyControl.EmptyResultsOperator = null;
            this.StawkaVatSprzedazyControl.ExtraActionsOperator = null;
            this.StawkaVatSprzedazyControl.IsAccepting = false;
            this.StawkaVatSprzedazyControl.IsValidating = false;
            this.StawkaVatSprzedazyControl.Location = new System.Drawing.Point(135, 285);
            this.StawkaVatSprzedazyControl.Name = "StawkaVatSprzedazyControl";
            this.StawkaVatSprzedazyControl.Properties.AcceptLookupText = false;
            this.StawkaVatSprzedazyControl.Properties.ActLikePopupLink = false;
            this.StawkaVatSprzedazyControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.StawkaVatSprzedazyControl.Properties.CustomReadOnly = false;
            this.StawkaVatSprzedazyControl.Properties.CustomValidationFirst = false;
            this.StawkaVatSprzedazyControl.Properties.ExtraActionsOperator = null;
            this.StawkaVatSprzedazyControl.Properties.QueryOperator = null;
            this.StawkaVatSprzedazyControl.QueryOperator = null;
            this.StawkaVatSprzedazyControl.ResultsViewOperator = null;
            this.StawkaVatSprzedazyControl.Size = new System.Drawing.Size(100, 20);
            this.StawkaVatSprzedazyControl.TabIndex = 30;
            this.StawkaVatSprzedazyControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.StawkaVatSprzedazyControl;
            this.StawkaVatSprzedazyControl.ValidationCancelledOperator = validationCancelledOperator1;
            this.StawkaVatSprzedazyControl.EditValueChanged += new System.EventHandler(this.StawkaVatSprzedazyControl_EditValueChanged);
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towTowar);
            // 
            // StawkaVatZakupuControl
            // 
            this.StawkaVatZakupuControl.BusinessBindingOperator = businessBindingOperator2;
            this.StawkaVatZakupuControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdStawkiVatZakupu", true));
            this.StawkaVatZakupuControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.StawkaVatZakupuControl.EmptyResultsOperator = null;
            this.StawkaVatZakupuControl.ExtraActionsOperator = null;
            this.StawkaVatZakupuControl.IsAccepting = false;
            this.StawkaVatZakupuControl.IsValidating = false;
            this.StawkaVatZakupuControl.Location = new System.Drawing.Point(135, 311);
            this.StawkaVatZakupuControl.Name = "StawkaVatZakupuControl";
            this.StawkaVatZakupuControl.Properties.AcceptLookupText = false;
            this.StawkaVatZakupuControl.Properties.ActLikePopupLink = false;
            this.StawkaVatZakupuControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.StawkaVatZakupuControl.Properties.CustomReadOnly = false;
            this.StawkaVatZakupuControl.Properties.CustomValidationFirst = false;
            this.StawkaVatZakupuControl.Properties.ExtraActionsOperator = null;
            this.StawkaVatZakupuControl.Properties.QueryOperator = null;
            this.StawkaVatZakupuControl.QueryOperator = null;
            this.StawkaVatZakupuControl.ResultsViewOperator = null;
            this.StawkaVatZakupuControl.Size = new System.Drawing.Size(100, 20);
            this.StawkaVatZakupuControl.TabIndex = 32;
            this.StawkaVatZakupuControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.StawkaVatZakupuControl;
            this.StawkaVatZakupuControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // ProducentControl
            // 
            this.ProducentControl.BusinessBindingOperator = businessBindingOperator3;
            this.ProducentControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdProducenta", true));
            this.ProducentControl.EmptyResultsOperator = null;
            this.ProducentControl.ExtraActionsOperator = null;
            this.ProducentControl.IsAccepting = false;
            this.ProducentControl.IsValidating = false;
            this.ProducentControl.Location = new System.Drawing.Point(135, 362);
            this.ProducentControl.Name = "ProducentControl";
            this.ProducentControl.Properties.AcceptLookupText = false;
            this.ProducentControl.Properties.ActLikePopupLink = false;
            this.ProducentControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.ProducentControl.Properties.CustomReadOnly = false;
            this.ProducentControl.Properties.CustomValidationFirst = false;
            this.ProducentControl.Properties.ExtraActionsOperator = null;
            this.ProducentControl.Properties.QueryOperator = null;
            this.ProducentControl.QueryOperator = null;
            this.ProducentControl.ResultsViewOperator = null;
            this.ProducentControl.Size = new System.Drawing.Size(100, 20);
            this.ProducentControl.TabIndex = 38;
            this.ProducentControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.ProducentControl;
            this.ProducentControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // DostawcaPodstawowyControl
            // 
            this.DostawcaPodstawowyControl.BusinessBindingOperator = businessBindingOperator4;
            this.DostawcaPodstawowyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdDostawcy", true));
            this.DostawcaPodstawowyControl.EmptyResultsOperator = null;
            this.DostawcaPodstawowyControl.ExtraActionsOperator = null;
            this.DostawcaPodstawowyControl.IsAccepting = false;
            this.DostawcaPodstawowyControl.IsValidating = false;
            this.DostawcaPodstawowyControl.Location = new System.Drawing.Point(135, 388);
            this.DostawcaPodstawowyControl.Name = "DostawcaPodstawowyControl";
            this.DostawcaPodstawowyControl.Properties.AcceptLookupText = false;
            this.DostawcaPodstawowyControl.Properties.ActLikePopupLink = false;
            this.DostawcaPodstawowyControl.Properties.BusinessBindingOperator = businessBindingOperator4;
            this.DostawcaPodstawowyControl.Properties.CustomReadOnly = false;
            this.DostawcaPodstawowyControl.Properties.CustomValidationFirst = false;
            this.DostawcaPodstawowyControl.Properties.ExtraActionsOperator = null;
            this.DostawcaPodstawowyControl.Properties.QueryOperator = null;
            this.DostawcaPodstawowyControl.QueryOperator = null;
            this.DostawcaPodstawowyControl.ResultsViewOperator = null;
            this.DostawcaPodstawowyControl.Size = new System.Drawing.Size(100, 20);
            this.DostawcaPodstawowyControl.TabIndex = 42;
            this.DostawcaPodstawowyControl.UniqueId = null;
            validationCancelledOperator4.Editor = this.DostawcaPodstawowyControl;
            this.DostawcaPodstawowyControl.ValidationCancelledOperator = validationCancelledOperator4;
            // 
            // RodzajControl
            // 
            this.RodzajControl.BusinessBindingOperator = businessBindingOperator5;
            this.RodzajControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "Rodzaj", true));
            this.RodzajControl.EmptyResultsOperator = null;
            this.RodzajControl.ExtraActionsOperator = null;
            this.RodzajControl.IsAccepting = false;
            this.RodzajControl.IsValidating = false;
            this.RodzajControl.Location = new System.Drawing.Point(320, 109);
            this.RodzajControl.Name = "RodzajControl";
            this.RodzajControl.Properties.AcceptLookupText = false;
            this.RodzajControl.Properties.ActLikePopupLink = false;
            this.RodzajControl.Properties.BusinessBindingOperator = businessBindingOperator5;
            this.RodzajControl.Properties.CustomReadOnly = false;
            this.RodzajControl.Properties.CustomValidationFirst = true;
            this.RodzajControl.Properties.ExtraActionsOperator = null;
            this.RodzajControl.Properties.QueryOperator = null;
            this.RodzajControl.QueryOperator = null;
            this.RodzajControl.ResultsViewOperator = null;
            this.RodzajControl.Size = new System.Drawing.Size(100, 20);
            this.RodzajControl.TabIndex = 51;
            this.RodzajControl.UniqueId = null;
            validationCancelledOperator5.Editor = this.RodzajControl;
            this.RodzajControl.ValidationCancelledOperator = validationCancelledOperator5;
            // 
            // GrupaTowaruControl
            // 
            this.GrupaTowaruControl.BusinessBindingOperator = businessBindingOperator6;
            this.GrupaTowaruControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "towGrupaTowaru.Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.GrupaTowaruControl.EmptyResultsOperator = null;
            this.GrupaTowaruControl.ExtraActionsOperator = null;
            this.GrupaTowaruControl.IsAccepting = false;
            this.GrupaTowaruControl.IsValidating = false;
            this.GrupaTowaruControl.Location = new System.Drawing.Point(310, 358);
            this.GrupaTowaruControl.Name = "GrupaTowaruControl";
            this.GrupaTowaruControl.Properties.AcceptLookupText = false;
            this.GrupaTowaruControl.Properties.ActLikePopupLink = false;
            this.GrupaTowaruControl.Properties.BusinessBindingOperator = businessBindingOperator6;
            this.GrupaTowaruControl.Properties.CustomReadOnly = false;
            this.GrupaTowaruControl.Properties.CustomValidationFirst = false;
            this.GrupaTowaruControl.Properties.ExtraActionsOperator = null;
            this.GrupaTowaruControl.Properties.QueryOperator = null;
            this.GrupaTowaruControl.QueryOperator = null;
            this.GrupaTowaruControl.ResultsViewOperator = null;
            this.GrupaTowaruControl.Size = new System.Drawing.Size(100, 20);
            this.GrupaTowaruControl.TabIndex = 61;
            this.GrupaTowaruControl.UniqueId = null;
            validationCancelledOperator6.Editor = this.GrupaTowaruControl;
            this.GrupaTowaruControl.ValidationCancelledOperator = validationCancelledOperator6;
            // 
            // metodaWydawaniaTowaruControl
            // 
            this.metodaWydawaniaTowaruControl.BusinessBindingOperator = businessBindingOperator7;
            this.metodaWydawaniaTowaruControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdMetodyWydawaniaTowaru", true));
            this.metodaWydawaniaTowaruControl.EmptyResultsOperator = null;
            this.metodaWydawaniaTowaruControl.ExtraActionsOperator = null;
            this.metodaWydawaniaTowaruControl.IsAccepting = false;
            this.metodaWydawaniaTowaruControl.IsValidating = false;
            this.metodaWydawaniaTowaruControl.Location = new System.Drawing.Point(474, 83);
            this.metodaWydawaniaTowaruControl.Name = "metodaWydawaniaTowaruControl";
            this.metodaWydawaniaTowaruControl.Properties.AcceptLookupText = false;
            this.metodaWydawaniaTowaruControl.Properties.ActLikePopupLink = false;
            this.metodaWydawaniaTowaruControl.Properties.BusinessBindingOperator = businessBindingOperator7;
            this.metodaWydawaniaTowaruControl.Properties.CustomReadOnly = false;
            this.metodaWydawaniaTowaruControl.Properties.CustomValidationFirst = false;
            this.metodaWydawaniaTowaruControl.Properties.ExtraActionsOperator = null;
            this.metodaWydawaniaTowaruControl.Properties.QueryOperator = null;
            this.metodaWydawaniaTowaruControl.QueryOperator = null;
            this.metodaWydawaniaTowaruControl.ResultsViewOperator = null;
            this.metodaWydawaniaTowaruControl.Size = new System.Drawing.Size(265, 20);
            this.metodaWydawaniaTowaruControl.TabIndex = 62;
            this.metodaWydawaniaTowaruControl.UniqueId = null;
            validationCancelledOperator7.Editor = this.metodaWydawaniaTowaruControl;
            this.metodaWydawaniaTowaruControl.ValidationCancelledOperator = validationCancelledOperator7;
            // 
            // czyVATMarzaLabel
            // 
            czyVATMarzaLabel.AutoSize = true;
            czyVATMarzaLabel.Location = new System.Drawing.Point(539, 163);
            czyVATMarzaLabel.Name = "czyVATMarzaLabel";
            czyVATMarzaLabel.Size = new System.Drawing.Size(80, 13);
            czyVATMarzaLabel.TabIndex = 62;
            czyVATMarzaLabel.Text = "Czy VATMarza:";
            // 
            // TypTowaruControl
            // 
            this.TypTowaruControl.BusinessBindingOperator = businessBindingOperator8;
            this.TypTowaruControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuTowaru", true));
            this.TypTowaruControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TypTowaruNazwa", true));
            this.TypTowaruControl.EmptyResultsOperator = null;
            this.TypTowaruControl.ExtraActionsOperator = null;
            this.TypTowaruControl.IsAccepting = false;
            this.TypTowaruControl.IsValidating = false;
            this.TypTowaruControl.Location = new System.Drawing.Point(320, 135);
            this.TypTowaruControl.Name = "TypTowaruControl";
            this.TypTowaruControl.Properties.AcceptLookupText = false;
            this.TypTowaruControl.Properties.ActLikePopupLink = false;
            this.TypTowaruControl.Properties.BusinessBindingOperator = businessBindingOperator8;
            this.TypTowaruControl.Properties.CustomReadOnly = false;
            this.TypTowaruControl.Properties.CustomValidationFirst = false;
            this.TypTowaruControl.Properties.ExtraActionsOperator = null;
            this.TypTowaruControl.Properties.QueryOperator = null;
            this.TypTowaruControl.QueryOperator = null;
            this.TypTowaruControl.ResultsViewOperator = null;
            this.TypTowaruControl.Size = new System.Drawing.Size(100, 20);
            this.TypTowaruControl.TabIndex = 64;
            this.TypTowaruControl.UniqueId = null;
            validationCancelledOperator8.Editor = this.TypTowaruControl;
            this.TypTowaruControl.ValidationCancelledOperator = validationCancelledOperator8;
            // 
            // ecNazwaLabel
            // 
            ecNazwaLabel.AutoSize = true;
            ecNazwaLabel.Location = new System.Drawing.Point(1022, 713);
            ecNazwaLabel.Name = "ecNazwaLabel";
            ecNazwaLabel.Size = new System.Drawing.Size(59, 13);
            ecNazwaLabel.TabIndex = 65;
            ecNazwaLabel.Text = "Ec Nazwa:";
            // 
            // ecOpisLabel
            // 
            ecOpisLabel.AutoSize = true;
            ecOpisLabel.Location = new System.Drawing.Point(893, 795);
            ecOpisLabel.Name = "ecOpisLabel";
            ecOpisLabel.Size = new System.Drawing.Size(47, 13);
            ecOpisLabel.TabIndex = 66;
            ecOpisLabel.Text = "Ec Opis:";
            // 
            // ecCzyDostepnyLabel
            // 
            ecCzyDostepnyLabel.AutoSize = true;
            ecCzyDostepnyLabel.Location = new System.Drawing.Point(1012, 767);
            ecCzyDostepnyLabel.Name = "ecCzyDostepnyLabel";
            ecCzyDostepnyLabel.Size = new System.Drawing.Size(91, 13);
            ecCzyDostepnyLabel.TabIndex = 67;
            ecCzyDostepnyLabel.Text = "Ec Czy Dostepny:";
            // 
            // FunduszPromocjiControl
            // 
            this.FunduszPromocjiControl.BusinessBindingOperator = businessBindingOperator9;
            this.FunduszPromocjiControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdFunduszuPromocji", true));
            this.FunduszPromocjiControl.EmptyResultsOperator = null;
            this.FunduszPromocjiControl.ExtraActionsOperator = null;
            this.FunduszPromocjiControl.IsAccepting = false;
            this.FunduszPromocjiControl.IsValidating = false;
            this.FunduszPromocjiControl.Location = new System.Drawing.Point(474, 200);
            this.FunduszPromocjiControl.Name = "FunduszPromocjiControl";
            this.FunduszPromocjiControl.Properties.AcceptLookupText = false;
            this.FunduszPromocjiControl.Properties.ActLikePopupLink = false;
            this.FunduszPromocjiControl.Properties.BusinessBindingOperator = businessBindingOperator9;
            this.FunduszPromocjiControl.Properties.CustomReadOnly = false;
            this.FunduszPromocjiControl.Properties.CustomValidationFirst = false;
            this.FunduszPromocjiControl.Properties.ExtraActionsOperator = null;
            this.FunduszPromocjiControl.Properties.QueryOperator = null;
            this.FunduszPromocjiControl.QueryOperator = null;
            this.FunduszPromocjiControl.ResultsViewOperator = null;
            this.FunduszPromocjiControl.Size = new System.Drawing.Size(204, 20);
            this.FunduszPromocjiControl.TabIndex = 76;
            this.FunduszPromocjiControl.UniqueId = null;
            validationCancelledOperator9.Editor = this.FunduszPromocjiControl;
            this.FunduszPromocjiControl.ValidationCancelledOperator = validationCancelledOperator9;
            // 
            // towRecepturaGridControl
            // 
            this.towRecepturaGridControl.DataSource = this.towRecepturaBindingSource;
            this.towRecepturaGridControl.Location = new System.Drawing.Point(548, 398);
            this.towRecepturaGridControl.MainView = this.gridViewReceptury;
            this.towRecepturaGridControl.Name = "towRecepturaGridControl";
            this.towRecepturaGridControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.towRecepturaGridControl.ShowOnlyPredefinedDetails = true;
            this.towRecepturaGridControl.Size = new System.Drawing.Size(392, 191);
            this.towRecepturaGridControl.TabIndex = 65;
            this.towRecepturaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReceptury});
            // 
            // towRecepturaBindingSource
            // 
            this.towRecepturaBindingSource.DataMember = "towRecepturas";
            this.towRecepturaBindingSource.DataSource = this.BindingSource;
            // 
            // gridViewReceptury
            // 
            this.gridViewReceptury.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecepturaNazwa,
            this.colRecepturaCzyDomyslna,
            this.colRecepturaOpis});
            this.gridViewReceptury.DontShowBoInformations = false;
            this.gridViewReceptury.GridControl = this.towRecepturaGridControl;
            this.gridViewReceptury.Name = "gridViewReceptury";
            this.gridViewReceptury.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewReceptury.OptionsView.ShowGroupPanel = false;
            this.gridViewReceptury.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ginaGridView1_FocusedRowChanged);
            this.gridViewReceptury.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewReceptury_ValidateRow);
            this.gridViewReceptury.DataSourceChanged += new System.EventHandler(this.gridViewReceptury_DataSourceChanged);
            // 
            // colRecepturaNazwa
            // 
            this.colRecepturaNazwa.FieldName = "NazwaReceptury";
            this.colRecepturaNazwa.Name = "colRecepturaNazwa";
            this.colRecepturaNazwa.Visible = true;
            this.colRecepturaNazwa.VisibleIndex = 0;
            // 
            // colRecepturaCzyDomyslna
            // 
            this.colRecepturaCzyDomyslna.FieldName = "CzyDomyslna";
            this.colRecepturaCzyDomyslna.Name = "colRecepturaCzyDomyslna";
            this.colRecepturaCzyDomyslna.Visible = true;
            this.colRecepturaCzyDomyslna.VisibleIndex = 1;
            // 
            // colRecepturaOpis
            // 
            this.colRecepturaOpis.FieldName = "Opis";
            this.colRecepturaOpis.Name = "colRecepturaOpis";
            this.colRecepturaOpis.Visible = true;
            this.colRecepturaOpis.VisibleIndex = 2;
            this.colRecepturaOpis.Width = 186;
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(135, 5);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 1;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(135, 57);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(100, 40);
            this.OpisControl.TabIndex = 16;
            // 
            // PkwiuControl
            // 
            this.PkwiuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PKWiU", true));
            this.PkwiuControl.Location = new System.Drawing.Point(135, 103);
            this.PkwiuControl.Name = "PkwiuControl";
            this.PkwiuControl.Size = new System.Drawing.Size(100, 20);
            this.PkwiuControl.TabIndex = 17;
            this.PkwiuControl.EditValueChanged += new System.EventHandler(this.pKWiUTextEdit_EditValueChanged);
            // 
            // SwwControl
            // 
            this.SwwControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SWW", true));
            this.SwwControl.Location = new System.Drawing.Point(135, 129);
            this.SwwControl.Name = "SwwControl";
            this.SwwControl.Size = new System.Drawing.Size(100, 20);
            this.SwwControl.TabIndex = 18;
            // 
            // StanMaksymalnyControl
            // 
            this.StanMaksymalnyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "StanMaksymalny", true));
            this.StanMaksymalnyControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.StanMaksymalnyControl.Location = new System.Drawing.Point(135, 233);
            this.StanMaksymalnyControl.Name = "StanMaksymalnyControl";
            this.StanMaksymalnyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StanMaksymalnyControl.Properties.MaxValue = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.StanMaksymalnyControl.Size = new System.Drawing.Size(100, 20);
            this.StanMaksymalnyControl.TabIndex = 24;
            // 
            // StanMinimalnyControl
            // 
            this.StanMinimalnyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "StanMinimalny", true));
            this.StanMinimalnyControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.StanMinimalnyControl.Location = new System.Drawing.Point(135, 259);
            this.StanMinimalnyControl.Name = "StanMinimalnyControl";
            this.StanMinimalnyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StanMinimalnyControl.Properties.MaxValue = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.StanMinimalnyControl.Size = new System.Drawing.Size(100, 20);
            this.StanMinimalnyControl.TabIndex = 25;
            // 
            // towCenaTowarusBindingSource
            // 
            this.towCenaTowarusBindingSource.DataMember = "towCenaTowarus";
            this.towCenaTowarusBindingSource.DataSource = this.BindingSource;
            // 
            // CenyControl
            // 
            this.CenyControl.DataSource = this.towCenaTowarusBindingSource;
            this.CenyControl.Location = new System.Drawing.Point(733, 3);
            this.CenyControl.MainView = this.gridView3;
            this.CenyControl.Name = "CenyControl";
            this.CenyControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.CenyControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCena,
            this.repositoryItemN2,
            this.repositoryItemMarza});
            this.CenyControl.Size = new System.Drawing.Size(410, 142);
            this.CenyControl.TabIndex = 37;
            this.CenyControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCenaNetto,
            this.colCenaBrutto,
            this.colMarza1,
            this.colNarzut1,
            this.colNazwaTypuCeny1,
            this.colZysk,
            this.colMarzaBrutto,
            this.colMarzaNetto,
            this.colMarzaVAT,
            this.colSymbolWaluty,
            this.colKursWaluty});
            this.gridView3.DontShowBoInformations = false;
            this.gridView3.GridControl = this.CenyControl;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView3_CustomDrawCell);
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.ColumnEdit = this.repositoryItemCena;
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 0;
            this.colCenaNetto.Width = 46;
            // 
            // repositoryItemCena
            // 
            this.repositoryItemCena.AutoHeight = false;
            this.repositoryItemCena.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemCena.MaxValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.repositoryItemCena.Name = "repositoryItemCena";
            // 
            // colCenaBrutto
            // 
            this.colCenaBrutto.Caption = "Cena brutto";
            this.colCenaBrutto.ColumnEdit = this.repositoryItemCena;
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Name = "colCenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 4;
            this.colCenaBrutto.Width = 31;
            // 
            // colMarza1
            // 
            this.colMarza1.Caption = "Marża";
            this.colMarza1.ColumnEdit = this.repositoryItemMarza;
            this.colMarza1.FieldName = "Marza";
            this.colMarza1.Name = "colMarza1";
            this.colMarza1.Visible = true;
            this.colMarza1.VisibleIndex = 1;
            this.colMarza1.Width = 46;
            // 
            // repositoryItemMarza
            // 
            this.repositoryItemMarza.AutoHeight = false;
            this.repositoryItemMarza.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemMarza.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
            this.repositoryItemMarza.MinValue = new decimal(new int[] { 9999, 0, 0, -2147352576 });
            this.repositoryItemMarza.Name = "repositoryItemMarza";
            // 
            // colNarzut1
            // 
            this.colNarzut1.Caption = "Narzut";
            this.colNarzut1.ColumnEdit = this.repositoryItemN2;
            this.colNarzut1.FieldName = "Narzut";
            this.colNarzut1.Name = "colNarzut1";
            this.colNarzut1.Visible = true;
            this.colNarzut1.VisibleIndex = 2;
            this.colNarzut1.Width = 46;
            // 
            // repositoryItemN2
            // 
            this.repositoryItemN2.AutoHeight = false;
            this.repositoryItemN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemN2.Name = "repositoryItemN2";
            // 
            // colNazwaTypuCeny1
            // 
            this.colNazwaTypuCeny1.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colNazwaTypuCeny1.AppearanceCell.Options.UseForeColor = true;
            this.colNazwaTypuCeny1.Caption = "Nazwa ceny";
            this.colNazwaTypuCeny1.FieldName = "NazwaTypuCeny";
            this.colNazwaTypuCeny1.MinWidth = 10;
            this.colNazwaTypuCeny1.Name = "colNazwaTypuCeny1";
            this.colNazwaTypuCeny1.OptionsColumn.AllowEdit = false;
            this.colNazwaTypuCeny1.Visible = true;
            this.colNazwaTypuCeny1.VisibleIndex = 3;
            // 
            // colZysk
            // 
            this.colZysk.ColumnEdit = this.repositoryItemN2;
            this.colZysk.FieldName = "Zysk";
            this.colZysk.Name = "colZysk";
            this.colZysk.Visible = true;
            this.colZysk.VisibleIndex = 5;
            this.colZysk.Width = 36;
            // 
            // colMarzaBrutto
            // 
            this.colMarzaBrutto.FieldName = "MarzaBrutto";
            this.colMarzaBrutto.Name = "colMarzaBrutto";
            this.colMarzaBrutto.OptionsColumn.AllowEdit = false;
            this.colMarzaBrutto.OptionsColumn.ReadOnly = true;
            this.colMarzaBrutto.Visible = true;
            this.colMarzaBrutto.VisibleIndex = 6;
            // 
            // colMarzaNetto
            // 
            this.colMarzaNetto.FieldName = "MarzaNetto";
            this.colMarzaNetto.Name = "colMarzaNetto";
            this.colMarzaNetto.OptionsColumn.AllowEdit = false;
            this.colMarzaNetto.OptionsColumn.ReadOnly = true;
            this.colMarzaNetto.Visible = true;
            this.colMarzaNetto.VisibleIndex = 7;
            // 
            // colMarzaVAT
            // 
            this.colMarzaVAT.FieldName = "MarzaVAT";
            this.colMarzaVAT.Name = "colMarzaVAT";
            this.colMarzaVAT.OptionsColumn.AllowEdit = false;
            this.colMarzaVAT.OptionsColumn.ReadOnly = true;
            this.colMarzaVAT.Visible = true;
            this.colMarzaVAT.VisibleIndex = 8;
            // 
            // colSymbolWaluty
            // 
            this.colSymbolWaluty.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colSymbolWaluty.AppearanceCell.Options.UseForeColor = true;
            this.colSymbolWaluty.FieldName = "SymbolWaluty";
            this.colSymbolWaluty.Name = "colSymbolWaluty";
            this.colSymbolWaluty.OptionsColumn.AllowEdit = false;
            this.colSymbolWaluty.Visible = true;
            this.colSymbolWaluty.VisibleIndex = 9;
            // 
            // colKursWaluty
            // 
            this.colKursWaluty.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colKursWaluty.AppearanceCell.Options.UseForeColor = true;
            this.colKursWaluty.FieldName = "KursWaluty";
            this.colKursWaluty.Name = "colKursWaluty";
            this.colKursWaluty.OptionsColumn.AllowEdit = false;
            this.colKursWaluty.Visible = true;
            this.colKursWaluty.VisibleIndex = 10;
            // 
            // WwwProducentaControl
            // 
            this.WwwProducentaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WwwProducenta", true));
            this.WwwProducentaControl.Location = new System.Drawing.Point(135, 414);
            this.WwwProducentaControl.Name = "WwwProducentaControl";
            this.WwwProducentaControl.Size = new System.Drawing.Size(100, 20);
            this.WwwProducentaControl.TabIndex = 43;
            // 
            // IndeksProducentaControl
            // 
            this.IndeksProducentaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IndeksProducenta", true));
            this.IndeksProducentaControl.Location = new System.Drawing.Point(135, 440);
            this.IndeksProducentaControl.Name = "IndeksProducentaControl";
            this.IndeksProducentaControl.Size = new System.Drawing.Size(100, 20);
            this.IndeksProducentaControl.TabIndex = 45;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // towJednostkaMiaryDodatkowasBindingSource
            // 
            this.towJednostkaMiaryDodatkowasBindingSource.DataMember = "towJednostkaMiaryDodatkowas";
            this.towJednostkaMiaryDodatkowasBindingSource.DataSource = this.BindingSource;
            // 
            // JednostkiDodatkoweControl
            // 
            this.JednostkiDodatkoweControl.DataSource = this.towJednostkaMiaryDodatkowasBindingSource;
            this.JednostkiDodatkoweControl.Location = new System.Drawing.Point(695, 236);
            this.JednostkiDodatkoweControl.MainView = this.JednostkiDodatkoweGridView;
            this.JednostkiDodatkoweControl.Name = "JednostkiDodatkoweControl";
            this.JednostkiDodatkoweControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.JednostkiDodatkoweControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.autoCompleteNazwaRI,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.czyPodstawowaCheckEdit});
            this.JednostkiDodatkoweControl.Size = new System.Drawing.Size(542, 146);
            this.JednostkiDodatkoweControl.TabIndex = 53;
            this.JednostkiDodatkoweControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.JednostkiDodatkoweGridView});
            this.JednostkiDodatkoweControl.Click += new System.EventHandler(this.JednostkiDodatkoweControl_Click);
            // 
            // JednostkiDodatkoweGridView
            // 
            this.JednostkiDodatkoweGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaJednostki,
            this.colPrzelicznik,
            this.colCzyPodzielna,
            this.colCzyJednostkaPodstawowa,
            this.colCzyJednostkaSprzedazy,
            this.colCzyJednostkaZakupu,
            this.colWysokosc,
            this.colSzerokosc,
            this.colGlebokosc,
            this.colWagaNetto,
            this.colWagaBrutto});
            this.JednostkiDodatkoweGridView.DontShowBoInformations = false;
            this.JednostkiDodatkoweGridView.GridControl = this.JednostkiDodatkoweControl;
            this.JednostkiDodatkoweGridView.Name = "JednostkiDodatkoweGridView";
            this.JednostkiDodatkoweGridView.OptionsDetail.EnableMasterViewMode = false;
            this.JednostkiDodatkoweGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.JednostkiDodatkoweGridView.OptionsView.ShowDetailButtons = false;
            this.JednostkiDodatkoweGridView.OptionsView.ShowGroupPanel = false;
            this.JednostkiDodatkoweGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.JednostkiDodatkoweGridView_FocusedRowChanged);
            // 
            // colNazwaJednostki
            // 
            this.colNazwaJednostki.FieldName = "NazwaJednostki";
            this.colNazwaJednostki.Name = "colNazwaJednostki";
            this.colNazwaJednostki.Visible = true;
            this.colNazwaJednostki.VisibleIndex = 10;
            // 
            // colPrzelicznik
            // 
            this.colPrzelicznik.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPrzelicznik.FieldName = "Przelicznik";
            this.colPrzelicznik.Name = "colPrzelicznik";
            this.colPrzelicznik.Visible = true;
            this.colPrzelicznik.VisibleIndex = 0;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colCzyPodzielna
            // 
            this.colCzyPodzielna.FieldName = "CzyPodzielna";
            this.colCzyPodzielna.Name = "colCzyPodzielna";
            this.colCzyPodzielna.Visible = true;
            this.colCzyPodzielna.VisibleIndex = 3;
            // 
            // colCzyJednostkaPodstawowa
            // 
            this.colCzyJednostkaPodstawowa.ColumnEdit = this.czyPodstawowaCheckEdit;
            this.colCzyJednostkaPodstawowa.FieldName = "CzyJednostkaPodstawowa";
            this.colCzyJednostkaPodstawowa.Name = "colCzyJednostkaPodstawowa";
            this.colCzyJednostkaPodstawowa.Visible = true;
            this.colCzyJednostkaPodstawowa.VisibleIndex = 4;
            // 
            // czyPodstawowaCheckEdit
            // 
            this.czyPodstawowaCheckEdit.AutoHeight = false;
            this.czyPodstawowaCheckEdit.Name = "czyPodstawowaCheckEdit";
            this.czyPodstawowaCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.czyPodstawowaCheckEdit_EditValueChanging);
            // 
            // colCzyJednostkaSprzedazy
            // 
            this.colCzyJednostkaSprzedazy.Caption = "Dom. jm spr.";
            this.colCzyJednostkaSprzedazy.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCzyJednostkaSprzedazy.FieldName = "CzyJednostkaSprzedazy";
            this.colCzyJednostkaSprzedazy.Name = "colCzyJednostkaSprzedazy";
            this.colCzyJednostkaSprzedazy.Visible = true;
            this.colCzyJednostkaSprzedazy.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
            // 
            // colCzyJednostkaZakupu
            // 
            this.colCzyJednostkaZakupu.Caption = "Dom. jm zak.";
            this.colCzyJednostkaZakupu.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCzyJednostkaZakupu.FieldName = "CzyJednostkaZakupu";
            this.colCzyJednostkaZakupu.Name = "colCzyJednostkaZakupu";
            this.colCzyJednostkaZakupu.Visible = true;
            this.colCzyJednostkaZakupu.VisibleIndex = 2;
            // 
            // colWysokosc
            // 
            this.colWysokosc.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWysokosc.FieldName = "Wysokosc";
            this.colWysokosc.Name = "colWysokosc";
            this.colWysokosc.Visible = true;
            this.colWysokosc.VisibleIndex = 5;
            // 
            // colSzerokosc
            // 
            this.colSzerokosc.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colSzerokosc.FieldName = "Szerokosc";
            this.colSzerokosc.Name = "colSzerokosc";
            this.colSzerokosc.Visible = true;
            this.colSzerokosc.VisibleIndex = 6;
            // 
            // colGlebokosc
            // 
            this.colGlebokosc.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colGlebokosc.FieldName = "Glebokosc";
            this.colGlebokosc.Name = "colGlebokosc";
            this.colGlebokosc.Visible = true;
            this.colGlebokosc.VisibleIndex = 7;
            // 
            // colWagaNetto
            // 
            this.colWagaNetto.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWagaNetto.FieldName = "WagaNetto";
            this.colWagaNetto.Name = "colWagaNetto";
            this.colWagaNetto.Visible = true;
            this.colWagaNetto.VisibleIndex = 8;
            // 
            // colWagaBrutto
            // 
            this.colWagaBrutto.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWagaBrutto.FieldName = "WagaBrutto";
            this.colWagaBrutto.Name = "colWagaBrutto";
            this.colWagaBrutto.Visible = true;
            this.colWagaBrutto.VisibleIndex = 9;
            // 
            // autoCompleteNazwaRI
            // 
            this.autoCompleteNazwaRI.AcceptLookupText = false;
            this.autoCompleteNazwaRI.ActLikePopupLink = false;
            this.autoCompleteNazwaRI.AutoHeight = false;
            this.autoCompleteNazwaRI.BusinessBindingOperator = businessBindingOperator10;
            this.autoCompleteNazwaRI.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.autoCompleteNazwaRI.CustomReadOnly = false;
            this.autoCompleteNazwaRI.CustomValidationFirst = false;
            this.autoCompleteNazwaRI.ExtraActionsOperator = null;
            this.autoCompleteNazwaRI.Name = "autoCompleteNazwaRI";
            this.autoCompleteNazwaRI.QueryOperator = null;
            // 
            // WwwDostawcyControl
            // 
            this.WwwDostawcyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WwwDostawcy", true));
            this.WwwDostawcyControl.Location = new System.Drawing.Point(365, 233);
            this.WwwDostawcyControl.Name = "WwwDostawcyControl";
            this.WwwDostawcyControl.Size = new System.Drawing.Size(100, 20);
            this.WwwDostawcyControl.TabIndex = 58;
            // 
            // IndeksDostawcyControl
            // 
            this.IndeksDostawcyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IndeksDostawcy", true));
            this.IndeksDostawcyControl.Location = new System.Drawing.Point(365, 259);
            this.IndeksDostawcyControl.Name = "IndeksDostawcyControl";
            this.IndeksDostawcyControl.Size = new System.Drawing.Size(100, 20);
            this.IndeksDostawcyControl.TabIndex = 59;
            // 
            // extendedErrorProviderJednostkiBindingSource
            // 
            this.extendedErrorProviderJednostkiBindingSource.ContainerControl = this;
            this.extendedErrorProviderJednostkiBindingSource.DataSource = this.towJednostkaMiaryDodatkowasBindingSource;
            // 
            // towKodKreskowysBindingSource
            // 
            this.towKodKreskowysBindingSource.AllowNew = true;
            this.towKodKreskowysBindingSource.DataMember = "towKodKreskowys";
            this.towKodKreskowysBindingSource.DataSource = this.BindingSource;
            // 
            // KodyKreskoweControl
            // 
            this.KodyKreskoweControl.DataSource = this.towKodKreskowysBindingSource;
            this.KodyKreskoweControl.Location = new System.Drawing.Point(400, 607);
            this.KodyKreskoweControl.MainView = this.KodKreskowyGridView;
            this.KodyKreskoweControl.Name = "KodyKreskoweControl";
            this.KodyKreskoweControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.KodyKreskoweControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemIlosc,
            this.CzyCenaIndywidualnaDlaKoduCheckEdit});
            this.KodyKreskoweControl.Size = new System.Drawing.Size(393, 184);
            this.KodyKreskoweControl.TabIndex = 62;
            this.KodyKreskoweControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.KodKreskowyGridView});
            // 
            // KodKreskowyGridView
            // 
            this.KodKreskowyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodKreskowyKodKreskowy,
            this.colKodKreskowyNazwaJednostki,
            this.colKodKreskowyIlosc,
            this.colKodKreskowyCzyDomyslny,
            this.colKodKreskowyParametry,
            this.colKodKreskowyCzyCenaIndywidualna,
            this.colKodKreskowyNazwa,
            this.colKodKreskowyOpis,
            this.colKodWariantu});
            this.KodKreskowyGridView.DontShowBoInformations = false;
            this.KodKreskowyGridView.GridControl = this.KodyKreskoweControl;
            this.KodKreskowyGridView.Name = "KodKreskowyGridView";
            this.KodKreskowyGridView.OptionsDetail.EnableMasterViewMode = false;
            this.KodKreskowyGridView.OptionsDetail.ShowDetailTabs = false;
            this.KodKreskowyGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.KodKreskowyGridView.OptionsView.ShowDetailButtons = false;
            this.KodKreskowyGridView.OptionsView.ShowGroupPanel = false;
            this.KodKreskowyGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.KodKreskowyGridView_InitNewRow);
            this.KodKreskowyGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.KodKreskowyGridView_ValidateRow);
            this.KodKreskowyGridView.DataSourceChanged += new System.EventHandler(this.KodKreskowyGridView_DataSourceChanged);
            this.KodKreskowyGridView.RowCountChanged += new System.EventHandler(this.KodKreskowyGridView_RowCountChanged);
            // 
            // colKodKreskowyKodKreskowy
            // 
            this.colKodKreskowyKodKreskowy.FieldName = "KodKreskowy";
            this.colKodKreskowyKodKreskowy.Name = "colKodKreskowyKodKreskowy";
            this.colKodKreskowyKodKreskowy.Visible = true;
            this.colKodKreskowyKodKreskowy.VisibleIndex = 0;
            // 
            // colKodKreskowyNazwaJednostki
            // 
            this.colKodKreskowyNazwaJednostki.FieldName = "NazwaJednostki";
            this.colKodKreskowyNazwaJednostki.Name = "colKodKreskowyNazwaJednostki";
            this.colKodKreskowyNazwaJednostki.Visible = true;
            this.colKodKreskowyNazwaJednostki.VisibleIndex = 3;
            // 
            // colKodKreskowyIlosc
            // 
            this.colKodKreskowyIlosc.ColumnEdit = this.repositoryItemIlosc;
            this.colKodKreskowyIlosc.FieldName = "Ilosc";
            this.colKodKreskowyIlosc.Name = "colKodKreskowyIlosc";
            this.colKodKreskowyIlosc.Visible = true;
            this.colKodKreskowyIlosc.VisibleIndex = 1;
            // 
            // repositoryItemIlosc
            // 
            this.repositoryItemIlosc.AutoHeight = false;
            this.repositoryItemIlosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemIlosc.MaxValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.repositoryItemIlosc.Name = "repositoryItemIlosc";
            // 
            // colKodKreskowyCzyDomyslny
            // 
            this.colKodKreskowyCzyDomyslny.FieldName = "CzyDomyslny";
            this.colKodKreskowyCzyDomyslny.Name = "colKodKreskowyCzyDomyslny";
            this.colKodKreskowyCzyDomyslny.Visible = true;
            this.colKodKreskowyCzyDomyslny.VisibleIndex = 2;
            // 
            // colKodKreskowyParametry
            // 
            this.colKodKreskowyParametry.FieldName = "Parametry";
            this.colKodKreskowyParametry.Name = "colKodKreskowyParametry";
            this.colKodKreskowyParametry.OptionsColumn.AllowEdit = false;
            this.colKodKreskowyParametry.OptionsColumn.ReadOnly = true;
            this.colKodKreskowyParametry.Visible = true;
            this.colKodKreskowyParametry.VisibleIndex = 4;
            // 
            // colKodKreskowyCzyCenaIndywidualna
            // 
            this.colKodKreskowyCzyCenaIndywidualna.ColumnEdit = this.CzyCenaIndywidualnaDlaKoduCheckEdit;
            this.colKodKreskowyCzyCenaIndywidualna.FieldName = "CzyCenaIndywidualna";
            this.colKodKreskowyCzyCenaIndywidualna.Name = "colKodKreskowyCzyCenaIndywidualna";
            this.colKodKreskowyCzyCenaIndywidualna.Visible = true;
            this.colKodKreskowyCzyCenaIndywidualna.VisibleIndex = 5;
            // 
            // CzyCenaIndywidualnaDlaKoduCheckEdit
            // 
            this.CzyCenaIndywidualnaDlaKoduCheckEdit.AutoHeight = false;
            this.CzyCenaIndywidualnaDlaKoduCheckEdit.Name = "CzyCenaIndywidualnaDlaKoduCheckEdit";
            this.CzyCenaIndywidualnaDlaKoduCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.CzyCenaIndywidualnaDlaKoduCheckEdit_EditValueChanging);
            // 
            // colKodKreskowyNazwa
            // 
            this.colKodKreskowyNazwa.FieldName = "Nazwa";
            this.colKodKreskowyNazwa.Name = "colKodKreskowyNazwa";
            this.colKodKreskowyNazwa.Visible = true;
            this.colKodKreskowyNazwa.VisibleIndex = 6;
            // 
            // colKodKreskowyOpis
            // 
            this.colKodKreskowyOpis.FieldName = "Opis";
            this.colKodKreskowyOpis.Name = "colKodKreskowyOpis";
            this.colKodKreskowyOpis.Visible = true;
            this.colKodKreskowyOpis.VisibleIndex = 7;
            // 
            // colKodWariantu
            // 
            this.colKodWariantu.FieldName = "KodWariantu";
            this.colKodWariantu.Name = "colKodWariantu";
            this.colKodWariantu.Visible = true;
            this.colKodWariantu.VisibleIndex = 8;
            // 
            // extendedErrorProvidertowKodKreskowysBindingSource
            // 
            this.extendedErrorProvidertowKodKreskowysBindingSource.ContainerControl = this;
            this.extendedErrorProvidertowKodKreskowysBindingSource.DataSource = this.towKodKreskowysBindingSource;
            // 
            // IndeksControl
            // 
            this.IndeksControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Indeks", true));
            this.IndeksControl.Location = new System.Drawing.Point(135, 31);
            this.IndeksControl.Name = "IndeksControl";
            this.IndeksControl.Properties.NullValuePrompt = "auto";
            this.IndeksControl.Properties.NullValuePromptShowForEmptyValue = true;
            this.IndeksControl.Size = new System.Drawing.Size(100, 20);
            this.IndeksControl.TabIndex = 9;
            this.IndeksControl.TabStop = false;
            // 
            // towPozycjaTabeliCensBindingSource
            // 
            this.towPozycjaTabeliCensBindingSource.DataMember = "towPozycjaTabeliCens";
            this.towPozycjaTabeliCensBindingSource.DataSource = this.BindingSource;
            // 
            // PozycjaTabeliCenControl
            // 
            this.PozycjaTabeliCenControl.DataSource = this.towPozycjaTabeliCensBindingSource;
            this.PozycjaTabeliCenControl.Location = new System.Drawing.Point(84, 493);
            this.PozycjaTabeliCenControl.MainView = this.gridView4;
            this.PozycjaTabeliCenControl.Name = "PozycjaTabeliCenControl";
            this.PozycjaTabeliCenControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.PozycjaTabeliCenControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEditCena});
            this.PozycjaTabeliCenControl.Size = new System.Drawing.Size(300, 220);
            this.PozycjaTabeliCenControl.TabIndex = 62;
            this.PozycjaTabeliCenControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTabelaNazwa,
            this.colIndeks,
            this.colNazwa,
            this.colOpisCeny,
            this.colOpisRabat});
            this.gridView4.DontShowBoInformations = false;
            this.gridView4.GridControl = this.PozycjaTabeliCenControl;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView4_RowCellStyle);
            this.gridView4.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView4_ShowingEditor);
            // 
            // colTabelaNazwa
            // 
            this.colTabelaNazwa.FieldName = "TabelaNazwa";
            this.colTabelaNazwa.Name = "colTabelaNazwa";
            this.colTabelaNazwa.Visible = true;
            this.colTabelaNazwa.VisibleIndex = 2;
            // 
            // colIndeks
            // 
            this.colIndeks.FieldName = "Indeks";
            this.colIndeks.Name = "colIndeks";
            this.colIndeks.Visible = true;
            this.colIndeks.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colOpisCeny
            // 
            this.colOpisCeny.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            this.colOpisCeny.AppearanceCell.Options.UseBackColor = true;
            this.colOpisCeny.FieldName = "OpisCeny";
            this.colOpisCeny.Name = "colOpisCeny";
            this.colOpisCeny.OptionsColumn.AllowEdit = false;
            this.colOpisCeny.OptionsColumn.ReadOnly = true;
            this.colOpisCeny.Visible = true;
            this.colOpisCeny.VisibleIndex = 3;
            // 
            // colOpisRabat
            // 
            this.colOpisRabat.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            this.colOpisRabat.AppearanceCell.Options.UseBackColor = true;
            this.colOpisRabat.FieldName = "OpisRabat";
            this.colOpisRabat.Name = "colOpisRabat";
            this.colOpisRabat.OptionsColumn.AllowEdit = false;
            this.colOpisRabat.OptionsColumn.ReadOnly = true;
            this.colOpisRabat.Visible = true;
            this.colOpisRabat.VisibleIndex = 4;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemSpinEditCena
            // 
            this.repositoryItemSpinEditCena.AutoHeight = false;
            this.repositoryItemSpinEditCena.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditCena.Name = "repositoryItemSpinEditCena";
            // 
            // czyVATMarzaControl
            // 
            this.czyVATMarzaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyVATMarza", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyVATMarzaControl.Location = new System.Drawing.Point(625, 160);
            this.czyVATMarzaControl.Name = "czyVATMarzaControl";
            this.czyVATMarzaControl.Properties.Caption = "";
            this.czyVATMarzaControl.Size = new System.Drawing.Size(75, 19);
            this.czyVATMarzaControl.TabIndex = 63;
            this.czyVATMarzaControl.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.czyVATMarzaControl_EditValueChanging);
            // 
            // gridPanel
            // 
            this.gridPanel.Bindable1 = null;
            this.gridPanel.ChildrenAutoConfiguration = false;
            this.gridPanel.Location = new System.Drawing.Point(241, 391);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(285, 71);
            this.gridPanel.TabIndex = 0;
            this.gridPanel.OnGetMinimumSize += new SELTENIX.Core.Controls.Controls.GetSizeHandler(this.gridPanel_OnGetMinimumSize);
            this.gridPanel.OnSaveConfiguration += new System.EventHandler<SELTENIX.Core.Controls.Controls.SaveConfigurationEventArgs>(this.gridPanel_OnSaveConfiguration);
            this.gridPanel.OnLoadConfiguration += new System.EventHandler<SELTENIX.Core.Controls.Controls.LoadConfigurationEventArgs>(this.gridPanel_OnLoadConfiguration);
            // 
            // towRecepturaPozycjaBindingSource
            // 
            this.towRecepturaPozycjaBindingSource.AllowNew = true;
            this.towRecepturaPozycjaBindingSource.DataMember = "towRecepturaPozycjas";
            this.towRecepturaPozycjaBindingSource.DataSource = this.towRecepturaBindingSource;
            // 
            // towRecepturaPozycjaGridControl
            // 
            this.towRecepturaPozycjaGridControl.DataSource = this.towRecepturaPozycjaBindingSource;
            this.towRecepturaPozycjaGridControl.Location = new System.Drawing.Point(877, 490);
            this.towRecepturaPozycjaGridControl.MainView = this.gridViewPozycjeReceptury;
            this.towRecepturaPozycjaGridControl.Name = "towRecepturaPozycjaGridControl";
            this.towRecepturaPozycjaGridControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.towRecepturaPozycjaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3});
            this.towRecepturaPozycjaGridControl.Size = new System.Drawing.Size(332, 220);
            this.towRecepturaPozycjaGridControl.TabIndex = 63;
            this.towRecepturaPozycjaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPozycjeReceptury});
            // 
            // gridViewPozycjeReceptury
            // 
            this.gridViewPozycjeReceptury.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPozycjaRecepturyLp,
            this.colPozycjaRecepturyNazwaTowaru,
            this.colPozycjaRecepturySymbolMagazynu,
            this.colPozycjaRecepturyNazwaJednostkiMiary,
            this.colPozycjaRecepturyIlosc,
            this.colPozycjaRecepturyCenaZakupuNetto,
            this.colPozycjaRecepturyWartoscZakupuNetto,
            this.colPozycjaRecepturyIndeksTowaru});
            this.gridViewPozycjeReceptury.DontShowBoInformations = false;
            this.gridViewPozycjeReceptury.GridControl = this.towRecepturaPozycjaGridControl;
            this.gridViewPozycjeReceptury.Name = "gridViewPozycjeReceptury";
            this.gridViewPozycjeReceptury.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPozycjeReceptury.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPozycjeReceptury.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewPozycjeReceptury.OptionsView.ShowDetailButtons = false;
            this.gridViewPozycjeReceptury.OptionsView.ShowGroupPanel = false;
            this.gridViewPozycjeReceptury.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewPozycjeReceptury_ShowingEditor);
            this.gridViewPozycjeReceptury.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPozycjeReceptury_FocusedRowChanged);
            // 
            // colPozycjaRecepturyLp
            // 
            this.colPozycjaRecepturyLp.FieldName = "Lp";
            this.colPozycjaRecepturyLp.Name = "colPozycjaRecepturyLp";
            this.colPozycjaRecepturyLp.OptionsColumn.AllowEdit = false;
            this.colPozycjaRecepturyLp.Visible = true;
            this.colPozycjaRecepturyLp.VisibleIndex = 7;
            // 
            // colPozycjaRecepturyNazwaTowaru
            // 
            this.colPozycjaRecepturyNazwaTowaru.FieldName = "NazwaTowaru";
            this.colPozycjaRecepturyNazwaTowaru.Name = "colPozycjaRecepturyNazwaTowaru";
            this.colPozycjaRecepturyNazwaTowaru.Visible = true;
            this.colPozycjaRecepturyNazwaTowaru.VisibleIndex = 0;
            // 
            // colPozycjaRecepturySymbolMagazynu
            // 
            this.colPozycjaRecepturySymbolMagazynu.FieldName = "SymbolMagazynu";
            this.colPozycjaRecepturySymbolMagazynu.Name = "colPozycjaRecepturySymbolMagazynu";
            this.colPozycjaRecepturySymbolMagazynu.Visible = true;
            this.colPozycjaRecepturySymbolMagazynu.VisibleIndex = 5;
            // 
            // colPozycjaRecepturyNazwaJednostkiMiary
            // 
            this.colPozycjaRecepturyNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
            this.colPozycjaRecepturyNazwaJednostkiMiary.Name = "colPozycjaRecepturyNazwaJednostkiMiary";
            this.colPozycjaRecepturyNazwaJednostkiMiary.Visible = true;
            this.colPozycjaRecepturyNazwaJednostkiMiary.VisibleIndex = 2;
            // 
            // colPozycjaRecepturyIlosc
            // 
            this.colPozycjaRecepturyIlosc.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colPozycjaRecepturyIlosc.FieldName = "Ilosc";
            this.colPozycjaRecepturyIlosc.Name = "colPozycjaRecepturyIlosc";
            this.colPozycjaRecepturyIlosc.Visible = true;
            this.colPozycjaRecepturyIlosc.VisibleIndex = 1;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // colPozycjaRecepturyCenaZakupuNetto
            // 
            this.colPozycjaRecepturyCenaZakupuNetto.FieldName = "CenaZakupuNetto";
            this.colPozycjaRecepturyCenaZakupuNetto.Name = "colPozycjaRecepturyCenaZakupuNetto";
            this.colPozycjaRecepturyCenaZakupuNetto.OptionsColumn.AllowEdit = false;
            this.colPozycjaRecepturyCenaZakupuNetto.Visible = true;
            this.colPozycjaRecepturyCenaZakupuNetto.VisibleIndex = 3;
            // 
            // colPozycjaRecepturyWartoscZakupuNetto
            // 
            this.colPozycjaRecepturyWartoscZakupuNetto.FieldName = "WartoscZakupuNetto";
            this.colPozycjaRecepturyWartoscZakupuNetto.Name = "colPozycjaRecepturyWartoscZakupuNetto";
            this.colPozycjaRecepturyWartoscZakupuNetto.OptionsColumn.AllowEdit = false;
            this.colPozycjaRecepturyWartoscZakupuNetto.Visible = true;
            this.colPozycjaRecepturyWartoscZakupuNetto.VisibleIndex = 4;
            // 
            // colPozycjaRecepturyIndeksTowaru
            // 
            this.colPozycjaRecepturyIndeksTowaru.FieldName = "IndeksTowaru";
            this.colPozycjaRecepturyIndeksTowaru.Name = "colPozycjaRecepturyIndeksTowaru";
            this.colPozycjaRecepturyIndeksTowaru.OptionsColumn.AllowEdit = false;
            this.colPozycjaRecepturyIndeksTowaru.Visible = true;
            this.colPozycjaRecepturyIndeksTowaru.VisibleIndex = 6;
            // 
            // EcNazwaControl
            // 
            this.EcNazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "EcNazwa", true));
            this.EcNazwaControl.Location = new System.Drawing.Point(1109, 710);
            this.EcNazwaControl.Name = "EcNazwaControl";
            this.EcNazwaControl.Size = new System.Drawing.Size(100, 20);
            this.EcNazwaControl.TabIndex = 69;
            // 
            // EcOpisControl
            // 
            this.EcOpisControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.EcOpisControl.DataBindings.Add(new System.Windows.Forms.Binding("HtmlText", this.BindingSource, "EcOpis", true));
            this.EcOpisControl.Location = new System.Drawing.Point(951, 792);
            this.EcOpisControl.Name = "EcOpisControl";
            this.EcOpisControl.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.EcOpisControl.Options.DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.EcOpisControl.Options.MailMerge.KeepLastParagraph = false;
            this.EcOpisControl.ReadOnly = true;
            this.EcOpisControl.Size = new System.Drawing.Size(262, 34);
            this.EcOpisControl.TabIndex = 71;
            this.EcOpisControl.Text = "richEditControl1";
            // 
            // EcOpisHtml
            // 
            this.EcOpisHtml.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.EcOpisHtml.AutoListPosition = null;
            this.EcOpisHtml.AutoListSelectedText = "a123";
            this.EcOpisHtml.AutoListVisible = false;
            this.EcOpisHtml.BackColor = System.Drawing.Color.White;
            this.EcOpisHtml.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.EcOpisHtml.BoundString = "";
            this.EcOpisHtml.CopyAsRTF = false;
            this.EcOpisHtml.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "EcOpis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.EcOpisHtml.FontName = "Courier new";
            this.EcOpisHtml.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EcOpisHtml.InfoTipCount = 1;
            this.EcOpisHtml.InfoTipPosition = null;
            this.EcOpisHtml.InfoTipSelectedIndex = 1;
            this.EcOpisHtml.InfoTipVisible = false;
            this.EcOpisHtml.Location = new System.Drawing.Point(496, 797);
            this.EcOpisHtml.LockCursorUpdate = false;
            this.EcOpisHtml.Name = "EcOpisHtml";
            this.EcOpisHtml.ShowScopeIndicator = false;
            this.EcOpisHtml.Size = new System.Drawing.Size(297, 42);
            this.EcOpisHtml.SmoothScroll = false;
            this.EcOpisHtml.SplitviewH = -4;
            this.EcOpisHtml.SplitviewV = -4;
            this.EcOpisHtml.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.EcOpisHtml.TabIndex = 73;
            this.EcOpisHtml.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // EcCzyDostepny
            // 
            this.EcCzyDostepny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "EcCzyDostepny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.EcCzyDostepny.Location = new System.Drawing.Point(1109, 761);
            this.EcCzyDostepny.Name = "EcCzyDostepny";
            this.EcCzyDostepny.Properties.Caption = "";
            this.EcCzyDostepny.Size = new System.Drawing.Size(75, 19);
            this.EcCzyDostepny.TabIndex = 74;
            // 
            // extendedErrorProvidertowRecepturas
            // 
            this.extendedErrorProvidertowRecepturas.ContainerControl = this;
            this.extendedErrorProvidertowRecepturas.DataSource = this.towRecepturaBindingSource;
            // 
            // extendedErrorProviderPozycjeReceptur
            // 
            this.extendedErrorProviderPozycjeReceptur.ContainerControl = this;
            this.extendedErrorProviderPozycjeReceptur.DataSource = this.towRecepturaPozycjaBindingSource;
            // 
            // CzasRealizacjiDostawyControl
            // 
            this.CzasRealizacjiDostawyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzasRealizacjiDostawy", true));
            this.CzasRealizacjiDostawyControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.CzasRealizacjiDostawyControl.Location = new System.Drawing.Point(365, 285);
            this.CzasRealizacjiDostawyControl.Name = "CzasRealizacjiDostawyControl";
            this.CzasRealizacjiDostawyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CzasRealizacjiDostawyControl.Properties.MaxValue = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.CzasRealizacjiDostawyControl.Size = new System.Drawing.Size(100, 20);
            this.CzasRealizacjiDostawyControl.TabIndex = 75;
            // 
            // CenaBazowaControl
            // 
            this.CenaBazowaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaBazowa", true));
            this.CenaBazowaControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.CenaBazowaControl.Location = new System.Drawing.Point(627, 31);
            this.CenaBazowaControl.Name = "CenaBazowaControl";
            this.CenaBazowaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CenaBazowaControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.CenaBazowaControl.Size = new System.Drawing.Size(100, 20);
            this.CenaBazowaControl.TabIndex = 55;
            // 
            // CzyPojedynczaPartiaControl
            // 
            this.CzyPojedynczaPartiaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyPojedynczaPartia", true));
            this.CzyPojedynczaPartiaControl.Location = new System.Drawing.Point(848, 711);
            this.CzyPojedynczaPartiaControl.Name = "CzyPojedynczaPartiaControl";
            this.CzyPojedynczaPartiaControl.Properties.Caption = "";
            this.CzyPojedynczaPartiaControl.Size = new System.Drawing.Size(75, 19);
            this.CzyPojedynczaPartiaControl.TabIndex = 77;
            // 
            // ParametryNavControl
            // 
            this.ParametryNavControl.ActiveGroup = null;
            this.ParametryNavControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParametryNavControl.Location = new System.Drawing.Point(2, 2);
            this.ParametryNavControl.Name = "ParametryNavControl";
            this.ParametryNavControl.OptionsNavPane.ExpandedWidth = 306;
            this.ParametryNavControl.Size = new System.Drawing.Size(306, 248);
            this.ParametryNavControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.ParametryNavControl.TabIndex = 125;
            this.ParametryNavControl.Text = "navBarControl1";
            // 
            // ParametryControl
            // 
            this.ParametryControl.Bindable1 = null;
            this.ParametryControl.ChildrenAutoConfiguration = false;
            this.ParametryControl.Controls.Add(this.ParametryNavControl);
            this.ParametryControl.Location = new System.Drawing.Point(74, 742);
            this.ParametryControl.Name = "ParametryControl";
            this.ParametryControl.Size = new System.Drawing.Size(310, 252);
            this.ParametryControl.TabIndex = 126;
            // 
            // EcOpisKrotkiControl
            // 
            this.EcOpisKrotkiControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.EcOpisKrotkiControl.DataBindings.Add(new System.Windows.Forms.Binding("HtmlText", this.BindingSource, "EcOpisKrotki", true));
            this.EcOpisKrotkiControl.Location = new System.Drawing.Point(951, 832);
            this.EcOpisKrotkiControl.Name = "EcOpisKrotkiControl";
            this.EcOpisKrotkiControl.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.EcOpisKrotkiControl.Options.DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.EcOpisKrotkiControl.Options.MailMerge.KeepLastParagraph = false;
            this.EcOpisKrotkiControl.ReadOnly = true;
            this.EcOpisKrotkiControl.Size = new System.Drawing.Size(262, 33);
            this.EcOpisKrotkiControl.TabIndex = 127;
            this.EcOpisKrotkiControl.Text = "richEditControl1";
            // 
            // EcOpisKrotkiHtml
            // 
            this.EcOpisKrotkiHtml.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.EcOpisKrotkiHtml.AutoListPosition = null;
            this.EcOpisKrotkiHtml.AutoListSelectedText = "a123";
            this.EcOpisKrotkiHtml.AutoListVisible = false;
            this.EcOpisKrotkiHtml.BackColor = System.Drawing.Color.White;
            this.EcOpisKrotkiHtml.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.EcOpisKrotkiHtml.BoundString = "";
            this.EcOpisKrotkiHtml.CopyAsRTF = false;
            this.EcOpisKrotkiHtml.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "EcOpisKrotki", true));
            this.EcOpisKrotkiHtml.FontName = "Courier new";
            this.EcOpisKrotkiHtml.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EcOpisKrotkiHtml.InfoTipCount = 1;
            this.EcOpisKrotkiHtml.InfoTipPosition = null;
            this.EcOpisKrotkiHtml.InfoTipSelectedIndex = 1;
            this.EcOpisKrotkiHtml.InfoTipVisible = false;
            this.EcOpisKrotkiHtml.Location = new System.Drawing.Point(496, 845);
            this.EcOpisKrotkiHtml.LockCursorUpdate = false;
            this.EcOpisKrotkiHtml.Name = "EcOpisKrotkiHtml";
            this.EcOpisKrotkiHtml.ShowScopeIndicator = false;
            this.EcOpisKrotkiHtml.Size = new System.Drawing.Size(297, 42);
            this.EcOpisKrotkiHtml.SmoothScroll = false;
            this.EcOpisKrotkiHtml.SplitviewH = -4;
            this.EcOpisKrotkiHtml.SplitviewV = -4;
            this.EcOpisKrotkiHtml.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.EcOpisKrotkiHtml.TabIndex = 128;
            this.EcOpisKrotkiHtml.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // CzyAktywnyControl
            // 
            this.CzyAktywnyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAktywny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.controlExtender1.SetLocalizationKeyForPrompt(this.CzyAktywnyControl, "CzyTowarAktywnyPrompt");
            this.controlExtender1.SetLocalizationKeyForText(this.CzyAktywnyControl, "CzyTowarAktywnyText");
            this.CzyAktywnyControl.Location = new System.Drawing.Point(848, 742);
            this.CzyAktywnyControl.Name = "CzyAktywnyControl";
            this.CzyAktywnyControl.Properties.Caption = "";
            this.CzyAktywnyControl.Size = new System.Drawing.Size(75, 19);
            this.CzyAktywnyControl.TabIndex = 129;
            // 
            // towTowarMagazynsBindingSource
            // 
            this.towTowarMagazynsBindingSource.DataMember = "towTowarMagazyns";
            this.towTowarMagazynsBindingSource.DataSource = this.BindingSource;
            // 
            // towTowarMagazynsControl
            // 
            this.towTowarMagazynsControl.DataSource = this.towTowarMagazynsBindingSource;
            this.towTowarMagazynsControl.Location = new System.Drawing.Point(909, 898);
            this.towTowarMagazynsControl.MainView = this.gridViewMagazyny;
            this.towTowarMagazynsControl.Name = "towTowarMagazynsControl";
            this.towTowarMagazynsControl.Size = new System.Drawing.Size(300, 94);
            this.towTowarMagazynsControl.TabIndex = 129;
            this.towTowarMagazynsControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMagazyny});
            // 
            // gridViewMagazyny
            // 
            this.gridViewMagazyny.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSymbolMagazynu,
            this.colNazwaMagazynu,
            this.colWidoczny});
            this.gridViewMagazyny.GridControl = this.towTowarMagazynsControl;
            this.gridViewMagazyny.Name = "gridViewMagazyny";
            // 
            // colSymbolMagazynu
            // 
            this.colSymbolMagazynu.FieldName = "SymbolMagazynu";
            this.colSymbolMagazynu.Name = "colSymbolMagazynu";
            this.colSymbolMagazynu.Visible = true;
            this.colSymbolMagazynu.VisibleIndex = 1;
            // 
            // colNazwaMagazynu
            // 
            this.colNazwaMagazynu.FieldName = "NazwaMagazynu";
            this.colNazwaMagazynu.Name = "colNazwaMagazynu";
            this.colNazwaMagazynu.Visible = true;
            this.colNazwaMagazynu.VisibleIndex = 0;
            // 
            // colWidoczny
            // 
            this.colWidoczny.FieldName = "Widoczny";
            this.colWidoczny.Name = "colWidoczny";
            this.colWidoczny.Visible = true;
            this.colWidoczny.VisibleIndex = 2;
            // 
            // controlExtender1
            // 
            this.controlExtender1.Location = new System.Drawing.Point(485, 911);
            this.controlExtender1.Name = "controlExtender1";
            this.controlExtender1.Size = new System.Drawing.Size(75, 23);
            this.controlExtender1.TabIndex = 216;
            this.controlExtender1.Text = "controlExtender1";
            // 
            // CzyWariantWymaganyCheckBox
            // 
            this.CzyWariantWymaganyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyWariantWymagany", true));
            this.CzyWariantWymaganyCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlExtender1.SetLocalizationKeyForText(this.CzyWariantWymaganyCheckBox, "CzyWariantWymagany");
            this.CzyWariantWymaganyCheckBox.Location = new System.Drawing.Point(0, 0);
            this.CzyWariantWymaganyCheckBox.Name = "CzyWariantWymaganyCheckBox";
            this.CzyWariantWymaganyCheckBox.Properties.Caption = "";
            this.CzyWariantWymaganyCheckBox.Size = new System.Drawing.Size(158, 19);
            this.CzyWariantWymaganyCheckBox.TabIndex = 220;
            // 
            // CenaKoduControl
            // 
            this.CenaKoduControl.DataSource = this.towCenaKoduKreskowegosBindingSource;
            this.CenaKoduControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CenaKoduControl.Location = new System.Drawing.Point(0, 0);
            this.CenaKoduControl.MainView = this.CenaKoduGridView;
            this.CenaKoduControl.Name = "CenaKoduControl";
            this.CenaKoduControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.CenaKoduControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit4});
            this.CenaKoduControl.Size = new System.Drawing.Size(454, 163);
            this.CenaKoduControl.TabIndex = 217;
            this.CenaKoduControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.CenaKoduGridView});
            // 
            // towCenaKoduKreskowegosBindingSource
            // 
            this.towCenaKoduKreskowegosBindingSource.DataMember = "towCenaKoduKreskowegos";
            this.towCenaKoduKreskowegosBindingSource.DataSource = this.towKodKreskowysBindingSource;
            // 
            // CenaKoduGridView
            // 
            this.CenaKoduGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaTypuCeny,
            this.colCenaNetto1,
            this.colCenaBrutto1});
            this.CenaKoduGridView.DontShowBoInformations = false;
            this.CenaKoduGridView.GridControl = this.CenaKoduControl;
            this.CenaKoduGridView.Name = "CenaKoduGridView";
            this.CenaKoduGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwaTypuCeny
            // 
            this.colNazwaTypuCeny.FieldName = "NazwaTypuCeny";
            this.colNazwaTypuCeny.Name = "colNazwaTypuCeny";
            this.colNazwaTypuCeny.OptionsColumn.AllowEdit = false;
            this.colNazwaTypuCeny.Visible = true;
            this.colNazwaTypuCeny.VisibleIndex = 0;
            // 
            // colCenaNetto1
            // 
            this.colCenaNetto1.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colCenaNetto1.FieldName = "CenaNetto";
            this.colCenaNetto1.Name = "colCenaNetto1";
            this.colCenaNetto1.Visible = true;
            this.colCenaNetto1.VisibleIndex = 1;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // colCenaBrutto1
            // 
            this.colCenaBrutto1.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colCenaBrutto1.FieldName = "CenaBrutto";
            this.colCenaBrutto1.Name = "colCenaBrutto1";
            this.colCenaBrutto1.Visible = true;
            this.colCenaBrutto1.VisibleIndex = 2;
            // 
            // CenaKoduPanel
            // 
            this.CenaKoduPanel.Bindable1 = null;
            this.CenaKoduPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CenaKoduPanel.ChildrenAutoConfiguration = true;
            this.CenaKoduPanel.Controls.Add(this.CenaKoduControl);
            this.CenaKoduPanel.Location = new System.Drawing.Point(19, 1041);
            this.CenaKoduPanel.Name = "CenaKoduPanel";
            this.CenaKoduPanel.Size = new System.Drawing.Size(454, 163);
            this.CenaKoduPanel.TabIndex = 218;
            // 
            // CzyWariantWymaganyControl
            // 
            this.CzyWariantWymaganyControl.Bindable1 = null;
            this.CzyWariantWymaganyControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CzyWariantWymaganyControl.ChildrenAutoConfiguration = false;
            this.CzyWariantWymaganyControl.Controls.Add(this.CzyWariantWymaganyCheckBox);
            this.CzyWariantWymaganyControl.Location = new System.Drawing.Point(490, 1082);
            this.CzyWariantWymaganyControl.Name = "CzyWariantWymaganyControl";
            this.CzyWariantWymaganyControl.Size = new System.Drawing.Size(158, 21);
            this.CzyWariantWymaganyControl.TabIndex = 221;
            // 
            // OpakowanieControl
            // 
            this.OpakowanieControl.DataSource = this.towOpakowanieJednostkiMiarysBindingSource;
            this.OpakowanieControl.Location = new System.Drawing.Point(850, 1021);
            this.OpakowanieControl.MainView = this.OpakowanieGridView;
            this.OpakowanieControl.Name = "OpakowanieControl";
            this.OpakowanieControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.OpakowanieControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit5});
            this.OpakowanieControl.Size = new System.Drawing.Size(425, 171);
            this.OpakowanieControl.TabIndex = 222;
            this.OpakowanieControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.OpakowanieGridView});
            // 
            // towOpakowanieJednostkiMiarysBindingSource
            // 
            this.towOpakowanieJednostkiMiarysBindingSource.DataMember = "towOpakowanieJednostkiMiarys";
            this.towOpakowanieJednostkiMiarysBindingSource.DataSource = this.BindingSource;
            // 
            // OpakowanieGridView
            // 
            this.OpakowanieGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaOpakowania,
            this.colIndeks1,
            this.colIlosc});
            this.OpakowanieGridView.DontShowBoInformations = false;
            this.OpakowanieGridView.GridControl = this.OpakowanieControl;
            this.OpakowanieGridView.Name = "OpakowanieGridView";
            // 
            // colNazwaOpakowania
            // 
            this.colNazwaOpakowania.FieldName = "NazwaOpakowania";
            this.colNazwaOpakowania.Name = "colNazwaOpakowania";
            this.colNazwaOpakowania.Visible = true;
            this.colNazwaOpakowania.VisibleIndex = 0;
            // 
            // colIlosc
            // 
            this.colIlosc.ColumnEdit = this.repositoryItemSpinEdit5;
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // colIndeks1
            // 
            this.colIndeks1.FieldName = "Indeks";
            this.colIndeks1.Name = "colIndeks1";
            this.colIndeks1.OptionsColumn.AllowEdit = false;
            this.colIndeks1.Visible = true;
            this.colIndeks1.VisibleIndex = 1;
            // 
            // towTowarEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OpakowanieControl);
            this.Controls.Add(this.CzyWariantWymaganyControl);
            this.Controls.Add(this.CenaKoduPanel);
            this.Controls.Add(this.controlExtender1);
            this.Controls.Add(this.towTowarMagazynsControl);
            this.Controls.Add(this.CzyAktywnyControl);
            this.Controls.Add(this.EcOpisKrotkiHtml);
            this.Controls.Add(this.EcOpisKrotkiControl);
            this.Controls.Add(this.ParametryControl);
            this.Controls.Add(this.CzyPojedynczaPartiaControl);
            this.Controls.Add(this.FunduszPromocjiControl);
            this.Controls.Add(this.CzasRealizacjiDostawyControl);
            this.Controls.Add(this.towRecepturaPozycjaGridControl);
            this.Controls.Add(this.EcCzyDostepny);
            this.Controls.Add(this.EcOpisHtml);
            this.Controls.Add(this.EcOpisControl);
            this.Controls.Add(this.EcNazwaControl);
            this.Controls.Add(ecCzyDostepnyLabel);
            this.Controls.Add(ecOpisLabel);
            this.Controls.Add(ecNazwaLabel);
            this.Controls.Add(this.towRecepturaGridControl);
            this.Controls.Add(this.TypTowaruControl);
            this.Controls.Add(this.CenyControl);
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(czyVATMarzaLabel);
            this.Controls.Add(this.czyVATMarzaControl);
            this.Controls.Add(this.PozycjaTabeliCenControl);
            this.Controls.Add(this.KodyKreskoweControl);
            this.Controls.Add(this.metodaWydawaniaTowaruControl);
            this.Controls.Add(this.GrupaTowaruControl);
            this.Controls.Add(indeksDostawcyLabel1);
            this.Controls.Add(this.IndeksDostawcyControl);
            this.Controls.Add(wwwDostawcyLabel1);
            this.Controls.Add(this.WwwDostawcyControl);
            this.Controls.Add(cenaBazowaLabel);
            this.Controls.Add(this.JednostkiDodatkoweControl);
            this.Controls.Add(this.RodzajControl);
            this.Controls.Add(indeksProducentaLabel);
            this.Controls.Add(this.IndeksProducentaControl);
            this.Controls.Add(wwwProducentaLabel);
            this.Controls.Add(this.WwwProducentaControl);
            this.Controls.Add(idDostawcyLabel1);
            this.Controls.Add(idProducentaLabel);
            this.Controls.Add(this.ProducentControl);
            this.Controls.Add(rodzajLabel);
            this.Controls.Add(idStawkiVatZakupuLabel);
            this.Controls.Add(idStawkiVatSprzedazyLabel);
            this.Controls.Add(stanMinimalnyLabel);
            this.Controls.Add(this.StanMinimalnyControl);
            this.Controls.Add(stanMaksymalnyLabel);
            this.Controls.Add(this.StanMaksymalnyControl);
            this.Controls.Add(sWWLabel);
            this.Controls.Add(this.SwwControl);
            this.Controls.Add(pKWiULabel);
            this.Controls.Add(this.PkwiuControl);
            this.Controls.Add(opisLabel);
            this.Controls.Add(indeksLabel);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(this.OpisControl);
            this.Controls.Add(this.StawkaVatSprzedazyControl);
            this.Controls.Add(this.StawkaVatZakupuControl);
            this.Controls.Add(this.DostawcaPodstawowyControl);
            this.Controls.Add(this.IndeksControl);
            this.Controls.Add(this.CenaBazowaControl);
            this.Name = "towTowarEditorControl";
            this.Size = new System.Drawing.Size(1294, 1207);
            this.Load += new System.EventHandler(this.towTowarEditorControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatSprzedazyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatZakupuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProducentControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DostawcaPodstawowyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupaTowaruControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metodaWydawaniaTowaruControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypTowaruControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FunduszPromocjiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towRecepturaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towRecepturaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceptury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PkwiuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwwControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanMaksymalnyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanMinimalnyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towCenaTowarusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenyControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WwwProducentaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndeksProducentaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towJednostkaMiaryDodatkowasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkiDodatkoweControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkiDodatkoweGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPodstawowaCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteNazwaRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WwwDostawcyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndeksDostawcyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProviderJednostkiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towKodKreskowysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodyKreskoweControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodKreskowyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIlosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyCenaIndywidualnaDlaKoduCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvidertowKodKreskowysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndeksControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towPozycjaTabeliCensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaTabeliCenControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyVATMarzaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towRecepturaPozycjaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towRecepturaPozycjaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPozycjeReceptury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcNazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcCzyDostepny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvidertowRecepturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProviderPozycjeReceptur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasRealizacjiDostawyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyPojedynczaPartiaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryNavControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).EndInit();
            this.ParametryControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CzyAktywnyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towTowarMagazynsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towTowarMagazynsControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMagazyny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWariantWymaganyCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaKoduControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towCenaKoduKreskowegosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaKoduGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaKoduPanel)).EndInit();
            this.CenaKoduPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CzyWariantWymaganyControl)).EndInit();
            this.CzyWariantWymaganyControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OpakowanieControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towOpakowanieJednostkiMiarysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpakowanieGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
