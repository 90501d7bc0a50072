using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Edytor korekty dokumentu handlowego (klucz edytora "Korekta"): nagłówek korekty, płatności i siatka
    /// pozycji korygowanych.
    /// </summary>
    [EditorControl(ScopedType = typeof(hanDokumentHandlowy), Key = "Korekta")]
    public partial class hanDokumentHandlowyKorektaEditorControl : UserControl, IView, IBindingSourceContainer
    {
        public static LocalizationKey lkKontrahent = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ControlText,
            Key = "Kontrahent",
            PL = "Kontrahent"
        };

        public static LocalizationKey lkNabywca = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ControlText,
            Key = "Nabywca",
            PL = "Nabywca"
        };

        private hanDokumentHandlowyKorektaEditorPresenter _presenter;

        public hanDokumentHandlowyKorektaEditorControl()
        {
            InitializeComponent();
            _presenter = new hanDokumentHandlowyKorektaEditorPresenter(this);
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        public BindingSource BindingSource
        {
            get { return bindingSource; }
        }

        private hanDokumentHandlowy DokumentCurrent
        {
            get { return BindingSource.Current as hanDokumentHandlowy; }
        }

        internal new void Created()
        {
            _presenter.InitLookupPrzyczynaKorektyRepositoryItem(PrzyczynaKorektyControl.Properties);
            _presenter.InitLookupSposobLiczeniaCenRepositoryItem(SposobLiczeniaCenControl.Properties);
            _presenter.InitLookupTypCenySprzedazy(TypCenySprzedazyControl.Properties);
            _presenter.InitLookupTowarRepositoryItem(towarRepositoryItem);
            _presenter.InitLookupJednostkaMiaryRepositoryItem2(jednostkaMiaryRepositoryItem);
            _presenter.InitLookupStawkaVatRepositoryItem2(stawkaVatRepositoryItem);
            _presenter.InitLookupMagazyn(magazynRepositoryItem);
        }

        internal void AfterShow()
        {
            _presenter.ZmianaPozycja(GetCurrentPozycja() as hanPozycjaDokumentuHandlowego);
        }

        /// <summary>Wiersz pozycji, na którym stoi siatka (null, gdy żaden).</summary>
        internal object GetCurrentPozycja()
        {
            return pozycjeGridView.GetFocusedRow();
        }

        /// <summary>Wiąże pola płatności (gotówka, karta, pozostało) z bieżącym dokumentem.</summary>
        internal void BindPlatnosci()
        {
            BindPlatnosciRemove();
            gotowkaSpinEdit.DataBindings.Add(new Binding("EditValue", BindingSource, "Gotowka", true));
            kartaSpinEdit.DataBindings.Add(new Binding("EditValue", BindingSource, "Karta", true));
            pozostaloSpinEdit.DataBindings.Add(new Binding("EditValue", BindingSource, "Pozostalo", true));
        }

        /// <summary>Odwiązuje pola płatności, tak by przy zamknięciu albo zmianie dokumentu nie zapisały nic w dokumencie.</summary>
        internal void BindPlatnosciRemove()
        {
            gotowkaSpinEdit.DataBindings.Clear();
            kartaSpinEdit.DataBindings.Clear();
            pozostaloSpinEdit.DataBindings.Clear();
        }

        /// <summary>Siatka pozycji edytowalna tylko na dokumencie, który można edytować.</summary>
        internal void UstawGrid()
        {
            var dok = DokumentCurrent;
            pozycjeGridView.OptionsBehavior.Editable = dok != null && dok.IsEditable;
        }

        internal void SetInitialFocus()
        {
            _presenter.Scope.ViewForm.StartupControl = pozycjeGridControl;
        }

        /// <summary>Pole numeru prowadzi do konfiguracji numeracji typu dokumentu.</summary>
        internal void ConfigureLinkHelpers()
        {
            var dok = DokumentCurrent;
            if (dok == null) return;
            ConfigurationLinkHelper.LinkToConfiguration(NumerControl, String.Format("Numeracja.Handlowe.Dokument_{0}", dok.IdTypuDokumentu));
        }

        /// <summary>
        /// Rachunek bankowy jest do wyboru, gdy część kwoty zostaje do zapłaty, operator kart - gdy część płacona
        /// jest kartą.
        /// </summary>
        internal void UstawRachunekiOperatorKart(hanDokumentHandlowy dok)
        {
            if (dok == null) return;
            bool edytowalny = dok.IsEditable;
            RachunekBankowyControl.Enabled = edytowalny && (dok.Pozostalo ?? 0) != 0;
            OperatorKartControl.Enabled = edytowalny && (dok.Karta ?? 0) != 0;
        }

        /// <summary>Dokument liczony od netto ma do edycji cenę netto, liczony od brutto - cenę brutto.</summary>
        internal void UstawCeneNettoBrutto()
        {
            var dok = DokumentCurrent;
            if (dok == null) return;
            bool odBrutto = dok.SposobWyliczaniaDokumentu == (byte)TypWyliczaniaDokumentu.Brutto;
            colCenaNetto.OptionsColumn.AllowEdit = !odBrutto;
            colCenaBrutto.OptionsColumn.AllowEdit = odBrutto;
        }

        /// <summary>
        /// Płatnik inny niż kontrahent: kontrahent występuje jako nabywca, a płatnik jest pokazany osobno;
        /// podobnie odbiorca inny niż kontrahent.
        /// </summary>
        internal void UstawNaglowekPlatnikNabywca(bool platnikInnyNizKontrahent, bool odbiorcaInnyNizKontrahent)
        {
            kontrahentLabel.Text = platnikInnyNizKontrahent ? lkNabywca.Localize() : lkKontrahent.Localize();
            platnikLabel.Visible = platnikInnyNizKontrahent;
            nazwaPlatnikaTextEdit.Visible = platnikInnyNizKontrahent;
            odbiorcaLabel.Visible = odbiorcaInnyNizKontrahent;
            nazwaOdbiorcyTextEdit.Visible = odbiorcaInnyNizKontrahent;
        }

        /// <summary>Kursy dokumentu (do VAT i do podatku dochodowego) widać tylko w walucie obcej.</summary>
        internal void UstawWidocznoscWalute(bool walutaObca)
        {
            kursDoDochodowegoLabel.Visible = walutaObca;
            KursWalutyControl.Visible = walutaObca;
            kursDoVATLabel.Visible = walutaObca;
            KursWalutyVAT.Visible = walutaObca;
        }

        private void pozycjeGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            _presenter.ZmianaPozycja(GetCurrentPozycja() as hanPozycjaDokumentuHandlowego);
        }
    }
}
