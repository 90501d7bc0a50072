/*
 * Drives the editor for one line item of a trade document, linking the view control, the scope's
 * dataset and the business objects. The first CurrentChanged call runs the business controller's
 * Init and, for inserts, copies the price type from the parent document. For saved items it loads
 * the batch specification asynchronously, freezing the UI until the callback runs. The lookup
 * initialisers wire autocomplete items so that chosen goods, units, prices, VAT rates, warehouses,
 * batches and variants are written into the current item or the current batch row. The save
 * commands validate first, then copy the edited item into a new child of the document or back into
 * the original item held in scope elements. Category loading fills a per-parameter dictionary that
 * later marks matching batch parameters as excluded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Csla;
using Csla.Core;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Par.BO;

using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Serves as the view's presenter and as the batch-specification source for the view. It also
    /// implements the hook the scope calls after an EAN read.
    /// </summary>
    class hanPozycjaDokumentuHandlowegoEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IExecuteAfterReadEanProvider,
        ISecyfikacjaPartiiDokumentu
    {
        /// <summary>
        /// Shown while the UI is frozen during the batch specification load started in
        /// CurrentChanged.
        /// </summary>
        public static LocalizationKey lkTrwaWczytaniaDanych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Information, Key = "TrwaWczytaniaDanych", PL = "Trwa wczytania danych z pliku" };
        /// <summary>
        /// Its Key is the status reason UstawUsun passes when it sets the remove command to either
        /// inactive or normal.
        /// </summary>
        public static LocalizationKey lkNieMoznaUsunacOstatniejPartii = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "NieMoznaUsunacOstatniejPartii", PL = "Nie można usunąć ostatiej pozycji", PurposeEnum = LocalizationPurposeEnum.Warning };
        /// <summary>
        /// The hard cast throws InvalidCastException when the view is not a
        /// hanPozycjaDokumentuHandlowegoEditorControl.
        /// </summary>
        public hanPozycjaDokumentuHandlowegoEditorPresenter(IView view) { _view = (hanPozycjaDokumentuHandlowegoEditorControl)view; }

        private hanPozycjaDokumentuHandlowegoEditorControl _view;
        /// <summary>
        /// Maps IdParametru to the goods-category parameters that were not already excluded. It
        /// stays null until NowyDict runs, and NowyDict replaces it wholesale on every call.
        /// </summary>
        private Dictionary<long, parParametr> parametryDict;
        
        public hanPozycjaDokumentuHandlowego PozycjaCurrent
        {
            // The as cast yields null when the dataset's current object is of another type.
            // Members that dereference the result then throw.
            get { return (Scope.DataSet.Current as hanPozycjaDokumentuHandlowego); }
        }

        public hanDokumentHandlowy DokumentCurrent
        {
            get 
            {
                // Prefers the document reached through the parent chain and falls back to the
                // item's own DokumentHandlowy property when the item is not attached to a parent.
                hanDokumentHandlowy result = PozycjaCurrent.GetParenthanDokumentHandlowy();
                if (result == null)
                    result = PozycjaCurrent.DokumentHandlowy;
                return result;
            }
        }

        public IView View
        {
            get { return _view; }
            set { _view = (hanPozycjaDokumentuHandlowegoEditorControl)value; }
        }
        /// <summary>
        /// BeforeShow, CurrentChanged and every command dereference Scope, so it has to be assigned
        /// before they run.
        /// </summary>
        public ViewScope Scope { get; set; }
        public void Created() { _view.Created(); }

        public void BeforeShow() 
        {
            // Hides the generic Ok command, because saving goes through the cmdZatwierdz commands
            // below.
            Scope.Commands["Ok"].ShowInUi = false;
            _view.BeforeShow(); 
        }
        public void AfterShow() { _view.AffterShow(); }

        /// <summary>
        /// Same value as PozycjaCurrent, but the direct cast throws instead of yielding null when
        /// the current object has another type.
        /// </summary>
        hanPozycjaDokumentuHandlowego _PozycjaDokumentuHandlowegoCurrent { get { return (hanPozycjaDokumentuHandlowego)Scope.DataSet.Current; } }
        hanDokumentHandlowy _DokumentHandlowyCurrent
        {
            get
            {
                // Same parent-then-property fallback as DokumentCurrent, built on the hard-cast
                // accessor.
                hanDokumentHandlowy result = _PozycjaDokumentuHandlowegoCurrent.GetParenthanDokumentHandlowy();
                if (result == null)
                    result = _PozycjaDokumentuHandlowegoCurrent.DokumentHandlowy;
                return result;
            }
        }
        
        public void Dispose()
        {
           
        }

        /// <summary>
        /// Returns null rather than an empty list, so this presenter contributes no sub-scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes() { return null; }

        /// <summary>
        /// Runs on each change of the current object. One-time wiring happens only when firstTime
        /// is true, and the command, remove and batch-UI refresh steps run on every call.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // The handler added further down must be attached only once; running this block
                // again would make UstawSpecyfikacjePartii fire several times per goods change.
                _view.SetInitialFocus();

                SingleBusinessViewScope sbvs = Scope as SingleBusinessViewScope;

                // Assumes Scope is a SingleBusinessViewScope. Otherwise sbvs is null and reading
                // ScopedType throws. A missing controller for the scoped type is tolerated.
                IBusinessController bc = Cops.Business.Controllers[sbvs.ScopedType];
                if (bc != null)
                {
                    bc.Init(sbvs);
                }

                // A freshly inserted item inherits the document's price type id and name. These
                // are written with the property Load helpers rather than the public setters.
                if (Scope is InsertScope)
                {
                    hanPozycjaDokumentuHandlowego.IdTypuCenyProperty.Load(PozycjaCurrent, DokumentCurrent.IdTypuCeny);
                    hanPozycjaDokumentuHandlowego.NazwaTypuCenyProperty.Load(PozycjaCurrent, DokumentCurrent.NazwaTypuCeny);
                }

                var ed = Scope.DataSet as IEditorDataSet;
                // Any change of the goods id makes the view rebuild its batch specification UI for
                // the new goods.
                ed.EditedObjectPropertyChanged += delegate(object o, PropertyChangedEventArgs e)
                    {
                        if (e.PropertyName == hanPozycjaDokumentuHandlowego.IdTowaruProperty.Name)
                        {
                            _view.UstawSpecyfikacjePartii();
                        }
                    };
            }

            UstawStatusKomend();

            if (Scope.DataSet.Current != null)
            {
                // Saved items get the warehouse field locked. Their batch specification is fetched
                // only when it has not been loaded yet, so later calls reuse it.
                if (!PozycjaCurrent.IsNew)
                {
                    _view.UstawMagazynDostepny(false);
                    if (PozycjaCurrent.magSpecyfikacjaPartiiDokumentus == null)
                    {
                        // Fetches the batch rows of this document line by document id, item id and
                        // document type, including linked batches.
                        var criteria = new magSpecyfikacjaPartiiDokumentus.PozycjaDokumentuCriteria(PozycjaCurrent.IdDokumentu, PozycjaCurrent.IdPozycji, PozycjaCurrent.DokumentHandlowy.IdTypuDokumentu) { PobierzPartiiPowiazane = true };

                        magSpecyfikacjaPartiiDokumentus.BeginGetChild(criteria,
                            delegate(object o, DataPortalResult<magSpecyfikacjaPartiiDokumentus> e)
                            {
                                // UnFreeze comes before the error check, so the freeze set below
                                // is released on both the error and the success path.
                                Cops.Ui.UnFreeze();
                                if (e.Error != null)
                                {
                                    e.ShowIt();
                                    return;
                                }

                                hanPozycjaDokumentuHandlowego.magSpecyfikacjaPartiiDokumentusProperty.Load(PozycjaCurrent,
                                    e.Object);
                                // The item counts as itemising batches exactly when at least one
                                // row came back. For example, 0 rows gives false, so
                                // UstawIlosc(true) leaves the quantity editable.
                                hanPozycjaDokumentuHandlowego.CzyWyszczegolnicPartieProperty.Load(PozycjaCurrent,
                                        PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count > 0);

                                // Validation reruns only when rows exist, so the rules see the
                                // loaded specification.
                                if (PozycjaCurrent.CzyWyszczegolnicPartie)
                                    PozycjaCurrent.Validate();
                                _view.UstawIlosc(!PozycjaCurrent.CzyWyszczegolnicPartie);
                                _view.UpdatePartieGrid();

                            });
                        // Freezes after the asynchronous call has been started; the callback above
                        // releases it.
                        Cops.Ui.Freeze(lkTrwaWczytaniaDanych);
                    }
                }
                // Unlocks the goods-name field when the item reports it may be unlocked.
                if ((Scope.DataSet.Current as hanPozycjaDokumentuHandlowego).CzyOdblokowacPozycje())
                {
                    _view.UstawNazwaTowaruDostepny(true);
                }
            }

            _view.UstawLookupPartii();

            UstawUsun();

            _view.UstawSpecyfikacjePartii();

            // For odd document type ids, inserting batches from stock is disabled with the reason
            // "niedostepne".
            if (DokumentCurrent.IdTypuDokumentu % 2 == 1)
                Scope.Commands[cmdWstawPartie].SetStatus("niedostepne", GinaCommandStatus.Disabled);
        }

        /// <summary>
        /// Enables or disables the remove command for batch rows. A saved item with a loaded list
        /// of 0 or 1 rows gets Inactive, so its last row cannot be removed; 2 rows, a new item or a
        /// null list give Normal.
        /// </summary>
        void UstawUsun()
        {
            if (!PozycjaCurrent.IsNew && PozycjaCurrent.magSpecyfikacjaPartiiDokumentus != null && PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count <= 1)
                Scope.Commands[cmdUsun].SetStatus(lkNieMoznaUsunacOstatniejPartii.Key, GinaCommandStatus.Inactive);
            else
                Scope.Commands[cmdUsun].SetStatus(lkNieMoznaUsunacOstatniejPartii.Key, GinaCommandStatus.Normal);

            // Repeats the odd-type rule from CurrentChanged, because cmdPokazPartie also calls
            // this method.
            if (DokumentCurrent.IdTypuDokumentu % 2 == 1)
            {
                Scope.Commands[cmdWstawPartie].SetStatus("niedostepne", GinaCommandStatus.Disabled);
            }
        }

        /// <summary>
        /// Passed as the table id when PobierzKategorie fetches the goods' category; batch
        /// categories are fetched with 47 instead.
        /// </summary>
        public static int IDTABELI = 2;

        internal void InitLookupTowarRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            // Passes getters rather than values, so the shared goods lookup reads the document and
            // the binding-source item at query time.
            hanDokumentHandlowyEditorPresenter.InitLookupTowar(lookupItem,
                () => DokumentCurrent,
                () => _view.BindingSource.Current as hanPozycjaDokumentuHandlowego, Scope);
        }

        internal void InitLookupJednostkaRepositoryItem(AutoCompleteRepositoryItem item)
        {
            // Offers only the units of the goods on the item currently in the binding source.
            JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(item,
                () => ((_view.BindingSource.Current as hanPozycjaDokumentuHandlowego).TowarSimple));

            // When a unit is picked, the applier assigns the unit object to the binding-source
            // item.
            CurrentApplier<hanPozycjaDokumentuHandlowego, towJednostkaMiary> cappl = new CurrentApplier<hanPozycjaDokumentuHandlowego, towJednostkaMiary>()
            {
                GetCurrent = () => _view.BindingSource.Current as hanPozycjaDokumentuHandlowego,
                ApplyObject = (current, selected) =>
                {
                    current.towJednostkaMiary = selected;
                }
            };

            cappl.MakeOnApplyHandler(item.BusinessBindingOperator);
        }

        internal void InitLookupTypCenyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Lists prices for the current item's goods. IdTowaru.Value throws when no goods has
            // been chosen yet.
            CenaSprzedazyLookupConfiguration.MakeCenyNarzutyTowaruConfiguration(autoCompleteRepositoryItem, () =>
            {
                return (_view.BindingSource.Current as hanPozycjaDokumentuHandlowego).IdTowaru.Value;
            });

            // Ignores an empty pick, otherwise copies the price type and converts the price with
            // the document's income rate, which defaults to 1 when unset.
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object ed, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                    return;

                CenySprzedazyTowaruResult sr = e.FoundObject as CenySprzedazyTowaruResult;

                hanPozycjaDokumentuHandlowego pozycjaCurrent = _view.BindingSource.Current as hanPozycjaDokumentuHandlowego;

                pozycjaCurrent.IdTypuCeny = sr.IdTypuCeny;
                pozycjaCurrent.NazwaTypuCeny = sr.NazwaCeny;

                decimal kursDokumentu = DokumentCurrent.KursDoDochodowego ?? 1;

                UstawCenePozycji(kursDokumentu, sr, DokumentCurrent, pozycjaCurrent);

            };
        }

        /// <summary>
        /// Writes a looked-up sales price into the item in the document's currency, as a net or
        /// gross price according to the document's calculation mode. Cross-currency prices are
        /// multiplied by korekta, divided by the document rate and rounded to Konfig.Zaokraglanie
        /// places away from zero. For example, net 10 with KursWaluty 4.20, Przelicznik 1 and
        /// document rate 1 becomes 42.00. Same-currency prices are copied unrounded.
        /// </summary>
        public static void UstawCenePozycji(decimal kursDokumentu, CenySprzedazyTowaruResult res, IDokumentSprzedazy dok, IPozycjaDokumentuPartia poz)
        {
            // korekta is the price-list rate divided by the price-list converter, with a zero in
            // either replaced by 1 to avoid a zero factor or a division by zero.
            decimal korekta = res.KursWaluty == 0 ? 1 : res.KursWaluty;
            korekta /= res.Przelicznik == 0 ? 1 : res.Przelicznik;

            // A zero document rate is treated as 1, so the division below cannot fail.
            if (kursDokumentu == 0)
                kursDokumentu = 1;

            // A positive currency converter turns the document rate into a per-unit rate. For
            // example, rate 400 with converter 100 gives 4. Zero or negative converters are
            // ignored.
            if (dok.finWaluta != null && dok.finWaluta.Przelicznik.HasValue)
            {
                if (dok.finWaluta.Przelicznik.Value > 0)
                    kursDokumentu = kursDokumentu / dok.finWaluta.Przelicznik.Value;
            }

            // Conversion happens only when the price list's currency id differs from the
            // document's.
            if (dok.IdWaluty != res.IdWaluty)
            {
                if (dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                    poz.CenaNetto = Math.Round(
                        res.CenaNetto * korekta / kursDokumentu, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                else
                    poz.CenaBrutto = Math.Round(
                        res.CenaBrutto * korekta / kursDokumentu, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
            }
            else
            {
                {
                    // Same currency: the list price is taken as is, without rounding.
                    if (dok.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                        poz.CenaNetto = res.CenaNetto;
                    else
                        poz.CenaBrutto = res.CenaBrutto;
                }
            }
        }

        internal void InitLookupStawkaVatRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            // VAT rates use the standard configuration, and a pick is assigned to the
            // binding-source item by the applier.
            StawkaVatLookupConfiguration.MakeStandardConfiguration(lookupItem);

            CurrentApplier<hanPozycjaDokumentuHandlowego, sloStawkaVat> cappl = new CurrentApplier<hanPozycjaDokumentuHandlowego, sloStawkaVat>()
            {
                GetCurrent = () => _view.BindingSource.Current as hanPozycjaDokumentuHandlowego,
                ApplyObject = (current, selected) =>
                {
                    current.sloStawkaVat = selected;
                }
            };

            cappl.MakeOnApplyHandler(lookupItem.BusinessBindingOperator);
        }

        /// <summary>
        /// Configures the batch lookup on the item itself. A query filter restricts results to the
        /// item's goods in the document's warehouse, and a pick copies its expiry date.
        /// </summary>
        internal void InitLookupPartiaRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            PartiaTowaruQuery settings = new PartiaTowaruQuery();
            magPartiaLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);

            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, System.ComponentModel.CancelEventArgs e)
            {
                hanPozycjaDokumentuHandlowego pozycja = (hanPozycjaDokumentuHandlowego)PozycjaCurrent;

                FreeQueryEngine fqe = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                SqlQueryStringMaker sqlsm = fqe.QueryStringMaker as SqlQueryStringMaker;

                // Uses the document's warehouse, whose Value throws when unset, unlike
                // InitLookupSpecyfikacjePartii, which uses the item's warehouse and falls back to
                // 0.
                settings.PartiaITowar.SetValuesAndUse(pozycja.IdTowaru, DokumentCurrent.IdLokalizacjiMagazynu.Value);
            };

            lookupItem.BusinessBindingOperator.OnApplyData += BusinessBindingOperator_OnApplyData;
        }

        internal void InitLookupMagazynRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            magLokalizacjaLookupConfiguration.MakeStandardConfiguration(lookupItem);

            // A null pick is ignored and leaves the current warehouse unchanged.
            lookupItem.BusinessBindingOperator.OnApplyData += delegate(object ed, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                    return;

                hanPozycjaDokumentuHandlowego pozycja = PozycjaCurrent;

                // Plain magLokalizacja objects give the id directly. Other result types are read
                // by property name through UnifiedValuesHelper.
                if (e.FoundObject is magLokalizacja)
                {
                    pozycja.IdLokalizacjiMagazynu = (e.FoundObject as magLokalizacja).IdLokalizacji;
                }
                else
                {
                    //wliczamy tutaj obiekty parametryzowane
                    long magId = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                    // A non-positive id clears the warehouse to null. The unboxing casts require
                    // the stored value to be a boxed long.
                    if (magId > 0)
                        pozycja.IdLokalizacjiMagazynu = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                    else
                        pozycja.IdLokalizacjiMagazynu = null;
                }
            };
        }

        /// <summary>
        /// Copies DataWaznosci only when the picked batch has one, so a batch without an expiry
        /// date keeps the item's current date.
        /// </summary>
        void BusinessBindingOperator_OnApplyData(object o, ApplyDataArgs args)
        {
            if (args.FoundObject == null)
                return;

            if (args.FoundObject.GetPropertyValueAccessor()["DataWaznosci"] != null)
                PozycjaCurrent.DataWaznosci = (DateTime?)args.FoundObject.GetPropertyValueAccessor()["DataWaznosci"];
        }

        [GinaCommand(RootKey = "Saving", Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed",
                Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
        public void cmdZatwierdzNowaPozycjeDokumentuHandlowego(CommandExecutionContext cec)
        {
            if (!this.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IsValid)
            {
                cec.Finished();
                return;
            }

            // Validation runs asynchronously. An error finishes the command with that error; Key
            // true means the rules passed; false finishes it as cancelled.
            BusinessHelper.BeginCheckAndShowValidationRules(Scope, Scope.DataSet.Current, delegate(object oo, AsyncArgs<bool> ee)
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

        [GinaCommand(RootKey = "Saving", Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed",
                Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
        public void cmdZatwierdzNowaPozycjeDokumentuHandlowegoIZamknij(CommandExecutionContext cec)
        {
            if (!this.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IsValid)
            {
                cec.Finished();
                return;
            }

            BusinessHelper.BeginCheckAndShowValidationRules(Scope, Scope.DataSet.Current, delegate(object oo, AsyncArgs<bool> ee)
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

        [GinaCommand(RootKey = "Saving", Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed",
                Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
        public void cmdZatwierdzZmianyPozycjiDokumentuHandlowego(CommandExecutionContext cec)
        {
            if (!this.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IsValid)
            {
                cec.Finished();
                return;
            }

            BusinessHelper.BeginCheckAndShowValidationRules(Scope, Scope.DataSet.Current, delegate(object oo, AsyncArgs<bool> ee)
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
        /// Adds the edited data as a new child of the document. The child joins the list before
        /// totals are recalculated, so the totals and the Waliduj check already include it. On
        /// failure the child is removed and the totals are recalculated again.
        /// </summary>
        private void DodajPozycjeDokumentu(CommandExecutionContext cec, bool closeForm)
        {
            hanPozycjaDokumentuHandlowego nowa = this.DokumentCurrent.hanPozycjaDokumentuHandlowegos.AddNew();

            PozycjaDokumentu.PrzeniesDanePozycji(PozycjaCurrent, nowa);

            nowa.DataVAT = PozycjaCurrent.DataVAT;
            nowa.CzyVATMarza = PozycjaCurrent.CzyVATMarza;
            // Passes the same batch list object by reference, so the new child and the edited item
            // share it until the closing path clears the edited item's reference.
            nowa.magSpecyfikacjaPartiiDokumentus = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus;
            nowa.CzyWyszczegolnicPartie = PozycjaCurrent.CzyWyszczegolnicPartie;

            DokumentCurrent.PrzeliczPodsumowania();
            nowa.Validate();

            // A warehouse chosen on the item is propagated to the document header together with
            // its symbol.
            if (PozycjaCurrent.IdLokalizacjiMagazynu.HasValue)
            {
                DokumentCurrent.IdLokalizacjiMagazynu = PozycjaCurrent.IdLokalizacjiMagazynu.Value;
                DokumentCurrent.SymbolMagazynu = PozycjaCurrent.SymbolMagazynu;
            }

            bool waliduj = WalidacjaPozycjiDokumentu.Waliduj(nowa, Scope);
            if (!waliduj)
            {
                this.DokumentCurrent.hanPozycjaDokumentuHandlowegos.Remove(nowa);
                // After a failed check, the edited item gets a fresh PozycjaEdytowana and focus
                // returns to quantity. The command ends without closing.
                hanPozycjaDokumentuHandlowego.PozycjaEdytowanaProperty.Load(PozycjaCurrent, wspPozycjaDokumentuEdytowanego.New());
                DokumentCurrent.PrzeliczPodsumowania();
                _view.UstawFocusNaIlosc();
                cec.Finished();
                return;
            }

            // czyParnika stays true except for a new item on an already saved document with
            // RodzajTowaru 1, where it becomes the negation of CzyVATMarza. For example, a
            // margin-VAT item of that kind makes it false, and the margin check below then sets
            // TowarVATMarzaNiedozwolony.
            bool czyParnika = true; 
            if (nowa.IsNew && !((BusinessBase)DokumentCurrent).IsNew)
            {
                if (nowa.RodzajTowaru == 1 && nowa.RodzajTowaru != null)
                {
                    czyParnika = !nowa.CzyVATMarza;
                }
            }

            if (!czyParnika)
            {
                bool MarzaDozwolona = hanDokumentHandlowyEditorControl.WalidacjaNowaPozycjaMarza(nowa, DokumentCurrent);
                if (!MarzaDozwolona)
                    nowa.TowarVATMarzaNiedozwolony = true;
                else
                    nowa.TowarVATMarzaNiedozwolony = false;
            }

            if (closeForm)
            {
                // Detaches the batch list and marks the goods category and the edited item clean
                // before closing. ObjectToEdit is switched to the added child for the scope's
                // result.
                PozycjaCurrent.magSpecyfikacjaPartiiDokumentus = null;
                if (PozycjaCurrent.towTowar != null && PozycjaCurrent.towTowar.parKategoria != null)
                {
                    PozycjaCurrent.towTowar.parKategoria.MarkClean();
                }
                PozycjaCurrent.MarkClean();

                Scope.AsSingleBusinessViewScope().ObjectToEdit = nowa;

                cec.FinishAndCloseScope();
            }
            else
            {

                // Without closing, a blank child bound to the document becomes the edited object.
                // On success the command states are reset and focus moves to goods, and the
                // command finishes with the callback's outcome either way.
                var nAddedObj = hanPozycjaDokumentuHandlowego.NewChild(new hanPozycjaDokumentuHandlowego.DokumentHandlowyCriteria(DokumentCurrent));

                (Scope.DataSet as IEditorDataSet).BeginSetEditedObject(nAddedObj, null, delegate(object o, AsyncArgs e)
                {
                    if (e.Error == null)
                    {
                        UstawStatusKomend();
                        _view.UstawFocusNaTowar();
                    }
                    cec.Finished(e);
                });
            }
        }

        /// <summary>
        /// Writes the edited copy back into the original item stored in scope element
        /// "PozycjaOryginalna". Validation runs on the copy before anything is transferred, so a
        /// failed check leaves the original untouched and the editor open.
        /// </summary>
        private void PoprawPozycjeDokumentu(CommandExecutionContext cec)
        {
            hanPozycjaDokumentuHandlowego pozycjaOryginalna = (Scope.Elements["PozycjaOryginalna"]
                                                                   as hanPozycjaDokumentuHandlowego);

            bool waliduj = WalidacjaPozycjiDokumentu.Waliduj(PozycjaCurrent, Scope);
            if (!waliduj)
            {
                DokumentCurrent.PrzeliczPodsumowania();
                _view.UstawFocusNaIlosc();
                cec.Finished();
                return;
            }

            PozycjaDokumentu.PrzeniesDanePozycji(PozycjaCurrent, pozycjaOryginalna);
           

            pozycjaOryginalna.DataVAT = PozycjaCurrent.DataVAT;

            // For odd document types, when the original did not itemise batches before and the
            // specification holds exactly one unchanged row, the specification is dropped and
            // itemising is turned off. That single row is typically the clean row NowaPartia
            // creates.
            if (DokumentCurrent.IdTypuDokumentu % 2 == 1 && !pozycjaOryginalna.CzyWyszczegolnicPartieOld && PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 1 && !PozycjaCurrent.magSpecyfikacjaPartiiDokumentus[0].IsDirty)
            {
                pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus = null;
                pozycjaOryginalna.CzyWyszczegolnicPartie = false;
            }
            else
            {
                // Otherwise the list is transferred. A non-empty list switches issue method ids 1
                // and 2 to 4.
                pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus;
                if (pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus != null && pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus.Count > 0 && (pozycjaOryginalna.IdMetodyWydawaniaTowaru == 1 || pozycjaOryginalna.IdMetodyWydawaniaTowaru == 2))
                    pozycjaOryginalna.IdMetodyWydawaniaTowaru = 4;

                pozycjaOryginalna.CzyWyszczegolnicPartie = PozycjaCurrent.CzyWyszczegolnicPartie;
            }

            // For odd document types and an original that is still new, each row's category
            // re-evaluates its dirty state.
            if (DokumentCurrent.IdTypuDokumentu % 2 == 1 && pozycjaOryginalna.IsNew)
            {
                if (pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus != null)
                {
                    foreach (magSpecyfikacjaPartiiDokumentu spp in pozycjaOryginalna.magSpecyfikacjaPartiiDokumentus)
                    {
                        if (spp.parKategoria != null)
                        {
                            spp.parKategoria.SprawdzCzyDirty();
                        }
                    }
                }
            }

            DokumentCurrent.PrzeliczPodsumowania();
            pozycjaOryginalna.Validate();

            // Hands the edited copy's PozycjaEdytowana to the original. Then the copy is detached
            // from its batch list and marked clean before the scope closes.
            hanPozycjaDokumentuHandlowego.PozycjaEdytowanaProperty.Load(pozycjaOryginalna, PozycjaCurrent.PozycjaEdytowana);
            PozycjaCurrent.magSpecyfikacjaPartiiDokumentus = null;
            PozycjaCurrent.MarkClean();
            cec.FinishAndCloseScope();
        }

        /// <summary>
        /// Insert scopes disable the change-saving command, and update scopes disable both add
        /// commands. Other scope types leave all three untouched.
        /// </summary>
        void UstawStatusKomend()
        {
            if (Scope is InsertScope)
            {
                this.Scope.Commands[cmdZatwierdzZmianyPozycjiDokumentuHandlowego].SetStatus("InnyKontekst", GinaCommandStatus.Disabled);
            }
            else if (Scope is UpdateScope)
            {
                Scope.Commands[cmdZatwierdzNowaPozycjeDokumentuHandlowego].SetStatus("InnyKontekst", GinaCommandStatus.Disabled);
                Scope.Commands[cmdZatwierdzNowaPozycjeDokumentuHandlowegoIZamknij].SetStatus("InnyKontekst", GinaCommandStatus.Disabled);
            }
        }

        /// <summary>
        /// Configures the batch lookup inside the batch-specification grid. Each query is limited
        /// to the item's goods and warehouse, where a missing warehouse becomes 0, and it excludes
        /// batches already used in other rows.
        /// </summary>
        internal void InitLookupSpecyfikacjePartii(AutoCompleteRepositoryItem lookupItem)
        {
            PartiaTowaruQuery settings = new PartiaTowaruQuery();
            magPartiaLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);

            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, System.ComponentModel.CancelEventArgs e)
            {
                hanPozycjaDokumentuHandlowego pozycja = PozycjaCurrent;

                FreeQueryEngine fqe = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                SqlQueryStringMaker sqlsm = fqe.QueryStringMaker as SqlQueryStringMaker;

                settings.PartiaITowar.SetValuesAndUse(pozycja.IdTowaru, pozycja.IdLokalizacjiMagazynu ?? 0);

                var sb = WybranePartie(pozycja);

                // For example, rows holding batches 5 and 9 plus one row without a batch give
                // "s.IdPartii not in (5,9)". With no batch ids the extra filter is cleared.
                if (sb.Length > 0)
                    settings.AdditionalWhere = string.Format("s.IdPartii not in ({0})", sb.ToString());
                else
                    settings.AdditionalWhere = null;
            };

            lookupItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                // Clearing the lookup clears the batch id and number on the current grid row.
                if (e.FoundObject == null)
                {
                    _view.SpecyfikacjePartiiDokumentu.Current.IdPartii = null;
                    _view.SpecyfikacjePartiiDokumentu.Current.NumerPartii = null;
                    return;
                }

                var accessor = ((object)e.FoundObject).GetPropertyValueAccessor();
                _view.SpecyfikacjePartiiDokumentu.Current.NumerPartii = (string)accessor["NumerPartii"];
                if (accessor["DataWaznosci"] != null)
                    _view.SpecyfikacjePartiiDokumentu.Current.DataWaznosci = (DateTime?)accessor["DataWaznosci"];

                if (accessor["KodKreskowy"] != null)
                    _view.SpecyfikacjePartiiDokumentu.Current.KodKreskowy = (string)accessor["KodKreskowy"];
                _view.SpecyfikacjePartiiDokumentu.Current.IdPartii = (long)accessor["IdPartii"];
                // Available quantity is converted to the item's unit by dividing by its converter,
                // which defaults to 1. For example, stock 24 with converter 12 gives 2.
                _view.SpecyfikacjePartiiDokumentu.Current.IloscDostepna = (decimal)accessor["Ilosc"] / (PozycjaCurrent.Przelicznik ?? 1);
                // Without a variant name, the row shows its barcode as the variant.
                if (accessor["Wariant"] != null)
                    _view.SpecyfikacjePartiiDokumentu.Current.Wariant = (string)accessor["Wariant"];
                else
                    _view.SpecyfikacjePartiiDokumentu.Current.Wariant = _view.SpecyfikacjePartiiDokumentu.Current.KodKreskowy;

                if (accessor["IdKodu"] != null)
                    _view.SpecyfikacjePartiiDokumentu.Current.IdKodu = (long)accessor["IdKodu"];
            };
        }

        /// <summary>
        /// Builds a comma-separated list of batch ids present in the item's specification, skipping
        /// rows without an id. It returns an empty builder when none are set and throws when the
        /// list is null.
        /// </summary>
        static System.Text.StringBuilder WybranePartie(hanPozycjaDokumentuHandlowego pozycja)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (magSpecyfikacjaPartiiDokumentu spp in pozycja.magSpecyfikacjaPartiiDokumentus)
            {
                if (!spp.IdPartii.HasValue)
                    continue;

                if (sb.Length > 0)
                    sb.Append(",");
                sb.Append(spp.IdPartii.Value);
            }
            return sb;
        }

        [GinaCommand(RootKey = "Partie", IsDsEditable = true)]
        public void cmdWstawPartie(CommandExecutionContext cec)
        {
            var sb = WybranePartie(PozycjaCurrent);

            var selectScope = new SelectScope(Scope);
            selectScope.ScopedType = typeof(magStanMagazynu);
            selectScope.SelectMode = SelectModeEnum.Multiple;
            selectScope.Elements["parKategoria"] = PozycjaCurrent.TowarSimple.parKategoria;
            selectScope.Elements["IdTabeli"] = 47;
            selectScope.Elements["IdLokalizacji"] = PozycjaCurrent.IdLokalizacjiMagazynu ?? 0;
            selectScope.Elements["SymbolMagazynu"] = PozycjaCurrent.SymbolMagazynu;
            selectScope.DistinctName = "StanPartiiTowaruDoWydania";

            string additionalwhere = "";
            if (sb.Length > 0)
                additionalwhere = string.Format(" and magStanMagazynu.IdPartii not in ({0})", sb.ToString());

            string eqp = "";
            if (DokumentCurrent.IdTypuDokumentu % 2 == 1)
            {
                eqp = string.Format("magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.IdTowaru = {1} {2}", PozycjaCurrent.IdLokalizacjiMagazynu ?? 0, PozycjaCurrent.IdTowaru.Value,
                    additionalwhere);
            }
            else
            {
                eqp = string.Format("(magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.Ilosc>0 and magStanMagazynu.IdTowaru = {1}) {2}", (PozycjaCurrent.IdLokalizacjiMagazynu ?? 0),
                    PozycjaCurrent.IdTowaru.Value, additionalwhere);
            }

            eqp += string.Format(" and (cena.IdTypuCeny is null or cena.IdTypuCeny={0})", DokumentCurrent.IdTypuCeny);
            selectScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = eqp };

            selectScope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;

            // After Select completes, the chosen stock rows are handed to the warehouse editor
            // presenter's DodajPartie for this item and view.
            selectScope.AddCommandHandler(ExecutionStage.PostExecute, "Select", delegate(object o, EventArgs e)
            {
                magPozycjaDokumentuMagazynowegoEditorPresenter.DodajPartie(selectScope, PozycjaCurrent, _view);
            });

            selectScope.BeginRun(cec.FinishedAsyncHandler);
        }

        [GinaCommand(RootKey = "Partie", IsDsEditable = true)]
        public void cmdUsun(CommandExecutionContext cec)
        {
            // Removes the grid's current batch row. Whether that is allowed is governed by
            // UstawUsun's status on this command.
            _view.SpecyfikacjePartiiDokumentu.RemoveCurrent();
            cec.Finished();
        }

        [GinaCommand(RootKey = "Partie", IsDsEditable = true, InUi = false)]
        public void cmdPokazPartie(CommandExecutionContext cec)
        {
            // Refreshes the remove command's status after showing the batches, because the visible
            // row count may have changed.
            _view.PokazPartie();
            UstawUsun();
            cec.Finished();
        }

        [GinaCommand(RootKey = "Partie", IsDsEditable = true)]
        public void cmdDodajPartie(CommandExecutionContext cec)
        {
            magSpecyfikacjaPartiiDokumentu nowa;
            int indNowej;

            if (DokumentCurrent.IdTypuDokumentu % 2 == 1)
            {
                nowa = NowaPartia();
                indNowej = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IndexOf(nowa);
                _view.Select(indNowej);
                if (indNowej == 0)
                {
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

        [GinaCommand(RootKey = "Partie", IsDsEditable = true, InUi = false)]
        public void cmdPobierzCeneZakupu(CommandExecutionContext cec)
        {
            // Fills the purchase price of the current item from the document.
            CenaZakupu.PobierzCeneZakupu(DokumentCurrent, PozycjaCurrent);
            cec.Finished();
        }

        /// <summary>
        /// Appends a batch row numbered "&lt;auto&gt;" with quantity 1 and its own clone of the
        /// goods category. It marks the item as itemising batches. MarkClean makes the row start
        /// unchanged, which PoprawPozycjeDokumentu relies on when it decides to drop a lone
        /// untouched row. Throws when the goods has no category loaded.
        /// </summary>
        public magSpecyfikacjaPartiiDokumentu NowaPartia()
        {
            var kat = PozycjaCurrent.TowarSimple.parKategoria.Clone();

            var nowa = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AddNew();
            magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(nowa, "<auto>");
            magSpecyfikacjaPartiiDokumentu.IloscProperty.Load(nowa, 1M);
            magSpecyfikacjaPartiiDokumentu.parKategoriaProperty.Load(nowa, kat);
            hanPozycjaDokumentuHandlowego.CzyWyszczegolnicPartieProperty.Load(PozycjaCurrent, true);

            nowa.MarkClean();
            return nowa;
        }

        public parKategorias parKategorias
        {
            // Reads the category list from the registry cache under "Kategorie". PobierzKategorie
            // uses its first entry as the fallback category.
            get { return (parKategorias)Cops.Registry.Cache["Kategorie"]; }
        }

        /// <summary>
        /// Loads the goods category only when it is missing and a positive goods id is set. A
        /// result with IdKategorii 0 is replaced by a clone of the first cached category. The
        /// parameter dictionary is then rebuilt, and an odd-type item with no batch rows gets a
        /// first row carrying the item's quantity.
        /// </summary>
        public void PobierzKategorie()
        {
            if ((PozycjaCurrent.TowarSimple == null || PozycjaCurrent.TowarSimple.parKategoria == null) && PozycjaCurrent.IdTowaru > 0)
            {
                var criteria = new parKategoria.IdRekorduCriteria(IDTABELI, PozycjaCurrent.IdTowaru.Value);
                parKategoria.BeginGet(criteria, delegate(object o, DataPortalResult<parKategoria> e)
                    {
                        Cops.Ui.UnFreeze();
                        if (e.Error != null)
                        {
                            e.Error.ShowIt();
                            return;
                        }

                        long idTowaru = (long)Scope.DataSet.CurrentId;

                        parKategoria cat = null;

                        if (e.Object.IdKategorii > 0)
                        {
                            cat = e.Object;
                        }
                        else
                        {
                            cat = parKategorias[0].Clone();
                        }

                        // A missing TowarSimple is created so the category has somewhere to
                        // attach.
                        if (PozycjaCurrent.TowarSimple == null)
                            PozycjaCurrent.TowarSimple = new TowarSimple();

                        PozycjaCurrent.TowarSimple.parKategoria = cat;

                        NowyDict();

                        if (DokumentCurrent.IdTypuDokumentu % 2 == 1 && PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 0)
                        {
                            var spd = NowaPartia();

                            magSpecyfikacjaPartiiDokumentu.IloscProperty.Load(spd, PozycjaCurrent.Ilosc);
                            _view.UstawParametry(spd);
                        }
                    });

                Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
            }
        }

        /// <summary>
        /// Walks parameters that are not already excluded. Each one is marked excluded when it
        /// already holds a value for its type id: 2 numeric, 4 date, 3 non-empty text, 1 at least
        /// one checked dictionary entry. Then it is added to parametryDict. Already excluded
        /// parameters are skipped and never enter the dictionary. An IdParametru repeated across
        /// the inherited and own lists makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private void SprawdzParametry(parParametrs parametry)
        {
            bool found;

            foreach (var parametr in parametry)
            {
                if (parametr.Wyklucz)
                    continue;

                switch (parametr.IdTypu)
                {
                    case 2:
                        {
                            if (parametr.WartoscLiczbowa != null)
                            {
                                parParametr.WykluczProperty.Load(parametr, true);
                            }
                            break;
                        }
                    case 4:
                        {
                            if (parametr.WartoscDaty != null)
                            {
                                parParametr.WykluczProperty.Load(parametr, true);
                            }
                            break;
                        }
                    case 3:
                        {
                            if (!String.IsNullOrEmpty(parametr.WartoscTekstowa))
                            {
                                parParametr.WykluczProperty.Load(parametr,true);
                            }
                            break;
                        }

                    case 1:
                        {
                            found = false;
                            foreach (var slow in parametr.parSlowniks)
                            {
                                if (slow.Zaznacz)
                                {
                                    found = true;
                                    break;
                                }
                            }
                            if (found)
                            {
                                parParametr.WykluczProperty.Load(parametr,true);
                            }
                            break;
                        }
                }
                parametryDict.Add(parametr.IdParametru, parametr);
            }

        }

        /// <summary>
        /// Fetches a batch row's own category only for a non-null row with a batch id and no
        /// category yet.
        /// </summary>
        internal void PobierzKategorie(magSpecyfikacjaPartiiDokumentu sp)
        {

            if (sp == null || sp.parKategoria != null)
                return;

            if (!sp.IdPartii.HasValue)
                return;

                parKategoria.BeginGet(new parKategoria.IdRekorduCriteria(47, sp.IdPartii.Value),
                    delegate(object o, DataPortalResult<parKategoria> e)
                    {
                        Cops.Ui.UnFreeze();
                        if (e.Error != null)
                        {
                            e.Error.ShowIt();
                            return;
                        }

                        // A batch without a category gets a clone of the goods category, which
                        // must already be loaded. Otherwise the batch category and its parameters
                        // are loaded onto the row.
                        if (e.Object.IdKategorii == 0)
                        {
                            var k = PozycjaCurrent.TowarSimple.parKategoria.Clone();

                            magSpecyfikacjaPartiiDokumentu.parKategoriaProperty.Load(sp, k);
                        }
                        else
                        {
                            magSpecyfikacjaPartiiDokumentu.parKategoriaProperty.Load(sp, e.Object);
                            magSpecyfikacjaPartiiDokumentu.ParametryProperty.Load(sp, e.Object.PobierzParametry());
                        }
                    });
                
                Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
        }

        /// <summary>
        /// Marks a batch parameter excluded when the goods parameter with the same id is excluded
        /// in the dictionary. Ids absent from the dictionary stay as they are.
        /// </summary>
        private void WykluczParametrowTowaru(parParametrs parametry)
        {
            foreach (var parametr in parametry)
            {
                if (parametryDict.ContainsKey(parametr.IdParametru) && parametryDict[parametr.IdParametru].Wyklucz)
                    parParametr.WykluczProperty.Load(parametr, true);
            }

        }

        /// <summary>
        /// Rows without a category are skipped. The dictionary is built lazily from the goods
        /// category, then inherited and own parameters are checked in that order.
        /// </summary>
        public void WykluczParametrowTowaru(magSpecyfikacjaPartiiDokumentu sp)
        {
            if (sp.parKategoria == null)
                return;

            if (parametryDict == null)
            {
                NowyDict();
            }
            WykluczParametrowTowaru(sp.parKategoria.ParametryDziedziczone);
            WykluczParametrowTowaru(sp.parKategoria.parParametrs);
        }

        /// <summary>
        /// Starts from a new dictionary on every call, so entries from earlier goods do not carry
        /// over. Requires TowarSimple and its category to be set.
        /// </summary>
        private void NowyDict()
        {

            parametryDict = new Dictionary<long, parParametr>();
            parKategoria cat = PozycjaCurrent.TowarSimple.parKategoria;
            SprawdzParametry(cat.ParametryDziedziczone);
            SprawdzParametry(cat.parParametrs);
        }

        /// <summary>
        /// After a barcode read, a missing goods category is requested first, and then the view
        /// moves focus. PobierzKategorie's request is asynchronous, so focus moves before the
        /// category arrives.
        /// </summary>
        public void SetCurrentAfterReadEan(object newCurrent)
        {
            if (PozycjaCurrent.TowarSimple == null || PozycjaCurrent.TowarSimple.parKategoria == null)
                PobierzKategorie();
            _view.SetFocusAfterReadEAN(newCurrent);
        }

        public void OdswiedzParametr(magSpecyfikacjaPartiiDokumentu sp)
        {
            _view.UstawParametry(sp);
        }

        public magSpecyfikacjaPartiiDokumentu Current()
        {
            // Returns the batch row currently selected in the view.
            return _view.SpecyfikacjePartiiDokumentu.Current;
        }

        [GinaCommand(IsDsEditable = true)]
        public void cmdUstawDataVAT(CommandExecutionContext cec)
        {
            if (PozycjaCurrent.DataVAT == null)
            {
                PozycjaCurrent.DataVAT = hanPozycjaDokumentuHandlowegoDataVAT.NewChild();
                PozycjaCurrent.DataVAT.Kurs = DokumentCurrent.KursDoVAT;
                PozycjaCurrent.DataVAT.Data = DokumentCurrent.DataSprzedazy;
            }

            var dv = PozycjaCurrent.DataVAT.Clone() as hanPozycjaDokumentuHandlowegoDataVAT;

            FormScope fscope = new FormScope(Scope,"DataVATEditor");
            fscope.Elements["DS"] = dv;
            fscope.Elements["Kurs"] = DokumentCurrent.IdWaluty != Konfig.WalutaBazowa.IdWaluty;

            fscope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
            fscope.AddCommandHandler(ExecutionStage.PostExecute, "Zatwierdz", delegate(object o, EventArgs e)
            {
                PozycjaCurrent.DataVAT.Fetch_Generated(dv);
            });
            fscope.BeginRun(cec.CompletedAsyncHandler);
        }
        /// <summary>
        /// Configures the variant lookup in the batch grid. Queries are limited to the item's goods
        /// and unit. A pick sets the row's barcode id, barcode and display name, then fetches
        /// barcode details asynchronously.
        /// </summary>
        internal void InitLookupWariantRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {

            KodKreskowyQuery settings = new KodKreskowyQuery();
            towKodKreskowyLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);

            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, System.ComponentModel.CancelEventArgs e)
            {
                hanPozycjaDokumentuHandlowego pozycja = PozycjaCurrent;

                FreeQueryEngine fqe = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                SqlQueryStringMaker sqlsm = fqe.QueryStringMaker as SqlQueryStringMaker;

                settings.FwIdProduktu.SetValuesAndUse(pozycja.IdTowaru);
                settings.StaticWhere = string.Format("tk.IdJednostki={0}", pozycja.IdJednostkiMiary);

            };

            // Clearing the lookup clears the row's barcode id and barcode.
            lookupItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                {
                    _view.SpecyfikacjePartiiDokumentu.Current.IdKodu = null;
                    _view.SpecyfikacjePartiiDokumentu.Current.KodKreskowy = null;
                    return;
                }

                long idWariantu = (long)e.FoundObject.GetPropertyValue("IdKodu");
                magSpecyfikacjaPartiiDokumentu sp = _view.SpecyfikacjePartiiDokumentu.Current;
                sp.IdKodu = idWariantu;
                sp.KodKreskowy = (string)e.FoundObject.GetPropertyValue("KodKreskowy");
                sp.Wariant = (string)e.FoundObject.GetPropertyValue("NazwaLookup");

                // The row captured in sp is the one updated by the callback, even if the grid
                // selection changes meanwhile.
                var criteria = new towKodKreskowy.KodKreskowyCriteria("");
                criteria.ScopeType = typeof(magDokumentMagazynowy).ToString();
                criteria.IdWariantu = idWariantu;
                criteria.IdTypuDokumentu = DokumentCurrent.IdTypuDokumentu;

                towKodKreskowy.BeginGet(criteria, delegate(object o2, DataPortalResult<towKodKreskowy> e2)
                {
                    Cops.Ui.UnFreeze();
                    if (e2.Error != null)
                    {
                        Cops.Ui.MsgException(e2.Error);
                        return;
                    }

                    if (e2.Object == null)
                        return;
                    // Replaces the display name with the variant name built from the fetched
                    // barcode.
                    sp.Wariant = towKodKreskowy.GetNazwaWariantu(e2.Object);

                    var localcriteria = e2.Object.criteria as towKodKreskowy.KodKreskowyCriteria;

                    // A category on the fetched criteria becomes the row's category with table id
                    // 47, and its parameters are loaded and shown.
                    if (localcriteria.parKategoria != null)
                    {
                        sp.parKategoria = localcriteria.parKategoria;
                        sp.parKategoria.IdTabeli = 47;
                        sp.Parametry = localcriteria.parKategoria.PobierzParametry();
                        OdswiedzParametr(sp);
                    }

                    // A row still without a batch number gets "<auto>".
                    if (string.IsNullOrEmpty(sp.NumerPartii))
                        magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, "<auto>");
                });
                // The freeze is released by the UnFreeze at the start of the callback.
                Cops.Ui.FreezeRaw("");
            };
        }

    }
}
