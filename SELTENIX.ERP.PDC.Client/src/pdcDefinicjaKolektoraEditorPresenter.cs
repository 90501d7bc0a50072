/*
 * Drives the editor view for a pdcDefinicjaKolektora record. It fills the view's lookup fields
 * with choices taken from the registry, from the runtime's encodings or from fixed localized
 * lists, all built through LookupConfigurator. The first time the current record is set, it passes
 * the scope to the business controller registered for the scoped type. The remaining IPresenter,
 * sub-scope and break-place members are empty or return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SELTENIX.Core;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using DevExpress.XtraEditors;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Interfaces.Custom;
 
 
namespace SELTENIX.ERP.PDC.Client
{ 
    class pdcDefinicjaKolektoraEditorPresenter : SELTENIX.Core.Client.Interfaces.IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
		/// <summary>
		/// Labels for the separator choices in InitLookupSeparator; each key pairs an identifier
		/// with its Polish text.
		/// </summary>
		public static LocalizationKey lkPrzecinek = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.PerView, Key="Przecinek", PL="Przecinek (,)"};
		public static LocalizationKey lkSrednik = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.PerView, Key="Srednik", PL="Średnik (;)"};
		public static LocalizationKey lkTabulator = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.PerView, Key="Tabulator", PL="Tabulator"};
		public static LocalizationKey lkKreskaPionowa = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.PerView, Key="KreskaPionowa", PL="Kreska pionowa (|)"};
		public static LocalizationKey lkKreskaPozioma = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.PerView, Key="KreskaPozioma", PL="Myślnik (-)"};
		
		/// <summary>
		/// Labels for the alignment choices; lkBrak also labels the zero-keyed separator entry.
		/// </summary>
		public static LocalizationKey lkBrak = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.PerView, Key="Brak", PL="Brak"};
		public static LocalizationKey lkDoLewej = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.PerView, Key="DoLewej", PL="Do lewej"};
		public static LocalizationKey lkDoPrawej = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.PerView, Key="DoPrawej", PL="Do prawej"};

        pdcDefinicjaKolektoraEditorControl _view;

        /// <summary>
        /// The view is cast to the concrete control type, so any other IView throws
        /// InvalidCastException.
        /// </summary>
        public pdcDefinicjaKolektoraEditorPresenter(SELTENIX.Core.Client.Interfaces.IView view)
        {
            _view = (pdcDefinicjaKolektoraEditorControl)view;
        }

        /// <summary>
        /// Offers a leading "None" entry shown as dashes, then one entry per registered data
        /// collector field provider. Each provider entry is keyed by the provider's Name and shown
        /// by its DisplayName, in the order the registry yields them.
        /// </summary>
        public void InitLookupNazwaPola(AutoCompleteRepositoryItem lookupItem) 
        {
            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;
            
            List<SymbolWithName> items = new List<SymbolWithName>();
            
            items.Add(new SymbolWithName { Key = "None", Value = "-----------------------" });

            foreach (IDataCollectorFieldProvider entry in Registry.DataCollFieldProvider.Values)
                items.Add(new SymbolWithName { Key = entry.Name, Value = entry.DisplayName });

            LookupConfigurator.MakeSelectFromSymbolsWithNames(lookupItem, items);
        }

        public void InitLookupStronaKodowa(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            List<IdWithName> items = new List<IdWithName>();
                        
            // Every encoding the runtime reports becomes an entry keyed by its code page and shown
            // as "DisplayName - Name". For example, code page 65001 appears as "Unicode (UTF-8) -
            // utf-8". Unlike the other lookups here, ActLikePopupLink is not set.
            foreach (var e in System.Text.Encoding.GetEncodings())
                items.Add(new IdWithName { Key = e.CodePage, Value = e.DisplayName + " - " + e.Name });
            LookupConfigurator.MakeSelectFromIdsWithNames(lookupItem, items);
        }

        internal void InitLookupWyrownanie(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;
            
            // Only the displayed text is localized, so the stored keys "None", "Left" and "Right"
            // stay the same in every language.
            LookupConfigurator.MakeSelectFromSymbolsWithNames(lookupItem, 
                new List<SymbolWithName> { 
                    new SymbolWithName { Key = "None", Value = lkBrak.Localize() },
                    new SymbolWithName { Key = "Left", Value = lkDoLewej.Localize() },
                    new SymbolWithName { Key = "Right", Value = lkDoPrawej.Localize() },
                });
        }

        internal void InitLookupSeparator(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;

            // Each choice pairs a fixed integer key with a localized label. A text search matches
            // the label, while locating an entry compares the key's text form.
            LookupConfigurator.MakeSelectFromIdsWithNames(lookupItem, 
                new List<IdWithName> { 
                    new IdWithName { Key = 0, Value = lkBrak.Localize() },
                    new IdWithName { Key = 44, Value = lkPrzecinek.Localize() },
                    new IdWithName { Key = 59, Value = lkSrednik.Localize() },
                    new IdWithName { Key = 9, Value = lkTabulator.Localize() },
                    new IdWithName { Key = 124, Value = lkKreskaPionowa.Localize() },
                    new IdWithName { Key = 45, Value = lkKreskaPozioma.Localize() },
                });
        }

        #region Members
        #region IPresenter Members
        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                // Same concrete-type cast as the constructor, so assigning any other view throws.
                _view = (pdcDefinicjaKolektoraEditorControl)value;
            }
        }

        ViewScope _scope;

        public ViewScope Scope {
            get { return _scope; } 
            set { _scope=value; }
        }

        public void Created() { }
        
        public void BeforeShow() { }
 
        public void AfterShow() { }
        
        /// <summary>
        /// Casts the scope's current record. A current object of another type makes the cast throw,
        /// and a null current gives null.
        /// </summary>
        private pdcDefinicjaKolektora pdcDefinicjaKolektora
        { 
            get { return (pdcDefinicjaKolektora)Scope.DataSet.Current; } 
        }
 
        #endregion
        #endregion
 
        #region IPresenter Members
 
        public void Dispose()
        {
            
        }

        #endregion
        #region ISubScopesProvider Members

        /// <summary>
        /// Callers get null, not an empty list, when asking for sub-scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion
        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// The controller is initialized only on the first change, so later record changes do not
        /// initialize it again. The scope is expected to be a SingleBusinessViewScope whose
        /// ScopedType selects the controller, and nothing happens when no controller is registered
        /// for that type.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if(firstTime)
            {
                var scope = (SingleBusinessViewScope)(Scope as SingleBusinessViewScope);

                var controller = Cops.Business.Controllers[scope.ScopedType];
                if (controller != null)
                    controller.Init(scope);
            }
        }

        #endregion
        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion
    }
}
