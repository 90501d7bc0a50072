/*
 * Drives a product (towTowar) editor view: it reacts to selection and property changes by
 * enabling, hiding or refreshing parts of the view, and it configures autocomplete lookups that
 * write picked objects into the record currently bound in each grid or form. The edited product is
 * always read as Scope.DataSet.Current, so Scope must be assigned before BeforeShow,
 * CurrentChanged or any command runs. BeforeShow wires recipe-list selection to command
 * availability, and AfterShow registers focus and post-save handlers. CurrentChanged re-evaluates
 * the view for each newly current product and attaches handlers only on its first call. The
 * command methods edit recipes, prices, currency rates, barcode parameters and warehouse
 * visibility, and the barcode-parameter commands share the lazily built parametryDict.
 */
namespace SELTENIX.ERP.Mag.WinForms.Editors {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using SELTENIX.Core.Client;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.BO;
    using SELTENIX.ERP.Mag.BO.Helpers;
    using SELTENIX.ERP.Mag.Client;
    using SELTENIX.ERP.Mag.Client.Lookups;
    using SELTENIX.ERP.Par.BO;

    /// <summary>
    /// Implements the presenter lifecycle (Created, BeforeShow, AfterShow, Dispose), reports no
    /// sub-scopes, and receives current-record changes through CurrentChanged.
    /// </summary>
    internal class towTowarEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber {
        /// <summary>
        /// Typed as the concrete editor control because every member calls control-specific
        /// members; the constructor and the View setter hard-cast, so any other IView throws
        /// InvalidCastException.
        /// </summary>
        towTowarEditorControl _view;
        /// <summary>
        /// Each Key below serves as a reason id in SetEnabled/SetStatus or as a message key, and PL
        /// holds the Polish text shown to the user.
        /// </summary>
        public static LocalizationKey lkBrakAktywnejReceptury = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.SmsbOrAction, Key = "BrakAktywnejReceptury", PL = "Nie wybrano aktywnej receptury" };
        public static LocalizationKey lkBrakAktywnejPozycjiReceptury = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.SmsbOrAction, Key = "BrakAktywnejPozycjiReceptury", PL = "Nie wybrano aktywnej pozycji receptury" };
        public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UiOrDatabaseOrLog, Key = "TrwaPobieranieDanych", PL = "Trwa pobieranie danych" };
        /// <summary>
        /// Takes one argument, so a recipe named "Podstawowa" produces the Polish name "Podstawowa
        /// - Kopia".
        /// </summary>
        public static LocalizationPattern1 lkKopiaObiektu = new LocalizationPattern1("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UiOrDatabaseOrLog, Pattern = "KopiaObiektu{0}", PL = "{0} - Kopia" };
        public static LocalizationKey lkCzyNaPewnoUsunacWybranaRecepture = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UiOrDatabaseOrLog, Key = "CzyNaPewnoUsunacWybranaRecepture", PL = "Czy na pewno usunąć wybraną recepturę?" };
        public static LocalizationKey lkCzyNaPewnoPowielicWybranaRecepture = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UiOrDatabaseOrLog, Key = "CzyNaPewnoPowielicWybranaRecepture", PL = "Czy na pewno powielić wybraną recepturę?" };
        public static LocalizationPattern2 lkNaglowekRaportuPozycjiReceptury = new LocalizationPattern2("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UiOrDatabaseOrLog, Pattern = "NaglowekRaportuPozycjiReceptury.Produkt{0}Receptura{1}", PL = "Produkt: {0}, Receptura: {1}" };
        /// <summary>
        /// Formats the product name and the recipe name; cmdWydrukujAktywnaRecepture uses it for
        /// both the printed title and the document file name.
        /// </summary>
        public static LocalizationPattern2 lkPozycjeRecepturyReceptury = new LocalizationPattern2("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UiOrDatabaseOrLog, Pattern = "PozycjeReceptury.Produkt{0}Receptura{1}", PL = "Produkt- {0} Receptura- {1}" };
        /// <summary>
        /// Its Key is the status reason that UstawKomendeKakulacjaCen uses to hide the price
        /// calculator for VAT-margin products.
        /// </summary>
        public static LocalizationKey lkNieDostepnaDlaVATMarza = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.SmsbOrAction, Key = "NieDostepnaDlaVATMarza", PL = "Niedostępne dla VAT marża" };

        /// <summary>
        /// The view is stored through a hard cast, so only a towTowarEditorControl is accepted.
        /// </summary>
        public towTowarEditorPresenter(IView view) {
            _view = (towTowarEditorControl)view;
        }

        /// <summary>
        /// Hard cast of the data set's current object: a null Current yields null, and any object
        /// of another type throws. Callers that dereference the result need a product being edited.
        /// </summary>
        private towTowar towTowarCurrent {
            get { return (towTowar)this.Scope.DataSet.Current; }
        }

        public SELTENIX.Core.Client.Interfaces.IView View {
            get {
                return _view;
            }
            set {
                _view = (towTowarEditorControl)value;
            }
        }

        /// <summary>
        /// Most members read Scope.DataSet or Scope.Commands, so this property must be set before
        /// they run.
        /// </summary>
        private ViewScope _scope;
        public ViewScope Scope {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created() {
            _view.Created();
        }

        /// <summary>
        /// Command availability is recalculated only when the recipe or position selection changes;
        /// this method performs no initial evaluation.
        /// </summary>
        public void BeforeShow() {
            _view.Receptury.CurrentChanged += (o, e) => {
                EvaluateRecepturyCommands();
            };
            _view.PozycjeReceptury.CurrentChanged += (o, e) => {
                EvaluatePozycjeRecepturyCommands();
            };
        }

        /// <summary>
        /// Each of the six recipe commands gets the same enabled flag under the reason key
        /// lkBrakAktywnejReceptury.Key. For example, when the recipe list has no current item, all
        /// six are disabled with that reason, and selecting a recipe enables them again.
        /// </summary>
        private void EvaluateRecepturyCommands() {
            var current = _view.Receptury.Current != null;
            Scope.Commands[cmdPrzeliczCeneBazowaNaPodstawieReceptury].SetEnabled(lkBrakAktywnejReceptury.Key, current);
            Scope.Commands[cmdPowielAktywnaRecepture].SetEnabled(lkBrakAktywnejReceptury.Key, current);
            Scope.Commands[cmdWydrukujAktywnaRecepture].SetEnabled(lkBrakAktywnejReceptury.Key, current);
            Scope.Commands[cmdUsunAktywnaRecepture].SetEnabled(lkBrakAktywnejReceptury.Key, current);
            Scope.Commands[cmdPrzesunPozycjeRecepturyDoGory].SetEnabled(lkBrakAktywnejReceptury.Key, current);
            Scope.Commands[cmdPrzesunPozycjeRecepturyNaDol].SetEnabled(lkBrakAktywnejReceptury.Key, current);
        }

        /// <summary>
        /// Only the position-delete command depends on the position grid's selection. It is enabled
        /// exactly when a position is current.
        /// </summary>
        private void EvaluatePozycjeRecepturyCommands() {
            var current = _view.PozycjeReceptury.Current != null;
            Scope.Commands[cmdUsunAktywnaPozycjeReceptury].SetEnabled(lkBrakAktywnejReceptury.Key, current);
        }

        /// <summary>
        /// Registers a named scope handler that moves focus to the barcode grid. It also registers
        /// a handler that runs after a Save command reaches the Committed stage, so the view
        /// rebinds to the saved product.
        /// </summary>
        public void AfterShow() {
            _view.Shown();
            this.Scope.AddHandler("FocusGridKodowKreskowych", (o, e) => {
                _view.FocusGridKodoKreskowych();
            });
            this.Scope.AddCommandHandler(ExecutionStage.Committed, "Save", (o, e) => {
                _view.Rebind();
            });
        }

        public void Dispose() {

        }

        /// <summary>
        /// Returns null instead of an empty list, so callers receive null.
        /// </summary>
        public List<ViewScope> GetSubScopes() {
            return null;
        }

        /// <summary>
        /// Runs for each change of the current product. On the first call it also initialises the
        /// business controller and subscribes to edited-property changes. Every call then prepares
        /// the price collection, validates the product, watches its barcode list and refreshes the
        /// view parts that depend on Rodzaj, IdTypuTowaru, CzyVATMarza, variants and packaging.
        /// </summary>
        public void CurrentChanged(bool firstTime) {
            // Reads towTowarCurrent.CzyVATMarza straight away, so this method needs a current
            // towTowar.
            _view.UstawKontrolkeCen(this.towTowarCurrent.CzyVATMarza);
            if (firstTime) {
                var bo = Cops.Business.Controllers.Get<towTowar>();
                // The controller is initialised only if one is registered for towTowar. The cast
                // requires Scope to be a SingleBusinessViewScope.
                if (bo != null) bo.Init((SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope)Scope);
                // The as-cast result is used below without a null test, so the scope's DataSet
                // must be an EditorDataSet.
                var ds = this.Scope.DataSet as SELTENIX.Core.Client.Business.DataSets.EditorDataSet;
                // Dispatches on the changed property name. Rodzaj and IdTypuTowaru each refresh
                // their own part of the view, and CzyVATMarza updates both the calculator command
                // and the price control. Other properties are ignored.
                PropertyChangedEventHandler melt = (o, e) => {
                    if (e.PropertyName == "Rodzaj") {
                        _view.SetForTowarUsluga(this.towTowarCurrent.Rodzaj);
                    } else if (e.PropertyName == "CzyVATMarza") {
                        UstawKomendeKakulacjaCen();
                        _view.UstawKontrolkeCen(this.towTowarCurrent.CzyVATMarza);
                    } else if (e.PropertyName == "IdTypuTowaru") {
                        _view.SetForTypTowaru(this.towTowarCurrent.IdTypuTowaru);
                    }
                };
                ds.EditedObjectPropertyChanged += melt;
            }
            // The steps inside this block run only when the current object really is a towTowar.
            // The refresh calls after the block run in every case.
            if ((this.Scope.DataSet.Current as towTowar) != null) {
                ((towTowar)this.Scope.DataSet.Current).towCenaTowarus.AllowNew = false;
                ((towTowar)this.Scope.DataSet.Current).Validate();
                // Applied again after Validate, so the price control reflects the validated
                // product.
                _view.UstawKontrolkeCen(this.towTowarCurrent.CzyVATMarza);
                //Dodatkowo obserwuj kolekcje kodow kreskowych zeby wymusic Parametry.
                towKodKreskowys tkks = this.towTowarCurrent.towKodKreskowys;
                // Only added or deleted barcodes re-evaluate whether a variant is required; edits
                // to an existing barcode raise other ListChangedType values and are ignored.
                var ptkks = new ListChangedEventHandler((o, e) => {
                    if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted) _view.UstawCzyWariantWymagany();
                });
                tkks.ListChanged += ptkks;
            }
            // These refreshes run on every call, so switching products brings every dependent
            // control up to date even when no property event has fired.
            _view.SetForTowarUsluga(this.towTowarCurrent.Rodzaj);
            _view.SetForTypTowaru(this.towTowarCurrent.IdTypuTowaru);
            UstawKomendeKakulacjaCen();
            _view.UstawCzyWariantWymagany();
            _view.UstawOpakowanieDostepne();
        }
        
        #region BindingOperators
        public static int IDTABELI = 2; 
        /// <summary>
        /// Configures the price-table lookup for the current row of the price-table positions grid.
        /// A null result changes nothing. Otherwise IdTabeli is taken from the found object
        /// whatever its type, and the towTabelaCen object is either assigned directly or fetched by
        /// that id.
        /// </summary>
        internal void InitLookupTabelaCenRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            towTabelaCenLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) return;

                // An as-cast: if the binding source's current item is not a towPozycjaTabeliCen,
                // poz is null and the next line throws.
                var poz = this._view.towPozycjaTabeliCensBindingSource.Current as towPozycjaTabeliCen;

                // UnifiedValuesHelper.Get returns object, so this unboxing succeeds only when the
                // stored value is a boxed int.
                poz.IdTabeli = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdTabeli");
                if (e.FoundObject is towTabelaCen) {
                    // Z obsługi okna edycji tabeli cen
                    poz.towTabelaCen = (towTabelaCen)e.FoundObject;
                } else {
                    // Z obsługi okna edycji towaru
                    towTabelaCen.BeginGet(poz.IdTabeli, (o2, e2) => {
                        // The fetch has no UI freeze and no error message; on error only IdTabeli
                        // has been updated and towTabelaCen keeps its previous value.
                        if (e2.Error == null)
                            poz.towTabelaCen = e2.Object;
                    });
                }
            };


        }

        /// <summary>
        /// Sale VAT rate lookup that writes to the product in the view's main BindingSource.
        /// Picking a rate assigns it. Clearing the field never leaves the product without a rate:
        /// if it has none, it gets the first entry of stawkiVatOrdered, and the editor text is
        /// reset to the name of the rate now set.
        /// </summary>
        internal void InitLookupStawkaVatSprzedazyRepositoryItem(AutoCompleteRepositoryItem lookupItem) {
            StawkaVatLookupConfiguration.MakeStandardConfiguration(lookupItem);
            var currentApplier =
                 new CurrentApplier<towTowar, sloStawkaVat>() {
                     GetCurrent = () => _view.BindingSource.Current as towTowar,
                     ApplyObject = (current, selected) =>
                     {
                         if (selected == null)
                         {
                             // First() throws InvalidOperationException if stawkiVatOrdered is
                             // empty.
                             if (current.sloStawkaVatSprzedazy == null) current.sloStawkaVatSprzedazy = StawkaVatLookupConfiguration.stawkiVatOrdered.First();
                             lookupItem.BusinessBindingOperator.Editor.Text = current.sloStawkaVatSprzedazy.Nazwa;
                         }
                         else current.sloStawkaVatSprzedazy = selected;
                     }
                 };


            // Passes e.FoundObject to the applier without any null test of its own.
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                currentApplier.OnApplyData(e.FoundObject);
            };
        }

        /// <summary>
        /// Purchase VAT rate lookup with the same rule as the sale rate: clearing restores the
        /// existing rate, or the first ordered rate, and rewrites the editor text.
        /// </summary>
        internal void InitLookupStawkaVatZakupuRepositoryItem(AutoCompleteRepositoryItem lookupItem) {
            StawkaVatLookupConfiguration.MakeStandardConfiguration(lookupItem);
            var currentApplier =
                new CurrentApplier<towTowar, sloStawkaVat>() {
                    GetCurrent = () => _view.BindingSource.Current as towTowar,
                    ApplyObject = (current, selected) => {
                        if (selected == null) {
                            if (current.sloStawkaVatZakupu == null) current.sloStawkaVatZakupu = StawkaVatLookupConfiguration.stawkiVatOrdered.First();
                            lookupItem.BusinessBindingOperator.Editor.Text = current.sloStawkaVatZakupu.Nazwa;
                        } else current.sloStawkaVatZakupu = selected;
                    }
                };

            // Attaches the applier to the binding operator, so picks in this lookup reach
            // ApplyObject.
            currentApplier.MakeOnApplyHandler(lookupItem.BusinessBindingOperator);

        }

        /// <summary>
        /// Base unit lookup. Only a non-null pick is applied, and it sets both the unit object and
        /// IdJednostkiPodstawowej on the product's towJednostkaMiary. Clearing the field leaves the
        /// current unit as it is.
        /// </summary>
        internal void InitLookupJednostkaPodstawowaRepositoryItem(AutoCompleteRepositoryItem jednMiaryRI) {
            JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiPodstawowe(jednMiaryRI);
            var currentApplier =
                    new CurrentApplier<towTowar, sloJednostkaMiary>() {
                        GetCurrent = () => this.Scope.DataSet.Current as towTowar,
                        ApplyObject = (towTowar current, sloJednostkaMiary selected) => {
                            if (selected != null) {
                                current.towJednostkaMiary.sloJednostkaMiaryPodstawowa = selected;
                                current.towJednostkaMiary.IdJednostkiPodstawowej = selected.IdJednostki;
                            }
                        }
                    };
            currentApplier.MakeOnApplyHandler(jednMiaryRI.BusinessBindingOperator);
        }

        /// <summary>
        /// Producer lookup. The picked contractor is assigned even when it is null, so clearing the
        /// field removes the producer. Only the object is set here; no id is assigned.
        /// </summary>
        internal void InitLookupProducentRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem, SELTENIX.Core.Client.Interfaces.Scope scope) {
            KontrahentLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, scope);
            var currentApplier =
                new CurrentApplier<towTowar, konKontrahent>() {
                    GetCurrent = () => this.Scope.DataSet.Current as towTowar,
                    ApplyObject = (towTowar current, konKontrahent selected) => {
                        current.konProducent = selected;
                    }
                };
            currentApplier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        /// <summary>
        /// Supplier lookup. Unlike the producer lookup, a null pick is ignored, and a real pick
        /// sets both IdDostawcy and konDostawca.
        /// </summary>
        internal void InitLookupDostawcaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            KontrahentLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, this.Scope);
            (autoCompleteRepositoryItem.ResultsViewOperator as GridResultsViewOperator).ShowHeader = false;
            var currentApplier =
                new CurrentApplier<towTowar, konKontrahent>() {
                    GetCurrent = () => this.Scope.DataSet.Current as towTowar,
                    ApplyObject = (towTowar current, konKontrahent selected) => {
                        if (selected != null) {
                            current.IdDostawcy = selected.IdKontrahenta;
                            current.konDostawca = selected;
                        }
                    }
                };
            currentApplier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);

        }

        /// <summary>
        /// Lookup for the base unit of an additional-unit row. The id comes from the found object's
        /// IdJednostki field. A full sloJednostkaMiary is used directly and its name copied into
        /// NazwaJednostki. Any other result type is fetched by id while the UI stays frozen.
        /// </summary>
        internal void InitLookupJednostkaMiaryDodatkowa(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            SELTENIX.ERP.Mag.Client.Lookups.JednostkaMiaryLookupConfiguration.MakeJednostkaMiaryConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) return;
                var jm = _view.towJednostkaMiaryDodatkowasBindingSource.Current as towJednostkaMiary;
                jm.IdJednostkiPodstawowej = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdJednostki");
                if (e.FoundObject is sloJednostkaMiary) { 
                    // Z obsługi okna edycji towJednostkaMiary
                    jm.sloJednostkaMiaryPodstawowa = (sloJednostkaMiary)e.FoundObject;
                    jm.NazwaJednostki = jm.sloJednostkaMiaryPodstawowa.Nazwa;
                } else {
                    // Z obsługi okna edycji towaru
                    sloJednostkaMiary.BeginGet(jm.IdJednostkiPodstawowej ?? 0, (o2, e2) => {
                        // UnFreeze runs first in the callback, before the error check, so a failed
                        // fetch still releases the UI. In that case the row keeps the new id but
                        // its old unit object and name.
                        Cops.Ui.UnFreeze();
                        if (e2.Error == null) {
                            jm.sloJednostkaMiaryPodstawowa = e2.Object;
                            jm.NazwaJednostki = jm.sloJednostkaMiaryPodstawowa.Nazwa;
                        }
                    });
                    // Freeze is called after the asynchronous request has been started, and the
                    // callback above lifts it. The message key used here is
                    // Cops.lkTrwaPobieranieDanych.
                    SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
                }
            };
        }

        internal void InitLookupRodzajTowaruRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            towRodzajTowaruLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Product type lookup. IdTypuTowaru comes from the found object's IdTypu field. The type
        /// object is either the picked towTypTowaru or, for autocomplete rows, the entry in
        /// Cops.LocalCache.TypyTowaru under that id, so this path needs no server call.
        /// </summary>
        internal void InitLookupTypTowaru(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            towTypTowaruLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) return;
                var towar = this.Scope.DataSet.Current as towTowar;
                towar.IdTypuTowaru = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdTypu");
                if (e.FoundObject is towTypTowaru) {
                    // Z obsługi okna edycji towaru
                    towar.towTypTowaru = (towTypTowaru)e.FoundObject;
                } else {
                    // obsługa dla autocomplete
                    towar.towTypTowaru = Cops.LocalCache.TypyTowaru[towar.IdTypuTowaru];
                }
                // Packaging availability depends on the product type, so it is refreshed after
                // each type pick.
                _view.UstawOpakowanieDostepne();
            };
        }

        internal void InitLookupSposobPrzeliczaniaCenPrzyZmianieCenyBazowejRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            SposobPrzeliczaniaPrzyZmianieCenyBazowejLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Product group lookup. It follows the same pattern as the additional unit: the id comes
        /// from IdGrupy, the object is taken directly or fetched by id under a UI freeze, and the
        /// freeze is lifted even on error.
        /// </summary>
        internal void InitLookupGrupaTowaruRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            GrupaTowaruLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) return;
                var towar = this.Scope.DataSet.Current as towTowar;
                towar.IdGrupy = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdGrupy");
                if (e.FoundObject is towGrupaTowaru) {
                    // Z obsługi okna edycji towaru
                    towar.towGrupaTowaru = (towGrupaTowaru)e.FoundObject;
                } else {
                    // obsługa dla autocomplete
                    towGrupaTowaru.BeginGet(towar.IdGrupy ?? 0, (o2, e2) => {
                        Cops.Ui.UnFreeze();
                        if (e2.Error == null) {
                            towar.towGrupaTowaru = e2.Object;
                        }
                    });
                    SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
                }
            };
        }

        internal void InitLookupMetodaWydawaniaTowaru(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            MetodaWydawaniaTowaruConfiguration.MakeTowarConfiguration(autoCompleteRepositoryItem);
        }

        internal void InitLookupFunduszPromocji(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            sloFunduszPromocjiLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Unit lookup for a recipe position. The list is limited to the units of the product
        /// chosen in that position: the callback gives a TowarSimple built from the loaded
        /// towTowar, falls back to the position's own TowarSimple, and returns null when no
        /// position is current.
        /// </summary>
        internal void InitLookupJednostkaMiaryPozycjaReceptury(AutoCompleteRepositoryItem item) {
            SELTENIX.ERP.Mag.Client.Lookups.JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(item,
                () => {
                    var current = _view.CurrentPozycjaReceptury;
                    if (current == null) return null;
                    else if (current.towTowar != null) return TowarSimple.FromReal(current.towTowar);
                    else return current.TowarSimple;
                });
            var currentApplier =
                new CurrentApplier<towRecepturaPozycja, towJednostkaMiary>() {
                    GetCurrent = () => _view.CurrentPozycjaReceptury,
                    ApplyObject = (current, selected) => {
                        if (selected == null) {
                            current.IdJednostki = null;
                            current.towJednostkaMiary = null;
                        } else {
                            // Uses IdJednostkiMiary of the product-specific towJednostkaMiary; the
                            // sloJednostkaMiary-based lookups use IdJednostki instead.
                            current.IdJednostki = selected.IdJednostkiMiary;
                            current.towJednostkaMiary = selected;
                        }
                    },
                    ApplyDataRow = (current, row) => {
                        // ApplyDataRow accepts every row and changes nothing itself.
                        return true;
                    }
                };
            currentApplier.MakeOnApplyHandler(item.BusinessBindingOperator);
        }

        /// <summary>
        /// Barcode unit lookup that searches in memory over the product's additional units instead
        /// of running a database query. It has its own query operator, text converter, one-column
        /// result grid, apply handler and a ShowAll action.
        /// </summary>
        internal void InitLookupJednostkaKK(AutoCompleteRepositoryItem lookupItem) {
            lookupItem.QueryOperator = new QueryOperator();
            var qe = new SimpleAsyncQueryEngine<towJednostkaMiary>() { };
            qe.OnBeginQueryStarted += (o, e) => {
                // The collection is reassigned at every query start, so units added to the product
                // since the last search are searchable too.
                qe.Collection = this.towTowarCurrent.towJednostkaMiaryDodatkowas;
                e.Proceed();
            };
            qe.Selector = (resultElement, so) => {
                string userInput = so as string;
                // Input is lowercased for the match; null input stays null and is passed as is to
                // ContainsAllParts against the unit name.
                if (userInput != null) userInput = userInput.ToLower();
                return AutoCompleteConfigurationHelper.ContainsAllParts(resultElement.sloJednostkaMiaryPodstawowa.Nazwa, userInput);
            };
            lookupItem.QueryOperator.GetStringFromResult = (o) => {
                towJednostkaMiary jmd = o as towJednostkaMiary;
                if (o != null) return jmd.sloJednostkaMiaryPodstawowa.Nazwa;
                return null;
            };
            lookupItem.QueryOperator.QueryEngine = qe;
            // An existing binding operator is kept along with its handlers; a new one is created
            // only when none is present.
            if (lookupItem.BusinessBindingOperator == null) lookupItem.BusinessBindingOperator = new BusinessBindingOperator();
            var resultsViewOperator = new GridResultsViewOperator();
            resultsViewOperator.ColumnSettings = new List<ColumnSettings>();
            resultsViewOperator.ColumnSettings.Add(new ColumnSettings() { Name = "NazwaJednostkiMiary", FormatType = "html" });
            // Only the popup width of 500 is set explicitly.
            resultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
            lookupItem.ResultsViewOperator = resultsViewOperator;

            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) return;
                var kk = _view.towKodKreskowysBindingSource.Current as towKodKreskowy;
                // The id is read by reflection from the IdJednostkiMiary property and unboxed, so
                // the found object must expose that property as an int.
                kk.IdJednostki = (int)((object)e.FoundObject).GetPropertyValue("IdJednostkiMiary");
                if (e.FoundObject is towJednostkaMiary) {
                    // Z obsługi okna edycji towJednostkaMiary
                    kk.towJednostkaMiary = (towJednostkaMiary)e.FoundObject;
                    kk.IdJednostki = kk.towJednostkaMiary.IdJednostkiMiary;
                }
            };
            lookupItem.ExtraActionsOperator = new ExtraActionsOperator();
            lookupItem.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ShowAll());
            lookupItem.MakeActionButtons(SELTENIX.Core.Controls.AutoComplete.ExtraActionButtons.ShowAll, true);
        }

        /// <summary>
        /// Alternative barcode unit lookup that uses the shared configuration limited to the
        /// current product's units. A result that is not a towJednostkaMiary is fetched by id under
        /// a UI freeze before the barcode's unit object is set.
        /// </summary>
        internal void InitLookupJednostkaKK_OLD(AutoCompleteRepositoryItem jednostkaKK) {
            SELTENIX.ERP.Mag.Client.Lookups.JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(jednostkaKK,
                () => { return towTowarCurrent; });
            jednostkaKK.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) return;
                var kk = _view.towKodKreskowysBindingSource.Current as towKodKreskowy;
                kk.IdJednostki = (int)((object)e.FoundObject).GetPropertyValue("IdJednostkiMiary");
                if (e.FoundObject is towJednostkaMiary) {
                    // Z obsługi okna edycji towJednostkaMiary
                    kk.towJednostkaMiary = (towJednostkaMiary)e.FoundObject;
                    kk.IdJednostki = kk.towJednostkaMiary.IdJednostkiMiary;
                } else {
                    // obsługa dla autocomplete
                    towJednostkaMiary.BeginGet(kk.IdJednostki ?? 0, (o2, e2) => {
                        Cops.Ui.UnFreeze();
                        if (e2.Error == null) {
                            kk.towJednostkaMiary = e2.Object;
                            kk.IdJednostki = kk.towJednostkaMiary.IdJednostkiMiary;
                        }
                    });
                    SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
                }
            };
        }

        /// <summary>
        /// Price type lookup for a price-table row. Clearing sets both IdTypuCeny and towTypCeny to
        /// null. A pick sets the id and then the object, either directly or from an asynchronous
        /// fetch that shows no freeze and ignores errors.
        /// </summary>
        internal void InitLookupTypCenyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, false);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) {
                    var poz = _view.towPozycjaTabeliCensBindingSource.Current as towPozycjaTabeliCen;
                    poz.IdTypuCeny = null;
                    poz.towTypCeny = null;
                } else {
                    var poz = _view.towPozycjaTabeliCensBindingSource.Current as towPozycjaTabeliCen;
                    poz.IdTypuCeny = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdTypuCeny");
                    if (e.FoundObject is towTypCeny) {
                        // Z obsługi okna edycji tabeli cen
                        poz.towTypCeny = (towTypCeny)e.FoundObject;
                    } else {
                        // Z obsługi okna edycji towaru
                        towTypCeny.BeginGet(poz.IdTypuCeny ?? 0, (o2, e2) => {
                            if (e2.Error == null) {
                                poz.towTypCeny = e2.Object;
                            }
                        });
                    }
                }
            };
        }

        #endregion

        #region BindingOperators dla pozycji Receptury

        /// <summary>
        /// Product lookup for recipe positions. OnGetUid supplies the IdTowaru of the found object
        /// or, when none is given, of the current position. A pick stores the id, then loads the
        /// product, its unit and its warehouse in a single asynchronous call while the UI is
        /// frozen.
        /// </summary>
        internal void InitLookupTowarRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            TowarLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, this.Scope);
            autoCompleteRepositoryItem.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.SelectInBrowser());
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (fo, uid) => {
                return UnifiedValuesHelper.Get(fo ?? _view.CurrentPozycjaReceptury, "IdTowaru");
            };
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) return;
                var poz = _view.towRecepturaPozycjaBindingSource.Current as towRecepturaPozycja;
                // Unboxed as long, so the lookup must return IdTowaru as a boxed long.
                poz.IdTowaru = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdTowaru");
                var pobierz = new PobierzWartosciDlaPozycjiReceptury();
                pobierz.IdTowaru = poz.IdTowaru.Value;
                pobierz.BeginExecute((o2, e2) => {
                    Cops.Ui.UnFreeze();
                    // On error the exception is shown and the position keeps only the new
                    // IdTowaru. Its product, unit, warehouse and price stay as they were.
                    if (e2.Error != null) {
                        Cops.Ui.MsgException(e2.Error);
                        return;
                    }
                    poz.towTowar = e2.Object.Towar;
                    poz.towJednostkaMiary = e2.Object.JednostkaMiary;
                    poz.magLokalizacja = e2.Object.Magazyn;
                    // A null or zero CenaBazowa leaves the purchase price unchanged. Otherwise,
                    // with CenaBazowa 12.50 and Przelicznik 4, CenaZakupuNetto becomes 50.00.
                    // Przelicznik is read after the unit has been assigned on the line above.
                    if (e2.Object.Towar.CenaBazowa > 0) {
                        poz.CenaZakupuNetto = e2.Object.Towar.CenaBazowa.Value * poz.Przelicznik;
                    }
                    // The quantity defaults to 1 only when it is empty, so a quantity the user
                    // already entered is kept.
                    if (poz.Ilosc == null) poz.Ilosc = 1;
                });
                Cops.Ui.Freeze(lkTrwaPobieranieDanych);
            };
        }

        /// <summary>
        /// Barcode lookup for a recipe. Picking a barcode sets the recipe's IdKoduKreskowego from
        /// the found IdKodu field and also renames the recipe to the found NazwaLookup text.
        /// </summary>
        internal void InitLookupKodKreskowyRecepturyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            TowarLookupConfiguration.MakeStandardConfigurationForKodyKreskowe(autoCompleteRepositoryItem, this.Scope);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (fo, uid) => {
                return UnifiedValuesHelper.Get(fo ?? _view.CurrentReceptura, "IdKoduKreskowego");
            };
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) return;
                var receptura = _view.CurrentReceptura;
                receptura.IdKoduKreskowego = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdKodu");
                receptura.NazwaReceptury = (string)UnifiedValuesHelper.Get(e.FoundObject, "NazwaLookup");
            };

            // Before each query, the SQL settings are filtered to the recipe's IdTowaru, or to -1
            // when the recipe has none. The casts assume the configuration uses a FreeQueryEngine
            // with an SqlQueryStringMaker and towKodKreskowyQuery settings.
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) => {
                var receptura = _view.CurrentReceptura;
                var queryEngine = (FreeQueryEngine)autoCompleteRepositoryItem.QueryOperator.QueryEngine;
                var queryString = queryEngine.QueryStringMaker as SqlQueryStringMaker;
                var query = queryString.Settings as SELTENIX.ERP.Mag.Client.Lookups.towKodKreskowyQuery;


                query.FwIdTowaru.Use = true;
                query.FwIdTowaru.SetValuesAndUse(
                   receptura.IdTowaru ?? -1);
            };
        }


        /// <summary>
        /// Warehouse lookup for recipe positions. Unlike the product lookup, OnGetUid returns null
        /// when no position is current rather than reading from a null record.
        /// </summary>
        internal void InitLookupMagazynRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            SELTENIX.ERP.Mag.Client.Lookups.magLokalizacjaLookupConfiguration.MakeStandardConfigurationWithoutZero(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (fo, uid) => {
                if (_view.CurrentPozycjaReceptury == null) return null;
                return UnifiedValuesHelper.Get(fo ?? _view.CurrentPozycjaReceptury, "IdMagazynu");
            };
            (autoCompleteRepositoryItem.ExtraActionsOperator.ExtraActions["SelectInBrowser"] as SELTENIX.Core.Controls.AutoComplete.ExtraActions.SelectInBrowser).OnGetLookupText = (o) => {
                // When a warehouse is picked in the browser, its Symbol becomes the lookup text;
                // any other object type gives null.
                var somag = o as magLokalizacja;
                if (somag != null) return somag.Symbol;
                return null;
            };

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                var poz = _view.towRecepturaPozycjaBindingSource.Current as towRecepturaPozycja;
                // Clearing the warehouse sets both IdMagazynu and the object to null.
                if (e.FoundObject == null) {
                    poz.IdMagazynu = null;
                    poz.magLokalizacja = null;
                } else {
                    // The id comes from IdLokalizacji as a long. The object is then assigned
                    // directly or fetched asynchronously, with fetch errors ignored and no UI
                    // freeze.
                    poz.IdMagazynu = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                    if (e.FoundObject is magLokalizacja) {
                        // Z obsługi okna edycji towTowar
                        poz.magLokalizacja = (magLokalizacja)e.FoundObject;
                    } else {
                        // z obsługi autocomplete)
                        magLokalizacja.BeginGet(poz.IdMagazynu ?? 0, (o2, e2) => {
                            if (e2.Error == null) {
                                poz.magLokalizacja = e2.Object;
                            }
                        });
                    }
                }
            };
        }
        #endregion

        private class QueryResult {}
        #region Polecenia

        [GinaCommand(RootKey = "Linkbar", IsDsEditable = true)]
        public void cmdRunKalkulatorCen(CommandExecutionContext cec) {
            // Opens the price calculator modally on a clone, so the edited product changes only if
            // the child scope commits ZatwierdzKalkulacje. The base price, the price collection
            // and the default calculation id are then copied back. The command completes when the
            // child's BeginRun callback fires.
            var towarCurrent = (towTowar)Scope.DataSet.Current;
            var towarEdit = towarCurrent.Clone();
            
            FormScope child = new FormScope(Scope, "KalkulatorCenView") { UiTarget = ModalTarget.Main};
            child.Elements["towar"] = towarEdit;
            child.AddCommandHandler(ExecutionStage.Committed, "ZatwierdzKalkulacje", (o, e) => {
                towarCurrent.CenaBazowa = towarEdit.CenaBazowa;
                // Assigns the clone's price collection object itself to the edited product, rather
                // than copying its items one by one.
                towarCurrent.towCenaTowarus = towarEdit.towCenaTowarus;
                towarCurrent.IdDomyslnejKalkulacji = towarEdit.IdDomyslnejKalkulacji;
            });
            child.BeginRun((o, e) => {
                cec.Completed(e);
            });
            
        }
        #region Receptura


        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "Receptura"), CommandLocalization(DisplayName = "Usuń aktywną recepturę", ShortName = "Usuń", LanguageSymbol = "Pl")]
        public void cmdUsunAktywnaRecepture(CommandExecutionContext cec) {
            // Asks for confirmation. Yes removes the current recipe. No marks the command as
            // cancelled. Both paths call Finished, so the command never stays pending.
            if (
                new MsgBox() {
                    LocalizationKey = towTowarEditorPresenter.lkCzyNaPewnoUsunacWybranaRecepture,
                    BoxType = MsgBoxType.QuestionToUser,
                    Buttons = MsgBoxButtons.yesNo
                }.Show() == MsgBoxResult.Yes) {
                _view.Receptury.RemoveCurrent();
                cec.Finished();
            } else {
                cec.CancelIt = true;
                cec.Finished();
            }
        }


        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "Receptura"), CommandLocalization(DisplayName = "Przesuń pozcję receptury do góry", ShortName = "Do góry", LanguageSymbol = "Pl")]
        public void cmdPrzesunPozycjeRecepturyDoGory(CommandExecutionContext cec) {
            // Positions are sorted by Lp first, and then the current position moves by an Lp delta
            // of -1. The down command uses the same order with +1.
            _view.PosortujPozycjeRecepturyWedlugLp();
            _view.Receptury.Current.towRecepturaPozycjas.MoveByLpDelta(_view.PozycjeReceptury.Current,-1);
            cec.Finished();
        }

        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "Receptura"), CommandLocalization(DisplayName = "Przesuń pozcję receptury na dół", ShortName = "Na dół", LanguageSymbol = "Pl")]
        public void cmdPrzesunPozycjeRecepturyNaDol(CommandExecutionContext cec) {
            _view.PosortujPozycjeRecepturyWedlugLp();
            _view.Receptury.Current.towRecepturaPozycjas.MoveByLpDelta(_view.PozycjeReceptury.Current, 1);
            cec.Finished();
        }

        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "Receptura"), CommandLocalization(DisplayName = "Usuń aktywną pozycję receptury", ShortName = "Usuń", LanguageSymbol = "Pl")]
        public void cmdUsunAktywnaPozycjeReceptury(CommandExecutionContext cec) {
            // Removes the current position immediately; unlike recipe deletion, there is no
            // confirmation.
            _view.PozycjeReceptury.RemoveCurrent();
            cec.Finished();
        }
        
        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "Receptura") ]
        public void cmdPrzeliczCeneBazowaNaPodstawieReceptury(CommandExecutionContext cec) {
            // With no current recipe, the product is left unchanged. Otherwise the base price
            // becomes the rounded sum of the positions' WartoscZakupuNetto values: positions worth
            // 30 and 12.5 add up to 42.5 before KalkulacjeCen.ZaokraglCene is applied. An empty
            // recipe sets the base price to the rounded 0.
            var receptura = _view.Receptury.Current;
            if (receptura != null) {
                decimal cenaBazowa = 0;
                foreach (towRecepturaPozycja poz in receptura.towRecepturaPozycjas) {
                    cenaBazowa += poz.WartoscZakupuNetto;
                }
                towTowarCurrent.CenaBazowa = KalkulacjeCen.ZaokraglCene(cenaBazowa);
            }
            cec.Finished();
        }

        [GinaCommand(RootKey = "Receptura"), CommandLocalization(DisplayName = "Powiel Aktywną recepturę", ShortName = "Powiel", LanguageSymbol = "Pl")]
        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdPowielAktywnaRecepture(CommandExecutionContext cec) {
            MsgBox mb = new MsgBox();
            mb.LocalizationKey = towTowarEditorPresenter.lkCzyNaPewnoPowielicWybranaRecepture;
            mb.BoxType = MsgBoxType.QuestionToUser;
            mb.Buttons = MsgBoxButtons.yesNo;
            // On Yes, a new recipe is added to the product and named with lkKopiaObiektu. Its
            // position collection is loaded asynchronously, and the copies are added only inside
            // that callback. A load error finishes the command with that error; otherwise the new
            // recipe becomes current.
            if (mb.Show() == MsgBoxResult.Yes) {
                var curr = _view.Receptury.Current;
                var rec = towTowarCurrent.towRecepturas.AddNew();
                rec.NazwaReceptury = towTowarEditorPresenter.lkKopiaObiektu.Localize(curr.NazwaReceptury);
                rec.BeginGettowRecepturaPozycjas((o, e) => {
                    if (e.Error != null) {
                        cec.Finished(e);
                        return;
                    }
                    foreach (towRecepturaPozycja pozc in curr.towRecepturaPozycjas) {
                        var poz = rec.towRecepturaPozycjas.AddNew();
                        poz.IdTowaru = pozc.IdTowaru;
                        poz.towTowar = pozc.towTowar;
                        poz.IdTypuTowaru = pozc.IdTypuTowaru;
                        poz.IdMagazynu = pozc.IdMagazynu;
                        // A warehouse or unit object is copied when it is loaded. When it is not,
                        // its display fields are copied instead: name and symbol for the
                        // warehouse, and name plus Przelicznik for the unit.
                        if (pozc.magLokalizacja == null) {
                            poz.NazwaMagazynu = pozc.NazwaMagazynu;
                            poz.SymbolMagazynu = pozc.SymbolMagazynu;
                        } else poz.magLokalizacja = pozc.magLokalizacja;
                        poz.Ilosc = pozc.Ilosc;
                        poz.CenaZakupuNetto = pozc.CenaZakupuNetto;
                        poz.CenaSprzedazy = pozc.CenaSprzedazy;
                        poz.IdJednostki = pozc.IdJednostki;
                        if (pozc.towJednostkaMiary == null) {
                            poz.NazwaJednostkiMiary = pozc.NazwaJednostkiMiary;
                            poz.Przelicznik = pozc.Przelicznik;
                        } else poz.towJednostkaMiary = pozc.towJednostkaMiary;
                        poz.CzyJednostkaPodzielna = pozc.CzyJednostkaPodzielna;
                    }
                    // IloscChanged is called once, after all positions have been copied, not once
                    // per position.
                    rec.towRecepturaPozycjas.IloscChanged();
                    _view.Receptury.SetCurrent(rec);
                    cec.Finished();
                });
            } else {
                cec.CancelIt = true;
                cec.Finished();
            }
        }

        [GinaCommand(RootKey = "Receptura"), CommandLocalization(DisplayName = "Wydrukuj aktywną recepturę", ShortName = "Wydrukuj", LanguageSymbol = "Pl")]
        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdWydrukujAktywnaRecepture(CommandExecutionContext cec) {
            // Finds the AktualnyWidok report and prints the positions grid with a title and file
            // name built from the product and recipe names. Finished is called right after the
            // request starts, so the command ends before printing. If fetching the report fails,
            // nothing is shown; errors raised while running the report are shown.
            Cops.Reports.BeginGetReport("AktualnyWidok", (o3, e3) => {
                if (e3.Error == null) {
                    var report = e3.Key;
                    Cops.Reports.BeginExecuteReport(report, new SELTENIX.Core.Client.Interfaces.ReportExecutionItems() {
                        scope = this.Scope,
                        itemToBePrinted = _view.GetPozycjeRecepturyGridControl(),
                        customTitle = lkPozycjeRecepturyReceptury.Localize(towTowarCurrent.Nazwa,_view.Receptury.Current.NazwaReceptury) ,
                        documentFileName = lkPozycjeRecepturyReceptury.Localize(towTowarCurrent.Nazwa, _view.Receptury.Current.NazwaReceptury)
                    }, (o, e) => {
                        Cops.Ui.ShowErrorIfErrorArgs(e);
                    });
                }
            });
            cec.Finished();
        }
        #endregion

        #region Ceny walutowe
        [GinaCommand(RootKey = "PrzeliczanieCenWalutowych", IsDsEditable = true)]
        public void cmdPrzeliczCenyWalutoweWgAktualnegoKursu(CommandExecutionContext cec) {
            // Updates each non-PLN price whose stored rate differs from the current rate, with
            // null counted as 0. For example, 4.30 against 4.35 becomes 4.35, two nulls are
            // skipped, and 4.30 against a null current rate is set to null.
            foreach (towCenaTowaru c in towTowarCurrent.towCenaTowarus) {
                if (c.SymbolWaluty!= "PLN" && (c.KursWaluty ?? 0) != (c.KursWalutyAktualny ?? 0)) { 
                    c.KursWaluty = c.KursWalutyAktualny;
                }
            }
            cec.Finished();
        }
        #endregion
        #region Kalkulacja cen
        /// <summary>
        /// For a VAT-margin product the price calculator command is made invisible under the
        /// lkNieDostepnaDlaVATMarza key; otherwise it is enabled under the same key. Both
        /// CurrentChanged and the CzyVATMarza property handler call this.
        /// </summary>
        internal void UstawKomendeKakulacjaCen() {
            if (towTowarCurrent.CzyVATMarza) Scope.Commands[cmdRunKalkulatorCen].SetStatus(lkNieDostepnaDlaVATMarza.Key, GinaCommandStatus.Invisible);
            else Scope.Commands[cmdRunKalkulatorCen].SetStatus(lkNieDostepnaDlaVATMarza.Key, GinaCommandStatus.Enabled);
        }
        #endregion
        #region Nadpisanie parametrów przypisanych na poziomie Towarów

        /// <summary>
        /// Reads the category collection from the registry cache entry "Kategorie"; both casts
        /// throw if the cache or that entry has another type.
        /// </summary>
        public parKategorias parKategorias {
            get { return (parKategorias)((ExtendedDictionary<string, object>)Cops.Registry.Cache)["Kategorie"]; }
        }

        /// <summary>
        /// Maps IdParametru to the parameters of a Clone() of the product's category, as built by
        /// NowyDict. It stays null until first needed, and cmdZmienKategorie rebuilds it.
        /// </summary>
        private Dictionary<long, parParametr> parametryDict;

        /// <summary>
        /// For each parameter not already excluded, marks it excluded when it holds a value for its
        /// type. Type 2 checks WartoscLiczbowa, 4 checks WartoscDaty, 3 needs non-empty
        /// WartoscTekstowa, and 1 needs at least one ticked dictionary entry; other types are left
        /// unchanged. With budujDict, every parameter not excluded at the start is added, whether
        /// or not this pass excluded it.
        /// </summary>
        public void SprawdzParametry(parParametrs parametry, bool budujDict) {
            foreach (var p in parametry) {
                // Parameters that are already excluded are skipped entirely and never enter
                // parametryDict.
                if (p.Wyklucz) {
                } else {
                    if (p.IdTypu == 2) {
                        if (p.WartoscLiczbowa != null) {
                            parParametr.WykluczProperty.Load(p, true);
                        }
                    } else if (p.IdTypu == 4) {
                        if (p.WartoscDaty != null) {
                            parParametr.WykluczProperty.Load(p, true);
                        }
                    } else if (p.IdTypu == 3) {
                        if (!string.IsNullOrEmpty(p.WartoscTekstowa)) {
                            parParametr.WykluczProperty.Load(p, true);
                        }
                    } else if (p.IdTypu == 1) {
                        bool zaznaczony = false;
                        foreach (var s in p.parSlowniks) {
                            if (s.Zaznacz) {
                                zaznaczony = true;
                                break;
                            }
                        }
                        if (zaznaczony) {
                            parParametr.WykluczProperty.Load(p, true);
                        }
                    }
                    if (budujDict) {
                        // Dictionary.Add throws on a repeated key, so each IdParametru may appear
                        // only once across all lists passed with budujDict set to true.
                        parametryDict.Add(p.IdParametru, p);
                    }
                }
            }
        }

        /// <summary>
        /// Gives a barcode its category when it has none and the product has one. The category
        /// record is loaded with IdRekorduCriteria(34, kd.IdKodu) while the UI is frozen.
        /// Parameters that the product itself has filled in are then marked excluded and cleared on
        /// the barcode's category.
        /// </summary>
        internal void PobierzKategorie(towKodKreskowy kd) {
            if (kd == null || kd.parKategoria != null || towTowarCurrent.parKategoria == null) return;
            parKategoria.BeginGet(new parKategoria.IdRekorduCriteria(34, kd.IdKodu), (o, e) => {
                Cops.Ui.UnFreeze();
                if (e.Error != null) {
                    e.Error.ShowIt();
                    return;
                }

                // If the loaded category id is 0 or differs from the product's category, the
                // barcode gets a Clone() of the product's category instead of the loaded record.
                if (e.Object.IdKategorii == 0 || e.Object.IdKategorii != towTowarCurrent.parKategoria.IdKategorii) {
                    //Dodaję migawkę towTowarCurrent.parKategoria;
                    var clonka = towTowarCurrent.parKategoria.Clone();
                    towKodKreskowy.parKategoriaProperty.Load(kd, clonka);
                } else {
                    towKodKreskowy.parKategoriaProperty.Load(kd, e.Object);
                }
                if (parametryDict == null) {
                    NowyDict();
                }
                WykluczParametrowTowaru(kd.parKategoria.ParametryDziedziczone);
                WykluczParametrowTowaru(kd.parKategoria.parParametrs);
        });
            SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
        }

        /// <summary>
        /// Rebuilds parametryDict from a Clone() of the product's category, inherited parameters
        /// first and then its own. This requires the product to have a category.
        /// </summary>
        private void NowyDict() {
            parametryDict = new Dictionary<long, parParametr>();
            var parkate = this.towTowarCurrent.parKategoria.Clone();
            SprawdzParametry(parkate.ParametryDziedziczone, true);
            SprawdzParametry(parkate.parParametrs, true);
        }

        /// <summary>
        /// Builds the dictionary if it is missing. Then, for each given parameter whose id is in
        /// the dictionary with Wyklucz set, it sets Wyczysc and loads Wyklucz as true. For example,
        /// if numeric parameter 7 holds 5 on the product, the barcode's parameter 7 becomes
        /// excluded and cleared; ids not in the dictionary stay unchanged.
        /// </summary>
        public void WykluczParametrowTowaru(parParametrs parametry) {
            if (parametryDict == null) {
                NowyDict();
            }
            foreach (var p in parametry) {
                if (parametryDict.ContainsKey(p.IdParametru)) {
                    if (parametryDict[p.IdParametru].Wyklucz) {
                        p.Wyczysc = true;
                        parParametr.WykluczProperty.Load(p, true);
                    }
                }
            }
        }

        [GinaCommand(RootKey = "Parametry", IsDsEditable = true, InUi = false)]
        public void cmdZmienKategorie(CommandExecutionContext cec) {
            NowyDict();
            foreach (var kd in towTowarCurrent.towKodKreskowys) {
                if (kd.parKategoria != null) {
                    if (kd.parKategoria.IdKategorii != towTowarCurrent.parKategoria.IdKategorii) {
                        kd.parKategoria = towTowarCurrent.parKategoria.Clone();
                    } else {
                        foreach (var p in kd.parKategoria.parParametrs) {
                            p.Wyklucz = false;
                            p.Wyczysc = false;
                        }
                        foreach (var p in kd.parKategoria.ParametryDziedziczone) {
                            p.Wyklucz = false;
                            p.Wyczysc = false;
                        }
                    }
                    WykluczParametrowTowaru(kd.parKategoria.ParametryDziedziczone);
                    WykluczParametrowTowaru(kd.parKategoria.parParametrs);
                    kd.Parametry = kd.parKategoria.PobierzParametry();
                }
            }
            // Refreshes only the parameter view of the currently selected barcode.
            if (_view.KodyKreskowe.Current != null) _view.UstawParametry(_view.KodyKreskowe.Current);
            cec.Finished();
        }

        [GinaCommand(RootKey = "Parametry", IsDsEditable = true)]
        public void cmdWyczyscParametryKodowKreskowych(CommandExecutionContext cec) {
            foreach (var kd in towTowarCurrent.towKodKreskowys) {
                if (kd.parKategoria == null || kd.parKategoria.parParametrs == null) {

                } else {
                    foreach(var p in kd.parKategoria.parParametrs) {
                        foreach (var s in p.parSlowniks) {
                            s.Zaznacz = false;
                        }
                    }
                    foreach (var p in kd.parKategoria.ParametryDziedziczone) {
                        foreach (var s in p.parSlowniks) {
                            s.Zaznacz = false;
                        }
                    }
                }
            }
            if (_view.KodyKreskowe.Current != null) _view.UstawParametry(_view.KodyKreskowe.Current);
            cec.Finished();
        }

        [GinaCommand(RootKey = "Parametry", InUi = false)]
        public void cmdOpenParametry(CommandExecutionContext cec) {
            // Opening and closing the parameter panel only toggles its availability in the view.
            _view.UstawParametryDostepny(true);
            cec.Finished();
        }

        [GinaCommand(RootKey = "Parametry", InUi = false)]
        public void cmdCloseParametry(CommandExecutionContext cec) {
            _view.UstawParametryDostepny(false);
            cec.Finished();
        }

        #endregion

        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "WidocznyWMagazynach"), CommandLocalization(DisplayName = "Zaznacz wszystkie magazyny", ShortName = "Zaznacz wszystkie", LanguageSymbol = "Pl")]
        public void cmdZaznaczWszystkieMagazyny(CommandExecutionContext cec) {
            // This command and the two that follow set the Widoczny flag on all of the product's
            // warehouse rows: all true, all false, or each flipped.
            foreach (var t in towTowarCurrent.towTowarMagazyns) t.Widoczny = true;
            cec.Finished();
        }

        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand(RootKey = "WidocznyWMagazynach"), CommandLocalization(DisplayName = "Wyczyść zaznaczone magazyny", ShortName = "Wyczyść zaznaczenie", LanguageSymbol = "Pl")]
        public void cmdWyczyscZaznaczenieMagazynow(CommandExecutionContext cec) {
            foreach (var t in towTowarCurrent.towTowarMagazyns) t.Widoczny = false;
            cec.Finished();
        }

        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), CommandLocalization(DisplayName = "Odwróć zaznaczenie magazynów", ShortName = "Odwróć zaznaczenie", LanguageSymbol = "Pl"), GinaCommand(RootKey = "WidocznyWMagazynach")]
        public void cmdInwersjaZaznaczonychMagazynow(CommandExecutionContext cec) {
            // Each row is flipped on its own, so rows true, false, true become false, true, false.
            foreach (var t in towTowarCurrent.towTowarMagazyns) t.Widoczny = !t.Widoczny;
            cec.Finished();
        }
        #endregion
        #region BindingOperators

        /// <summary>
        /// Packaging lookup for the current unit's packaging rows. OnGetUid reads IdTowaru from the
        /// found object or from the current packaging row. A pick stores the product id, defaults
        /// the quantity and copies Indeks when it is present.
        /// </summary>
        internal void InitLookupOpakowaniaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            TowarLookupConfiguration.MakeOpakowanieConfiguration(autoCompleteRepositoryItem, this.Scope);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (fo, uid) => {
                return UnifiedValuesHelper.Get(fo ?? _view.OpakowanieJednostkiMiary.Current, "IdTowaru");
            };

            // The filter is rebuilt before each query. For example, if the unit's other rows hold
            // products 10 and 12 and the row being edited holds 15, StaticWhere becomes the fixed
            // type condition plus " and towTowar.IdTowaru not in (10,12)".
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) => {
                var jm = _view.JednostkiMiary.Current;
                var opakowanieJednostkiMiarBindingSource =
                    _view.towOpakowanieJednostkiMiarysBindingSource.Current as towOpakowanieJednostkiMiary;
                var towarIds = new StringBuilder();
                foreach (towOpakowanieJednostkiMiary ojm in jm.towOpakowanieJednostkiMiarys) {
                    // The comparison is by reference, so the row being edited is left out and its
                    // own product can still be picked again.
                    if (ojm == opakowanieJednostkiMiarBindingSource) continue;
                    if (ojm.IdTowaru == null) continue;
                    if (towarIds.Length > 0) towarIds.Append(",");
                    towarIds.Append(ojm.IdTowaru);
                }

                var queryEngine = (FreeQueryEngine)autoCompleteRepositoryItem.QueryOperator.QueryEngine;
                var queryString = queryEngine.QueryStringMaker as SqlQueryStringMaker;
                // StaticWhere is reassigned rather than appended, so exclusions from earlier
                // queries do not pile up.
                queryString.Settings.StaticWhere = "towTowar.IdTypuTowaru=5";
                if (towarIds.Length > 0)
                    queryString.Settings.StaticWhere += " and towTowar.IdTowaru not in (" + towarIds + ")";
            };

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) => {
                if (e.FoundObject == null) return;
                var poz = _view.towOpakowanieJednostkiMiarysBindingSource.Current as towOpakowanieJednostkiMiary;
                // Values are read through a property accessor on the found object; IdTowaru must
                // be a boxed long for the unboxing below.
                var ior = ((object)e.FoundObject).GetPropertyValueAccessor();
                poz.IdTowaru = (long)ior["IdTowaru"];
                // A quantity that is null or 0 becomes 1; any other quantity is kept.
                if (poz.Ilosc == null || poz.Ilosc == 0) poz.Ilosc = 1;
                if (ior[towTowar.IndeksProperty.Name] != null) poz.Indeks = (string)ior[towTowar.IndeksProperty.Name];
            };
        }

        #endregion
    }
}
