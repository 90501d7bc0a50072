/*
 * Drives the editor for one magPozycjaDokumentuMagazynowego line and its
 * magSpecyfikacjaPartiiDokumentus collection. The line is read from Scope.DataSet.Current through
 * PozycjaCurrent, and its document through DokumentCurrent. CurrentChanged configures the view on
 * each current change; for a line that is not new and has no collection yet, it fetches that
 * collection asynchronously. The lookup initializers attach query filters and apply handlers that
 * write the chosen value into the line or into the view's current specification row. Partia
 * commands add rows either through NowaPartia (odd IdTypuDokumentu) or through a multi-select
 * scope that feeds the static DodajPartie helpers; the save commands validate, then copy the
 * editor line into a new document line or into the original one. NowaPartia and NowyDict read
 * PozycjaCurrent.TowarSimple.parKategoria, which PobierzKategorie loads asynchronously, and
 * NowyDict fills the parametryDict that WykluczParametrowTowaru reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    internal partial class magPozycjaDokumentuMagazynowegoEditorPresenter : IPresenter, ISubScopesProvider
                                                                     , ICurrentChangedSubscriber
                                                                     , IExecuteAfterReadEanProvider, ISecyfikacjaPartiiDokumentu
    {
        /// <summary>
        /// Both the constructor and the View setter cast to this concrete type, so passing any
        /// other IView implementation throws InvalidCastException.
        /// </summary>
        magPozycjaDokumentuMagazynowegoEditorControl _view;

        /// <summary>
        /// Message shown while CurrentChanged freezes the UI during the asynchronous load of the
        /// line's specification rows.
        /// </summary>
        public static LocalizationKey lkTrwaWczytaniaDanych =
           new LocalizationKey("SELTENIX.ERP.Mag")             { PurposeEnum = LocalizationPurposeEnum.Ui, Key = "TrwaWczytaniaDanych", PL = "Trwa wczytania danych z pliku" };

        /// <summary>
        /// Replaces the text of cmdWstawPartie in CurrentChanged when the document's
        /// IdTypuDokumentu is odd.
        /// </summary>
        public static LocalizationKey lkWybierzPartieDoZwrotu =
            new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Title, Key = "WybierzPartieDoZwrotu", PL = "Wybierz partię (dostawę) do zwrotu" };

        /// <summary>
        /// DodajPartieOZadanejIlosci fills this two-argument pattern with the added and the
        /// requested amount, both formatted n3, when less was added than requested.
        /// </summary>
        public static LocalizationPattern2 lpIloscDostepnaJestMniejNizIloscZadana =
           new LocalizationPattern2("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Ui, Pattern = "IloscDostepnaJestMniejNizIloscZadana{0}{1}"
               ,PL = "Uwaga ilość dostępna wybranych partii jest mniejsz niż ilość podana. Ilość dostępna: {0}, Ilość podana {1}" };

        /// <summary>
        /// Parameters of the towar's category keyed by IdParametru. NowyDict builds it and
        /// WykluczParametrowTowaru reads it; it stays null until NowyDict first runs.
        /// </summary>
        private Dictionary<long, parParametr> parametryDict;

        /// <summary>
        /// Table id that PobierzKategorie passes with IdTowaru to parKategoria.IdRekorduCriteria;
        /// the category load for a single specification row uses 47 instead.
        /// </summary>
        public static int IDTABELI = 2;

        #region Scope

        /// <summary>
        /// The as-cast yields null when the data set has no current item or the item is not a
        /// magPozycjaDokumentuMagazynowego.
        /// </summary>
        public magPozycjaDokumentuMagazynowego PozycjaCurrent { get { return Scope.DataSet.Current as magPozycjaDokumentuMagazynowego; } }

        /// <summary>
        /// Prefers the parent document returned by GetParentmagDokumentMagazynowy and falls back to
        /// the line's own DokumentMagazynowy property.
        /// </summary>
        public magDokumentMagazynowy DokumentCurrent { get { return PozycjaCurrent.GetParentmagDokumentMagazynowy() ?? PozycjaCurrent.DokumentMagazynowy; } }
        #endregion

        #region IPresenter

        public magPozycjaDokumentuMagazynowegoEditorPresenter(IView view)
        {
            _view = (magPozycjaDokumentuMagazynowegoEditorControl)view;
        }
        public IView View { get { return _view; } set { _view = (magPozycjaDokumentuMagazynowegoEditorControl)value; } }

        public ViewScope               Scope { get; set; }

        public void Created()
        {
            _view.Created();
        }

        public void BeforeShow()
        {
                // Hides the Ok command from the UI; committing goes through the cmdZatwierdz
                // command methods of this class.
                Scope.Commands["Ok"].ShowInUi = false;
        }
        public void AfterShow()
        {
            _view.AfterShow();
        }
        public void Dispose()
        {
        }
        /// <summary>
        /// No child scopes are provided; callers get null rather than an empty list.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        /// <summary>
        /// Runs on every change of the current item. Setup that must happen once (controller init,
        /// price type copy, the property-changed subscription) is guarded by firstTime, so the
        /// handler is not attached a second time.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // When the document type's Kierunek is 1, the price type control on the line is
                // disabled.
                if (DokumentCurrent.wspTypDokumentu.Kierunek == 1)
                {
                    _view.TypCenyControl.Enabled = false;
                }

                // The business controller registered for the scoped type initializes the scope; a
                // type without a controller is skipped.
                var bizScope = Scope as SingleBusinessViewScope;
                var controller = Cops.Business.Controllers[bizScope.ScopedType];
                if (controller != null)
                    controller.Init(bizScope);

                // A line created in an InsertScope starts with the document's IdTypuCeny and
                // NazwaTypuCeny.
                if (Scope is InsertScope)
                {
                    PozycjaCurrent.IdTypuCeny = DokumentCurrent.IdTypuCeny;
                    PozycjaCurrent.NazwaTypuCeny = DokumentCurrent.NazwaTypuCeny;
                }

                //obsluga Custom Selection
                //w momencie gdy zmieni sie current, trzeba dodać evenet do kolekcji specyfikacja partii.
                var eds = Scope.DataSet as IEditorDataSet;
                // Whenever IdTowaru changes on the edited object, the view rebuilds its
                // specification rows for the new towar.
                eds.EditedObjectPropertyChanged += (o, e) =>
                    {
                        if (e.PropertyName == magPozycjaDokumentuMagazynowego.IdTowaruProperty.Name)
                        {
                            _view.UstawSpecyfikacjePartii();
                        }
                    };
            }

            // Only a line whose IsNew is false gets UstawMagazynDostepny(false) and, if needed,
            // its rows fetched; a new line keeps whatever collection it already holds.
            if (Scope.DataSet.Current != null)
            {
                if (!((Csla.Core.BusinessBase)PozycjaCurrent).IsNew)
                {
                    _view.UstawMagazynDostepny(false);
                    // The fetch happens once per line object: after the callback stores the
                    // collection, later current changes skip this block.
                    if (PozycjaCurrent.magSpecyfikacjaPartiiDokumentus == null)
                    {
                        var criteria = new magSpecyfikacjaPartiiDokumentus.PozycjaDokumentuCriteria(PozycjaCurrent.IdDokumentuMagazynowego, PozycjaCurrent.IdPozycji, PozycjaCurrent.DokumentMagazynowy.IdTypuDokumentu) { PobierzPartiiPowiazane = true };
                        magSpecyfikacjaPartiiDokumentus.BeginGetChild(criteria,
                            (o, e) =>
                            {
                                // Every asynchronous load in this class pairs a Freeze issued
                                // right after the Begin call with an UnFreeze at the top of its
                                // callback, so the UI is released on success and on error alike.
                                Cops.Ui.UnFreeze();
                                if (e.Error != null)
                                {
                                    e.ShowIt();
                                }
                                else
                                {
                                    PozycjaCurrent.magSpecyfikacjaPartiiDokumentus = e.Object;
                                    // CzyWyszczegolnicPartie follows the loaded count: true for
                                    // one or more rows, false for none.
                                    PozycjaCurrent.CzyWyszczegolnicPartie = (PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count > 0);
                                    if (PozycjaCurrent.CzyWyszczegolnicPartie)
                                        PozycjaCurrent.Validate(); //bez tego nie dziala UIManager

                                    // The quantity editor and the grid are refreshed again here
                                    // because the synchronous calls after BeginGetChild ran before
                                    // this data arrived.
                                    _view.UstawIlosc(!PozycjaCurrent.CzyWyszczegolnicPartie);
                                    _view.UpdatePartieGrid();
                                }
                            }
                        );
                        
                        Cops.Ui.Freeze(lkTrwaWczytaniaDanych);

                    }
                }
            }
            // These calls run on every call of CurrentChanged, immediately after any fetch has
            // started, so they see the line as it was before the fetch completes.
            UstawStatusKomend();
            _view.UstawLookupPartii();
            _view.UstawIlosc(!PozycjaCurrent.CzyWyszczegolnicPartie);
            _view.UstawSpecyfikacjePartii();
            // For odd document types the insert command gets the lkWybierzPartieDoZwrotu text.
            if (DokumentCurrent.IdTypuDokumentu % 2 == 1) //zwrot od klienta
            {
                Scope.Commands[cmdWstawPartie].Text = magPozycjaDokumentuMagazynowegoEditorPresenter.lkWybierzPartieDoZwrotu.Localize();
            }
        }
        #endregion

        /// <summary>
        /// Towar lookup setup is delegated to the document editor presenter. The document and the
        /// grid's current line are passed as lambdas, so they are read when the lookup uses them
        /// rather than now.
        /// </summary>
        internal void InitLookupTowarRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            magDokumentMagazynowyEditorPresenter.InitLookupTowar(lookupItem
            , () => { return DokumentCurrent; }
            , () => { var pozycja = _view.BindingSource.Current as magPozycjaDokumentuMagazynowego; return pozycja; }
            , Scope);
        }

        internal void InitLookupJednostkaMiary(AutoCompleteRepositoryItem jmRepositoryItem)
        {
            // The units offered come from the TowarSimple of the binding source's current line,
            // read through the lambda when the configuration asks for it.
            JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(jmRepositoryItem,
                () => (_view.BindingSource.Current as magPozycjaDokumentuMagazynowego).TowarSimple);

            #region Apply current
            // When the lookup applies data, the CurrentApplier writes the chosen unit into
            // towJednostkaMiary of the binding source's current line.
            var applier = new CurrentApplier<magPozycjaDokumentuMagazynowego, towJednostkaMiary>
            {
                GetCurrent = () => _view.BindingSource.Current as magPozycjaDokumentuMagazynowego
                                , ApplyObject = (current, selected) => { current.towJednostkaMiary = selected; }
            };
            applier.MakeOnApplyHandler(jmRepositoryItem.BusinessBindingOperator);
            #endregion

        }

        internal void InitLookupTypCenyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // The prices offered depend on the IdTowaru of the binding source's current line.
            CenaSprzedazyLookupConfiguration.MakeCenyNarzutyTowaruConfiguration(autoCompleteRepositoryItem,
                () => (_view.BindingSource.Current as magPozycjaDokumentuMagazynowego).IdTowaru);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (ed, e) =>
            {
                // Clearing the lookup leaves the line's price type and price as they were.
                if (e.FoundObject == null)
                {
                    return;
                }
                var cena = e.FoundObject as CenySprzedazyTowaruResult;
                var pozycja = _view.BindingSource.Current as magPozycjaDokumentuMagazynowego;
                pozycja.IdTypuCeny = cena.IdTypuCeny;
                pozycja.NazwaTypuCeny = cena.NazwaCeny;
                // A document without KursWaluty is priced with rate 1. The rate, the chosen price,
                // the document and the line go to the pricing routine of
                // hanPozycjaDokumentuHandlowegoEditorPresenter.
                var curr = DokumentCurrent.KursWaluty ?? 1;
                hanPozycjaDokumentuHandlowegoEditorPresenter.UstawCenePozycji(curr, cena, DokumentCurrent, pozycja);
            };
        }

        internal void InitLookupStawkaVatRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            StawkaVatLookupConfiguration.MakeStandardConfiguration(lookupItem);
            // Same applier pattern as the unit lookup, writing the chosen sloStawkaVat into the
            // current line.
            var applier = new CurrentApplier<magPozycjaDokumentuMagazynowego, sloStawkaVat>
            {
                GetCurrent = () => _view.BindingSource.Current as magPozycjaDokumentuMagazynowego
                                , ApplyObject = (current, selected) => { current.sloStawkaVat = selected; }
            };
            applier.MakeOnApplyHandler(lookupItem.BusinessBindingOperator);
        }

        internal void InitLookupWariantRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            var settings = new KodKreskowyQuery();
            towKodKreskowyLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);
            // The filters are recomputed before each query from the current line, because the
            // settings object is created once and reused by every query of this lookup.
            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
            {
                var pozycja = PozycjaCurrent;
                var freeQueryEngine = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                var sqlQueryStringMake = freeQueryEngine.QueryStringMaker as SqlQueryStringMaker;
                settings.FwIdProduktu.SetValuesAndUse(pozycja.IdTowaru);
                // Limits codes to the line's unit; for IdJednostkiMiary 3 the clause is
                // tk.IdJednostki=3.
                settings.StaticWhere = string.Format("tk.IdJednostki={0}", pozycja.IdJednostkiMiary);
            };
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                // An empty selection clears only IdKodu and KodKreskowy of the current
                // specification row.
                if (e.FoundObject == null)
                {
                    _view.SpecyfikacjePartiiDokumentu.Current.IdKodu = null;
                    _view.SpecyfikacjePartiiDokumentu.Current.KodKreskowy = null;
                    return;
                }
                var idKodu = (long)e.FoundObject.GetPropertyValue("IdKodu");
                // The row is captured before the asynchronous fetch, so the callback updates this
                // row even if the grid's current row changes in the meantime.
                var sp = _view.SpecyfikacjePartiiDokumentu.Current;
                sp.IdKodu = idKodu;
                sp.KodKreskowy = (string)e.FoundObject.GetPropertyValue("KodKreskowy");
                sp.Wariant = (String) e.FoundObject.GetPropertyValue("NazwaLookup");
                // Builds criteria for the chosen IdKodu with the magDokumentMagazynowy scope type
                // and the document's IdTypuDokumentu.
                var c = new towKodKreskowy.KodKreskowyCriteria("");
                c.ScopeType = typeof (magDokumentMagazynowy).ToString();
                c.IdWariantu = idKodu;
                c.IdTypuDokumentu = DokumentCurrent.IdTypuDokumentu;
                towKodKreskowy.BeginGet(c, (o2, e2) =>
                    {
                        Cops.Ui.UnFreeze();
                        if (e2.Error != null)
                        {
                            Cops.Ui.MsgException(e2.Error);
                        }
                        else
                        {
                            // When the fetch returns no object, the row keeps the values already
                            // taken from the lookup result.
                            if( e2.Object == null )return;
                            // Replaces the NazwaLookup value set above with the name computed from
                            // the fetched code.
                            sp.Wariant = towKodKreskowy.GetNazwaWariantu(e2.Object);
                            towKodKreskowy.KodKreskowyCriteria criteria = e2.Object.criteria as towKodKreskowy.KodKreskowyCriteria;
                            // When the returned criteria carry a category, the row takes that
                            // category with IdTabeli 47 and its parameter string, and the view
                            // redraws the row's parameters.
                            if (criteria.parKategoria != null)
                            {
                                
                                sp.parKategoria = criteria.parKategoria;
                                sp.parKategoria.IdTabeli = 47;
                                sp.Parametry = criteria.parKategoria.PobierzParametry();
                                OdswiedzParametr(sp);
                            }
                            // A row without a partia number gets the literal <auto>, the same
                            // value NowaPartia assigns.
                            if (string.IsNullOrEmpty(sp.NumerPartii))
                                sp.NumerPartii = "<auto>";
                        }
                    }
                );
                Cops.Ui.FreezeRaw("");
            };
        }

        /// <summary>
        /// Partia lookup whose chosen values go into the line itself rather than into a
        /// specification row.
        /// </summary>
        internal void InitLookupPartiaRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            var settings = new PartiaTowaruQuery();
            magPartiaLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);
            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
                {
                    var pozycja = PozycjaCurrent;
                    var freeQueryEngine = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                    var sqlQueryStringMake = freeQueryEngine.QueryStringMaker as SqlQueryStringMaker;
                    // Limits partie to the line's towar and the document's location;
                    // IdLokalizacji.Value requires the document to have a location.
                    settings.PartiaITowar.SetValuesAndUse(pozycja.IdTowaru, DokumentCurrent.IdLokalizacji.Value);
                };
            lookupItem.BusinessBindingOperator.OnApplyData += new ApplyDataHandler(BusinessBindingOperator_OnApplyData);
        }

        /// <summary>
        /// Copies the chosen partia's number, id and expiry date into the line. A null DataWaznosci
        /// in the result leaves the line's previous date in place, and a cleared lookup changes
        /// nothing.
        /// </summary>
        void BusinessBindingOperator_OnApplyData(object o, ApplyDataArgs args)
        {
            if (args.FoundObject == null)
            {
                return;
            }
            PozycjaCurrent.NumerPartii = (string)args.FoundObject.GetPropertyValueAccessor()["NumerPartii"];
            if (args.FoundObject.GetPropertyValueAccessor()["DataWaznosci"] != null)
                PozycjaCurrent.DataWaznosci = (DateTime?)args.FoundObject.GetPropertyValueAccessor()["DataWaznosci"];
            PozycjaCurrent.IdPartii = (long)args.FoundObject.GetPropertyValueAccessor()["IdPartii"];
        }

        #region CMDs

        /// <summary>
        /// Saves the editor line as a new document line and keeps the editor open for the next one;
        /// the IsValid check on the rows runs before the asynchronous rule check.
        /// </summary>
        [GinaCommand(RootKey = "Saving", Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed", Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
        public void cmdZatwierdzNowaPozycjeDokumentuMagazynowego(CommandExecutionContext cec)
        {
            // Invalid rows end the command without setting CancelIt, unlike the failed rule check
            // below.
            if (!PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IsValid)
            {
                cec.Finished();
                return;
            }

            // Only ee.Key == true moves on to saving. Any other value sets CancelIt, and an error
            // finishes the command with that error.
            BusinessHelper.BeginCheckAndShowValidationRules(Scope, Scope.DataSet.Current, (oo, ee) =>
            {
                if (ee.Error != null)
                {
                    cec.Finished(ee.Error);
                    return;
                }

                if (ee.Key == true)
                {
                    DodajPozycjeDokumentu(cec, false);
                }
                else
                {
                    cec.CancelIt = true;
                    cec.Finished();
                }
            });

         
        }

        /// <summary>
        /// Same flow as cmdZatwierdzNowaPozycjeDokumentuMagazynowego, but DodajPozycjeDokumentu is
        /// told to close the editor afterwards.
        /// </summary>
        [GinaCommand(RootKey = "Saving", Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed", Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
        public void cmdZatwierdzNowaPozycjeDokumentuMagazynowegoIZamknij(CommandExecutionContext cec)
        {
            if (!PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IsValid)
            {
                cec.Finished();
                return;
            }

            BusinessHelper.BeginCheckAndShowValidationRules(Scope, Scope.DataSet.Current, (oo, ee) =>
            {
                if (ee.Error != null)
                {
                    cec.Finished(ee.Error);
                    return;
                }

                if (ee.Key == true)
                {
                    DodajPozycjeDokumentu(cec, true);
                }
                else
                {
                    cec.CancelIt = true;
                    cec.Finished();
                }
            });


           
        }

        /// <summary>
        /// Same validation flow, then PoprawPozycjeDokumentu writes the edits back to the original
        /// line instead of adding a new one.
        /// </summary>
        [GinaCommand(RootKey = "Saving", Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed", Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
        public void cmdZatwierdzZmianyPozycjiDokumentuMagazynowego(CommandExecutionContext cec)
        {
            if (!PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IsValid)
            {
                cec.Finished();
                return;
            }

            BusinessHelper.BeginCheckAndShowValidationRules(Scope, Scope.DataSet.Current, (oo, ee) =>
            {
                if (ee.Error != null)
                {
                    cec.Finished(ee.Error);
                    return;
                }

                if (ee.Key == true)
                {
                    PoprawPozycjeDokumentu(cec);
                }
                else
                {
                    cec.CancelIt = true;
                    cec.Finished();
                }
            });
           
        }

        /// <summary>
        /// Creates a new child in the document's collection, copies the editor line into it and
        /// validates the result with WalidacjaPozycjiDokumentu; closeForm decides whether the
        /// editor closes or starts a fresh line.
        /// </summary>
        private void DodajPozycjeDokumentu(CommandExecutionContext cec, bool closeForm)
        {
            var pozycja = DokumentCurrent.magPozycjaDokumentuMagazynowegos.AddNew();
            PozycjaDokumentu.PrzeniesDanePozycji(PozycjaCurrent, pozycja);

            // The collection object itself is handed over, so the new line and the editor line
            // share it until the editor's reference is cleared or replaced.
            pozycja.magSpecyfikacjaPartiiDokumentus = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus;
            pozycja.CzyWyszczegolnicPartie = PozycjaCurrent.CzyWyszczegolnicPartie;

            // Totals are recalculated with the new line included before the line is validated.
            DokumentCurrent.PrzeliczPodsumowania();
            pozycja.Validate();

            if (!WalidacjaPozycjiDokumentu.Waliduj(pozycja, Scope))
            {
                // On failure the line is removed and totals are recalculated again, bringing the
                // document back to its previous sums. PozycjaEdytowana is then reset and focus
                // goes to the quantity field.
                DokumentCurrent.magPozycjaDokumentuMagazynowegos.Remove(pozycja);
                PozycjaCurrent.PozycjaEdytowana = wspPozycjaDokumentuEdytowanego.New();
                DokumentCurrent.PrzeliczPodsumowania();
                _view.UstawFocusNaIlosc();
                cec.Finished();
                return;
            }

            if (closeForm)
            {
                // The saved line becomes the scope's ObjectToEdit, and the editor line drops its
                // reference, so only the new line holds the rows.
                Scope.AsSingleBusinessViewScope().ObjectToEdit = pozycja;
                PozycjaCurrent.magSpecyfikacjaPartiiDokumentus = null;
                if (PozycjaCurrent.towTowar != null && PozycjaCurrent.towTowar.parKategoria != null)
                {
                    PozycjaCurrent.towTowar.parKategoria.MarkClean();
                }
                // Dirty state is cleared on the editor line and its towar category before
                // FinishAndCloseScope, so IsDirty reports false on them as the scope closes.
                PozycjaCurrent.MarkClean();
                cec.FinishAndCloseScope();
            }
            else
            {
                // Keeps the editor open with a fresh child line built from the document criteria.
                // Commands and focus are reset only when setting the edited object succeeded, and
                // cec is finished either way.
                var nowaPozycja = magPozycjaDokumentuMagazynowego.NewChild(new magPozycjaDokumentuMagazynowego.DokumentMagazynowyCriteria(DokumentCurrent));
                (Scope.DataSet as IEditorDataSet).BeginSetEditedObject(nowaPozycja, null,
                    (o, e) =>
                    {
                        if (e.Error == null)
                        {
                            UstawStatusKomend();
                            _view.UstawFocusNaTowar();
                        }
                        cec.Finished(e);
                    }
                    );
            }
        }


        /// <summary>
        /// Writes edits back to the line stored in Scope.Elements under PozycjaOryginalna; the
        /// editor line is validated first, and on failure nothing is copied.
        /// </summary>
        private void PoprawPozycjeDokumentu(CommandExecutionContext cec)
        {
            var pozycjaOryginalna = Scope.Elements["PozycjaOryginalna"] as magPozycjaDokumentuMagazynowego;

            if (!
               WalidacjaPozycjiDokumentu.Waliduj(PozycjaCurrent, Scope))
            {
                DokumentCurrent.PrzeliczPodsumowania();
                _view.UstawFocusNaIlosc();
                cec.Finished();
                return;
            }

            // After the data is copied, an odd document type gets special handling. If the
            // original line had no rows before and the editor still holds exactly one unchanged
            // row (such as the clean row NowaPartia creates), the original goes back to having no
            // rows instead of saving that one.
            PozycjaDokumentu.PrzeniesDanePozycji(PozycjaCurrent, pozycjaOryginalna);
            //musimy updztwac przeslane partie - nie mamy do nich dotepu z edytowanej linii
            if (DokumentCurrent.IdTypuDokumentu % 2 == 1
                && pozycjaOryginalna.CzyWyszczegolnicPartieOld == false && PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 1 && !(PozycjaCurrent.magSpecyfikacjaPartiiDokumentus[0]).IsDirty)
                {
                    pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus = null;
                    pozycjaOryginalna.CzyWyszczegolnicPartie = false;
                }
                else
                {
                    pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus;
                    // Once the original line has rows, an IdMetodyWydawaniaTowaru of 1 or 2 is
                    // changed to 4; any other value is kept.
                    if (pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus != null &&  pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus.Count > 0 && (pozycjaOryginalna.IdMetodyWydawaniaTowaru == 1 || pozycjaOryginalna.IdMetodyWydawaniaTowaru == 2)  ) pozycjaOryginalna.IdMetodyWydawaniaTowaru = 4;
                    pozycjaOryginalna.CzyWyszczegolnicPartie = PozycjaCurrent.CzyWyszczegolnicPartie;
                }

            //tylko dla PD"M to robimy
            if (DokumentCurrent.IdTypuDokumentu % 2 == 1)
            {
                
                // Rows of an already saved line that changed and carry an IdPartii are flagged
                // with CzyAktualizowacPartie. For a line not yet saved, each row's category runs
                // SprawdzCzyDirty instead.
                if (pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus != null)
                {
                    foreach (var sp in pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus)
                    {
                        if (pozycjaOryginalna.IsNew)
                        {
                            if (sp.parKategoria != null)
                            {
                                sp.parKategoria.SprawdzCzyDirty();
                            }
                        }
                        else
                        {
                            //nowa partia bedzie miala isnew
                            if (sp.IsDirty && sp.IdPartii.HasValue)
                                sp.CzyAktualizowacPartie = true;
                        }
                    }
                }
            }
            DokumentCurrent.PrzeliczPodsumowania();

            // The original line is validated after the totals are recalculated, then takes over
            // PozycjaEdytowana from the editor line.
            pozycjaOryginalna.Validate();
            pozycjaOryginalna.PozycjaEdytowana = PozycjaCurrent.PozycjaEdytowana;
            
            // The editor line releases the rows now owned by the original line and is marked clean
            // before the scope closes.
            PozycjaCurrent.magSpecyfikacjaPartiiDokumentus = null;
            PozycjaCurrent.MarkClean();
            cec.FinishAndCloseScope();
        }


        /// <summary>
        /// Sets status InnyKontekst to Enabled on the commands of the other mode: the update
        /// command in an InsertScope, and both insert commands in an UpdateScope. Other scope types
        /// are left alone.
        /// </summary>
        private void UstawStatusKomend()
        {
            if (Scope is InsertScope)
            {
                Scope.Commands[cmdZatwierdzZmianyPozycjiDokumentuMagazynowego].SetStatus("InnyKontekst", GinaCommandStatus.Enabled);
            }
            else if (Scope is UpdateScope)
            {
                Scope.Commands[cmdZatwierdzNowaPozycjeDokumentuMagazynowego].SetStatus("InnyKontekst", GinaCommandStatus.Enabled);
                Scope.Commands[cmdZatwierdzNowaPozycjeDokumentuMagazynowegoIZamknij].SetStatus("InnyKontekst", GinaCommandStatus.Enabled);
            }
        }

        #endregion

        #region SpecyfikacjaPartiiDokumentu

        /// <summary>
        /// Lookup for the partia column of the specification grid; its results go into the view's
        /// current specification row.
        /// </summary>
        internal void InitLookupSpecyfikacjePartii(AutoCompleteRepositoryItem lookupItem)
        {
            var settings = new PartiaTowaruQuery();
            magPartiaLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);
            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
            {
                var pozycja = PozycjaCurrent;
                var freeQueryEngine = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                var sqlQueryStringMake = freeQueryEngine.QueryStringMaker as SqlQueryStringMaker;
                settings.PartiaITowar.SetValuesAndUse(pozycja.IdTowaru, DokumentCurrent.IdLokalizacji.Value);
                // Partie already used on this line are excluded; rows with IdPartii 5 and 7 add
                // the clause s.IdPartii not in (5,7).
                var sb = WybranePartie(pozycja);

                if (sb.Length > 0)
                {
                    settings.AdditionalWhere = string.Format( "s.IdPartii not in ({0})", sb.ToString());
                }
                else
                {
                    // Reset to null, because the settings object is reused and an exclusion from
                    // an earlier query would otherwise carry over after the rows are removed.
                    settings.AdditionalWhere = null;
                }
            };
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null)
                {
                    // Clearing the lookup resets only IdPartii and NumerPartii on the current row.
                    _view.SpecyfikacjePartiiDokumentu.Current.IdPartii = null;
                    _view.SpecyfikacjePartiiDokumentu.Current.NumerPartii = null;
                    return;
                }
                var accessor = e.FoundObject.GetPropertyValueAccessor();
                _view.SpecyfikacjePartiiDokumentu.Current.NumerPartii = (string)accessor["NumerPartii"];
                if (accessor["DataWaznosci"] != null)
                    _view.SpecyfikacjePartiiDokumentu.Current.DataWaznosci = (DateTime?)accessor["DataWaznosci"];
                if (accessor["KodKreskowy"] != null)
                    _view.SpecyfikacjePartiiDokumentu.Current.KodKreskowy = (string)accessor["KodKreskowy"];
                // IloscDostepna is the result's Ilosc divided by the line's Przelicznik, or by 1
                // when that is null: Ilosc 12 with Przelicznik 4 gives 3.
                _view.SpecyfikacjePartiiDokumentu.Current.IdPartii = (long)accessor["IdPartii"];
                //iloscdosteepna jest pobrana z MAGSTANMAGAZYNU i jest ilością w wariancie
                _view.SpecyfikacjePartiiDokumentu.Current.IloscDostepna =
                    (decimal) accessor["Ilosc"]/
                    (PozycjaCurrent.Przelicznik ?? 1);
                //ustawiamy wariant
                if (accessor["Wariant"] != null)
                    _view.SpecyfikacjePartiiDokumentu.Current.Wariant = (string) accessor["Wariant"];
                else
                    _view.SpecyfikacjePartiiDokumentu.Current.Wariant = _view.SpecyfikacjePartiiDokumentu.Current.KodKreskowy;
                // IdKodu is overwritten only when the result carries one; otherwise the row keeps
                // its current code id.
                if( accessor["IdKodu"] != null )
                    _view.SpecyfikacjePartiiDokumentu.Current.IdKodu = (long) accessor["IdKodu"];
            };
        }

        /// <summary>
        /// Builds a comma-separated IdPartii list from the line's rows and skips rows without an
        /// id: ids 5, none and 7 give 5,7. With no ids the builder stays empty, and callers test
        /// its Length.
        /// </summary>
        private static StringBuilder WybranePartie(magPozycjaDokumentuMagazynowego pozycja)
        {
            var sb = new StringBuilder();
            foreach (var item in pozycja.magSpecyfikacjaPartiiDokumentus)
            {
                if (!item.IdPartii.HasValue)
                {
                    continue;
                }
                if (sb.Length > 0)
                    sb.Append(",");
                sb.Append(item.IdPartii.Value);
            }
            return sb;
        }

        /// <summary>
        /// Odd document types get a NowaPartia row with its own category copy; the other types get
        /// an empty row from AddNew that is validated at once.
        /// </summary>
        [GinaCommand(RootKey = "Partie", IsDsEditable = true)]
        public void cmdDodajPartie(CommandExecutionContext cec)
        {
            magSpecyfikacjaPartiiDokumentu nowa;
            if (DokumentCurrent.IdTypuDokumentu % 2 == 1)
            {
                nowa = NowaPartia();
                // Selects the new row. When it is the first row of the collection, the view sets
                // its parameters and ObliczIlosc runs on the collection.
                var i = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IndexOf(nowa);
                _view.Select(i);
                //jesli nowa partia to ustawiamy wszystkie kweistie
                if ( i == 0 ){
                    _view.UstawParametry(nowa);
                    PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                }

            }
            else
            {
                nowa = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AddNew();
                nowa.Validate();
            }
            cec.Finished();
        }



        /// <summary>
        /// Opens a modal multi-select over magStanMagazynu rows for the line's towar and the
        /// document's location, excluding partie the line already has, and hands the selection to
        /// DodajPartie.
        /// </summary>
        [GinaCommand(RootKey = "Partie", IsDsEditable = true)]
        public void cmdWstawPartie(CommandExecutionContext cec)
        {
            //ustalamy Where na "puste" wartosci

            //jeśli ilość wybranych partii >0 to wykluczamy partie o danym id!
            StringBuilder sb = WybranePartie(PozycjaCurrent);

            var selectScope = new SelectScope(Scope);
            // The towar category and table id 47 travel in the select scope's Elements for use by
            // the selection view.
            selectScope.Elements["parKategoria"] = PozycjaCurrent.TowarSimple.parKategoria;
            selectScope.Elements["IdTabeli"] = 47;
            selectScope.ScopedType = typeof(magStanMagazynu);
            selectScope.SelectMode = SelectModeEnum.Multi;
            selectScope.DistinctName = "StanPartiiTowaruDoWydania";
            string dodatkoweWhere = "";
            // With ids 5 and 7 already chosen, dodatkoweWhere becomes "and
            // magStanMagazynu.IdPartii not in (5,7)"; with none it stays empty.
            if (sb.Length > 0)
                dodatkoweWhere = string.Format(" and magStanMagazynu.IdPartii not in ({0})", sb.ToString());

            string where = "";
            // Type 1 shows every magStanMagazynu row at the location for the towar; the other
            // types also require magStanMagazynu.Ilosc>0.
            if (PozycjaCurrent.DokumentMagazynowy.IdTypuDokumentu == 1)
            {
                where = string.Format("magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.IdTowaru = {1} {2}",
                    PozycjaCurrent.DokumentMagazynowy.IdLokalizacji.Value, PozycjaCurrent.IdTowaru, dodatkoweWhere);
            }
            else
            {
                //tylko zwrot od klienta
                where = string.Format("(magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.Ilosc>0 and magStanMagazynu.IdTowaru = {1}) {2}",
                   PozycjaCurrent.DokumentMagazynowy.IdLokalizacji.Value, PozycjaCurrent.IdTowaru, dodatkoweWhere);
            }
            where += string.Format(" and (cena.IdTypuCeny is null or cena.IdTypuCeny={0})", DokumentCurrent.IdTypuCeny);
            // Both variants are then limited to rows with no price type or with the document's
            // IdTypuCeny, and the whole clause is passed as EqualsParam.
            selectScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem(){Where = where };
            selectScope.UiTarget = ModalTarget.Main;
            // The Select handler reads PozycjaCurrent and _view when it runs, not when it is
            // registered.
            selectScope.AddCommandHandler(ExecutionStage.Within, "Select", (o, e) =>
                                                                 DodajPartie(selectScope,PozycjaCurrent, _view)
                    );

            // The command finishes through cec.FinishedAsyncHandler once the select scope's run
            // completes.
            selectScope.BeginRun(cec.FinishedAsyncHandler);

        }

        /// <summary>
        /// Turns selected rows into specification rows of any IPozycjaDokumentuPartia. The
        /// Handel.LiczbaWybieranychPartiiDoDokumentu setting picks the mode: 2 and 3 ask for an
        /// amount first, 0 takes each row's Ilosc, and any other value adds 1 per row.
        /// </summary>
        public static void DodajPartie(SelectScope selectScope, IPozycjaDokumentuPartia pozycja, ISetEanFocus view)
        {
            //czy dodac kilka
            var tryb = (int)Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"];

            var list = new List<Object>();
            int i = 0;
            var iloscwybranych = 0m; 
            // Each selected row's accessor is kept for later. In mode 2 the non-null Ilosc values
            // are summed as the suggested amount, so 4 and 8 suggest 12.
            foreach (var item in selectScope.DataSet.ObjectsInFocus.Objects)
            {
                i++;
                var accessor = item.GetPropertyValueAccessor();
                list.Add(accessor);
                if (tryb == 2 && accessor["Ilosc"] != null)
                {
                    iloscwybranych += (decimal) accessor["Ilosc"];
                }
                
            }
            // Nothing happens when no row is selected; otherwise the work is deferred to a handler
            // on the select scope's Close command.
            if (list.Count > 0)
            {
                selectScope.AddCommandHandler(ExecutionStage.Within, "Close",
                    (o2, e2) =>
                        {
                            if (tryb == 2 || tryb == 3 )
                            {
                                //tryb dodawania o i bilansowania ilosci
                                var iloscWybierz = new IloscWWariancie();
                                if( tryb == 2 ) //dodaj bilansujac ilosci
                                    iloscWybierz.Ilosc = iloscwybranych;
                                else if( tryb == 3) //dodaj w ilosci zadane 1 na wybrana partie
                                    iloscWybierz.Ilosc = 1;


                                // Shows IloscWWariancie under WpiszIlosc and adds a Zatwierdz
                                // command whose action adds the rows and then moves focus and
                                // parameters to the last row added.
                                iloscWybierz.BeginShowEx("WpiszIlosc", (of, ef) => { },
                                    vs =>
                                        {
                                            magSpecyfikacjaPartiiDokumentu sp = null;
                                            vs.InputCommands.Add(new CommandObject()
                                                                               {
                                                                                   Name = "Zatwierdz",
                                                                                   Attribute = new GinaCommandAttribute(),
                                                                                   InvokedAction = wiz =>
                                                                                                       {

                                                                                                           sp =
                                                                                                               DodajPartieOZadanejIlosci
                                                                                                                   (list,
                                                                                                                    iloscWybierz,
                                                                                                                    vs,
                                                                                                                    pozycja,
                                                                                                                    sp,
                                                                                                                    wiz,
                                                                                                                    tryb
                                                                                                                       );
                                                                                                           //zmiana fokusu, odswierzenia
                                                                                                           if (sp != null)
                                                                                                           {
                                                                                                               view.SetFocusAfterReadEAN
                                                                                                                   (sp);
                                                                                                               view.
                                                                                                                   UstawParametryPartiiCurrent
                                                                                                                   (sp);
                                                                                                           }
                                                                                                       }
                                                                                               });
                                        }
                                    );
                            }
                            else
                            {
                                //standardowe dodanie
                                magSpecyfikacjaPartiiDokumentu sp = null;
                                // Standard path: one row per selected item, then the line's
                                // amounts and values are recalculated once and focus goes to the
                                // last row added.
                                foreach (PropertyAccessor accessor in list)
                                {

                                    sp =
                                        DodajPartie
                                            (
                                             pozycja,
                                             accessor);
                                    // Mode 0 uses the row's Ilosc when the accessor has that
                                    // property and 1 otherwise; every other mode on this path uses
                                    // 1.
                                    if (tryb == 0)
                                    {
                                        if (accessor.HasProperty("Ilosc"))
                                            sp.Ilosc = (decimal) accessor["Ilosc"];
                                        else
                                            sp.Ilosc = 1;
                                    }
                                    else
                                        sp.Ilosc = 1;
                                }
                                pozycja.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                                pozycja.ObliczWartosciPozycji();

                                //zmiana fokusu, odswierzenia
                                if (sp != null)
                                {
                                    view.SetFocusAfterReadEAN(sp);
                                    view.UstawParametryPartiiCurrent(sp);
                                }
                            }

                        });

               
            }
        }

        /// <summary>
        /// Spreads the entered amount over the selected rows and returns the last row added. Mode 2
        /// fills rows in order until the amount is used up, and mode 3 gives each row the amount
        /// capped at its Ilosc. A warning follows when less was added than requested.
        /// </summary>
        public static magSpecyfikacjaPartiiDokumentu DodajPartieOZadanejIlosci(List<object> list,IloscWWariancie iloscWybierz, ViewScope vs, IPozycjaDokumentuPartia pozycja, magSpecyfikacjaPartiiDokumentu sp, CommandExecutionContext wiz, int tryb
            )
        {


          var  ilosc = iloscWybierz.Ilosc;
            var iloscDodana = 0m;
            if (tryb == 2)
            {

                foreach (var item in list)
                {
                    var accessor = (PropertyAccessor)item;
                    var iloscPartii = (decimal)accessor["Ilosc"];
                    decimal iloscZData = 0;
                    // Takes the smaller of the row's Ilosc and what is still needed: needing 10
                    // from rows of 4, 8 and 5 adds 4 and then 6, and the loop stops before the
                    // third row.
                    if (iloscPartii > ilosc)
                    {
                        iloscZData = ilosc;
                    }
                    else
                    {
                        iloscZData = iloscPartii;
                    }
                    ilosc -= iloscZData;
                    sp = DodajPartie(pozycja, accessor);
                    sp.Ilosc = iloscZData;
                    iloscDodana += iloscZData;

                    // An entered amount of 0 still adds the first row, with Ilosc 0, before the
                    // loop stops.
                    if (ilosc <= 0)
                    {
                        break;
                    }

                }
                // ilosc is reset to the entered amount, so the warning compares against the
                // request rather than the leftover: rows of 4 and 3 against 10 give 7 added versus
                // 10 requested.
                ilosc = iloscWybierz.Ilosc;
            }else if (tryb == 3)
            {
                // Mode 3 does not reduce the amount per row: with 2 entered and rows holding 5 and
                // 1, the rows get 2 and 1.
                foreach (var item in list)
                {
                    var accessor = (PropertyAccessor)item;
                    var iloscPartii = (decimal)accessor["Ilosc"];
                    decimal iloscZData = 0;
                    if (iloscPartii > ilosc)
                    {
                        iloscZData = ilosc;
                    }
                    else
                    {
                        iloscZData = iloscPartii;
                    }
                    sp = DodajPartie(pozycja, accessor);
                    sp.Ilosc = iloscZData;
                    iloscDodana += iloscZData;

                }
                // The request becomes the amount times the row count, so that example compares 3
                // added with 4 requested and shows the warning.
                ilosc *= list.Count;
            }
            pozycja.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
            pozycja.ObliczWartosciPozycji();

            // The wizard step is completed and the prompt scope closed before any warning is
            // shown.
            wiz.Completed();
            vs.Commands["Close"].Execute();

            if (iloscDodana < ilosc)
            {
                lpIloscDostepnaJestMniejNizIloscZadana.Localize(iloscDodana.ToString("n3"), ilosc.ToString("n3")).ShowIt();
            }
            return sp;
        }

        /// <summary>
        /// Adds one specification row from a selection accessor. IdPartii and Ilosc are unboxed and
        /// must be non-null, while DataWaznosci, KodKreskowy, ParametryPartii and Wariant are
        /// applied only when present.
        /// </summary>
        public static magSpecyfikacjaPartiiDokumentu DodajPartie(IPozycjaDokumentuPartia pozycja, PropertyAccessor accessor)
        {

            var sp = pozycja.magSpecyfikacjaPartiiDokumentus.AddNew();
            sp.CzyPojedynczaPartia = pozycja.TowarSimple.CzyPojedynczaPartia;
            sp.IdTowaru = pozycja.IdTowaru;
            if (accessor["DataWaznosci"] != null)
                sp.DataWaznosci = (DateTime?)accessor["DataWaznosci"];
            if (accessor["KodKreskowy"] != null)
                sp.KodKreskowy = (String)accessor["KodKreskowy"];
            sp.IdPartii = (long)accessor["IdPartii"];
            sp.NumerPartii = (string)accessor["NumerPartii"];
            sp.IloscDostepna = (decimal)accessor["Ilosc"];
            if (accessor["ParametryPartii"] != null)
                sp.Parametry = (string)accessor["ParametryPartii"];
            //ustawiamy wariant
            if (accessor["Wariant"] != null)
                sp.Wariant = (String)accessor["Wariant"];
            else
                sp.Wariant = sp.KodKreskowy;
            return sp;
        }

        /// <summary>
        /// Removes the view's current specification row.
        /// </summary>
        [GinaCommand(RootKey = "Partie", IsDsEditable = true)]
        public void cmdUsun(CommandExecutionContext cec)
        {
            _view.SpecyfikacjePartiiDokumentu.RemoveCurrent();
            cec.Finished();
        }
        #endregion

        [GinaCommand(RootKey = "Partie", IsDsEditable = true, InUi=false)]
        public void cmdPokazPartie(CommandExecutionContext cec)
        {
            // PobierzKategorie only starts an asynchronous load when the category is missing, so
            // PokazPartie can run before that category arrives.
            PobierzKategorie();
            _view.PokazPartie();
            cec.Finished();
        }
        
         /// <summary>
         /// Delegates to CenaZakupu for the current document and line.
         /// </summary>
         [GinaCommand(RootKey = "Partie", IsDsEditable = true, InUi=false)]
        public void cmdPobierzCeneZakupu(CommandExecutionContext cec)
        {
            CenaZakupu.PobierzCeneZakupu(DokumentCurrent, PozycjaCurrent);
            cec.Finished();
        }

        #region ParametryRegion

        /// <summary>
        /// Category list from the client cache under Kategorie; PobierzKategorie clones element 0
        /// when a towar has no category.
        /// </summary>
        public parKategorias parKategorias { get { return (parKategorias)Cops.Registry.Cache["Kategorie"]; } }

        /// <summary>
        /// Loads the towar's category when the line has none and IdTowaru is positive. It then
        /// rebuilds parametryDict, and for odd document types with no rows yet it adds a first
        /// NowaPartia row carrying the line's Ilosc.
        /// </summary>
        public void PobierzKategorie()
        {
            if ((PozycjaCurrent.TowarSimple == null || PozycjaCurrent.TowarSimple.parKategoria == null)
                && PozycjaCurrent.IdTowaru > 0)
            {
                var towarCri = new parKategoria.IdRekorduCriteria(IDTABELI, PozycjaCurrent.IdTowaru);
                parKategoria.BeginGet(towarCri, (o, e) =>
                {
                    Cops.Ui.UnFreeze();
                    if (e.Error != null)
                    {
                        e.Error.ShowIt();
                    }
                    else
                    {
                        long currentId = (long)Scope.DataSet.CurrentId;
                        parKategoria k = null;
                        // An IdKategorii of 0 or less gets a clone of the first cached category
                        // instead of the loaded object.
                        if (e.Object.IdKategorii > 0)
                        {
                            k = e.Object;
                        }
                        else
                            k = parKategorias[0].Clone(); //pusty default

                        // TowarSimple is created when missing, so the category is stored before
                        // NowyDict reads it.
                        if (PozycjaCurrent.TowarSimple == null)
                            PozycjaCurrent.TowarSimple = new TowarSimple();
                        PozycjaCurrent.TowarSimple.parKategoria = k;

                        //slownik parametrów dict używany do sprawdzania parametrów do wykluczniwaia
                        NowyDict();

                        if (DokumentCurrent.IdTypuDokumentu % 2 == 1
                            && PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 0
                            )
                        {
                            // The row's Ilosc is assigned after NowaPartia has marked the row
                            // clean, so the first row starts with the line's amount.
                            var sp = NowaPartia();
                            sp.Ilosc = PozycjaCurrent.Ilosc;
                            _view.UstawParametry(sp);
                        }

                    }
                });
                Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
            }
        }

        /// <summary>
        /// sluzy do wykluczenia parametrow towaru
        /// </summary>
        /// <param name="parametry"></param>
        /// <param name="parametryDict"></param>
        public static void SprawdzParametry(parParametrs parametry, Dictionary<long, parParametr> parametryDict)
        {
            // Adds every parameter to the dictionary under its IdParametru; Add throws on a
            // repeated id, so ids must be unique across all lists passed with the same dictionary.
            // A parameter not yet excluded becomes excluded when it holds a value for its IdTypu:
            // WartoscLiczbowa for 2, WartoscDaty for 4, a non-empty WartoscTekstowa for 3, or any
            // ticked parSlownik for 1.
            foreach (var item in parametry)
            {
                if (item.Wyklucz)
                {
                    parametryDict.Add(item.IdParametru, item);
                    continue;
                }
                if (item.IdTypu == 2)
                {
                    if (item.WartoscLiczbowa.HasValue)
                    {
                        item.Wyklucz = true;
                    }
                }
                else if (item.IdTypu == 4)
                {
                    if (item.WartoscDaty.HasValue)
                    {
                        item.Wyklucz = true;
                    }
                }
                else if (item.IdTypu == 3)
                {
                    if (!String.IsNullOrEmpty(item.WartoscTekstowa))
                    {
                        item.Wyklucz = true;
                    }
                }
                else if (item.IdTypu == 1)
                {
                    bool dodaj = false;
                    foreach (var par in item.parSlowniks)
                    {
                        if (par.Zaznacz)
                        {
                            dodaj = true;
                            break;
                        }
                    }
                    if (dodaj)
                    {
                        item.Wyklucz = true;
                    }
                }
                parametryDict.Add(item.IdParametru, item);
            }
        }

        /// <summary>
        /// dodaje nową partię do kolekcji magSpecyfikacjaPartiiDokumentu razem z kategoriąTowarzu
        /// </summary>
        /// <returns></returns>
        public magSpecyfikacjaPartiiDokumentu NowaPartia()
        {
            // Requires PozycjaCurrent.TowarSimple.parKategoria, which PobierzKategorie sets; each
            // row gets its own clone of the category.
            parKategoria kategoria = PozycjaCurrent.TowarSimple.parKategoria.Clone();
            var sp = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AddNew();
            sp.NumerPartii = "<auto>";
            sp.Ilosc = 1;
            sp.parKategoria = kategoria;
            // The line gets CzyWyszczegolnicPartie, and the row is marked clean, so a row left
            // untouched counts as not dirty in PoprawPozycjeDokumentu.
            PozycjaCurrent.CzyWyszczegolnicPartie = true;
            sp.MarkClean();
            return sp;
        }

        /// <summary>
        /// Loads a row's own category by IdPartii with table id 47. It does nothing for a null row,
        /// a row that already has a category, or a row without IdPartii.
        /// </summary>
        internal void PobierzKategorie(magSpecyfikacjaPartiiDokumentu sp)
        {
            if (sp == null || sp.parKategoria != null)
                return;

            if (!sp.IdPartii.HasValue) return;
            
            parKategoria.BeginGet(
                new parKategoria.IdRekorduCriteria(47, sp.IdPartii.Value),
                 (o, e) =>
                 {
                     Cops.Ui.UnFreeze();
                     if (e.Error != null)
                     {
                         e.Error.ShowIt();
                         return;
                     }
                     // IdKategorii 0 gives the row a clone of the towar category and leaves
                     // Parametry unchanged; otherwise the row takes the loaded category and its
                     // parameter string.
                     if (e.Object.IdKategorii == 0)
                     {
                         //jeśli pusty to default
                         var p = PozycjaCurrent.TowarSimple.parKategoria.Clone();
                         sp.parKategoria = p;
                     }
                     else
                     {
                         sp.parKategoria = e.Object;
                         sp.Parametry = e.Object.PobierzParametry();
                     }
                 });
                Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
        }

       
        /// <summary>
        /// Marks a parameter excluded when the towar has the same IdParametru excluded; it never
        /// clears an existing exclusion.
        /// </summary>
        private void WykluczParametrowTowaru(parParametrs parametry)
        {
            foreach (var item in parametry)
            {
                if (parametryDict.ContainsKey(item.IdParametru) && parametryDict[item.IdParametru].Wyklucz)
                    item.Wyklucz = true;
            }
        }

        /// <summary>
        /// sluzy do wykluczenia parametrow towaru
        /// </summary>
        /// <param name="sp"></param>
        public void WykluczParametrowTowaru(magSpecyfikacjaPartiiDokumentu sp)
        {
            if (sp.parKategoria == null)
                return;
            // Builds parametryDict on first use, which requires the towar category to be loaded.
            if (parametryDict == null)
            {
                NowyDict();
                
            }
            // Both the inherited and the own parameters of the row's category are checked.
            WykluczParametrowTowaru(sp.parKategoria.ParametryDziedziczone);
            WykluczParametrowTowaru(sp.parKategoria.parParametrs);
        }

        /// <summary>
        /// Replaces parametryDict with a new one, filled first from the towar category's inherited
        /// parameters and then from its own.
        /// </summary>
        private void NowyDict()
        {
            parametryDict = new Dictionary<long, parParametr>();

            parKategoria kat = PozycjaCurrent.TowarSimple.parKategoria;
            SprawdzParametry(kat.ParametryDziedziczone, parametryDict);
            SprawdzParametry(kat.parParametrs, parametryDict);
        }

        #endregion

        #region Specyfikacja partii
         /// <summary>
         /// After a scanned code picks a row, a missing towar category is requested first; focusing
         /// does not wait for that load.
         /// </summary>
         public void SetCurrentAfterReadEan(object newCurrent)
        {
            //jesli brakuje kategorii towaru to ja sciagamy i mozna bedzie zastososowac
            if( PozycjaCurrent.TowarSimple == null || PozycjaCurrent.TowarSimple.parKategoria == null ) PobierzKategorie();

            _view.SetFocusAfterReadEAN(newCurrent);
        }


        /// <summary>
        /// Redraws the row's parameters in the view; the code lookup calls it after attaching a
        /// category.
        /// </summary>
        public void OdswiedzParametr(magSpecyfikacjaPartiiDokumentu sp)
        {
            _view.UstawParametry(sp);
        }

        /// <summary>
        /// Exposes the view's current specification row to callers outside the view.
        /// </summary>
        public magSpecyfikacjaPartiiDokumentu Current()
        {
            return _view.SpecyfikacjePartiiDokumentu.Current;
        }

        #endregion

    }
}
