/*
 * Presents a form for editing a SzablonPowtarzania held in the view scope. BeforeShow takes the
 * template from the scope element "Szablon", or creates a new one, and binds it to the view's
 * BindingSource. cmdZatwierdz writes the current bound object back to that element and, once the
 * command finishes, runs the scope's Close command. The class also defines localization keys for
 * twelve month names and fills a lookup with them, keyed 1 to 12. Scope must be assigned before
 * BeforeShow or cmdZatwierdz runs, since both read Scope.Elements.
 */
namespace SELTENIX.ERP.CRM {
    using System.Collections.Generic;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.CRM.BO;


    public class SzablonPowtarzaniaFormPresenter : IPresenter 
    {

        /// <summary>
        /// The view is stored as its concrete control type. The constructor and the View setter
        /// cast to it, so any other IView type throws.
        /// </summary>
        SzablonPowtarzaniaFormControl _view;

        #region IPresenter Members
        public SzablonPowtarzaniaFormPresenter(IView view) {
            this._view = (SzablonPowtarzaniaFormControl)view;
        }

        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // The as cast stores null in "Szablon" when the current item is not a
            // SzablonPowtarzania, replacing any earlier value.
            Scope.Elements["Szablon"] = _view.BindingSource.Current as SzablonPowtarzania;
            // Close runs inside the completion callback, so the form closes only after the
            // template has been written to the scope.
            cec.BeginFinished(
                delegate(object o, AsyncArgs e)
                {
                    Scope.Commands["Close"].Execute();
                }
                );            
        }

        public IView View { get { return _view; } set { _view = (SzablonPowtarzaniaFormControl)value; } }

        ViewScope scope;
        public ViewScope Scope { get { return scope; } set { scope = value; } }

        public void Created() {
        }

        public void BeforeShow() {
            var szablon = new SzablonPowtarzania();
            // A new template is bound when the key is absent. If the key holds another type, the
            // as cast yields null and null is bound instead of the new template.
            if (Scope.Elements.ContainsKey("Szablon")) szablon = Scope.Elements["Szablon"] as SzablonPowtarzania; 
            this._view.BindingSource.DataSource = szablon;
            // The view's own BeforeShow runs after the data source is set, so it sees the bound
            // template.
            this._view.BeforeShow();
        }

        public void AfterShow() {
        }


        public void Dispose() {
        }

        public void BreakPlace() {
        }
        #endregion

        /// <summary>
        /// Each month key uses the Constant purpose and an ASCII key, while the PL text keeps the
        /// Polish letters. For example, key "Pazdziernik" maps to "Październik".
        /// </summary>
        public static Core.Interfaces.LocalizationKey lkStyczen = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Styczen", PL = "Styczeń" };
        public static Core.Interfaces.LocalizationKey lkLuty = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Luty", PL = "Luty" };
        public static Core.Interfaces.LocalizationKey lkMarzec = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Marzec", PL = "Marzec" };
        public static Core.Interfaces.LocalizationKey lkKwiecien = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Kwiecien", PL = "Kwiecień" };
        public static Core.Interfaces.LocalizationKey lkMaj = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Maj", PL = "Maj" };
        public static Core.Interfaces.LocalizationKey lkCzerwiec = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Czerwiec", PL = "Czerwiec" };
        public static Core.Interfaces.LocalizationKey lkLipiec = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Lipiec", PL = "Lipiec" };
        public static Core.Interfaces.LocalizationKey lkSierpien = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Sierpien", PL = "Sierpień" };
        public static Core.Interfaces.LocalizationKey lkWrzesien = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Wrzesien", PL = "Wrzesień" };
        public static Core.Interfaces.LocalizationKey lkPazdziernik = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Pazdziernik", PL = "Październik" };
        public static Core.Interfaces.LocalizationKey lkListopad = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Listopad", PL = "Listopad" };
        public static Core.Interfaces.LocalizationKey lkGrudzien = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Constant, Key = "Grudzien", PL = "Grudzień" }; 
        /// <summary>
        /// Localize is called on every invocation, so the month names follow the localization
        /// active at that time. Keys run 1 to 12 in calendar order; for example, key 3 shows the
        /// localized lkMarzec text. Both flags are set before MakeSelectFromIdsWithNames configures
        /// the item.
        /// </summary>
        internal void InitLookupMonths(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem) {
            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;
            SELTENIX.Core.Controls.AutoComplete.LookupConfigurator.MakeSelectFromIdsWithNames(
                lookupItem,
                new List<IdWithName>() { 
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 1, Value =  lkStyczen.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 2, Value = lkLuty.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 3, Value =  lkMarzec.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 4, Value =  lkKwiecien.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 5, Value =  lkMaj.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 6, Value =  lkCzerwiec.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 7, Value =  lkLipiec.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 8, Value =  lkSierpien.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 9, Value =  lkWrzesien.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 10, Value =  lkPazdziernik.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 11, Value =  lkListopad.Localize()},
                    new SELTENIX.Core.Interfaces.IdWithName(){Key = 12, Value =  lkGrudzien.Localize()}
                });
        }
    }
}
