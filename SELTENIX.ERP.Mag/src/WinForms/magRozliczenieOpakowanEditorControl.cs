using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Edytor rozliczenia opakowań (magRozliczenieOpakowan): the view its presenter
    /// (magRozliczenieOpakowanEditorPresenter) opens with, which no file of the first commit holds; only the
    /// members the presenter uses, with the settlement's counterparty, warehouse and packaging lines.
    /// </summary>
    [Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(magRozliczenieOpakowan))]
    public partial class magRozliczenieOpakowanEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private magRozliczenieOpakowanEditorPresenter _presenter;
        private ICurrencyProvider<magPozycjaRozliczeniaOpakowan> _PozycjeRozliczeniaOpakowan;

        public magRozliczenieOpakowanEditorControl()
        {
            InitializeComponent();
            _presenter = new magRozliczenieOpakowanEditorPresenter(this);
            FormattingHelper.ApplyFormat(null, "n2", colKaucja, colWartoscKaucji);
            FormattingHelper.ApplyFormat(null, "n3", colWydano, colPrzyjeto);
            ValueLimitHelper.ApplyMinValue(0, colKaucja, colWydano, colPrzyjeto);
            SELTENIX.Core.Client.Helpers.UiHelper.KeepChildMember(BindingSource, magPozycjaRozliczeniaOpakowansBindingSource, "magPozycjaRozliczeniaOpakowans");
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

        /// <summary>Bieżąca pozycja rozliczenia w siatce opakowań.</summary>
        public ICurrencyProvider<magPozycjaRozliczeniaOpakowan> PozycjeRozliczeniaOpakowan
        {
            get
            {
                if (_PozycjeRozliczeniaOpakowan == null)
                    _PozycjeRozliczeniaOpakowan = new CurrentChildGridHelper<magPozycjaRozliczeniaOpakowan>(PozycjaRozliczeniaGridView);
                return _PozycjeRozliczeniaOpakowan;
            }
        }

        internal void Created()
        {
            _presenter.InitLookupKontrahent(KontrahentControl.Properties, _presenter.Scope);
            _presenter.InitLookupLokalizacja(MagazynControl.Properties);
            _presenter.InitLookupRodzajEwidencji(RodzajNumeruControl.Properties);

            var repositoryItemOpakowanie = new Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupOpakowaniaRepositoryItem(repositoryItemOpakowanie);
            PozycjaRozliczeniaControl.RepositoryItems.Add(repositoryItemOpakowanie);
            colNazwaOpakowania.ColumnEdit = repositoryItemOpakowanie;
        }

        internal void ConfigureLinkHelpers()
        {
        }

        internal void BeforeShow()
        {
        }

        internal void AfterShow()
        {
        }

        /// <summary>Ustawia w siatce bieżącą pozycję, na kolumnie nazwy opakowania.</summary>
        internal void UstawFocus(magPozycjaRozliczeniaOpakowan poz)
        {
            PozycjeRozliczeniaOpakowan.SetCurrent(poz, magPozycjaRozliczeniaOpakowan.NazwaOpakowaniaProperty.Name);
        }
    }
}
