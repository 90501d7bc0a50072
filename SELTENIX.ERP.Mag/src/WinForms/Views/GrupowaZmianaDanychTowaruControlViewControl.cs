/*
 * Hosts the editors for one bulk change of product data, all bound to a BindingSource whose
 * current item is a GrupowaZmianaDanychTowaruWybor. Most fields come in pairs: a CzyZmiana flag
 * checkbox next to the new value. The constructor builds the designer controls, then creates the
 * presenter with this view, then lets the presenter configure each lookup editor. Public members
 * give callers the selected item, the current row of the sales-price grid, and ways to narrow the
 * numeric ranges of the value editors. The range changes are handed to Sync.SyncDelayed instead of
 * being run at once.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO.Custom;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "GrupowaZmianaDanychTowaruControlView",
        Description = "FormDescription",
        Presenter = typeof(GrupowaZmianaDanychTowaruControlViewPresenter),
        InputElements = "InputFormElements")]
    [DifferInAppVars(Settings = "name:FakturaKomfortPlus,app:SELTENIX.Faktura,vars:KOMFORT,PREMIUM,ULTIMA")]
    [DifferInAppVars(Settings = "name:BiznesStart,app:SELTENIX.Biznes,vars:START")]
    [DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
    public partial class GrupowaZmianaDanychTowaruControlViewControl : UserControl, ITransferrableView, IView
    {
        public GrupowaZmianaDanychTowaruControlViewControl()
        {
            // Must run first, because InitFormats and InitLookups use the designer-created editors
            // and their Properties.
            InitializeComponent();

            // The presenter must exist before InitLookups, because every lookup editor, and the
            // Scope passed for producer and supplier, is set up through it.
            _presenter = new GrupowaZmianaDanychTowaruControlViewPresenter(this);
            InitFormats();
            InitLookups();
        }

        private void InitLookups()
        {
            _presenter.InitLookupProducentRepositoryItem(ProducentControl.Properties,
                _presenter.Scope);
            _presenter.InitLookupDostawcaRepositoryItem(DostawcaControl.Properties,
                _presenter.Scope);
            _presenter.InitLookupGrupaRepositoryItem(GrupaControl.Properties);
            _presenter.InitLookupFunduszPromocji(FunduszPromocjiControl.Properties);
            _presenter.InitLookupKalkulacja(KalkulacjaControl.Properties);
            _presenter.InitLookupJakZmianacCeneBazowa(CenaBazowaJakZmianiac.Properties);
            _presenter.InitLookupJednostkaMiary(JednostkaControl.Properties);
            _presenter.InitLookupJakZmianacParametrJednostki(ParametrJakZmianiacControl.Properties);
            _presenter.InitLookupKtoryParametrZmianiac(ParametrKtoryZmieniacControl.Properties);
            _presenter.InitLookupStawkaVatZakupuRepositoryItem(StawkaVatZakupu.Properties);
            _presenter.InitLookupStawkaVatSprzedazyRepositoryItem(StawkaVatSprzedazy.Properties);
            // The grid's BruttoNetto and Operator columns get autocomplete editors built here.
            // Each is added to the grid's RepositoryItems before being assigned as that column's
            // ColumnEdit.
            var coZmienic = new AutoCompleteRepositoryItem();
            _presenter.InitLookupCoZmienicRepositoryItem(coZmienic);
            CenySprzedazyGridControl.RepositoryItems.Add(coZmienic);
            colBruttoNetto.ColumnEdit = coZmienic;
            var jakZmienic = new AutoCompleteRepositoryItem();
            _presenter.InitLookupJakZmienicRepositoryItem(jakZmienic);
            CenySprzedazyGridControl.RepositoryItems.Add(jakZmienic);
            colOperator.ColumnEdit = jakZmienic;
            _presenter.InitLookupEcNazwa(EcNazwaOperator.Properties);
            _presenter.InitLookupEcOpis(EcOpisOperator.Properties);

        }

        private void InitFormats()
        {
            // Stock min/max and the parameter value use "n3" (three decimals), while the price
            // Wartosc column and the base price use "n2". A zero minimum is applied only to the
            // two stock editors.
            FormattingHelper.ApplyFormat(null, "n3", stanMinSpinEdit, stanMaxSpinEdit, ParametrWartoscControl);
            FormattingHelper.ApplyFormat(null, "n2", colWartosc, CenaBazowaWartosc);
            ValueLimitHelper.ApplyMinValue(0, stanMinSpinEdit, stanMaxSpinEdit);
        }

        #region ITransferrableView Members

        public object WyborCurrent
        {
            // This is the selection object that the bound editors write into.
            // BindingSource.Current is null when the source holds no item.
            get { return BindingSource.Current; }
        }

        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region IView Members

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        private GrupowaZmianaDanychTowaruControlViewPresenter _presenter;
        /// <summary>
        /// Backing field for ZmianaCeny; it stays null until first read.
        /// </summary>
        private ICurrencyProvider<ZmianaCenySprzedazy> _ZmianaCeny;

        public ICurrencyProvider<ZmianaCenySprzedazy> ZmianaCeny
        {
            get
            {
                // Built once on first access over gridView1 and cached, so later reads return the
                // same helper.
                if (_ZmianaCeny == null)
                    _ZmianaCeny = new CurrentChildGridHelper<ZmianaCenySprzedazy>(gridView1);
                return _ZmianaCeny;
            }
        }

        #region APP

        public void UstawMinNaWartosci(bool czyDopuszczoneUjemne)
        {
            if (czyDopuszczoneUjemne)
            {
                repositoryItemSpinEdit1.MinValue = 0.00m;
                repositoryItemSpinEdit1.MaxValue = 0.00m;
            }
            else
            {
                repositoryItemSpinEdit1.MinValue = 0.00m;
                repositoryItemSpinEdit1.MaxValue = 99999999.00m;
            }
        }
        #endregion

        public void UstawMinMaxDlaCenyBazowej()
        {
            // The body runs later through Sync.SyncDelayed, so it reads WyborCurrent at that time,
            // not at the call. The cast assumes the current item is a
            // GrupowaZmianaDanychTowaruWybor. With CenaBazowaJakZmieniac 1 the range is 0 to
            // 99999999; any other value, e.g. 2, sets 0 to 0.
            Sync.SyncDelayed = () =>
            {
            var Wybor = (GrupowaZmianaDanychTowaruWybor)WyborCurrent;

                if (Wybor.CenaBazowaJakZmieniac == 1)
                {
                    CenaBazowaWartosc.Properties.MinValue = 0.00m;
                    CenaBazowaWartosc.Properties.MaxValue = 99999999.00m;
                }
                else
                {
                    CenaBazowaWartosc.Properties.MinValue = 0.00m;
                    CenaBazowaWartosc.Properties.MaxValue = 0.00m;
                }
            };
        }

        public void UstawMinMaxDlaSpinEditWartosc()
        {
            // repositoryItemSpinEdit1 is one editor shared by the whole Wartosc column, so the
            // range chosen from the current row applies to editing any row. For example, CoZmienic
            // 2 with JakZmienic 3 gives -999.9 to 999.9. CoZmienic 0 or 1 with JakZmienic 1 gives
            // 0 to 99999999, and with any other JakZmienic gives 0 to 0. Other combinations leave
            // the previous range in place.
            Sync.SyncDelayed = () =>
            {
                {
                    if (ZmianaCeny.Current.CoZmienic == 2)
                    {
                        if (ZmianaCeny.Current.JakZmienic == 1)
                        {
                            repositoryItemSpinEdit1.MinValue = -99.99m;
                            repositoryItemSpinEdit1.MaxValue = 99.99m;
                        }
                        else if (ZmianaCeny.Current.JakZmienic == 2)
                        {
                            repositoryItemSpinEdit1.MinValue = -99.99m;
                            repositoryItemSpinEdit1.MaxValue = 99.99m;
                        }
                        else if (ZmianaCeny.Current.JakZmienic == 3)
                        {
                            repositoryItemSpinEdit1.MinValue = -999.9m;
                            repositoryItemSpinEdit1.MaxValue = 999.9m;
                        }
                    }
                    else if (ZmianaCeny.Current.CoZmienic == 0 || ZmianaCeny.Current.CoZmienic == 1)
                    {
                        if (ZmianaCeny.Current.JakZmienic == 1)
                        {
                            repositoryItemSpinEdit1.MinValue = 0.00m;
                            repositoryItemSpinEdit1.MaxValue = 99999999.00m;
                        }
                        else
                        {
                            repositoryItemSpinEdit1.MinValue = 0.00m;
                            repositoryItemSpinEdit1.MaxValue = 0.00m;
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Wired to gridView1.ShowingEditor in the designer. The empty body never sets e.Cancel, so
        /// editing is limited only by the column options, such as the read-only NazwaCeny column.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
        }
    }
}
