// Stands in for the order editor's control (in no file): the plainest view of hanZamowienieEditorPresenter and of what the order line editor calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.FixedProps;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors.Common;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Edytor zamówienia (od odbiorcy, do dostawcy): nagłówek zamówienia, kontrahent, magazyn, ceny, waluta,
    /// płatność, dostawa i siatka pozycji.
    /// </summary>
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(hanZamowienie))]
    public partial class hanZamowienieEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer, IFixedPropertiesProvider
    {
        public static LocalizationKey lkIloscMniejszaNizZrealizowana = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komunikat, Key = "IloscMniejszaNizZrealizowana", PL = "Ilość nie może być mniejsza niż ilość już zrealizowana" };

        public static LocalizationKey lkIloscZarezerwowanaWiekszaNizZamowiona = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komunikat, Key = "IloscZarezerwowanaWiekszaNizZamowiona", PL = "Ilość zarezerwowana nie może być większa niż ilość zamówiona" };

        private hanZamowienieEditorPresenter _presenter;
        private CurrentChildGridHelper<hanPozycjaZamowienia> _PozycjeDokumentu;
        private List<string> currentInvalids;

        public hanZamowienieEditorControl()
        {
            InitializeComponent();
            _presenter = new hanZamowienieEditorPresenter(this);
            FormattingHelper.ApplyFormat(null, "n2", colCena, colCenaPoRabacie, colRabat, colWartoscNetto, colWartoscBrutto, WartoscNettoControl, WartoscBruttoControl);
            FormattingHelper.ApplyFormat(null, "n3", colIlosc, colIloscZarezerwowana, colIloscZrealizowana, colWagaBrutto, WagaBruttoControl);
            FormattingHelper.ApplyFormat(null, "n4", KursWalutyControl);
            hanPozycjaZamowieniasGridView.OptionsSelection.MultiSelect = true;
            SELTENIX.Core.Client.Helpers.UiHelper.KeepChildMember(BindingSource, hanPozycjaZamowieniasBindingSource, "hanPozycjaZamowienias");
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

        public ICollection<FixedProperties> GetFixedProperties()
        {
            return new List<FixedProperties> { FixedGridProperties.CreateStd(hanPozycjaZamowieniasGridControl) };
        }

        /// <summary>Pozycje zamówienia: bieżąca pozycja siatki.</summary>
        public CurrentChildGridHelper<hanPozycjaZamowienia> PozycjeDokumentu
        {
            get
            {
                if (_PozycjeDokumentu == null)
                    _PozycjeDokumentu = new CurrentChildGridHelper<hanPozycjaZamowienia>(hanPozycjaZamowieniasGridView);
                return _PozycjeDokumentu;
            }
        }

        /// <summary>
        /// Ilość zamówiona nie może spaść poniżej ilości już zrealizowanej; komunikat trafia do listy
        /// komunikatów pola, a walidacja zostaje przerwana.
        /// </summary>
        public static void WalidujIlosc(object sender, CancelEventArgs e, hanPozycjaZamowienia poz, List<string> invalids)
        {
            BaseEdit be = (BaseEdit)sender;
            if (be.EditValue == null || poz == null) return;
            decimal ilosc = Convert.ToDecimal(be.EditValue);
            if (ilosc < (poz.IloscZrealizowana ?? 0m))
            {
                e.Cancel = true;
                if (invalids != null) invalids.Add(lkIloscMniejszaNizZrealizowana.Localize());
            }
        }

        /// <summary>
        /// Ilość zarezerwowana nie może przekroczyć ilości zamówionej pozycji.
        /// </summary>
        public static void WalidujIloscZarezerwowana(object sender, CancelEventArgs e, hanPozycjaZamowienia poz, List<string> invalids)
        {
            BaseEdit be = (BaseEdit)sender;
            if (be.EditValue == null || poz == null) return;
            decimal ilosc = Convert.ToDecimal(be.EditValue);
            if (ilosc > (poz.Ilosc ?? 0m))
            {
                e.Cancel = true;
                if (invalids != null) invalids.Add(lkIloscZarezerwowanaWiekszaNizZamowiona.Localize());
            }
        }

        internal void Created()
        {
            _presenter.Scope.ViewForm.StartupControl = KontrahentControl;
        }

        internal void AfterShow()
        {
            SELTENIX.Core.Controls.ContextMenuMaker.MakeMenu(hanPozycjaZamowieniasGridControl, _presenter.Scope,
                new SELTENIX.Core.Controls.CommandsSpec[] {
                    new SELTENIX.Core.Controls.CommandsSpec { CommandOrGroupName = "DodajPozycjeZamowienia" },
                    new SELTENIX.Core.Controls.CommandsSpec { CommandOrGroupName = "DodajPozycje" },
                    new SELTENIX.Core.Controls.CommandsSpec { CommandOrGroupName = "PoprawPozycjeZamowienia" },
                    new SELTENIX.Core.Controls.CommandsSpec { CommandOrGroupName = "UsunPozycjeZamowienia" },
                    new SELTENIX.Core.Controls.CommandsSpec { CommandOrGroupName = "PokazPartiePozycji" },
                    new SELTENIX.Core.Controls.CommandsSpec { CommandOrGroupName = "EdytujOpisPozycji" },
                    new SELTENIX.Core.Controls.CommandsSpec { CommandOrGroupName = "GrupowaZmiana" },
                    new SELTENIX.Core.Controls.CommandsSpec { CommandOrGroupName = "KopiujPozycje" },
                    new SELTENIX.Core.Controls.CommandsSpec { CommandOrGroupName = "WklejPozycje" }
                });
        }

        internal void InitLookups()
        {
            AutoCompleteRepositoryItem reposTowar = new AutoCompleteRepositoryItem();
            _presenter.InitLookupTowarRepositoryItem(reposTowar, _presenter.Scope);
            hanPozycjaZamowieniasGridControl.RepositoryItems.Add(reposTowar);
            colNazwa.ColumnEdit = reposTowar;

            AutoCompleteRepositoryItem reposJM = new AutoCompleteRepositoryItem();
            _presenter.InitLookupJednostkaTowaru(reposJM);
            hanPozycjaZamowieniasGridControl.RepositoryItems.Add(reposJM);
            colNazwaJednostkiMiary.ColumnEdit = reposJM;

            AutoCompleteRepositoryItem reposStawkaVat = new AutoCompleteRepositoryItem();
            _presenter.InitLookupStawkaVatRepositoryItem(reposStawkaVat);
            hanPozycjaZamowieniasGridControl.RepositoryItems.Add(reposStawkaVat);
            colNazwaStawkiVat.ColumnEdit = reposStawkaVat;

            AutoCompleteRepositoryItem reposMagazyn = new AutoCompleteRepositoryItem();
            _presenter.InitLookupMagazyn(reposMagazyn);
            hanPozycjaZamowieniasGridControl.RepositoryItems.Add(reposMagazyn);
            colSymbolMagazynu.ColumnEdit = reposMagazyn;

            _presenter.InitLookupKontrahent(KontrahentControl.Properties);
            _presenter.InitLookupRodzajEwidencji(RodzajNumeruControl.Properties);
            _presenter.InitLookupTypCeny(TypCenyControl.Properties);
            _presenter.InitLookupSposobLiczeniaCen(SposobLiczeniaCenControl.Properties);
            _presenter.InitLookupMetodaPlatnosci(MetodaPlatnosciControl.Properties);
            _presenter.InitLookupSposobDostawy(SposobDostawyControl.Properties);
            _presenter.InitLookupWaluta(WalutaControl.Properties);
            _presenter.InitLookupOpiekunaRepositoryItem(OpiekunControl.Properties);
            _presenter.InitLookupPunktSprzedazy(PunktSprzedazyControl.Properties);
            _presenter.InitLookupRachunekBankowy(RachunekBankowyControl.Properties);
            _presenter.InitLookupSklep(SklepControl.Properties);
        }

        internal void SetInitialFocus()
        {
            hanZamowienie dok = _presenter.Scope.DataSet.Current as hanZamowienie;
            if (dok == null) return;
            // An order being corrected starts on its lines; a new one on its party.
            if (_presenter.Scope is SELTENIX.Core.Client.Business.Scopes.UpdateScope)
                _presenter.Scope.ViewForm.StartupControl = hanPozycjaZamowieniasGridControl;
            else
                _presenter.Scope.ViewForm.StartupControl = KontrahentControl;
        }

        internal void ConfigureLinkHelpers()
        {
            hanZamowienie dok = _presenter.Scope.DataSet.Current as hanZamowienie;
            if (dok == null) return;
            ConfigurationLinkHelper.LinkToConfiguration(NumerControl, String.Format("Numeracja.Handlowe.Dokument_{0}", dok.IdTypuDokumentu));
            ConfigurationLinkHelper.LinkToConfiguration(MiejsceWystawieniaControl, "Domyslny.MiejsceWystawieniaFaktury");
            ConfigurationLinkHelper.LinkToConfiguration(WystawilControl, "Domyslny.Wystawil");
        }

        internal void SetNumerNullText()
        {
            hanZamowienie dok = _presenter.Scope.DataSet.Current as hanZamowienie;
            if (dok == null) return;
            // Automatic numbering (also when the type has no numbering of its own) shows "auto"; manual asks for a number.
            Numeracja n = Numeracja.Pobierz("Handlowe", dok.IdTypuDokumentu);
            if (n == null || n.SposobNumeracji == SposobNadawaniaNumeruEnum.Automatyczny)
                NullTextHelper.ApplyNullText("auto", NumerControl);
            else
                NullTextHelper.ApplyNullText(Ops.Localizator.LocalizeString("InformationText", "", "WpiszNumer"), NumerControl);
        }

        internal void UstawRozliczenieHandlowcow(bool p)
        {
            OpiekunControl.Visible = p;
        }

        internal void UstawWagaTowaruNaDokumencie(bool p)
        {
            WagaBruttoControl.Visible = p;
            colWagaBrutto.Visible = p;
        }

        internal void UstawWidocznoscPunktSprzedazy(bool p)
        {
            PunktSprzedazyControl.Visible = p;
        }

        internal void UstawWidocznoscWalute(bool p)
        {
            KursWalutyControl.Visible = p;
        }

        /// <summary>
        /// Tryb rezerwacji: zmienia się tylko ilość zarezerwowana pozycji; nagłówek i pozostałe kolumny są tylko do odczytu.
        /// </summary>
        internal void UstawTrybRezerwacja()
        {
            foreach (Control c in Controls)
            {
                if (c != hanPozycjaZamowieniasGridControl)
                    _presenter.Scope.ViewForm.SetEnabled(c, false, hanZamowienieEditorPresenter.lkJestWTrakcieRezerwacjiZamowienia.Key);
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in hanPozycjaZamowieniasGridView.Columns)
                col.OptionsColumn.AllowEdit = col == colIloscZarezerwowana;
        }

        /// <summary>Napis sposobu liczenia cen; kolumny ceny pokazują ceny netto albo brutto.</summary>
        internal void UstawCena(string napis, SposobLiczeniaCenEnum sposob)
        {
            SposobLiczeniaVatLabel.Text = napis;
            if (sposob == SposobLiczeniaCenEnum.Netto)
            {
                colCena.FieldName = "CenaNetto";
                colCenaPoRabacie.FieldName = "CenaNettoPoRabacie";
            }
            else
            {
                colCena.FieldName = "CenaBrutto";
                colCenaPoRabacie.FieldName = "CenaBruttoPoRabacie";
            }
        }

        internal void SetFocus(hanPozycjaZamowienia pozycja)
        {
            if (pozycja == null) return;
            PozycjeDokumentu.SetCurrent(pozycja);
        }

        internal void SetNazwaFocus()
        {
            hanPozycjaZamowieniasGridView.FocusedColumn = colNazwa;
        }

        internal void SetFocusAfterReadEAN(object newCurrent)
        {
            hanPozycjaZamowienia poz = newCurrent as hanPozycjaZamowienia;
            if (poz == null) return;
            hanPozycjaZamowieniasGridControl.Focus();
            PozycjeDokumentu.SetCurrent(poz);
            hanPozycjaZamowieniasGridView.FocusedColumn = colIlosc;
        }

        internal void UsunBiezacaPozycje()
        {
            hanPozycjaZamowienia poz = PozycjeDokumentu.Current;
            if (poz == null) return;
            hanZamowienie dok = _presenter.ZamowienieCurrent;
            dok.hanPozycjaZamowienias.Remove(poz);
            dok.PrzeliczPodsumowania();
        }

        /// <summary>Odświeża pozycje (stan rezerwacji) i nagłówek.</summary>
        internal void UpdateView()
        {
            hanPozycjaZamowieniasGridView.RefreshData();
            BindingSource.ResetBindings(false);
        }

        public List<IPozycjaDokumentu> PobierzZaznaczone()
        {
            var result = new List<IPozycjaDokumentu>();
            foreach (int rowHandle in hanPozycjaZamowieniasGridView.GetSelectedRows())
            {
                IPozycjaDokumentu poz = hanPozycjaZamowieniasGridView.GetRow(rowHandle) as IPozycjaDokumentu;
                if (poz != null) result.Add(poz);
            }
            return result;
        }

        private void SposobLiczeniaVatLabel_Click(object sender, EventArgs e)
        {
            _presenter.ZmienSposobLiczeniaVat();
        }

        private void hanPozycjaZamowieniasGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            hanPozycjaZamowienia poz = (hanPozycjaZamowienia)e.Row;
            e.Valid = WalidacjaPozycjiDokumentu.Waliduj(poz, _presenter.Scope);
            hanZamowienie dok = _presenter.Scope.DataSet.Current as hanZamowienie;
            if (dok != null) dok.PrzeliczPodsumowania();
        }

        private void repositoryItemIlosc_Validating(object sender, CancelEventArgs e)
        {
            hanPozycjaZamowienia poz = hanPozycjaZamowieniasGridView.GetFocusedRow() as hanPozycjaZamowienia;
            bool zarezerwowana = hanPozycjaZamowieniasGridView.FocusedColumn == colIloscZarezerwowana;
            currentInvalids = WalidacjaPozycjiDokumentu.WalidujIlosc(poz, sender, e, zarezerwowana);
            if (zarezerwowana) WalidujIloscZarezerwowana(sender, e, poz, currentInvalids);
            else WalidujIlosc(sender, e, poz, currentInvalids);
        }

        private void hanPozycjaZamowieniasGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            if (currentInvalids != null && currentInvalids.Count > 0)
            {
                e.ErrorText = string.Join(Environment.NewLine, currentInvalids.ToArray());
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            }
        }
    }
}
