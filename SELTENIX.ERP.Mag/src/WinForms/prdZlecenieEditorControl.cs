using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Edytor zlecenia produkcyjnego (prdZlecenie): the view its presenter (prdZlecenieEditorPresenter) opens
    /// with, which no file of the first commit holds; only the members the presenter uses, with the order's
    /// number, dates, warehouse, employee and lines (product, recipe, quantity, unit, batch, extra cost).
    /// </summary>
    [Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(prdZlecenie))]
    public partial class prdZlecenieEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private prdZlecenieEditorPresenter _presenter;
        private CurrentChildGridHelper<prdZleceniePozycja> _PozycjeZlecenia;

        public prdZlecenieEditorControl()
        {
            InitializeComponent();
            _presenter = new prdZlecenieEditorPresenter(this);
            FormattingHelper.ApplyFormat(null, "n3", colIlosc);
            FormattingHelper.ApplyFormat(null, "n2", colKosztDodatkowy);
            ValueLimitHelper.ApplyMinValue(0, colIlosc, colKosztDodatkowy);
            SELTENIX.Core.Client.Helpers.UiHelper.KeepChildMember(BindingSource, prdZleceniePozycjaBindingSource, "prdZleceniePozycjas");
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

        /// <summary>Bieżąca pozycja zlecenia w siatce pozycji.</summary>
        public CurrentChildGridHelper<prdZleceniePozycja> PozycjeZlecenia
        {
            get
            {
                if (_PozycjeZlecenia == null)
                    _PozycjeZlecenia = new CurrentChildGridHelper<prdZleceniePozycja>(PozycjeGridView);
                return _PozycjeZlecenia;
            }
        }

        internal new void Created()
        {
            _presenter.InitLookupLokalizacja(MagazynControl.Properties);
            _presenter.InitLookupPracownik(PracownikControl.Properties);

            var produkt = new AutoCompleteRepositoryItem();
            _presenter.InitLookupProduktRepositoryItem(produkt);
            PozycjeGridControl.RepositoryItems.Add(produkt);
            colNazwaProduktu.ColumnEdit = produkt;

            var receptura = new AutoCompleteRepositoryItem();
            _presenter.InitLookupRecepturaRepositoryItem(receptura);
            PozycjeGridControl.RepositoryItems.Add(receptura);
            colNazwaReceptury.ColumnEdit = receptura;

            var jednostka = new AutoCompleteRepositoryItem();
            _presenter.InitLookupJednostkaRepositoryItem(jednostka);
            PozycjeGridControl.RepositoryItems.Add(jednostka);
            colNazwaJednostki.ColumnEdit = jednostka;
        }

        internal void ConfigureLinkHelpers()
        {
        }

        /// <summary>Zlecenie bez numeru dostaje go przy zapisie: pole numeru pokazuje wtedy "auto".</summary>
        internal void SetNumerNullText()
        {
            prdZlecenie zlecenie = _presenter.Scope.DataSet.Current as prdZlecenie;
            if (zlecenie != null && string.IsNullOrEmpty(zlecenie.Numer))
                NullTextHelper.ApplyNullText("auto", NumerControl);
        }

        /// <summary>Receptura bieżącej pozycji; -1, gdy nie ma pozycji albo receptury.</summary>
        internal long GetCurrentRecepturaId()
        {
            prdZleceniePozycja pozycja = PozycjeZlecenia.Current;
            if (pozycja == null || pozycja.IdReceptury <= 0)
                return -1;
            return pozycja.IdReceptury;
        }
    }
}
