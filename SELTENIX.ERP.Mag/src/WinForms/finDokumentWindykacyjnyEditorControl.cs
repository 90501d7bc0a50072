using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Edytor dokumentu windykacyjnego (wezwania do zapłaty, noty odsetkowej): the view its presenter
    /// (finDokumentWindykacyjnyEditorPresenter) opens with, which no file of the first commit holds; only the
    /// members the presenter uses, with the document's header, party, interest method, texts and lines.
    /// </summary>
    [Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(finDokumentWindykacyjny))]
    public partial class finDokumentWindykacyjnyEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private finDokumentWindykacyjnyEditorPresenter _presenter;

        public finDokumentWindykacyjnyEditorControl()
        {
            InitializeComponent();
            _presenter = new finDokumentWindykacyjnyEditorPresenter(this);
            FormattingHelper.ApplyFormat(null, "n2", colKwotaRozrachunku, colKwotaWplaty, colSaldo, colOdsetki);
            FormattingHelper.ApplyFormat(null, "n4", colStopa);
            SELTENIX.Core.Client.Helpers.UiHelper.KeepChildMember(BindingSource, finPozycjaDokumentuWindykacyjnegosBindingSource, "finPozycjaDokumentuWindykacyjnegos");
        }

        public IList<Control> TransferrableControls
        {
            get
            {
                var result = new List<Control>();
                foreach (Control c in Controls)
                    result.Add(c);
                return result;
            }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        internal void Created()
        {
            _presenter.InitLookupKontrahent(KontrahentControl.Properties, _presenter.Scope);
            _presenter.InitLookupRodzajEwidencji(RodzajNumeruControl.Properties);
            _presenter.InitLookupStopien(StopienControl.Properties);
            _presenter.InitLookupTabelaOdsetek(TabelaOdsetekControl.Properties);
            _presenter.InitLookupWaluta(WalutaControl.Properties);
            _presenter.InitLookupRachunek(RachunekControl.Properties);
        }

        internal void ConfigureLinkHelpers()
        {
        }

        internal void AfterShow()
        {
        }

        /// <summary>Rozwija grupy siatki pozycji.</summary>
        internal void ExpandGrid()
        {
            PozycjeGridView.ExpandAllGroups();
        }

        /// <summary>Sposób naliczania odsetek wybrany w edytorze (pusty wybór: według tabeli odsetek karnych).</summary>
        internal SposobObliczniaOdsetekEnum WybranySposobObliczaniaOdsetek()
        {
            return SposobNaliczaniaOdsetekControl.EditValue is int
                ? (SposobObliczniaOdsetekEnum)(int)SposobNaliczaniaOdsetekControl.EditValue
                : SposobObliczniaOdsetekEnum.WedlugTabeliOdsetekKarnych;
        }

        public void SetNumerNullText()
        {
            finDokumentWindykacyjny dok = _presenter.Scope.DataSet.Current as finDokumentWindykacyjny;
            if (dok != null)
            {
                // Automatic numbering shows "auto" as the placeholder; manual numbering asks for a number.
                if (dok.SposobNumeracji == SposobNadawaniaNumeruEnum.Automatyczny)
                    NullTextHelper.ApplyNullText("auto", NumerControl);
                else
                    NullTextHelper.ApplyNullText(SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("InformationText", "", "WpiszNumer"), NumerControl);
            }
        }
    }
}
