/*
 * Code-behind for a cash and bank report view whose layout and data bindings live in the designer
 * part. The constructor builds the controls, then the presenter, then the report-period editor and
 * the column number formats. The period editor is a date-range parameter operator: changing it
 * tells the presenter to hide its print command, and GetZakresRaportu reads the chosen range back.
 * The "Rodzaj" value ("Bank", "Kasa" or anything else) decides which lookup fills the account
 * editor and which prompt key that editor gets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Params;
using Csla;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Konfiguracje.BO;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "RaportKasowyViewControl",
        Description = "FormDescription",
        Presenter = typeof(RaportKasowyViewControlPresenter),
        InputElements = "InputFormElements")]
    public partial class RaportKasowyViewControlControl : UserControl, ITransferrableView, IView, ICustomPromptsProvider
    {
        /// <summary>
        /// Static localization keys used as message texts. The first pair explains where opening
        /// balances come from when all cash desks or all bank accounts are chosen. The second pair
        /// titles the step of setting an opening balance.
        /// </summary>
        public static LocalizationKey lkNaRaporcieKasowymZostalyWybraneWszystkieKasy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ExceptionText,
            Key = "NaRaporcieKasowymZostalyWybraneWszystkieKasy",
            PL = "W raporcie została wybrana opcja wyliczenia raportu dla wszystkich kas.\r\nSalda początkowe pobierane są z danych kas gotówkowych.\r\nKliknięcie na ten przycisk spowoduje przejście do listy kas, gdzie będzie można wpisać stany początkowe."
        };

        public static LocalizationKey lkNaRaporcieBankowymZostalyWybraneWszystkieRachunku = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ExceptionText,
            Key = "NaRaporcieKasaBankZostalyWybraneWszystkieKasy",
            PL = "W raporcie została wybrana opcja wyliczenia raportu dla wszystkich rachunków bankowych.\r\nSalda początkowe pobierane są z danych rachunków.\r\nKliknięcie na ten przycisk spowoduje przejście do listy rachunków bankowych, gdzie będzie można wpisać stany początkowe."
        };

        public static LocalizationKey lkUstalenieStanuPoczatkowegoKasy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ExceptionText,
            Key = "UstalenieStanuPoczatkowegoKasy",
            PL = "Ustalenie stanu początkowego kasy."
        };

        public static LocalizationKey lkUstalenieStanuPoczatkowegoRachunku = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ExceptionText,
            Key = "UstalenieStanuPoczatkowegoRachunku",
            PL = "Ustalenie stanu początkowego rachunku bankowego."
        };

        private RaportKasowyViewControlPresenter _presenter;

        public RaportKasowyViewControlControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent and before InitParamEditors,
            // because the period editor setup reads _presenter.Scope and its change handler calls
            // the presenter.
            _presenter = new RaportKasowyViewControlPresenter(this);
            
            InitParamEditors();
            InitFormats();
        }

        private void InitActionLinkForSaldoPoczatkowe()
        {
        }

        private SELTENIX.Core.Interfaces.IParamOperator datePar;

        /// <summary>
        /// Builds the report-period editor. A DateRange operator is wrapped, turned into a
        /// repository item by ParamEditorsMaker within the presenter's scope, and applied to
        /// OkresRaportuControl.
        /// </summary>
        private void InitParamEditors()
        {
            datePar = new SELTENIX.Core.Interfaces.Params.DefaultParamOperator();
            datePar.ValueType = typeof(SELTENIX.Core.Interfaces.Params.DateRange);
            datePar.ValueChanged += (o, e) =>
            {
                // Every change of the period hides the presenter's print command.
                _presenter.UkryjKomendeDrukuj();
            };
            var pw = new ParEditWrapper() { Operator = datePar };
            Pops pops = new Pops() { Wrapper = pw };
            
            var ds = ParamEditorsMaker.Make(pw, pops, _presenter.Scope);

            // Assign copies the settings of the generated repository item onto the existing popup
            // editor.
            this.OkresRaportuControl.Properties.Assign(ds as RepositoryItem);

            string key = "CurrentDayRange";
            // The default period comes from the meta-value registry under "CurrentDayRange". The
            // returned function is invoked at once, and the key is stored as MetaValue next to the
            // concrete value.
            Func<Object> f = SELTENIX.Core.Interfaces.Params.ParamsOps.MetaValues.GetOrDefault(key);
            object dr = f();
            pw.Operator.Value = dr;
            pw.Operator.MetaValue = key;

            // The editor's display text is set by hand from the operator's formatted value.
            this.OkresRaportuControl.Text = pw.Operator.ValueString;
        }

        public SELTENIX.Core.Interfaces.Params.DateRange GetZakresRaportu()
        {
            // Returns null if the operator was not created, or if its value is not a DateRange.
            if (datePar == null) return null;
            return datePar.Value as SELTENIX.Core.Interfaces.Params.DateRange;
        }

        public void InitLookups(string rodzaj)
        {
            // Uses exact, case-sensitive matching. "Bank" gives bank accounts, "Kasa" gives cash
            // desks, and every other value, null included, gives the card lookup.
            if (rodzaj == "Bank")
                _presenter.InitLookupRachunekBankowy(this.KasaRachunekControl.Properties);
            else if (rodzaj == "Kasa")
                _presenter.InitLookupKasaGotowkowa(this.KasaRachunekControl.Properties);
            else
                _presenter.InitLookupKarty(this.KasaRachunekControl.Properties); 
        }

        public object RaportKasowyCurrent
        {
            get
            {
                // Returns the current item of the root binding source, which is typed to
                // RaportKasaBank, or null when the source holds no items.
                return this.BindingSource.Current;
            }
        }

        private void InitFormats()
        {
            // "n2" shows two decimal places for every amount column in both grids, so 1234.5
            // appears as 1,234.50 in an English culture.
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2", colWplata, colWplataBazowa, colWplaty, colWplatyBazowa, colWyplata, colWyplataBazowa, colWyplaty, colWyplatyBazowa, colStanPoczatkowy, colStanPoczatkowyBazowy, colStanKoncowy, colStanKoncowyBazowy);
        }

        public IList<Control> TransferrableControls
        {
            // Returns null: this view offers no controls for transfer.
            get { return null; }
        }

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Minimal parent for the parameter editor. It only hands back the wrapper it was given;
        /// show, close and refresh requests do nothing.
        /// </summary>
        private class Pops : IParentOperations
        {
            public ParEditWrapper Wrapper { get; set; }

            public ParEditWrapper GetCurrentWrapper()
            {
                return Wrapper;
            }

            public void ShowEditor()
            {
            }

            public void CloseEditor()
            {
            }

            public void RefreshData()
            {
            }
        }


        public Dictionary<Control, string> CustomPrompts
        {
            get
            {
                var dc = new Dictionary<Control, string>();
                // Reads Scope.Elements["Rodzaj"] with the same three-way split as InitLookups, so
                // the account editor's prompt matches its lookup. A new dictionary is built on
                // each get.
                if (((string)_presenter.Scope.Elements["Rodzaj"]) == "Bank")
                    dc.Add(KasaRachunekControl, "RachunekBankowy");
                else if (((string)_presenter.Scope.Elements["Rodzaj"]) == "Kasa")
                    dc.Add(KasaRachunekControl, "Kasa");
                else
                    dc.Add(KasaRachunekControl, "InnePlatnosci");
                return dc;
            }
        }

        internal void SetInitialFocus()
        {
            // Makes the period editor the startup control of the hosting form.
            _presenter.Scope.ViewForm.StartupControl = OkresRaportuControl;
        }
    }
}
