/*
 * Drives the correction editor for a trade document (hanDokumentHandlowy): the presenter reads the
 * edited document from Scope.DataSet.Current and the current grid row from the view, and keeps the
 * state of the scope's commands in step with them. Gina commands open related scopes for viewing
 * corrections, the corrected document, prepayment settlement, batch returns and exchange-rate
 * selection, and write the chosen values back into the document or row. Lookup init methods,
 * called by the view, wire autocomplete editors so that a picked value is copied into the row the
 * grid currently shows. CurrentChanged refreshes the view and command states for each document,
 * and it does one-time wiring only when firstTime is true. BeforeShow registers Close, Next and
 * Previous handlers that release the settlement semaphores of the document being left.
 */
namespace SELTENIX.ERP.Mag.WinForms
{
    using System;
    using System.Collections.Generic;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Client.Business;
    using SELTENIX.Core.Client.Business.Scopes;
    using DevExpress.XtraEditors;
    using Csla;
    using SELTENIX.ERP.Mag.BO;
    using System.Linq.Expressions;
    using SELTENIX.Core.Client.Business.Interfaces;
    using SELTENIX.ERP.Mag.BO.Simple;
    using SELTENIX.Core.Client;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Controls;
    using SELTENIX.ERP.Mag.Client.Lookups;
    using SELTENIX.ERP.Mag.Client;
    using SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy;
    using SELTENIX.ERP.Mag.BO.Custom;

    /// <summary>
    /// Przeznaczony do ustawienia na formularzu
    /// Bindingi nie są ustawiane tutaj lecz w samym widoku - jeśli zajdzie taka potrzeba,
    /// należy to przenieść tutaj. Natomiast zarządzanie lookupami i innej funkcjonalności
    /// zostało wyodrębnione na potrzeby POS.
    /// </summary>
    internal class hanDokumentHandlowyKorektaEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber
    {
        /// <summary>
        /// Concrete view, assigned by the constructor and by the View setter; both cast, so any
        /// other IView type throws InvalidCastException there.
        /// </summary>
        hanDokumentHandlowyKorektaEditorControl _view;
        public hanDokumentHandlowyKorektaEditorPresenter(IView view)
        {
            _view = (hanDokumentHandlowyKorektaEditorControl)view;
        }

        /// <summary>
        /// Same value as DokumentHandlowyCurrent: null when the data set has no current object, and
        /// an invalid cast if the current object is another type.
        /// </summary>
        hanDokumentHandlowy hanDokumentHandlowy
        {
            get
            {
                return (hanDokumentHandlowy)Scope.DataSet.Current;
            }
        }

        #region GinaCommand

        [GinaCommand(RootKey = "Business")]
        public void PokazKorekty(CommandExecutionContext cec)
        {
            // Opens the "KorektyDokumentuHandlowego" form with the current document id passed as
            // the IdDokumentu element, so the form lists corrections of that document.
            var elements = new FormScope(Scope, "KorektyDokumentuHandlowego");
            elements.Elements["IdDokumentu"] = (long)Scope.DataSet.CurrentId;
            elements.BeginRun(cec.FinishedAsyncHandler);

        }

        [GinaCommand(RootKey="Business")]
        public void cmdPokazOstatniaKorekte(CommandExecutionContext cec)
        {
            // Fetches the latest correction asynchronously by IdOstatniejKorekty and opens it in a
            // modal UpdateScope. If the fetch fails, the command only completes and nothing opens.
            // UstawKorektyLabel makes the command accessible only for a nonzero id.
            hanDokumentHandlowy.BeginGet(hanDokumentHandlowy.IdOstatniejKorekty, (o2, e2) =>
                {
                    if (e2.Error == null)
                    {
                        var scope = new UpdateScope(this.Scope) { ScopedType = typeof(hanDokumentHandlowy), UiTarget = ModalTarget.Main, ObjectToEdit = e2.Object };
                        scope.BeginRun(cec.CompletedAsyncHandler);
                    }
                    else cec.Completed();
                });
        }

        /// <summary>
        /// Metoda wywoływana przy wyborze rozrliczenia przedpłat.
        /// </summary>
        /// <param name="cec"></param>
        [GinaCommand()]
        public void cmdPrzedplaty(Core.Client.Interfaces.CommandExecutionContext cec)
        {
            // Settlement is built around the current document, and the localized
            // lkRozliczPrzedplaty text is passed to the counterparty settlements view.
            var rozliczeniePrzedplaty = new RozliczeniePrzedplaty(hanDokumentHandlowy);
            rozliczeniePrzedplaty.PokazRozrachunkiKontrahenta(cec.FinishedAsyncHandler, lkRozliczPrzedplaty.Localize());
        }

        /// <summary>
        /// Localized caption passed by cmdPrzedplaty to the settlements view.
        /// </summary>
        public static LocalizationKey lkRozliczPrzedplaty = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ObjectInfo,
            Key = "RozliczPrzedplaty",
            PL = "Rozlicz przedpłaty"
        };


        /// <summary>
        /// Uniwersalna metoda zwrotu skladowej/ych towaru
        /// </summary>
        /// <param name="cec"></param>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdZwrotPartii(Core.Client.Interfaces.CommandExecutionContext cec)
        {
            // The `as` cast yields null for a row of another type. A null row, or a row with no
            // batch specification, ends the command at once without opening the form.
            hanPozycjaDokumentuHandlowego currPoz = this._view.GetCurrentPozycja() as hanPozycjaDokumentuHandlowego;
            if (currPoz == null || currPoz.magSpecyfikacjaPartiiDokumentus == null)
            {
                cec.Finished();
                return;
            }
            var scope = new FormScope(Scope, "ZwrotPartiiTowaru");
            // The form edits a clone. The original specification changes only when Zatwierdz ends,
            // so cancelling leaves the row as it was. Adding and removing rows are disabled so the
            // copy keeps the same batches, which the copy-back below matches by IdPartii.
            var parametry = currPoz.magSpecyfikacjaPartiiDokumentus.Clone();
            parametry.AllowRemove = false;
            parametry.AllowNew = false;
            scope.Elements["SpecyfikacjePartii"] = parametry;
            scope.AddCommandHandler(ExecutionStage.Ending, "Zatwierdz", new EventHandler(delegate
            {
                // For each edited batch, the first original entry with the same IdPartii gets the
                // edited Ilosc. For example, a copy row with IdPartii 7 and Ilosc 3 sets the
                // original batch-7 entry to 3. Edited rows with no match are ignored.
                foreach (magSpecyfikacjaPartiiDokumentu item in parametry)
                {
                    foreach (magSpecyfikacjaPartiiDokumentu magSPZwrot in currPoz.magSpecyfikacjaPartiiDokumentus)
                    {
                        if (magSPZwrot.IdPartii == item.IdPartii)
                        {
                            magSPZwrot.Ilosc = item.Ilosc;
                            break;
                        }
                    }
                }
                // Order matters: the specification's total quantity is recomputed first, then the
                // row values that depend on it, then the document summaries that depend on the
                // rows.
                currPoz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                currPoz.ObliczWartosciPozycji();
                DokumentHandlowyCurrent.PrzeliczPodsumowania();

            }));

            scope.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Holds a batch specification and a save callback. Its cmdZatwierdz checks validation
        /// rules before calling save and closing the scope.
        /// </summary>
        public class ccc
        {
            public SpecyfikacjePartiiPozycjiDokumentuPresenter.SpecyfikacjaPartii sp;
            public Action save;

            [GinaCommand(Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed", Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
            public void cmdZatwierdz(CommandExecutionContext cec)
            {
                // A validation error finishes the command with that error. ee.Key true runs save
                // and then closes the scope. False marks the command cancelled and leaves the
                // scope open.
                SELTENIX.Core.Client.Business.BusinessHelper.BeginCheckAndShowValidationRules(cec.Command.Scope, sp, (oo, ee) =>
                {
                    if (ee.Error != null)
                    {
                        cec.Finished(ee.Error);
                        return;
                    }
                    if (ee.Key)
                    {
                        save();
                        cec.FinishAndCloseScope();
                    }
                    else
                    {
                        cec.CancelIt = true;
                        cec.Finished();
                    }
                });
            }
        }

        [GinaCommand(RootKey="Business")]
        public void cmdPokazDokumentKorygowany(CommandExecutionContext cec)
        {
            // IdDokKorygowanego.Value throws when the id is null. UstawKorektyLabel keeps this
            // command accessible only when the id has a value. Fetch errors complete the command
            // without opening anything.
            hanDokumentHandlowy.BeginGet(hanDokumentHandlowy.IdDokKorygowanego.Value, (o2, e2) =>
            {
                if (e2.Error == null)
                {
                    var scope = new UpdateScope(this.Scope) { ScopedType = typeof(hanDokumentHandlowy), UiTarget = ModalTarget.Main, ObjectToEdit = e2.Object };
                    scope.BeginRun(cec.CompletedAsyncHandler);
                }
                else cec.Completed();
            });



        }

        #endregion

        /// <summary>
        /// Subscribed in AfterShow, so the correction commands are refreshed on every change of the
        /// current document.
        /// </summary>
        void DataSet_CurrentChanged(object sender, EventArgs e)
        {
            UstawKorektyLabel();
        }

        private void UstawKorektyLabel()
        {
            // Both commands use "BrakKorekt" as the status key. The latest-correction command is
            // Accessible only when IdOstatniejKorekty is nonzero, the corrected-document command
            // only when IdDokKorygowanego has a value.
            Scope.Commands[cmdPokazOstatniaKorekte].SetStatus("BrakKorekt", hanDokumentHandlowy.IdOstatniejKorekty != 0 ? GinaCommandStatus.Accessible : GinaCommandStatus.NotAccessible);
            Scope.Commands[cmdPokazDokumentKorygowany].SetStatus("BrakKorekt", hanDokumentHandlowy.IdDokKorygowanego.HasValue ? GinaCommandStatus.Accessible : GinaCommandStatus.NotAccessible);
        }

        /// <summary>
        /// The setter casts just as the constructor does, so only a
        /// hanDokumentHandlowyKorektaEditorControl can be assigned.
        /// </summary>
        public IView View
        {
            get
            {
                return _view;
            }

            set
            {
                _view = (hanDokumentHandlowyKorektaEditorControl)value;
            }
        }

        ViewScope _scope;
        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
            _view.Created();
        }

        public void BeforeShow()
        {
            
            // The Save command is hidden from the UI in this editor.
            Scope.Commands["Save"].ShowInUi = false;
            // At the end of Close, with a current document, payment bindings are removed first and
            // then the settlement semaphores held for that document are released. With no current
            // document both steps are skipped.
            Scope.AddCommandHandler(ExecutionStage.Ending, "Close", (object o, EventArgs e) =>
                {
                    if (Scope.DataSet.Current == null) return;
                    _view.BindPlatnosciRemove();
                    hanDokumentHandlowyEditorPresenter.RemoveSemaforyRozrachunkow(DokumentHandlowyCurrent);
                });

            // Next and Previous are handled only when the scope defines them. Here
            // BindPlatnosciRemove runs once at registration, not inside the handler. The handler
            // runs at the Beginning stage, so DokumentHandlowyCurrent is read when the command
            // starts.
            if (Scope.Commands.ContainsKey("Next"))
            {
                _view.BindPlatnosciRemove();
                Scope.AddCommandHandler(ExecutionStage.Beginning, "Next", (object o, EventArgs e) =>
                {
                    hanDokumentHandlowyEditorPresenter.RemoveSemaforyRozrachunkow(DokumentHandlowyCurrent);
                }
                    );
            }

            if (Scope.Commands.ContainsKey("Previous"))
            {
                _view.BindPlatnosciRemove();
                Scope.AddCommandHandler(ExecutionStage.Beginning, "Previous", (object o, EventArgs e) =>
                {
                    hanDokumentHandlowyEditorPresenter.RemoveSemaforyRozrachunkow(DokumentHandlowyCurrent);
                }
                    );
            }

        }


        /// <summary>
        /// The view's own AfterShow runs before the CurrentChanged subscription is added.
        /// </summary>
        public void AfterShow()
        {
            _view.AfterShow();
            Scope.DataSet.CurrentChanged += new EventHandler(DataSet_CurrentChanged);
        }

        #region IDisposable Members

        public void Dispose()
        {
            
        }

        #endregion

        /// <summary>
        /// Standard VAT-rate lookup. On apply, the picked rate's IdStawkiVat and Wartosc are copied
        /// into the current grid row, and ZmianaCeny recomputes the row from the new rate. An empty
        /// pick returns early and leaves the row's rate unchanged.
        /// </summary>
        internal void InitLookupStawkaVatRepositoryItem2(AutoCompleteRepositoryItem stawkaVATRI)
        {
            StawkaVatLookupConfiguration.MakeStandardConfiguration(stawkaVATRI);

            stawkaVATRI.BusinessBindingOperator.OnApplyData += (object ed, ApplyDataArgs e) =>
            {
                if (e.FoundObject == null)
                {
                    return;
                }

                hanPozycjaDokumentuHandlowego pozycja = (hanPozycjaDokumentuHandlowego)_view.GetCurrentPozycja();//obiekt obecnego wiersze w grid-zie
                pozycja.IdStawkiVat = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdStawkiVat");
                pozycja.WartoscStawkiVat = (decimal)UnifiedValuesHelper.Get(e.FoundObject, "Wartosc");

                pozycja.ZmianaCeny();

            };
        }

        /// <summary>
        /// The unit lookup is limited to the units of the current row's product (TowarSimple). With
        /// no current row the provider returns null.
        /// </summary>
        internal void InitLookupJednostkaMiaryRepositoryItem2(AutoCompleteRepositoryItem jednostkaMiaryRI)
        {
            //Zastosowanie specjalnego fabrykatora, który w trudny sposób wyciąga aktualny wiersz do odpytywania
            JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(jednostkaMiaryRI, () =>
                {
                    hanPozycjaDokumentuHandlowego pozycja = (hanPozycjaDokumentuHandlowego)_view.GetCurrentPozycja();//obiekt obecnego wiersze w grid-zie
                    if (pozycja == null) return null;
                    return pozycja.TowarSimple;
                });

            jednostkaMiaryRI.BusinessBindingOperator.OnApplyData += (object ed, ApplyDataArgs e) =>
                {
                    if (e.FoundObject == null)
                    {
                        return;
                    }
                    // The row is read before any fetch, so the asynchronous branch assigns the
                    // unit to the row that was current when the value was picked.
                    var pozycja = (hanPozycjaDokumentuHandlowego)_view.GetCurrentPozycja();
                    if (e.FoundObject is towJednostkaMiary)
                    {
                        pozycja.towJednostkaMiary = e.FoundObject as towJednostkaMiary;
                    }
                    else
                    {
                        // An untyped result carries only IdJednostkiMiary, so the full
                        // towJednostkaMiary is fetched asynchronously. On error the error is shown
                        // and the row keeps its unit.
                        int towJednoskaMiaryId = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdJednostkiMiary");
                        SELTENIX.ERP.Mag.BO.towJednostkaMiary.BeginGet(towJednoskaMiaryId, (o2, e2) =>
                        {
                            if (e2.WhenErrorThenShow()) return;
                            pozycja.towJednostkaMiary = e2.Object;
                        });
                    }
                };

            // The unit id comes from the found object when there is one, otherwise from the
            // current row's IdJednostkiMiary.
            jednostkaMiaryRI.BusinessBindingOperator.OnGetUid = (object fo, object cuid) =>
                {
                    if (fo != null)
                        return UnifiedValuesHelper.Get(fo, "IdJednostkiMiary");
                    else
                    {
                        hanPozycjaDokumentuHandlowego pozycja = (hanPozycjaDokumentuHandlowego)_view.GetCurrentPozycja();
                        return pozycja.IdJednostkiMiary;
                    }

                };
        }


        #region ISubScopesProvider Members

        /// <summary>
        /// No sub-scopes are provided to the framework.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// Runs for each current document: rebinds payments, refreshes correction commands and
        /// grid, syncs the VAT notification, and on the first call also wires the one-time
        /// handlers.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            _view.BindPlatnosci();

            UstawKorektyLabel();

            _view.UstawGrid();


            if (hanDokumentHandlowy != null)
            {
                // The message is added under its localization key and removed by the same key once
                // the flag is clear, so the message follows the document that is now current.
                if (hanDokumentHandlowy.PodsumowaniaVatKorygowanychZmienione)
                {
                    Scope.Messages.Add(new GinaMessage()
                    {
                        Name = lkPodsumowaniaVATDokumentuKorygowanegoZostalyZmienione.Key,
                        Message = lkPodsumowaniaVATDokumentuKorygowanegoZostalyZmienione.Localize()
                    });
                }
                else
                    Scope.Messages.Remove(lkPodsumowaniaVATDokumentuKorygowanegoZostalyZmienione.Key);
            }


            // Wiring done only on the first call, so the property-changed handler and controller
            // Init are not added again on later document changes.
            if (firstTime)
            {
                _view.SetInitialFocus();
                _view.ConfigureLinkHelpers();

                IEditorDataSet editorDs = Scope.DataSet as IEditorDataSet;

                editorDs.EditedObjectPropertyChanged += (o, e) =>
                {
                    // A change to Gotowka, Karta or Pozostalo refreshes the view's bank account
                    // and card operator fields for the current document.
                    if (e.PropertyName == "Gotowka" ||
                        e.PropertyName == "Karta" ||
                        e.PropertyName == "Pozostalo")
                    {
                        _view.UstawRachunekiOperatorKart(this.hanDokumentHandlowy);
                    }
                };

                SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
                // A business controller registered for the scoped type, if any, is initialized
                // with this scope. Without one nothing is done.
                IBusinessController controller = Cops.Business.Controllers[scope.ScopedType];
                if (controller != null)
                    controller.Init(scope);
            }

            // The view's price-mode, payer/recipient header and account fields are updated only
            // when a document is current.
            if (Scope.DataSet.Current != null)
            {
                _view.UstawCeneNettoBrutto();
                _view.UstawNaglowekPlatnikNabywca(hanDokumentHandlowy.PlatnikInnyNizKontrahent, hanDokumentHandlowy.OdbiorcaInnyNizKontrahent);
                _view.UstawRachunekiOperatorKart(this.hanDokumentHandlowy);
            }


            UstawCommandKontrahenta(DokumentHandlowyCurrent);

            // With finWaluta loaded, the document counts as foreign when its currency is not the
            // base currency. Otherwise it counts as foreign when IdWaluty differs from
            // Konfig.DomyslnaWaluta.IdWaluty. A foreign document passes true and gets the rate
            // commands and currency fields.
            if (DokumentHandlowyCurrent.finWaluta != null)
                UstawWidocznoscWalute(!DokumentHandlowyCurrent.finWaluta.CzyWalutaBazowa);
            else
                UstawWidocznoscWalute(DokumentHandlowyCurrent.IdWaluty != Konfig.DomyslnaWaluta.IdWaluty);
            
        }

        /// <summary>
        /// Sets the prepayment command's state. With no counterparty the state is left as it was. A
        /// non-editable document locks the command.
        /// </summary>
        private void UstawCommandKontrahenta(hanDokumentHandlowy dok)
        {
            if (dok.konKontrahent == null)
                return;

            if (!dok.IsEditable)
            {
                Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.LockedByState);
            }
            else
            {

                // Asynchronous query by document type and currency. A query error leaves the state
                // unchanged. The command is accessible when IloscRozrachunki > 0 or the document
                // already has Przedplaty > 0, and locked otherwise. For example, 0 settlements
                // with Przedplaty 150 still makes it accessible.
                dok.konKontrahent.PobierzIloscDMbezDH(dok.IdTypuDokumentu.Value, dok.IdWaluty, (o, e) =>
                    {
                        if (e.Error != null)
                            return;

                        if (e.Object.IloscRozrachunki > 0)
                            Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Accessible);
                        else
                        {
                            if (dok.Przedplaty > 0)
                                Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Accessible);//z takim key zeby information on commande was filled
                            else
                                Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.LockedByState);
                        }
                    }
                    );
            }
        }

        /// <summary>
        /// Same cast of Scope.DataSet.Current as the private hanDokumentHandlowy property.
        /// </summary>
        public hanDokumentHandlowy DokumentHandlowyCurrent { get { return (hanDokumentHandlowy)Scope.DataSet.Current; } }

        #endregion



        /// <summary>
        /// Notification shown by CurrentChanged when PodsumowaniaVatKorygowanychZmienione is set.
        /// Its Key is also the message name used to remove it.
        /// </summary>
        public static LocalizationKey lkPodsumowaniaVATDokumentuKorygowanegoZostalyZmienione = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Notification,
            Key = "PodsumowaniaVATDokumentuKorygowanegoZostalyZmienione",
            PL = "Podsumowania VAT dokumentu korygowanego zostały zmienone"
        };

        /// <summary>
        /// Only the popup-link configuration is applied. No apply handler is added here.
        /// </summary>
        internal void InitLookupSposobLiczeniaCenRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {

            SposobLiczeniaCenLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Warehouse lookup. Clearing the value sets the row's location id to 0 and its symbol to
        /// an empty string, and the document's location property is left untouched.
        /// </summary>
        internal void InitLookupMagazyn(AutoCompleteRepositoryItem properties)
        {
            magLokalizacjaLookupConfiguration.MakeStandardConfiguration(properties);

            properties.BusinessBindingOperator.OnApplyData += (object ed, ApplyDataArgs e) =>
            {
                hanPozycjaDokumentuHandlowego pozycja = (hanPozycjaDokumentuHandlowego)_view.GetCurrentPozycja();
                if (e.FoundObject == null)
                {
                    pozycja.IdLokalizacjiMagazynu = 0;
                    pozycja.SymbolMagazynu = "";//dla niezdefiniowanego pustka
                }
                else
                {

                    // A typed magLokalizacja supplies its IdLokalizacji directly. An untyped
                    // result with IdLokalizacji ≤ 0 gives the row a null id, and only this branch
                    // copies Symbol into the document's SymbolMagazynu.
                    if (e.FoundObject is magLokalizacja)
                    {
                        pozycja.IdLokalizacjiMagazynu = (e.FoundObject as magLokalizacja).IdLokalizacji;
                    }
                    else
                    {
                        long idlokalizacji = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                        if (idlokalizacji > 0)
                            pozycja.IdLokalizacjiMagazynu = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                        else
                            pozycja.IdLokalizacjiMagazynu = null;

                        hanDokumentHandlowy.SymbolMagazynu = (string)UnifiedValuesHelper.Get(e.FoundObject, "Symbol");
                    }


                    // The document's IdLokalizacjiMagazynu property is loaded with the value just
                    // set on the row, so header and row refer to the same location.
                    hanDokumentHandlowy.IdLokalizacjiMagazynuProperty.Load(hanDokumentHandlowy, pozycja.IdLokalizacjiMagazynu);
                }
            };
        }


        /// <summary>
        /// Delegates to logic shared with the trade document editor, passing getters so that the
        /// document and row are read when the lookup fires, not at setup.
        /// </summary>
        internal void InitLookupTowarRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            //Wyodrębniona metoda, współdzielona przez Edytor HD oraz POS
            hanDokumentHandlowyEditorPresenter.InitLookupTowar(lookupItem, () => hanDokumentHandlowy, () =>
            {
                return (hanPozycjaDokumentuHandlowego)_view.GetCurrentPozycja();
            }, Scope);
        }

        internal void InitLookupTypCenySprzedazy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, true);

            // The chosen sale price type is written to the document header (IdTypuCeny), not to
            // the grid row.
            var cApplier = new CurrentApplier<hanDokumentHandlowy, towTypCeny>()
            {
                GetCurrent = () => this.hanDokumentHandlowy,
                ApplyObject = (hanDokumentHandlowy current, towTypCeny selected) =>
                {
                    current.IdTypuCeny = selected.IdTypuCeny;
                }
            };
            cApplier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        internal void InitLookupPrzyczynaKorektyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            PrzyczynaKorektyLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Called for a row change. A null row leaves the state unchanged. The batch return command
        /// is accessible only when the row has at least one batch entry.
        /// </summary>
        internal void ZmianaPozycja(hanPozycjaDokumentuHandlowego poz)
        {
            if (poz == null)
                return;

            if (poz.magSpecyfikacjaPartiiDokumentus != null && poz.magSpecyfikacjaPartiiDokumentus.Count > 0)
            {
                Scope.Commands[cmdZwrotPartii].SetStatus(lkDostepnyDlaPozycjiZPartiami.Key, GinaCommandStatus.Accessible);
            }
            else
            {
                Scope.Commands[cmdZwrotPartii].SetStatus(lkDostepnyDlaPozycjiZPartiami.Key, GinaCommandStatus.LockedByState);
            }
        }

        public static LocalizationKey lkBrakPrzedplat = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "BrakPrzedplat",
            PL = "Brak przedpłat"
        };

        public static LocalizationKey lkDostepnyDlaPozycjiZPartiami = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "DostepnyDlaPozycjiZPartiami",
            PL = "Dostępne tylko dla pozycji z wybranymi partiami towaru"
        };

        public static LocalizationKey lkDostepneTylkoDlaNowejPozycjiSprzedazyTowaru = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "DostepneTylkoDlaNowejPozycjiSprzedazyTowaru",
            PL = "Dostępne tylko dla nowej pozycji sprzedazy towaru"
        };

        public static LocalizationKey lkDostepneTylkoDlaNowejPozycjiZakupuTowaru = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "DostepneTylkoDlaNowejPozycjiZakupuTowaru",
            PL = "Dostępne tylko dla nowej pozycji zakupu towaru"
        };

        #region Kurs do VAT i Dochodowego


        /// <summary>
        /// p true means a foreign-currency document. Both rate commands then get LockedByState,
        /// otherwise NotAccessible, under the status key "niedostepne", and the view shows or hides
        /// its currency fields to match.
        /// </summary>
        void UstawWidocznoscWalute(bool p)
        {
            if (!p)
            {
                Scope.Commands[cmdWybierzKursDoDochodowego].SetStatus("niedostepne", GinaCommandStatus.NotAccessible);
                Scope.Commands[cmdWybierzKursDoVAT].SetStatus("niedostepne", GinaCommandStatus.NotAccessible);
            }
            else
            {
                Scope.Commands[cmdWybierzKursDoDochodowego].SetStatus("niedostepne", GinaCommandStatus.LockedByState);
                Scope.Commands[cmdWybierzKursDoVAT].SetStatus("niedostepne", GinaCommandStatus.LockedByState);
            }
                

            _view.UstawWidocznoscWalute(p);
        }

        [GinaCommand(RootKey = "WybierzKursyWaluty")]
        public void cmdWybierzKursDoDochodowego(Core.Client.Interfaces.CommandExecutionContext cec)
        {
            // Opens the rate browser fixed to the document's currency with the current IdKursu
            // preselected. On Select, the chosen row's Data, IdKursu and rate are copied:
            // KursSredni when IdBanku equals Konfig.IdBankuNBP, else KursSprzedazy.
            SelectScope selectScope = BrowserKursow(Scope, DokumentHandlowyCurrent.IdWaluty.Value, DokumentHandlowyCurrent.SymbolWaluty);
            selectScope.UidToSelect = DokumentHandlowyCurrent.IdKursu;
            selectScope.AddCommandHandler(ExecutionStage.Ending, "Select", (object o, EventArgs e) =>
            {
                PropertyAccessor objToGet = Extenders.GetPropertyValueAccessor(selectScope.DataSet.Current);

                if (DokumentHandlowyCurrent.finWaluta != null)
                    DokumentHandlowyCurrent.finWaluta.DataOstatniegoKursu = (DateTime)objToGet["Data"];

                DokumentHandlowyCurrent.IdKursu = (long)objToGet["IdKursu"];
                if ((long)objToGet["IdBanku"] == Konfig.IdBankuNBP)
                    DokumentHandlowyCurrent.KursDoDochodowego = (decimal)objToGet["KursSredni"];
                else
                    DokumentHandlowyCurrent.KursDoDochodowego = (decimal)objToGet["KursSprzedazy"];
            });

            selectScope.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Builds a modal select scope over finKursWalut. Before its first fetch, the "Waluty"
        /// parameter, if present, is fixed to the given currency and locked against user change,
        /// and the parameter view is refreshed.
        /// </summary>
        public static SelectScope BrowserKursow(Scope scope, int idWaluty, string symbolWaluty)
        {
            var selectScope = new SelectScope(scope);
            selectScope.ScopedType = typeof(finKursWalut);
            selectScope.UiTarget = ModalTarget.Main;

            selectScope.AddHandler("BeforeFirstFetch", new EventHandler(delegate
            {
                IParamsUser Presenter = selectScope.Presenter as IParamsUser;

                IParamOperator po = Presenter.GetParamOperator("Waluty");
                if (po != null)
                {
                    po.Value = idWaluty;
                    po.ValueString = symbolWaluty;
                    po.UseValue = true;
                    po.DisableUserModify = true;
                }
                Presenter.RefreshParamsView();
            }
            ));

            return selectScope;
        }

        /// <summary>
        /// VAT counterpart of cmdWybierzKursDoDochodowego. It uses the same bank rule but reads and
        /// writes IdKursuVAT and KursDoVAT instead of the income-tax rate fields.
        /// </summary>
        [GinaCommand(RootKey = "WybierzKursyWaluty")]
        public void cmdWybierzKursDoVAT(Core.Client.Interfaces.CommandExecutionContext cec)
        {
            SelectScope selectScope = BrowserKursow(Scope, DokumentHandlowyCurrent.IdWaluty.Value, DokumentHandlowyCurrent.SymbolWaluty);
            selectScope.UidToSelect = DokumentHandlowyCurrent.IdKursuVAT;
            selectScope.AddCommandHandler(ExecutionStage.Ending, "Select", (object o, EventArgs e) =>
            {
                PropertyAccessor objToGet = Extenders.GetPropertyValueAccessor(selectScope.DataSet.Current);

                if (DokumentHandlowyCurrent.finWaluta != null)
                    DokumentHandlowyCurrent.finWaluta.DataOstatniegoKursu = (DateTime)objToGet["Data"];

                DokumentHandlowyCurrent.IdKursuVAT = (long)objToGet["IdKursu"];
                if ((long)objToGet["IdBanku"] == Konfig.IdBankuNBP)
                    DokumentHandlowyCurrent.KursDoVAT = (decimal)objToGet["KursSredni"];
                else
                    DokumentHandlowyCurrent.KursDoVAT = (decimal)objToGet["KursSprzedazy"];
            });

            selectScope.BeginRun(cec.FinishedAsyncHandler);
        }


        #endregion
    }
}
