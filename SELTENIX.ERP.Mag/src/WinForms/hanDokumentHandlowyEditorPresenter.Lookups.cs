/*
 * Sets up the autocomplete lookups of the document editor and reacts to their selections by
 * writing ids and related objects onto DokumentHandlowyCurrent or onto the current row of
 * _view.PozycjeDokumentu. Each Init method first applies a standard lookup configuration, then
 * attaches query filters, uid resolvers and OnApplyData handlers. When a lookup returns a full
 * business object, the handler applies it at once. Otherwise it reads the id with
 * UnifiedValuesHelper, loads the object through an asynchronous BeginGet and applies it in the
 * callback. Choosing a customer or payer also updates payments, the handler fields and the status
 * of the prepayment command, which uses the idplatnika field to remember the last payer between
 * calls. The handlers read the current document and position when the event fires, not when the
 * Init method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using DevExpress.Data;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.Core.Controls.AutoComplete;
using DevExpress.XtraEditors.Repository;
using Csla;
using SELTENIX.Core.Controls.AutoComplete.Validate;


namespace SELTENIX.ERP.Mag.WinForms
{
    internal partial class hanDokumentHandlowyEditorPresenter
        : IDataCollInsertDocument,
            SELTENIX.Core.Client.Interfaces.IPresenter,
            IDisposable,
            SELTENIX.Core.Client.Interfaces.ISubScopesProvider,
            SELTENIX.Core.Client.Interfaces.ICurrentChangedSubscriber,
            SELTENIX.Core.Interfaces.IBreakPlaceContainer,
            SELTENIX.ERP.Mag.Client.Editors.Common.IWybierzTowaryPresenter,
            IExecuteAfterReadEanProvider,
            SELTENIX.ERP.Mag.Client.Editors.Common.IZaznaczonePresenter,
            SELTENIX.ERP.Mag.Client.Editors.Common.IPozycjaDokumentuCurrent,
            SELTENIX.ERP.Mag.Client.Editors.Common.IWstawPozycjeZPliku,
            ISetNazwaFocus,
            IOpisPozycjiDokumentuProvider
    {
        #region Lookupy -------------------------------------------------------------------

        /// <summary>
        /// Applies the standard VAT rate configuration, then passes the view's position binding
        /// source to SetOnApplyData, so the applied rate is tied to the position rows.
        /// </summary>
        internal void InitLookupStawkaVatRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem stawkaVATRI)
        {
            SELTENIX.ERP.Mag.Client.Lookups.StawkaVatLookupConfiguration.MakeStandardConfiguration(stawkaVATRI);
            SELTENIX.ERP.Mag.Client.Lookups.StawkaVatLookupConfiguration.SetOnApplyData(stawkaVATRI, _view.hanPozycjaDokumentuHandlowegosBindingSource);
        }

        /// <summary>
        /// The location lookup does two things: it narrows the query before each search, and on
        /// apply it writes the location onto the current position and the symbol onto the document.
        /// </summary>
        internal void InitLookupMagazyn(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem properties)
        {
            SELTENIX.ERP.Mag.Client.Lookups.magLokalizacjaLookupConfiguration.MakeStandardConfiguration(properties);
            // The filter is added just before every query runs, so it uses the document type and
            // current position as they are at that moment.
            properties.QueryOperator.QueryEngine.OnBeforeQueryStarted += (sender, e) =>
            {
                var q = ((SELTENIX.Core.Client.Lookups.IAutoCompleteQuery)sender).Query;
                var t = _view.PozycjeDokumentu.Current;
                // Only document types 12 and 13 with goods already chosen on the current position
                // are limited to Magazyn and CentralnyMagazynSamochodowy locations. All other
                // cases get the unfiltered query.
                if (_view.DokumentHandlowyCurrent.IdTypuDokumentu == 12 || _view.DokumentHandlowyCurrent.IdTypuDokumentu == 13)
                {
                    if (t != null && t.towTowar != null)
                    {
                        q.AndWhere(magLokalizacja.TypLokalizacji, SELTENIX.Core.Controls.AutoComplete.ComparisonOperator.IsIn, (int)Enums.TypLokalizacji.Magazyn, (int)Enums.TypLokalizacji.CentralnyMagazynSamochodowy);
                    }
                }
            };

            properties.BusinessBindingOperator.OnApplyData += (ed, e) =>
            {
                var pozycja = _view.PozycjeDokumentu.Current;
                // An empty selection resets the id to 0 and the symbol to an empty string on both
                // the position and the document. This branch expects a current position row to
                // exist.
                if (e.FoundObject == null)
                {
                    pozycja.IdLokalizacjiMagazynu = 0;
                    pozycja.SymbolMagazynu = "";
                    DokumentHandlowyCurrent.IdLokalizacjiMagazynu = 0;
                    DokumentHandlowyCurrent.SymbolMagazynu = "";
                }
                else
                {
                    // A full magLokalizacja gives its id and symbol directly. Any other found
                    // object is read by field name, and the cast expects the IdLokalizacji value
                    // to be a boxed long.
                    if (e.FoundObject is magLokalizacja)
                    {
                        pozycja.IdLokalizacjiMagazynu = ((magLokalizacja)e.FoundObject).IdLokalizacji;
                        DokumentHandlowyCurrent.SymbolMagazynu = ((magLokalizacja)e.FoundObject).Symbol;
                    }
                    else
                    {
                        var id = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                        // An id of 0 or below is stored as null, so a row with IdLokalizacji 0
                        // leaves the position with no location rather than one pointing at id 0.
                        if (id > 0)
                            pozycja.IdLokalizacjiMagazynu = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                        else
                            pozycja.IdLokalizacjiMagazynu = null;

                        DokumentHandlowyCurrent.SymbolMagazynu = (string)UnifiedValuesHelper.Get(e.FoundObject, "Symbol");
                    }
                    // Loads the position's location id into the document's IdLokalizacjiMagazynu,
                    // so after every non-empty selection the document and the position share the
                    // same location. If the id became null above, null is loaded.
                    hanDokumentHandlowy.IdLokalizacjiMagazynuProperty.Load(DokumentHandlowyCurrent, pozycja.IdLokalizacjiMagazynu);
                }
            };
        }

        internal void InitLookupJednostkaMiary(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem item)
        {
            // The unit lookup only offers units of the current position's TowarSimple. With no
            // current position the getter returns null.
            SELTENIX.ERP.Mag.Client.Lookups.JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(item, () =>
            {
                var current = _view.PozycjeDokumentu.Current;
                if (current == null) return null;
                return current.TowarSimple;
            });

            // CurrentApplier sends the apply event to the current position. ApplyObject handles a
            // full towJednostkaMiary and ApplyDataRow handles a row. Both call WyczyscOpakowan, so
            // the position's packaging settlement entries are dropped on every unit change.
            new CurrentApplier<hanPozycjaDokumentuHandlowego, towJednostkaMiary>()
            {
                GetCurrent = () => _view.PozycjeDokumentu.Current,
                ApplyObject = (current, selected) =>
                {
                    // A null selection also clears IdJednostkiMiary, so the position never keeps
                    // an old unit id after its unit object is removed.
                    if (selected == null)
                        current.IdJednostkiMiary = null;
                    current.towJednostkaMiary = selected;
                    WyczyscOpakowan(current);
                },
                ApplyDataRow = (current, row) =>
                {
                    WyczyscOpakowan(current);
                    return true;
                }
            }.MakeOnApplyHandler(item.BusinessBindingOperator);
        }

        /// <summary>
        /// Removes the position's packaging settlement entries from the document's settlement
        /// collection, then drops the position's reference to them. It does nothing unless both the
        /// position list and the document's RozliczenieOpakowan are non-null.
        /// </summary>
        private void WyczyscOpakowan(hanPozycjaDokumentuHandlowego current)
        {
            if (current.PozycjeRozliczeniaOpakowan != null && DokumentHandlowyCurrent.RozliczenieOpakowan != null)
            {
                // TrybKliencki is switched off before the removals and is not switched back on
                // here.
                DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybKliencki = false;
                foreach (var p in current.PozycjeRozliczeniaOpakowan)
                { DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.Remove(p); }
                // Setting the list to null means a second call for the same position finds nothing
                // and returns without changes.
                current.PozycjeRozliczeniaOpakowan = null;
            }
        }

        internal void InitLookupKontrahent(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem kontrahentRI)
        {
            SELTENIX.ERP.Mag.Client.Lookups.KontrahentLookupConfiguration.MakeStandardConfiguration(kontrahentRI, Scope);
            // The reload action fetches the chosen customer by id with DokumentHandlowyCriteria
            // and passes the loaded object or the error to the control's handler. The UI is frozen
            // only after BeginGet has been issued.
            kontrahentRI.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ReGetSelectedObjectData()
            {
                BeginGetObject = (pr, handler) =>
                {
                    SELTENIX.ERP.Mag.BO.konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria((long)pr), (sender, e) =>
                    {
                        handler(sender, new AsyncArgs { Argument = e.Object, Error = e.Error });
                    });
                    SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);
                }
            });
            kontrahentRI.MakeActionButtons(SELTENIX.Core.Controls.AutoComplete.ExtraActionButtons.Element4, false);
            // With no found object, the uid comes from IdKontrahenta of the bound document, so the
            // editor resolves the customer already stored on it.
            kontrahentRI.BusinessBindingOperator.OnGetUid = (fo, uid) =>
                {
                    return UnifiedValuesHelper.Get(fo ?? _view.BindingSource.Current, "IdKontrahenta");
                };
            // Typed text is accepted as well. A non-accepted apply whose text was changed by the
            // user goes to UstawNowyKontrahent further down.
            kontrahentRI.AcceptLookupText = true;

            kontrahentRI.BusinessBindingOperator.OnApplyData += (ed, e) =>
            {
                var aac = (SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor)ed;
                var dok = _view.BindingSource.Current as hanDokumentHandlowy;
                if (e.Accepted)
                {
                    if (e.FoundObject == null) return;
                    long idKon = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");
                    // Permission is checked for the scope's context and action with the document
                    // type and the chosen customer id. On refusal a message is shown, the editor
                    // text is emptied and dok.IdKontrahenta keeps its previous value.
                    if (!SELTENIX.ERP.Mag.Client.Cops.Permissions.CanAccessContextWhenPropValues(Scope.PermissionContextName, Scope.PermissionActionName,
                            new PropVal("IdTypuDokumentu", dok.IdTypuDokumentu),
                            new PropVal("IdKontrahenta", idKon)).Can)
                    {
                        new MsgBox() { LocalizationKey = lkNieMaszUprawnienDoWystawieniaDokumentuDlaTegoKontrahenta }.Show();
                        aac.Text = "";
                        return;
                    }
                    // The id is stored before the customer object is resolved, so while the fetch
                    // below is pending the document already carries the new id but the old
                    // konKontrahent.
                    dok.IdKontrahenta = idKon;
                    // A full konKontrahent is applied synchronously through UstawKontrahent. Any
                    // other found object triggers a fetch by id.
                    if (e.FoundObject is konKontrahent)
                    {
                        var kon = (konKontrahent)e.FoundObject;
                        UstawKontrahent(dok, kon);
                    }
                    else
                    {
                        // The callback unfreezes first, so the freeze issued right after BeginGet
                        // is released even when the fetch fails. The customer, payer, header and
                        // message are applied only when no Invoke is required, but the command,
                        // payment and handler updates run in both cases.
                        SELTENIX.ERP.Mag.BO.konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria(dok.IdKontrahenta), (sender, e1) =>
                        {
                            SELTENIX.ERP.Mag.Client.Cops.Ui.Unfreeze();
                            if (e1.WhenErrorThenShow()) return;
                            if (!_view.InvokeRequired)
                            {
                                dok.konKontrahent = (SELTENIX.ERP.Mag.BO.konKontrahent)e1.Object;
                                if (!_view.CzyPlatnikInny())
                                {
                                    dok.konPlatnik = e1.Object;
                                }
                                _view.UstawNaglowekPlatnikNabywca();
                                // The customer's message is shown only when
                                // KomunikatPrzyWyborzeNaDokument returns a non-empty string.
                                if (!string.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
                                    dok.konKontrahent.KomunikatPrzyWyborzeNaDokument().ShowIt();
                            }
                            UstawcmdWybierzDM();
                            UstawPlatnosci();
                            UstawOpiekuna(dok, dok.konKontrahent);
                        });
                        SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);
                    }
                }
                else
                {
                    // A non-accepted apply only matters when the user changed the text. In that
                    // case a new customer is started and payments are recomputed; other changes
                    // are ignored.
                    if (aac.UserModifiedText)
                    {
                        UstawNowyKontrahent();
                        UstawPlatnosci();
                    }
                }
            };
        }

        /// <summary>
        /// This is the synchronous path for an already-loaded customer. It runs the same steps in
        /// the same order as the asynchronous callback: customer, payer, header, message, then
        /// UstawcmdWybierzDM, UstawPlatnosci and UstawOpiekuna.
        /// </summary>
        internal void UstawKontrahent(hanDokumentHandlowy dok, konKontrahent kon)
        {
            dok.konKontrahent = kon;
            // On this path the payer is set to the customer when the view says the payer is not
            // different, the same as the asynchronous path above.
            if (!_view.CzyPlatnikInny())
            {
                dok.konPlatnik = kon;
            }
            _view.UstawNaglowekPlatnikNabywca();
            if (!string.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
                dok.konKontrahent.KomunikatPrzyWyborzeNaDokument().ShowIt();
            UstawcmdWybierzDM();
            UstawPlatnosci();
            UstawOpiekuna(dok, dok.konKontrahent);
        }

        internal void InitLookupOpiekunaRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            praPracownikLookupConfiguration.MakeOpiekunConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Copies the handler id and name from the customer. A null customer clears them to null
        /// and an empty string. Because the method is static, it works for any IDokumentSprzedazy.
        /// </summary>
        public static void UstawOpiekuna(IDokumentSprzedazy dok, konKontrahent kon)
        {
            if (kon == null)
            {
                dok.IdOpiekuna = null;
                dok.NazwaOpiekuna = "";
            }
            else
            {
                dok.IdOpiekuna = kon.IdOpiekuna;
                dok.NazwaOpiekuna = kon.NazwaOpiekuna;
            }
        }

        /// <summary>
        /// The recipient lookup uses the same customer configuration as the customer lookup, but it
        /// stores the choice in IdOdbiorcy and konOdbiorca and runs no permission check.
        /// </summary>
        internal void InitLookupOdbiorca(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem kontrahentRI)
        {
            SELTENIX.ERP.Mag.Client.Lookups.KontrahentLookupConfiguration.MakeStandardConfiguration(kontrahentRI, Scope);
            kontrahentRI.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ReGetSelectedObjectData());
            kontrahentRI.MakeActionButtons(SELTENIX.Core.Controls.AutoComplete.ExtraActionButtons.Element4, false);
            // With no found object, the uid falls back to the document's IdOdbiorcy.
            kontrahentRI.BusinessBindingOperator.OnGetUid = (fo, uid) =>
            {
                if (fo != null)
                    return UnifiedValuesHelper.Get(fo, "IdKontrahenta");
                else
                    return DokumentHandlowyCurrent.IdOdbiorcy;
            };

            new CurrentApplier<hanDokumentHandlowy, konKontrahent>()
            {
                GetCurrent = () => DokumentHandlowyCurrent,
                ApplyObject = (current, selected) => UstawPlatnika(current, selected)
            };

            kontrahentRI.BusinessBindingOperator.OnApplyData += (ed, e) =>
            {
                // A null found object returns early, so clearing the editor leaves IdOdbiorcy and
                // konOdbiorca unchanged.
                if (e.FoundObject == null) return;
                var dok = _view.BindingSource.Current as hanDokumentHandlowy;
                dok.IdOdbiorcy = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");
                if (e.FoundObject is konKontrahent)
                {
                    UstawOdbiorce(dok, (konKontrahent)e.FoundObject);
                }
                else
                {
                    // IdOdbiorcy was assigned just above, so Value is present. Unlike the customer
                    // path, this fetch does not freeze the UI.
                    SELTENIX.ERP.Mag.BO.konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria(dok.IdOdbiorcy.Value), (sender, e1) =>
                    {
                        UstawOdbiorce(dok, e1.Object);
                    });
                }
            };
        }

        /// <summary>
        /// The payer lookup follows the same pattern as the recipient lookup, but stores the choice
        /// in IdPlatnika and applies it through UstawPlatnika.
        /// </summary>
        internal void InitLookupPlatnik(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem kontrahentRI)
        {
            SELTENIX.ERP.Mag.Client.Lookups.KontrahentLookupConfiguration.MakeStandardConfiguration(kontrahentRI, Scope);
            kontrahentRI.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ReGetSelectedObjectData());
            kontrahentRI.MakeActionButtons(SELTENIX.Core.Controls.AutoComplete.ExtraActionButtons.Element4, false);
            kontrahentRI.BusinessBindingOperator.OnGetUid = (fo, uid) =>
            {
                if (fo != null)
                    return UnifiedValuesHelper.Get(fo, "IdKontrahenta");
                else
                    return DokumentHandlowyCurrent.IdPlatnika;
            };

            new CurrentApplier<hanDokumentHandlowy, konKontrahent>()
            {
                GetCurrent = () => DokumentHandlowyCurrent,
                ApplyObject = (current, selected) =>
                {
                    if (selected == null)
                        return;
                    UstawPlatnika(current, selected);
                }
            };

            kontrahentRI.BusinessBindingOperator.OnApplyData += (ed, e) =>
            {
                // A null found object returns early, so clearing the payer editor keeps the stored
                // payer.
                if (e.FoundObject == null) return;
                var dok = _view.BindingSource.Current as hanDokumentHandlowy;
                dok.IdPlatnika = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");
                if (e.FoundObject is konKontrahent)
                {
                    UstawPlatnika(dok, (konKontrahent)e.FoundObject);
                }
                else
                {
                    // The loaded payer goes to UstawPlatnika, which recomputes the payment and
                    // prepayment state.
                    SELTENIX.ERP.Mag.BO.konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria(dok.IdPlatnika), (sender, e1) =>
                    {
                        UstawPlatnika(dok, e1.Object);
                    });
                }
            };
        }

        /// <summary>
        /// UstawPlatnik reads DokumentHandlowyCurrent, not the current argument. The payer-derived
        /// fields therefore only follow this change when current is that same document.
        /// </summary>
        private void UstawPlatnika(hanDokumentHandlowy current, konKontrahent selected)
        {
            current.konPlatnik = selected;
            UstawPlatnik();
        }
        private void UstawOdbiorce(hanDokumentHandlowy current, konKontrahent selected)
        {
            current.konOdbiorca = selected;
            UstawOdbiorca();
        }
        /// <summary>
        /// Only document type 26 copies the payer's additional identity document number and its
        /// address country code. With no payer both fields are cleared, and a payer without an
        /// address clears only the country. Every type then refreshes payments and the prepayment
        /// command.
        /// </summary>
        private void UstawPlatnik()
        {
            switch (DokumentHandlowyCurrent.IdTypuDokumentu)
            {
                case 26:
                    if (DokumentHandlowyCurrent.konPlatnik != null)
                    {
                        DokumentHandlowyCurrent.DokumentTozsamosciPlatnika = DokumentHandlowyCurrent.konPlatnik.NumerDodatkowegoDokumentuTozsamosci;
                        if (DokumentHandlowyCurrent.konPlatnik.wspAdres != null)
                        {
                            DokumentHandlowyCurrent.PanstwoPlatnika = DokumentHandlowyCurrent.konPlatnik.wspAdres.KodKraju;
                        }
                        else DokumentHandlowyCurrent.PanstwoPlatnika = null;
                    }
                    else
                    {
                        DokumentHandlowyCurrent.DokumentTozsamosciPlatnika = null;
                        DokumentHandlowyCurrent.PanstwoPlatnika = null;
                    }
                    break;
                default:
                    break;
            }
            UstawPlatnosci();
            UstawCommandPlatnika();
        }

        private void UstawOdbiorca()
        {

        }

        /// <summary>
        /// A payer change is detected by comparing IdPlatnika with the id remembered in idplatnika.
        /// When a positive previous id differs, prepayments are cleared and, for documents that are
        /// not new, card and cash are capped by the gross value.
        /// </summary>
        private void UstawCommandPlatnika()
        {
            decimal zl, kk;
            if (idplatnika > 0 && idplatnika != DokumentHandlowyCurrent.IdPlatnika)
            {
                zl = DokumentHandlowyCurrent.Gotowka.Value;
                kk = DokumentHandlowyCurrent.Karta.Value;
                if (DokumentHandlowyCurrent.hanPrzedplataDokumentuHandlowegos != null)
                    DokumentHandlowyCurrent.hanPrzedplataDokumentuHandlowegos.Clear();
                DokumentHandlowyCurrent.Przedplaty = 0M;
                if (!DokumentHandlowyCurrent.IsNew)
                {
                    // The card is capped first and cash gets what is left. For example, with
                    // WartoscBrutto 100, Karta 70 and Gotowka 50, Karta becomes min(100, 70) = 70
                    // and Gotowka becomes min(100 - 70, 50) = 30.
                    DokumentHandlowyCurrent.Karta = Math.Min(DokumentHandlowyCurrent.WartoscBrutto.Value, kk);
                    DokumentHandlowyCurrent.Gotowka = Math.Min(DokumentHandlowyCurrent.WartoscBrutto.Value - DokumentHandlowyCurrent.Karta.Value, zl);
                }
            }
            // The id is saved only after the comparison, so the next call can detect a change.
            // While idplatnika is 0, no reset happens.
            this.idplatnika = DokumentHandlowyCurrent.IdPlatnika;

            // The prepayment command status is settled asynchronously from the payer's document
            // count. On error the command is set to Settings and the error is handed to Process.
            konKontrahent.IloscDokumentowBezFakturyCommand cmd = new konKontrahent.IloscDokumentowBezFakturyCommand(DokumentHandlowyCurrent.IdPlatnika, DokumentHandlowyCurrent.IdPlatnika, DokumentHandlowyCurrent.IdTypuDokumentu.Value);
            DataPortal.BeginExecute(cmd, (o, e) =>
            {
                if (e.Error != null)
                {
                    Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Settings);
                    e.Process();
                    return;
                }
                // The command becomes Available only when IloscRozrachunki is 0 and Przedplaty is
                // not above 0. Every other case sets Settings with the lkBrakPrzedplat key. When
                // the payer has just changed, Przedplaty was zeroed above.
                if (e.Object.IloscRozrachunki > 0)
                {
                    Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Settings);
                }
                else
                {
                    if (DokumentHandlowyCurrent.Przedplaty > 0M)
                    {
                        Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Settings);
                    }
                    else
                        Scope.Commands[cmdPrzedplaty].SetStatus(lkBrakPrzedplat.Key, GinaCommandStatus.Available);
                }
            });
            }

        internal void InitLookupTowarRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            // The getters are evaluated on each use, so the shared goods setup always sees this
            // presenter's current document and position.
            InitLookupTowar(lookupItem, () =>
            {
                return DokumentHandlowyCurrent;
            }, () =>
            {
                return _view.PozycjeDokumentu.Current;
            }, Scope);
        }

        /// <summary>
        /// Being static lets callers plug in their own document and position getters. The
        /// configuration and extra actions differ by whether the running application is Faktura.
        /// </summary>
        public static void InitLookupTowar(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem, Func<SELTENIX.ERP.Mag.BO.hanDokumentHandlowy> GetDokument, Func<SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego> GetPozycja, SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            if (SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == ApplicationEnum.Faktura)
            {
                SELTENIX.ERP.Mag.Client.Lookups.TowarLookupConfiguration.MakeDokumentHandlowyFakturaConfiguration(lookupItem, scope);
            }
            else
                SELTENIX.ERP.Mag.Client.Lookups.TowarLookupConfiguration.MakeDokumentHandlowyStanConfiguration(lookupItem, scope);
            // The search configuration key joins the scope's ConfigurationName with the repository
            // item's name, so differently named items in one scope get separate keys.
            lookupItem.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.ConfigureSearch(scope.ConfigurationName + ((RepositoryItem)lookupItem).Name));
            // The stock-and-services action reads the warehouse, price, location, document type
            // and symbol through lambdas when it runs, not when it is set up.
            lookupItem.ExtraActionsOperator.Add(new SELTENIX.ERP.Mag.Client.Lookups.TowarLookupConfiguration.StanTowarowPlusUslugi()
            {
                ParentScope = scope,
                GetId=()=>{return GetDokument().IdMagazynuWybranego;},
                GetIdCeny = () => { return GetDokument().IdCeny; },
                GetIdLokalizacji = () => { return GetPozycja().IdLokalizacjiMagazynu; },
                GetIdTypuDokumentu = () => { return GetDokument().IdTypuDokumentu; },
                GetSymbolMagazynu = () => { return GetDokument().SymbolMagazynu; }
            });

            if (!(SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == ApplicationEnum.Faktura))
                lookupItem.ExtraActionsOperator.Add(new SELTENIX.ERP.Mag.Client.Lookups.TowarLookupConfiguration.UstawKonfiguracjeStanuTowaru());


            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (sender, e) =>
            {
                var q = ((SELTENIX.Core.Client.Lookups.IAutoCompleteQuery)sender).Query;
                var dok = GetDokument();
                if (dok == null)
                    return;
                // Document types 12, 13 and 40 exclude services by requiring Usluga false through
                // a left self join.
                if (dok.IdTypuDokumentu == 12 || dok.IdTypuDokumentu == 13 || dok.IdTypuDokumentu == 40)
                {
                    q.AndWhere(towTowar.UslugaProperty, ComparisonOperator.Equal, false, QueryJoins.LeftSelf);
                }

                // Before each query the current position's values are pushed into the editor's
                // binding operator, and IdTowaruAktywne is set to the position's goods id.
                var poz = GetPozycja();
                if (poz != null)
                {
                    poz.SetValuesToBusinessBindingOperator(((SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem)((SELTENIX.Core.Client.Lookups.IAutoCompleteQuery)sender).EditItem).BusinessBindingOperator);
                    lookupItem.BusinessBindingOperator.SetValue("IdTowaruAktywne", poz.IdTowaru);
                }
            };

            // When UnifiedValuesInterfaceValidator reports the value invalid, Validating is
            // cancelled, which keeps focus in the editor.
            lookupItem.Validating += (s, e) =>
            {
                var result = (UnifiedValuesInterfaceValidationResult)new UnifiedValuesInterfaceValidator(lookupItem).Validate();
                if (result.IsValid)
                    e.Cancel = false;
                else
                    e.Cancel = true;

            };

            new CurrentApplier<hanPozycjaDokumentuHandlowego, towTowar>()
            {
                GetCurrent = () => GetPozycja(),
                ApplyObject = (current, selected) =>
                {
                    // Assigns the chosen goods, then adds unit entries to its
                    // towJednostkaMiaryTowars collection, built from new objects. One entry is for
                    // the goods' base unit, and one copy follows for each of its existing unit
                    // entries. A null selection clears the goods.
                    if (selected != null)
                    {
                        current.towTowar = selected;
                        towJednostkaMiary jm = new towJednostkaMiary();
                        // When the goods have no base unit, the entry gets id 0 and the symbol
                        // "?".
                        jm.IdJednostkiMiary = (selected.towJednostkaMiary == null ? 0 : selected.towJednostkaMiary.IdJednostkiMiary);
                        jm.Symbol = (selected.towJednostkaMiary == null ? "?" : selected.towJednostkaMiary.Symbol);
                        towJednostkaMiaryTowar jmt = new towJednostkaMiaryTowar();
                        jmt.IdJednostkiMiaryTowaru = 0 - jmt.IdJednostkiMiaryTowaru;
                        jmt.towJednostkaMiary = jm;
                        jmt.IdTowaru = current.IdTowaru;
                        jmt.IdJednostkiMiary = (int)jm.IdJednostkiMiary;
                        current.towTowar.towJednostkaMiaryTowars.Add(jmt);
                        if (selected.towJednostkaMiaryTowars != null)
                        {
                            foreach (var d in selected.towJednostkaMiaryTowars)
                            {
                                towJednostkaMiary jm1 = new towJednostkaMiary();
                                jm1.IdJednostkiMiary = d.IdJednostkiMiary;
                                jm1.Symbol = d.towJednostkaMiary.Symbol;
                                towJednostkaMiaryTowar jmt1 = new towJednostkaMiaryTowar();
                                jmt1.IdJednostkiMiaryTowaru = 0 - jmt1.IdJednostkiMiaryTowaru;
                                jmt1.towJednostkaMiary = jm1;
                                jmt1.IdTowaru = current.IdTowaru;
                                jmt1.IdJednostkiMiary = d.IdJednostkiMiary;
                                current.towTowar.towJednostkaMiaryTowars.Add(jmt1);
                            }
                        }
                    }
                    else
                        current.towTowar = null;
                },
                ApplyDataRow = (current, row) =>
                {
                    return false;
                }

            }.MakeOnApplyHandler(lookupItem.BusinessBindingOperator);
            // The uid is the found object's IdTowaru, or else the current position's IdTowaru, or
            // null when there is no position.
            lookupItem.BusinessBindingOperator.OnGetUid = (fo, uid) =>
            {
                if (fo != null)
                    return UnifiedValuesHelper.Get(fo, "IdTowaru");
                var current = GetPozycja();
                if (current == null)
                    return null;
                return current.IdTowaru;
            };

            var rrvo = lookupItem.ResultsViewOperator as GridResultsViewOperator;
            // The subdetails receive the results operator and lazy getters for the document and
            // position, so they follow whichever rows are current.
            SELTENIX.ERP.Mag.Client.Lookups.DocumentLookupsConfiguration.DoSubdetails(rrvo, () => ((IDokument)GetDokument()), () => ((IPozycjaDokumentu)GetPozycja()));
        }

        /// <summary>
        /// Loads the variants for the position's goods and location and passes them, together with
        /// the scope and name, to a WariantyTowaruHandler instance whose OnWariantyPobrane handles
        /// the result.
        /// </summary>
        public static void UstawWariantyTowaru(IPozycjaDokumentuPartia poz, Scope scope, string nazwa)
        {
            // A null location is sent as 0.
            // The handler unfreezes inside the callback, matching the freeze issued after
            // BeginGet returns, and opens the variants' quantities form.
            SELTENIX.ERP.Mag.BO.UstawWartianTowaru.BeginGet(new SELTENIX.ERP.Mag.BO.UstawWartianTowaru.PozycjaCriteria(poz.IdTowaru, poz.IdLokalizacjiMagazynu ?? 0, null), new WariantyTowaruHandler { poz = poz, scope = scope, nazwa = nazwa }.OnWariantyPobrane);
            SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(SELTENIX.ERP.Mag.Client.Cops.lkTrwaPobieranieDanych);
        }

        #endregion
    }
}
