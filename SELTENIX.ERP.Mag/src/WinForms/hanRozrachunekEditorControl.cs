/*
 * Code behind a WinForms user control that edits a hanRozrachunek through the designer's
 * BindingSource. The constructor lays out the controls, creates the presenter, applies number
 * formats and binds the payer sub-control's inner editors to the same BindingSource. Lookups are
 * filled only when Created is called, and the payer panel is tied to the presenter's Scope only in
 * AfterShow, so both calls need a presenter whose Scope is set. Exchange-rate edits are compared
 * across the Validating and Validated events, and a real change detaches the record from its
 * stored rate.
 */
namespace SELTENIX.ERP.Mag.WinForms
{
    using Core.Client.Business.Interfaces;
    using Core.Client.Interfaces;
    using Core.Controls.Controls;
    using Core.Controls.Helpers;
    using Core.Interfaces;
    using Mag.BO;
    using Mag.Client.Editors;
    using Mag.Client.Editors.UserControls;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    [EditorControl(ScopedType = typeof(hanRozrachunek))]
    public partial class hanRozrachunekEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        #region Localization
        public static LocalizationKey lkPlatnik = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.FormLabel,
            Key = "Platnik",
            PL = "Płatnik",
        };
        public static LocalizationKey lkNaleznosc = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.EnumElement,
            Group = "TypRozrachunku",
            Key = "Naleznosc",
            PL = "Należność",
        };
        public static LocalizationKey lkZobowiazanie = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.EnumElement,
            Group = "TypRozrachunku",
            Key = "Zobowiazanie",
            PL = "Zobowiązanie",
        };
        
        #endregion

        public hanRozrachunekEditorControl()
        {
            InitializeComponent();
            _presenter = new hanRozrachunekEditorPresenter(this);
            InitFormats();
            InitBindings();
        }

        private void InitBindings()
        {
            // Init is called on the payer control before bindings are added to the editors nested
            // inside it.
            platnikNabywcaUC.Init();
            // These bind to the same BindingSource as the designer fields, so the payer's name,
            // tax number and address follow the current hanRozrachunek.
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.chooseKontrahent.DataBindings.Add(new Binding("EditValue", BindingSource, "NazwaPlatnikaLookup", true));
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.DataBindings.Add(new Binding("EditValue", BindingSource, "NazwaPlatnika", true));
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.nipKontrahentaTextEdit.DataBindings.Add(new Binding("EditValue", BindingSource, "NipPlatnika", true));
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.adresControl.ulicaLokalTextEdit.DataBindings.Add(new Binding("EditValue", BindingSource, "UlicaLokalPlatnika", true));
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.adresControl.kodPocztowyTextEdit.DataBindings.Add(new Binding("EditValue", BindingSource, "KodPocztowyPlatnika", true));
            platnikNabywcaUC.kontrahentPlusAdresKontrahent.adresControl.miejscowoscTextEdit.DataBindings.Add(new Binding("EditValue", BindingSource, "MiejscowoscPlatnika", true));
        }

        private void InitFormats()
        {
            // The amount shows two decimals and the exchange rate four; the rate is also limited
            // to a minimum of 0.
            FormattingHelper.ApplyFormat(null, "n2", KwotaControl);
            FormattingHelper.ApplyFormat(null, "n4", KursWalutyControl);
            ValueLimitHelper.ApplyMinValue(0, KursWalutyControl);
        }

        private void InitLookups()
        {
            _presenter.InitLookupPlatnikRepositoryItem(platnikNabywcaUC.kontrahentPlusAdresKontrahent.chooseKontrahent.Properties);
            // TypControl's UniqueId is bound to Typ, so picking the receivable label stores 1 and
            // the payable label stores 0.
            Mag.Client.Lookups.Common.MakeSelectFromStringsWithIds(TypControl.Properties, new List<Core.Interfaces.IdWithName>
			{
                new Core.Interfaces.IdWithName{Key = 1, Value = lkNaleznosc.Localize()},
                new Core.Interfaces.IdWithName{Key = 0, Value = lkZobowiazanie.Localize()}
            }, true);
            _presenter.InitLookupWaluta(WalutaControl.Properties);
            _presenter.InitLookupPunktSprzedazy(LokalizacjaSprzedazyControl.Properties);
        }

        #region Privates and Publics

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        hanRozrachunekEditorPresenter _presenter;

        #endregion

        System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
        }

        internal void AfterShow()
        {
            // The payer control is given the presenter's Scope before the handlers below are
            // attached and before ShowSmall is called.
            platnikNabywcaUC.AssignScope(_presenter.Scope);
            platnikNabywcaUC.NeedSetHeight += (o, e) =>
            {
                // When the payer control asks for a new size, the hosting panel is resized through
                // the view form to the height it reports for e.Key.
                _presenter.Scope.ViewForm.SetControlHeight(panelControl, platnikNabywcaUC.GetHeight(e.Key));
            };
            platnikNabywcaUC.NowyKontrahent += new EventHandler<Core.Interfaces.EventArgs<string>>(platnikNabywca1_NowyKontrahent);
            platnikNabywcaUC.ShowSmall();
            platnikNabywcaUC.SetTabKontrahentText(lkPlatnik.Localize(_presenter.Scope.ConfigurationName));
        }

        private void platnikNabywca1_NowyKontrahent(object sender, Core.Interfaces.EventArgs<string> e)
        {
            // Creating a new contractor in the payer control is passed on to the presenter.
            _presenter.UstawNowyKontrahent();
        }

        internal void Created()
        {
            // Lookups are filled here rather than in the constructor, and three of them are set up
            // by the presenter.
            InitLookups();
        }

        private void panelControl_OnSaveConfiguration(object sender, SaveConfigurationEventArgs e)
        {
            // The payer control saves its layout under the scope's configuration name.
            platnikNabywcaUC.OnSaveConfiguration(_presenter.Scope.ConfigurationName, e);
        }

        internal void UstawWidocznoscWalute(bool p)
        {
            // Only the rate editor inside WalutaPanel is hidden; the currency field stays visible.
            KursWalutyControl.Visible = p;
        }

        /// <summary>
        /// Rate held by the record when validation of the rate editor starts, compared again in
        /// Validated.
        /// </summary>
        decimal? przedEdycja;

        private void KursWalutyControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            przedEdycja = _presenter.hanRozrachunek.KursWaluty;
        }

        private void KursWalutyControl_Validated(object sender, EventArgs e)
        {
            // If the value is unchanged, for example 4.0000 before and after, nothing is reset.
            if (_presenter.hanRozrachunek.KursWaluty == przedEdycja)
                return;
            
            if (_presenter.hanRozrachunek.finWaluta != null)
                _presenter.hanRozrachunek.finWaluta.DataOstatniegoKursu = null;


            // A changed rate, for example 4.0000 to 4.1000, clears IdKursy and the currency's
            // last-rate date, so the record no longer points at a stored rate entry.
            _presenter.hanRozrachunek.IdKursy = null;
        }


        internal void UstawWidocznoscPunktSprzedazy(bool p)
        {
            // This hides the location editor but not PunktSprzedazyPanel, which contains it.
            LokalizacjaSprzedazyControl.Visible = p;
        }
    }
}
