using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.Core.Controls.AutoComplete;


namespace SELTENIX.ERP.Mag.WinForms {
    /// <summary>
    /// Presenter for the cash register editor: it exposes the scope's current finKasa record,
    /// refreshes which view fields are shown or editable when the current record changes, and wires
    /// each lookup editor so that a selection is written back into the current record or the
    /// current finStanKasy row.
    /// </summary>
    internal class finKasaEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber {
        #region lkAsseses
        /// <summary>
        /// Message shown while the UI is frozen during the asynchronous contractor fetch started in
        /// InitLookupKontrahent.
        /// </summary>
        public static Core.Interfaces.LocalizationKey lkTrwaPobieranieDanychKontrahenta =
            new Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag") {
                PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.ProcessInfo,
                Key = "TrwaPobieranieDanychKontrahenta",
                PL = "Trwa pobieranie danych kontrahenta."
            };
	
      #endregion

            /// <summary>
            /// Held as the concrete editor control, so any IView passed to the constructor or the
            /// View setter must be a finKasaEditorControl or the cast throws.
            /// </summary>
            finKasaEditorControl _view;

        public finKasaEditorPresenter(IView view) {
            _view = (finKasaEditorControl)view;
        }

        public IView View {
            get { return _view; }
            set { _view = (finKasaEditorControl)value; }
        }

        ViewScope scope;
        public ViewScope Scope {
            get { return scope; }
            set { scope = value; }
        }

        public void Created() {
            _view.Created();
        }

        public void BeforeShow() {
        }

        public void AfterShow() {
            _view.AfterShow();
        }

        /// <summary>
        /// Requires Scope to be set and its dataset's current object to be a finKasa; every handler
        /// below reads the record through this property at the moment it runs.
        /// </summary>
        finKasa finKasaCurrent {
            get { return (finKasa)Scope.DataSet.Current; }
        }

        public void Dispose() {
        }

        public List<ViewScope> GetSubScopes() {
            return null;
        }

        /// <summary>
        /// On the first call only, the business controller registered for the scoped type is
        /// initialised, which requires Scope to be a SingleBusinessViewScope; every call then
        /// refreshes field visibility and editability for the new record.
        /// </summary>
        public void CurrentChanged(bool firstTime) {
            if (firstTime) {
                var singleBusinessViewScope = Scope as SingleBusinessViewScope;
                IBusinessController businessController = Cops.Business.Controllers[ singleBusinessViewScope.ScopedType ];
                if (businessController != null) {
                    businessController.Init(singleBusinessViewScope);
                }
            }
            // The base-currency amount is shown when the register's currency is not the configured
            // base currency or is not set at all.
            _view.UstawWidocznoscKwotaBOBazowa(finKasaCurrent.IdWaluty != Konfig.WalutaBazowa.IdWaluty || finKasaCurrent.IdWaluty == null);
            // The opening balance stays editable only while no cash report exists for the
            // register.
            _view.UstawDostepnoscKwotaBO(!finKasaCurrent.CzyJestRaportKasowy);
        }

        /// <summary>
        /// Handler outcomes: accepted with nothing found clears the contractor and stops; accepted
        /// with a hit stores its id and attaches the object; not accepted (including nothing found)
        /// marks user-typed text as a new contractor.
        /// </summary>
        internal void InitLookupKontrahent(AutoCompleteRepositoryItem kontrahentRI) {
            KontrahentLookupConfiguration.MakeStandardConfiguration(kontrahentRI, Scope);
            kontrahentRI.BusinessBindingOperator.OnApplyData += (
                (o, e) => {
                    finKasa dok = finKasaCurrent;
                    if (e.FoundObject == null) {
                        dok.konKontrahent = null;
                        if (e.Accepted)
                            return;
                    }
                    if (e.Accepted) {
                        if (e.FoundObject == null) {
                            dok.konKontrahent = null;
                        } else {
                            // The id is read generically because the found object may be a plain
                            // lookup row rather than a konKontrahent.
                            dok.IdKontrahenta = (long?)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");

                            if (e.FoundObject is konKontrahent) {
                                dok.konKontrahent = (konKontrahent)e.FoundObject;
                            } else {
                                // A lookup row carries only the id, so the full contractor is
                                // fetched asynchronously with this criteria.
                                var crit = new konKontrahent.DokumentHandlowyCriteria(dok.IdKontrahenta.Value);
                                // The callback unfreezes the UI on success and on error; on error
                                // the attached object is left unchanged although IdKontrahenta
                                // already holds the new id.
                                konKontrahent.BeginGet(crit, (o2, e2) => {
                                    Cops.Ui.UnFreeze();
                                    if (e2.Error == null) {
                                        dok.konKontrahent = e2.Object;
                                    }
                                });
                                // Freeze runs after BeginGet has been started, and the callback
                                // above releases it.
                                Cops.Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);
                            }
                        }
                    } else {
                        // The sender is expected to be the AutoCompleteTextEditor that raised the
                        // apply event.
                        AutoCompleteTextEditor ae = (AutoCompleteTextEditor)o;
                        if (ae.UserModifiedText) {
                            UstawNowyKontrahent();
                        }
                    }
                }
            );
        }

        /// <summary>
        /// Detaches the contractor object and sets its id to -1, used when the user typed text
        /// without accepting a lookup result.
        /// </summary>
        private void UstawNowyKontrahent() {
            finKasa dok = finKasaCurrent;
            dok.konKontrahent = null;
            dok.IdKontrahenta = -1L;
        }

        internal void InitLookupBankRepositoryItem(AutoCompleteRepositoryItem bankRepositoryItems) {
            sloBankLookupConfiguration.MakeStandardConfiguration(bankRepositoryItems);  
        }

        internal void InitLookupRodzajEwidencji(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            RodzajEwidencjiNipPeselLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);       
        }

        /// <summary>
        /// This lookup writes into the current finStanKasy row of the view's binding source, not
        /// into the finKasa record; a null result leaves the row untouched.
        /// </summary>
        internal void InitLookupWaluta(AutoCompleteRepositoryItem walutaRepoItem) {

            finWalutaLookupConfiguration.MakeStandardConfiguration(walutaRepoItem);

            walutaRepoItem.BusinessBindingOperator.OnApplyData += new ApplyDataHandler(
                    (o, e) => {
                        if (e.FoundObject == null) return;
                        finStanKasy stanWKasie = _view.finStanKasysBindingSource.Current as finStanKasy;
                        // The id is taken first from any found object, so IdWaluty is updated even
                        // before the full currency is available.
                        stanWKasie.IdWaluty = (int)Core.Interfaces.Extenders.GetPropertyValue(e.FoundObject, "IdWaluty");
                        if (e.FoundObject is finWaluta) {
                            stanWKasie.finWaluta = (finWaluta)e.FoundObject;
                            stanWKasie.IdWaluty = stanWKasie.finWaluta.IdWaluty;
                            stanWKasie.SymbolWaluty = stanWKasie.finWaluta.Symbol;
                        }else{
                            // Copied into a local so the asynchronous fetch uses the id chosen
                            // now.
                            int idWaluty = stanWKasie.IdWaluty;
                            finWaluta.BeginGet(idWaluty, new EventHandler<Csla.DataPortalResult<finWaluta>>(
                                    (o2, e2) => {
                                        Cops.Ui.UnFreeze();
                                        if (e2.Error == null) {
                                            stanWKasie.finWaluta = e2.Object;
                                            stanWKasie.IdWaluty = stanWKasie.finWaluta.IdWaluty;
                                            stanWKasie.SymbolWaluty = stanWKasie.finWaluta.Symbol;
                                        }
                                    }
                                )
                            );
                            // Uses the generic loading message; the callback above unfreezes
                            // whether or not the fetch failed.
                            Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
                        }
                    }
            );
        }

        /// <summary>
        /// Selecting the register's currency only toggles the base-amount field; for example,
        /// choosing the base currency hides it, any other currency shows it.
        /// </summary>
        internal void InitLookupWalutaKasy(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            finWalutaLookupConfiguration.MakeStandardLinkConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += new ApplyDataHandler(
                    (o, e) => {
                        if (e.FoundObject == null)
                            return;

                        var foundValues = e.FoundObject.GetPropertyValueAccessor();

                        _view.UstawWidocznoscKwotaBOBazowa((int)foundValues["IdWaluty"] != Konfig.WalutaBazowa.IdWaluty);
                    }
            );
        }

        internal void InitLookupTypPlatnosci(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            finKasaTypPlatnosciLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Configures the sales point lookup and binds the chosen hanLokalizacja to the current
        /// finKasa.
        /// </summary>
        internal void InitLookupPunktSprzedazy(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            PunktSprzedazyLookupConfiguration.MakePunktSprzedazyConfiguration(autoCompleteRepositoryItem,false);
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += new CancelEventHandler(
                (o, e) => {
                    // Before every query the SQL string maker gets fresh hanLokalizacjaQuery
                    // settings, so each search runs with those settings.
                    FreeQueryEngine fqe = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                    SqlQueryStringMaker qsm = fqe.QueryStringMaker as SqlQueryStringMaker;
                    hanLokalizacjaQuery hlq = new hanLokalizacjaQuery();
                    qsm.Settings = hlq;
                }
            );
            (autoCompleteRepositoryItem.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;

            // A selection copies the location id, object and short name onto the record; clearing
            // resets only the id, leaving hanLokalizacja and PunktSprzedazyLookup as they were.
            var applier = new CurrentApplier<finKasa, hanLokalizacja>() {
                GetCurrent = () => finKasaCurrent,
                ApplyObject = ((finKasa current, hanLokalizacja selected) => {
                    if (selected != null) {
                        current.IdLokalizacjiHandlowej = selected.IdLokalizacji;
                        current.hanLokalizacja = selected;
                        current.PunktSprzedazyLookup = selected.NazwaKrotka;
                    } else {
                        current.IdLokalizacjiHandlowej = null;
                    }
                })
            };
            // Attaches the applier to the editor's binding operator so it runs whenever the lookup
            // applies data.
            applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

    }
}
