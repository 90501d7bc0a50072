/*
 * Edits a pdcDefinicjaKolektora object through one form with two matching column groups, the
 * D-prefixed and U-prefixed editors. The designer part creates every editor and binds it to a
 * single BindingSource typed to pdcDefinicjaKolektora. Auto-complete editors bind their UniqueId
 * and spin editors bind their EditValue. The constructor then creates the presenter and has it
 * configure each auto-complete editor's Properties. Last, it sets a lower limit on the width spin
 * editors.
 */
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.PDC.BO;

namespace SELTENIX.ERP.PDC.Client {
    [EditorControl(ScopedType = typeof(pdcDefinicjaKolektora))]
    public partial class pdcDefinicjaKolektoraEditorControl : UserControl, ITransferrableView, IBindingSourceContainer {

        /// <summary>
        /// Created once in the constructor and never replaced; IPresenter exposes it to the
        /// framework.
        /// </summary>
        private pdcDefinicjaKolektoraEditorPresenter _presenter;
        /// <summary>
        /// Returns null rather than a list, so callers of ITransferrableView get no controls from
        /// this view.
        /// </summary>
        public System.Collections.Generic.IList<Control> TransferrableControls { get { return null; } }
        public IPresenter IPresenter { get { return _presenter; } }
        /// <summary>
        /// Explicit implementation that hands out the designer-created BindingSource, so the
        /// container and the editors' bindings share the same source.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource { get { return BindingSource; } }

        /// <summary>
        /// The order matters: fields are null until InitializeComponent runs, and InitLookups needs
        /// both the editors and _presenter.
        /// </summary>
        public pdcDefinicjaKolektoraEditorControl() {
            InitializeComponent();
            _presenter = new pdcDefinicjaKolektoraEditorPresenter(this);
            InitLookups();
            ApplyMinValue();
        }

        /// <summary>
        /// Passes 0 as the minimum for all ten D and all ten U spin editors.
        /// </summary>
        private void ApplyMinValue() {
            ValueLimitHelper.ApplyMinValue(0, DPole1Roz, DPole2Roz, DPole3Roz, DPole4Roz, DPole5Roz, DPole6Roz, DPole7Roz, DPole8Roz, DPole9Roz, DPole10Roz);
            ValueLimitHelper.ApplyMinValue(0, UPole1Roz, UPole2Roz, UPole3Roz, UPole4Roz, UPole5Roz, UPole6Roz, UPole7Roz, UPole8Roz, UPole9Roz, UPole10Roz);
        }

        /// <summary>
        /// Gives each Nazwa editor the same lookup setup and each Wyr editor the same lookup setup,
        /// for all ten rows on both sides. The Kodowanie and Separator pairs follow.
        /// </summary>
        private void InitLookups() {
            _presenter.InitLookupNazwaPola(DPole1Nazwa.Properties);
            _presenter.InitLookupNazwaPola(DPole2Nazwa.Properties);
            _presenter.InitLookupNazwaPola(DPole3Nazwa.Properties);
            _presenter.InitLookupNazwaPola(DPole4Nazwa.Properties);
            _presenter.InitLookupNazwaPola(DPole5Nazwa.Properties);
            _presenter.InitLookupNazwaPola(DPole6Nazwa.Properties);
            _presenter.InitLookupNazwaPola(DPole7Nazwa.Properties);
            _presenter.InitLookupNazwaPola(DPole8Nazwa.Properties);
            _presenter.InitLookupNazwaPola(DPole9Nazwa.Properties);
            _presenter.InitLookupNazwaPola(DPole10Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole1Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole2Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole3Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole4Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole5Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole6Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole7Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole8Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole9Nazwa.Properties);
            _presenter.InitLookupNazwaPola(UPole10Nazwa.Properties);

            _presenter.InitLookupWyrownanie(DPole1Wyr.Properties);
            _presenter.InitLookupWyrownanie(DPole2Wyr.Properties);
            _presenter.InitLookupWyrownanie(DPole3Wyr.Properties);
            _presenter.InitLookupWyrownanie(DPole4Wyr.Properties);
            _presenter.InitLookupWyrownanie(DPole5Wyr.Properties);
            _presenter.InitLookupWyrownanie(DPole6Wyr.Properties);
            _presenter.InitLookupWyrownanie(DPole7Wyr.Properties);
            _presenter.InitLookupWyrownanie(DPole8Wyr.Properties);
            _presenter.InitLookupWyrownanie(DPole9Wyr.Properties);
            _presenter.InitLookupWyrownanie(DPole10Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole1Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole2Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole3Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole4Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole5Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole6Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole7Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole8Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole9Wyr.Properties);
            _presenter.InitLookupWyrownanie(UPole10Wyr.Properties);

            // The Kodowanie editors bind to the DStronaKodowa and UStronaKodowa properties, not to
            // properties named after the editors.
            _presenter.InitLookupStronaKodowa(DKodowanie.Properties);
            _presenter.InitLookupStronaKodowa(UKodowanie.Properties);

            _presenter.InitLookupSeparator(USeparator.Properties);
            _presenter.InitLookupSeparator(DSeparator.Properties);
        }
    }
}
