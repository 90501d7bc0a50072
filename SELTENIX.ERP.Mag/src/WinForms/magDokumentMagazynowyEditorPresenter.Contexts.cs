/*
 * Holds the small context objects that the warehouse document editor presenter uses to carry state
 * into later callbacks. Each class captures the presenter, the document or position, and often a
 * CommandExecutionContext, then exposes a handler that a data-portal call, scope or dialog invokes
 * when it finishes. Product-row pricing runs synchronously in PozycjaTowaruContext, while customer
 * prices, locations and the customer arrive through callbacks. File import goes from
 * SynchronizacjaPlikuContext to the presenter's WstawPozycjeZPliku, and PobierzPozycjeContext then
 * reports the outcome and recomputes totals. Batch selection chains WyborPartiiContext,
 * WybranePartieContext, IloscPartiiContext and ZatwierdzIloscContext, each keeping references to
 * its parents so the final Close handler can pass the chosen batches to DodajPartie.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Xml;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    partial class magDokumentMagazynowyEditorPresenter : IDataCollInsertDocument, IOpisPozycjiDokumentuProvider, SELTENIX.Core.Client.Interfaces.IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IWstawPozycjeZPliku, ISetNazwaFocus
    {
        private sealed partial class PozycjaTowaruContext
        {
            /// <summary>
            /// Fills a position from a selected product row. Direction and pricing mode come from
            /// the document, a purchase price is fetched only for receipts, and the customer price
            /// is applied next. For issues in a currency other than the default price currency, the
            /// price is then converted. Always returns false.
            /// </summary>
            public bool UstawTowarZWiersza(magPozycjaDokumentuMagazynowego poz, DataRow dr)
            {
                // Batches are cleared when the row's product id is null or differs from the
                // position's current product, so batches of a previously chosen product are not
                // kept.
                if (dr[towTowar.IdTowaruProperty.Name] == null || poz.IdTowaru != (long)dr[towTowar.IdTowaruProperty.Name])
                    poz.WyczyscPartie();
                magDokumentMagazynowy dok = GetDokument();
                // Category code 0 of the document type means an issue (Rozchod); any other code
                // means a receipt.
                var kierunek = (wspTypDokumentu.GetKodKategorii(dok.IdTypuDokumentu) == 0) ? KierunekDokumentuEnum.Rozchod : KierunekDokumentuEnum.Przychod;
                // Only value 1 selects net prices; every other value, including 0, selects gross.
                var sposobliczenia = (dok.SposobWyliczaniaDokumentu == 1) ? SposobLiczeniaCenEnum.CenyNetto : SposobLiczeniaCenEnum.CenyBrutto;
                poz.UstawPozycje(dr.GetPropertyValueAccessor(), kierunek, sposobliczenia);
                if (kierunek == KierunekDokumentuEnum.Przychod)
                {
                    CenaZakupu.PobierzCeneZakupu(dok, poz);
                }
                magDokumentMagazynowyEditorPresenter.PobierzCeneDlaKontrahenta(poz, dok, kierunek, sposobliczenia);

                bool czyszcz = false; // czyszcz=true - oznacza ze wymagane jest przeliczenie ceny wartosci
                // Receipts never set the flag, so their prices are never converted here.
                if (kierunek == KierunekDokumentuEnum.Rozchod)
                {
                    if (dok.IdWaluty != dok.IdWalutyDomyslnejCeny) czyszcz = true;
                }


                if (czyszcz)
                {
                    // A missing or zero document rate falls back to 1, so the division below never
                    // divides by zero.
                    var kurs = dok.KursWaluty ?? 1;
                    if (kurs == 0) kurs = 1;
                    decimal kursceny = 1;
                    // The price rate is KursCeny divided by PrzelicznikKursuCeny, each replaced by
                    // 1 when zero. For example, KursCeny 450 with converter 100 gives 4.5. Without
                    // a price type the rate stays 1.
                    if (dok.TypCenyData !=null)
                        kursceny = (dok.TypCenyData.KursCeny == 0 ? 1 : dok.TypCenyData.KursCeny) / (dok.TypCenyData.PrzelicznikKursuCeny==0 ? 1 : dok.TypCenyData.PrzelicznikKursuCeny);

                    // Only the price matching the pricing mode is converted, and it must already
                    // have a value. Example: net 100 with kursceny 4.5 and document rate 4.0 gives
                    // 100 × 4.5 / 4.0 = 112.5, rounded to Konfig.Zaokraglanie places with
                    // midpoints away from zero.
                    if (sposobliczenia == SposobLiczeniaCenEnum.CenyNetto)
                    {
                        poz.CenaNetto = Math.Round(poz.CenaNetto.Value * kursceny / kurs, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        poz.CenaBrutto = Math.Round(poz.CenaBrutto.Value * kursceny / kurs, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                    }
                }

                // Variants are set only when the row has CzyWariantWymagany and it is true. The
                // row's Nazwa is passed to UstawWariantyTowaru when present; otherwise an empty
                // string is passed.
                if (dr.HasProperty("CzyWariantWymagany") && dr["CzyWariantWymagany"] != DBNull.Value && (bool)dr["CzyWariantWymagany"])
                {
                    string nazwaTow = "";
                    if (dr.HasProperty("Nazwa") && dr["Nazwa"] != DBNull.Value)
                        nazwaTow = (string)dr["Nazwa"];
                    hanDokumentHandlowyEditorPresenter.UstawWariantyTowaru(poz, scope, nazwaTow);
                }

                return false;
            }

            /// <summary>
            /// Reads IdTowaru from fo when it is given, otherwise from the current position.
            /// </summary>
            public object PobierzIdTowaru(object fo, object uid)
            {
                var obj = GetPozycja();
                return UnifiedValuesHelper.Get(fo ?? obj, "IdTowaru");
            }
        }

        /// <summary>
        /// Bundles the position with the pricing mode, so the customer-price callback knows which
        /// price field to write.
        /// </summary>
        private sealed class CenaKontrahentaParams
        {
            public magPozycjaDokumentuMagazynowego poz;
            public SposobLiczeniaCenEnum sposobliczenia;
        }

        /// <summary>
        /// Receives the customer-specific price result. The currency id and rate of a found price
        /// are kept in idWalutyCeny and kursCeny for the caller to read after the callback.
        /// </summary>
        private sealed class CenaKontrahentaContext
        {
            public CenaKontrahentaParams parametry;
            public int? idWalutyCeny;
            public decimal kursCeny;

            public void UstawCeneKontrahenta(object o, AsyncArgs e)
            {
                var cenaWynik = e.Argument as CenaIndywidualnaWynik;
                if (cenaWynik.CzyZnalezionoCene)
                {
                    // The found price is scaled by the position's Przelicznik; for example, 2.50
                    // with Przelicznik 12 gives 30. Only the net or the gross field is written,
                    // depending on the mode.
                    if (parametry.sposobliczenia == SposobLiczeniaCenEnum.CenyNetto)
                    {
                        parametry.poz.CenaNetto = cenaWynik.CenaNetto * parametry.poz.Przelicznik;
                    }
                    else
                    {
                        parametry.poz.CenaBrutto = cenaWynik.CenaBrutto * parametry.poz.Przelicznik;
                    }

                    idWalutyCeny = cenaWynik.IdWaluty;
                    kursCeny = cenaWynik.KursWaluty;
                }
                // The discount is applied independently of whether a price was found.
                if (cenaWynik.CzyZnalezionoRabat)
                {
                    parametry.poz.Rabat = cenaWynik.Rabat;
                }
            }
        }

        /// <summary>
        /// Passes a loaded location to the setter supplied by the caller. On a data-portal error
        /// the error is shown and the setter is not called.
        /// </summary>
        private sealed class LokalizacjaContext
        {
            public Action<magLokalizacja> setLokalizacja;

            public void UstawLokalizacje(object o2, DataPortalResult<magLokalizacja> e2)
            {
                if (e2.WhenErrorThenShow()) return;
                setLokalizacja(e2.Object);
            }
        }

        private sealed class LokalizacjaDocelowaContext
        {
            public LokalizacjaDocelowaMMPobierzMagazynyQuery settings;
            public magDokumentMagazynowyEditorPresenter presenter;

            /// <summary>
            /// Runs before the target-location query. It fills the query's OproczIdLokalizacji
            /// filter with the current document's location, which must have a value because .Value
            /// is read.
            /// </summary>
            public void WykluczLokalizacjeDokumentu(object o, CancelEventArgs e)
            {
                var dok = presenter._view.BindingSource.Current as magDokumentMagazynowy;
                settings.OproczIdLokalizacji.SetValuesAndUse(new object[] { dok.IdLokalizacji.Value });
            }
        }

        /// <summary>
        /// Follows the same pattern as LokalizacjaContext, but for the result of the
        /// target-location lookup.
        /// </summary>
        private sealed class LokalizacjaDocelowaWynikContext
        {
            public Action<magLokalizacja> setLokalizacja;

            public void UstawLokalizacje(object o2, DataPortalResult<magLokalizacja> e2)
            {
                if (e2.WhenErrorThenShow()) return;
                setLokalizacja(e2.Object);
            }
        }

        private sealed class KontrahentContext
        {
            public magDokumentMagazynowy dok;
            public magDokumentMagazynowyEditorPresenter presenter;

            /// <summary>
            /// The UI is unfrozen first, so it is released even when loading the customer fails.
            /// </summary>
            public void UstawKontrahenta(object o2, DataPortalResult<konKontrahent> e2)
            {
                SELTENIX.ERP.Mag.Client.Cops.Ui.UnFreeze();
                if (e2.WhenErrorThenShow()) return;
                dok.konKontrahent = e2.Object;
                // On error the message is shown and the steps below are skipped.
                if (!string.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
                {
                    // A non-empty customer message is shown before the document's price-type
                    // fields are updated.
                    SELTENIX.Core.Client.Interfaces.ObjectExtensions.ShowIt(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument());
                }
                // When the customer has a price type, its name is copied to the document and used
                // to build the default-price label text.
                if (dok.konKontrahent.towTypCeny != null)
                {
                    dok.NazwaTypuCeny = dok.konKontrahent.towTypCeny.Nazwa;
                    dok.DomyslnaCenaLookup = "Domyślna cena: " + dok.NazwaTypuCeny;
                }
                // UstawcmdWybierzDM runs only after the customer is assigned. The responsible
                // person is then set from the customer through the trade-document presenter's
                // helper.
                presenter.UstawcmdWybierzDM();
                hanDokumentHandlowyEditorPresenter.UstawOpiekuna(dok, dok.konKontrahent);
            }
        }

        /// <summary>
        /// Shared state of one file import: the task id, the presenter, and the command context
        /// that each result path finishes.
        /// </summary>
        private sealed class SynchronizacjaContext
        {
            public Guid idZadania;
            public magDokumentMagazynowyEditorPresenter presenter;
            public CommandExecutionContext cec;
        }

        private sealed class SynchronizacjaPlikuContext
        {
            public SynchronizacjaContext synchronizacja;
            public XmlDocument dok;

            /// <summary>
            /// The task record is deleted first, without waiting, whatever the result. Then one of
            /// three paths runs. An error finishes the command with that error. A non-empty
            /// SyncObiektList counts as a conflict. No conflicts finishes the command and inserts
            /// the positions from the file.
            /// </summary>
            public void SynchronizacjaZakonczona(object o, DataPortalResult<SynchronizacjaKartotekZPlikuCommand> e)
            {
                var u = new sysZadanie.UsunZadanCommand(new[] { synchronizacja.idZadania });
                DataPortal.BeginExecute(u, (ou, eu) => { });

                if (e.Error != null)
                {
                    synchronizacja.cec.Finished(e);
                }
                else if (e.Object.SyncObiektList.Count > 0)
                {
                    // In developer mode a modal conflict form shows the command result. The form's
                    // completion handler finishes the command, and positions are inserted only
                    // when the user runs Potwierdz.
                    if (SELTENIX.ERP.Mag.Client.Cops.Core.IsDeveloperMode)
                    {
                        var fragment = e.Object;
                        var fs = new FormScope(synchronizacja.presenter.Scope, "SynchronizacjaKonflikt");
                        fs.Elements["DS"] = fragment;
                        fs.UiTarget = ModalTarget.Main;
                        fs.AddCommandHandler(ExecutionStage.Middle, "Potwierdz", PotwierdzKonflikt);
                        fs.BeginRun(synchronizacja.cec.FinishedAsyncHandler);
                    }
                    else
                    {
                        // Outside developer mode the command is finished and an info message is
                        // shown. Nothing from the file is inserted.
                        synchronizacja.cec.Finished();
                        new MsgBox
                        {
                            BoxType = MsgBoxType.Info,
                            MessageText = hanDokumentHandlowyEditorPresenter.lkPozycjeDokumentuZInnejBazyFunkcjaDeweloperska.Localize()
                        }.Show();
                    }
                }
                else
                {
                    // The command is finished before the insertion starts, with the same task id
                    // and XML document.
                    synchronizacja.cec.Finished();
                    synchronizacja.presenter.WstawPozycjeZPliku(synchronizacja.idZadania, dok);
                }
            }

            /// <summary>
            /// Handles the conflict form's Potwierdz command. It inserts using the same task id and
            /// XML as the no-conflict path.
            /// </summary>
            public void PotwierdzKonflikt(object ox, EventArgs ex)
            {
                synchronizacja.presenter.WstawPozycjeZPliku(synchronizacja.idZadania, dok);
            }
        }

        /// <summary>
        /// Carries the task-deletion command, the presenter and the task id through the
        /// insert-from-file flow. Its nested context handles the result.
        /// </summary>
        private sealed class WstawPozycjeContext
        {
            public sysZadanie.UsunZadanCommand u;
            public magDokumentMagazynowyEditorPresenter presenter;
            public Guid idZadania;

            internal sealed class PobierzPozycjeContext
            {
                public WstawPozycjeContext wstawPozycje;
                public List<object> list;
                public DataPortalResult<PobierzPozycjeZPlikuCommand> ep;

                /// <summary>
                /// A result key below list.Count means fewer items were added than requested, so a
                /// warning is shown after a 500 ms delay. Errors are shown instead. In every case
                /// the skipped-stock message and the summaries are then refreshed.
                /// </summary>
                public void PozycjeDodane(object ol, AsyncArgs<int> el)
                {
                    if (el != null && el.Error == null && el.Key < list.Count)
                    {
                        SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(500, () =>
                        {
                            new MsgBox
                            {
                                LocalizationKey = WybierzTowaryUslugi.lkNiektoreTowaryNieZostawloDodane,
                                BoxType = MsgBoxType.Warning
                            }.Show();
                        });
                    }
                    else if (el != null && el.Error != null)
                    {
                        SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(el.Error);
                    }

                    var presenter = wstawPozycje.presenter;
                    // When the file command reports skipped rows, the message named
                    // BrakTowaruNaStanie is removed and an unnamed message about positions skipped
                    // for lack of stock is added.
                    if (ep.Object.Pominiete)
                    {
                        presenter.Scope.Messages.Remove("BrakTowaruNaStanie");
                        presenter.Scope.Messages.Add(new GinaMessage
                        {
                            Name = "",
                            Message = magDokumentMagazynowyEditorPresenter.lkNiekrotePozycjeZostalyPominieteBrakNaStanie.Localize()
                        });
                    }
                    // The position count is taken from the collection and the summaries are
                    // recalculated, even after an error.
                    presenter.DokumentMagazynowyCurrent.IloscPozycjiDokumentu = presenter.DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.Count;
                    presenter.DokumentMagazynowyCurrent.PrzeliczPodsumowania();
                }
            }
        }

        /// <summary>
        /// Links an insert scope to its command. ZakonczWstawianie finishes the command with the
        /// scope's result, and UstawBiezacaPozycje makes the inserted object the view's current
        /// position.
        /// </summary>
        private sealed class InsertContext
        {
            public InsertScope insertScope;
            public magDokumentMagazynowyEditorPresenter presenter;
            public CommandExecutionContext cec;

            public void ZakonczWstawianie(object o, AsyncArgs e)
            {
                cec.Finished(e);
            }

            public void UstawBiezacaPozycje(object o, EventArgs e)
            {
                presenter._view.Pozycje.SetCurrent((magPozycjaDokumentuMagazynowego)insertScope.ObjectToEdit);
            }
        }

        /// <summary>
        /// Edits a position through a clone. The clone is bound to the current document and marked
        /// clean, so only changes made in the modal editor count. The original is passed to the
        /// editor as PozycjaOryginalna.
        /// </summary>
        private sealed class EdycjaPozycjiContext
        {
            public magPozycjaDokumentuMagazynowego poz;
            public Action continued;
            public magDokumentMagazynowyEditorPresenter presenter;
            public CommandExecutionContext cec;
            public bool wybierzPartie;

            public void EdytujKopie()
            {
                magPozycjaDokumentuMagazynowego clone = poz.Clone();
                clone.DokumentMagazynowy = presenter.DokumentMagazynowyCurrent;
                clone.MarkClean();
                // Only for a new clone are its batch specifications also marked clean; a null
                // collection is skipped.
                if (clone.IsNew)
                {
                    if (clone.magSpecyfikacjaPartiiDokumentus != null)
                    {
                        foreach (magSpecyfikacjaPartiiDokumentu specyfikacjaPartiiDokumentu in clone.magSpecyfikacjaPartiiDokumentus)
                        {
                            specyfikacjaPartiiDokumentu.MarkClean();
                        }
                    }
                }
                var dataScope = new UpdateScope(presenter.Scope) { ScopedType = typeof(magPozycjaDokumentuMagazynowego) };
                dataScope.ObjectToEdit = clone;
                dataScope.Elements["PozycjaOryginalna"] = poz;
                dataScope.UiTarget = ModalTarget.Main;
                // The WybierzPartie element is added only when requested, so the editor sees it
                // only in that case.
                if (wybierzPartie) dataScope.Elements["WybierzPartie"] = true;
                // cec may be null; the editor's completion is then ignored.
                dataScope.BeginRun((o, e) => { if (cec != null) cec.Finished(e); });
            }

            /// <summary>
            /// On an error, this finishes the command with the error, or shows the error when there
            /// is no command. On success, batches are loaded into the position without marking it
            /// dirty. CzyWyszczegolnicPartie becomes true when any batch exists, and the position
            /// is validated in that case before continued runs. continued must therefore be set
            /// beforehand.
            /// </summary>
            public void PartieWczytane(object o, DataPortalResult<magSpecyfikacjaPartiiDokumentus> e)
            {
                if (e.Error != null)
                {
                    if (cec != null) cec.Finished(e.Error);
                    else SELTENIX.Core.Client.Interfaces.ObjectExtensions.ShowIt(e);
                }
                else
                {
                    magPozycjaDokumentuMagazynowego.magSpecyfikacjaPartiiDokumentusProperty.Load((IPropertyLoader)poz, e.Object);
                    magPozycjaDokumentuMagazynowego.CzyWyszczegolnicPartieProperty.Load((IPropertyLoader)poz, poz.magSpecyfikacjaPartiiDokumentus.Count > 0);
                    if (poz.CzyWyszczegolnicPartie) poz.Validate();
                    continued();
                }
            }

            public void ZakonczEdycje(object o, AsyncArgs e)
            {
                if (cec != null)
                {
                    cec.Finished(e);
                }
            }
        }

        /// <summary>
        /// Adapts an asynchronous completion into finishing the command with its result.
        /// </summary>
        private sealed class CommandContext
        {
            public CommandExecutionContext cec;

            public void Zakoncz(object o, AsyncArgs e)
            {
                cec.Finished(e);
            }
        }

        private sealed class WyborPartiiContext
        {
            public SelectScope selectScope;
            public magDokumentMagazynowyEditorPresenter presenter;

            /// <summary>
            /// Rebuilds presenter.pozycjedict with keys made of the product id and the price at two
            /// decimals in invariant culture. For example, product 15 at 12.5 gives "15-12.50". The
            /// price is net or gross by pricing mode, and a missing price counts as 0. Only new
            /// positions are added, and the first position for a key wins.
            /// </summary>
            public void PartieWybrane(object o, EventArgs e)
            {
                var wybranePartie = new WybranePartieContext();
                wybranePartie.wyborPartii = this;
                presenter.pozycjedict = new Dictionary<string, magPozycjaDokumentuMagazynowego>();
                foreach (magPozycjaDokumentuMagazynowego poz in presenter.DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos)
                {
                    decimal cena;
                    if (presenter.DokumentMagazynowyCurrent.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.CenyNetto)
                        cena = poz.CenaNetto ?? 0;
                    else
                        cena = poz.CenaBrutto ?? 0;
                    string klucz = string.Format("{0}-{1}", poz.IdTowaru, cena.ToString("0.00", CultureInfo.InvariantCulture));
                    if (!presenter.pozycjedict.ContainsKey(klucz) && poz.IsNew)
                        presenter.pozycjedict.Add(klucz, poz);
                }
                // The mode comes from the Handel.LiczbaWybieranychPartiiDoDokumentu setting. In
                // mode 2 the quantities of the selected batches are summed; for example, batches
                // of 3 and 4.5 give 7.5.
                wybranePartie.tryb = (int)SELTENIX.Core.Interfaces.Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"];
                presenter.IloscPartiiDorealizacji = 0;
                wybranePartie.list = new List<object>();
                foreach (object obj in selectScope.DataSet.ObjectsInFocus.Objects)
                {
                    PropertyAccessor accessor = obj.GetPropertyValueAccessor();
                    wybranePartie.list.Add(accessor);
                    if (wybranePartie.tryb == 2)
                    {
                        presenter.IloscPartiiDorealizacji += (decimal)accessor["Ilosc"];
                    }
                }
                // The realised-batch counter is reset before each new selection.
                presenter.IloscPartiiRealizowanych = 0;
                // The Close handler is added only when at least one object is selected, so an
                // empty selection adds nothing.
                if (wybranePartie.list.Count > 0)
                {
                    selectScope.AddCommandHandler(ExecutionStage.Middle, "Close", wybranePartie.ZamknijWybor);
                }
            }

            internal sealed class WybranePartieContext
            {
                public WyborPartiiContext wyborPartii;
                public int tryb;
                public List<object> list;

                /// <summary>
                /// Modes 2 and 3 ask for a quantity first. Mode 2 prefills the summed quantity and
                /// mode 3 prefills 1. Any other mode adds the batches immediately.
                /// </summary>
                public void ZamknijWybor(object o2, EventArgs e2)
                {
                    if (tryb == 2 || tryb == 3)
                    {
                        var iloscPartii = new IloscPartiiContext();
                        iloscPartii.wybranePartie = this;
                        iloscPartii.wyborPartii = wyborPartii;
                        iloscPartii.iloscWybierz = new magPozycjaDokumentuMagazynowegoEditorPresenter.IloscWWariancie();
                        if (tryb == 2) iloscPartii.iloscWybierz.Ilosc = wyborPartii.presenter.IloscPartiiDorealizacji;
                        else iloscPartii.iloscWybierz.Ilosc = 1;
                        // The completion callback is empty. The work continues in PokazIlosc,
                        // which receives the view scope being shown.
                        SELTENIX.Core.Client.Interfaces.ObjectExtensions.BeginShowEx(iloscPartii.iloscWybierz, "WpiszIlosc", (of, ef) => { }, iloscPartii.PokazIlosc);
                    }
                    else
                    {
                        wyborPartii.presenter.DodajPartie(list);
                    }
                }

                internal sealed class IloscPartiiContext
                {
                    public WybranePartieContext wybranePartie;
                    public WyborPartiiContext wyborPartii;
                    public magPozycjaDokumentuMagazynowegoEditorPresenter.IloscWWariancie iloscWybierz;

                    /// <summary>
                    /// Adds a Zatwierdz command and a Close handler to the quantity view. Both
                    /// share one ZatwierdzIloscContext, so the Close handler can tell confirmation
                    /// from cancellation through zatwierz.
                    /// </summary>
                    public void PokazIlosc(ViewScope vs)
                    {
                        var zatwierdzIlosc = new ZatwierdzIloscContext();
                        zatwierdzIlosc.iloscPartii = this;
                        zatwierdzIlosc.wybranePartie = wybranePartie;
                        zatwierdzIlosc.wyborPartii = wyborPartii;
                        zatwierdzIlosc.vs = vs;
                        zatwierdzIlosc.zatwierz = false;
                        vs.InputCommands.Add(new CommandObject
                        {
                            Name = "Zatwierdz",
                            Attribute = new GinaCommandAttribute(),
                            InvokedAction = zatwierdzIlosc.Zatwierdz
                        });
                        vs.AddCommandHandler(ExecutionStage.Middle, "Close", zatwierdzIlosc.Zamknij);
                    }

                    internal sealed class ZatwierdzIloscContext
                    {
                        public IloscPartiiContext iloscPartii;
                        public WybranePartieContext wybranePartie;
                        public WyborPartiiContext wyborPartii;
                        public bool zatwierz;
                        public ViewScope vs;

                        /// <summary>
                        /// Stores the entered quantity on the presenter, then runs Close, which
                        /// calls Zamknij. The flag is set before Close runs, so that closing adds
                        /// the batches.
                        /// </summary>
                        public void Zatwierdz(CommandExecutionContext wiz)
                        {
                            wiz.Completed();
                            zatwierz = true;
                            wyborPartii.presenter.IloscPartiiDorealizacji = iloscPartii.iloscWybierz.Ilosc;
                            vs.Commands["Close"].Execute();
                        }

                        /// <summary>
                        /// Closing without confirming adds nothing; confirming adds the batch list
                        /// selected earlier.
                        /// </summary>
                        public void Zamknij(object vo, EventArgs ve)
                        {
                            if (zatwierz) wyborPartii.presenter.DodajPartie(wybranePartie.list);
                        }
                    }
                }
            }
        }

        private sealed partial class DodajPartieContext
        {
            /// <summary>
            /// Carries the presenter and the selected batch accessors for adding batches.
            /// </summary>
            public magDokumentMagazynowyEditorPresenter presenter;
            public List<object> list;
        }
    }
}
