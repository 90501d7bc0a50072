/*
 * Adds positions to the current trade document and fills in its exchange rates from selector
 * forms; it also supplies the filters used by the cash register lookups. Positions come from two
 * sources: a data portal command result, which is turned into rows numbered after the existing
 * ones, and batches picked in a selection scope. Both pass through
 * WybierzTowaryUslugi.DodajPozycje, and the document totals are recalculated when that call
 * reports back. Batch handling keeps its working quantities in the IloscPartiiDorealizacji and
 * IloscPartiiRealizowanych fields, so WykorzystajPartieTowaru must set them before DodajPartie
 * reads them. Rate confirmations and the VAT date generator are returned as event handlers that
 * work on DokumentHandlowyCurrent when the form or command fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using System.IO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using System.ComponentModel;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Par.WinForms;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.PDC.BO;
using DevExpress.XtraEditors.Repository;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.PDC.Interfaces;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Sys.BO;
using DevExpress.XtraEditors.DXErrorProvider;


namespace SELTENIX.ERP.Mag.WinForms
{
    internal partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument, IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IPozycjaDokumentuCurrent, IWstawPozycjeZPliku, ISetNazwaFocus, IOpisPozycjiDokumentuProvider
    {
        /// <summary>
        /// Builds the data portal callback for PobierzPozycjeZPlikuCommand and captures the task
        /// id, so the matching sysZadanie task can be removed once the result arrives without
        /// error.
        /// </summary>
        private EventHandler<DataPortalResult<PobierzPozycjeZPlikuCommand>> DodajpozycjePozyskaneZTestera(Guid idZadania)
        {
            return (op, result) =>
            {
                // The UI is unfrozen before the error check, so it is released whether the command
                // succeeded or failed.
                SELTENIX.ERP.Mag.Client.Cops.Ui.UnFreeze();
                if (result.Error != null)
                {
                    SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(result.Error);
                }
                else
                {
                    // The delete is started asynchronously with an empty callback, so its outcome
                    // is not waited for or reported, and adding positions goes ahead at once.
                    var usun = new sysZadanie.UsunZadanCommand(new[] { idZadania });
                    Csla.DataPortal.BeginExecute(usun, (o, eu) => { });

                    // Numbering continues after the rows already on the document. For example,
                    // with 3 existing rows, 2 ready positions and 1 raw item, LP becomes 4, 5 and
                    // 6.
                    var pozycje = DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.Count;
                    List<object> list = new List<object>();
                    // Positions that arrive fully built only get a new LP and are queued; their
                    // other values are kept as the command returned them.
                    foreach (hanPozycjaDokumentuHandlowego temp in result.Object.PozycjeDokumentuHandlowego)
                    {
                        pozycje++;
                        temp.LP = pozycje;
                        list.Add(temp);
                    }
                    foreach (var poz in result.Object.Pozycje)
                    {
                        // Each raw item becomes a new child position whose values are copied one
                        // by one through the property infos. The agreed net and gross prices
                        // become the position prices, and the same Indeks fills both the Indeks
                        // and IndeksTowaru properties.
                        var pozycja = hanPozycjaDokumentuHandlowego.NewChild();
                        hanPozycjaDokumentuHandlowego.IdTowaruProperty.Load(pozycja, poz.IdTowaru);
                        hanPozycjaDokumentuHandlowego.NazwaProperty.Load(pozycja, poz.Nazwa);
                        hanPozycjaDokumentuHandlowego.IdStawkiVatProperty.Load(pozycja, poz.IdStawkiVat.Value);
                        hanPozycjaDokumentuHandlowego.NazwaStawkiVatProperty.Load(pozycja, poz.NazwaStawkiVat);
                        hanPozycjaDokumentuHandlowego.WartoscStawkiVatProperty.Load(pozycja, poz.WartoscStawkiVat);
                        hanPozycjaDokumentuHandlowego.IdJednostkiMiaryProperty.Load(pozycja, poz.IdJednostkiMiary);
                        hanPozycjaDokumentuHandlowego.NazwaJednostkiMiaryProperty.Load(pozycja, poz.NazwaJednostkiMiary);
                        hanPozycjaDokumentuHandlowego.PrzelicznikProperty.Load(pozycja, poz.Przelicznik);
                        hanPozycjaDokumentuHandlowego.RabatProperty.Load(pozycja, poz.Rabat);
                        hanPozycjaDokumentuHandlowego.CenaBruttoProperty.Load(pozycja, poz.CenaBruttoUzgodniona);
                        hanPozycjaDokumentuHandlowego.CenaNettoProperty.Load(pozycja, poz.CenaNettoUzgodniona);
                        hanPozycjaDokumentuHandlowego.IndeksProperty.Load(pozycja, poz.Indeks);
                        hanPozycjaDokumentuHandlowego.IndeksTowaruProperty.Load(pozycja, poz.Indeks);
                        hanPozycjaDokumentuHandlowego.RodzajTowaruProperty.Load(pozycja, poz.RodzajTowaru);
                        hanPozycjaDokumentuHandlowego.SymbolMagazynuProperty.Load(pozycja, poz.SymbolMagazynu);
                        hanPozycjaDokumentuHandlowego.IdLokalizacjiMagazynuProperty.Load(pozycja, poz.IdLokalizacjiMagazynu);
                        hanPozycjaDokumentuHandlowego.IdMetodyWydawaniaTowaruProperty.Load(pozycja, poz.IdMetodyWydawaniaTowaru);
                        hanPozycjaDokumentuHandlowego.CzyPodzielnaProperty.Load(pozycja, poz.CzyPodzielna);
                        hanPozycjaDokumentuHandlowego.IloscProperty.Load(pozycja, poz.Ilosc);
                        hanPozycjaDokumentuHandlowego.IloscWJednostcePodstawowejProperty.Load(pozycja, poz.IloscWJednostcePodstawowej);
                        hanPozycjaDokumentuHandlowego.PrzelicznikProperty.Load(pozycja, poz.Przelicznik);

                        // TowarSimple is only assigned when the item carries one, so a missing
                        // value does not overwrite the new position's default.
                        if (poz.TowarSimple != null) pozycja.TowarSimple = poz.TowarSimple;

                        pozycje++;
                        pozycja.LP = pozycje;
                        list.Add(pozycja);
                    }
                    // Both kinds of positions go in one list so DodajPozycje handles them in one
                    // pass. The callback's Key is compared with the list size to find out whether
                    // every entry was added.
                    WybierzTowaryUslugi.DodajPozycje(list, this, (o, el) =>
                    {
                        // When fewer positions were added than offered (for example Key 4 against
                        // 6 entries), an info box is shown after a 500 ms delay. An error goes to
                        // the exception dialog instead.
                        if (el != null && el.Error == null && el.Key < list.Count)
                        {
                            Core.Interfaces.Sync.SynchronizeDelayed(500, () =>
                            {
                                new MsgBox { LocalizationKey = WybierzTowaryUslugi.lkNiektoreTowaryNieZostawloDodane, BoxType = MsgBoxType.Info }.Show();
                            });
                        }
                        else if (el != null && el.Error != null)
                        {
                            SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(el.Error);

                        }

                        // When the command reports skipped positions, any earlier
                        // "BrakTowaruNaStanie" message is removed first, then the localized notice
                        // about positions skipped for lack of stock is added to the scope
                        // messages.
                        if (result.Object.Pominiete)
                        {
                            Scope.Messages.Remove("BrakTowaruNaStanie");
                            Scope.Messages.Add(new GinaMessage() { Name = "", Message = (lkNiekrotePozycjeZostalyPominieteBrakNaStanie).Localize() });
                        }

                        // This runs on every outcome of the add, so the position count and totals
                        // always reflect what actually ended up in the collection.
                        DokumentHandlowyCurrent.IloscPozycjiDokumentu = DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.Count;
                        DokumentHandlowyCurrent.PrzeliczPodsumowania();
                    });
                }
            };
        }
        /// <summary>
        /// Opens the hanXmlAnalizerSelector selection form. When it closes, the row current at that
        /// moment supplies the rate data used for income calculation.
        /// </summary>
        private void PotwierdzenieDokumentuFinansowegoMps(DevExpress.XtraEditors.DXErrorProvider.ControlErrorInfo obj)
        {
            var selectScope = new SelectScope.FormCreator(Scope, AllPresenters.hanXmlAnalizerSelector)
                {
                    Layout = null,
                    Owner = null
                }.Create()
                .Configure()
                .Start(false, false, true);

            selectScope.ViewEditorForm.Closed += (o, e) =>
                {
                    Core.Interfaces.PropertyAccessor value = selectScope.DataSet.Current.GetPropertyValueAccessor();
                    // The currency's last rate date changes only when the document has a currency
                    // and the selected row has a date.
                    if (DokumentHandlowyCurrent.finWaluta != null && value["Data"] != null)
                        DokumentHandlowyCurrent.finWaluta.DataOstatniegoKursu = (DateTime)value["Data"];

                    DokumentHandlowyCurrent.IdKursu = (long)value["IdKursu"];
                    // A rate from the bank set in Konfig.IdBankuNBP uses the average rate, and any
                    // other bank uses the selling rate; a null rate becomes 0. For example,
                    // IdBanku equal to IdBankuNBP with KursSredni 4.3215 gives 4.3215.
                    if (value["IdBanku"] != null && (long)value["IdBanku"] == Konfig.IdBankuNBP)
                        DokumentHandlowyCurrent.KursDoDochodowego = (decimal?)value["KursSredni"] ?? 0;
                    else
                        DokumentHandlowyCurrent.KursDoDochodowego = (decimal?)value["KursSprzedazy"] ?? 0;
                };
        }

        /// <summary>
        /// Same flow as the income rate confirmation, but the selected row fills IdKursuVAT and
        /// KursDoVAT.
        /// </summary>
        private void PotwierdzenieVATMps(DevExpress.XtraEditors.DXErrorProvider.ControlErrorInfo obj)
        {
            var selectScope = new SelectScope.FormCreator(Scope, AllPresenters.hanXmlAnalizerSelector)
                {
                    Layout = null,
                    Owner = null
                }.Create()
                .Configure()
                .Start(false, false, true);

            selectScope.ViewEditorForm.Closed += (o, e) =>
            {
                Core.Interfaces.PropertyAccessor value = selectScope.DataSet.Current.GetPropertyValueAccessor();
                if (DokumentHandlowyCurrent.finWaluta != null && value["Data"] != null)
                    DokumentHandlowyCurrent.finWaluta.DataOstatniegoKursu = (DateTime)value["Data"];

                DokumentHandlowyCurrent.IdKursuVAT = (long)value["IdKursu"];
                // The average rate is taken for the bank in Konfig.IdBankuNBP and the selling rate
                // otherwise, with null stored as 0.
                if (value["IdBanku"] != null && (long)value["IdBanku"] == Konfig.IdBankuNBP)
                    DokumentHandlowyCurrent.KursDoVAT = (decimal?)value["KursSredni"] ?? 0;
                else
                    DokumentHandlowyCurrent.KursDoVAT = (decimal?)value["KursSprzedazy"] ?? 0;
            };
        }

        /// <summary>
        /// Opens the same selector, and once it is shown, fixes the "Waluty" parameter to the given
        /// currency so the list is limited to it.
        /// </summary>
        private void PotwierdzenieWalutyMps(ControlErrorInfo obj, int idWaluty, string symbolWaluty)
        {
            var selectScope = new SelectScope.FormCreator(Scope, AllPresenters.hanXmlAnalizerSelector)
            {
                Layout = null,
                Owner = null
            }.Create()
            .Configure()
            .Start(false, false, true);

            // This is wired to Shown and not done right after Start, because the parameter is set
            // through the form's presenter.
            selectScope.ViewEditorForm.Shown += (o, e) =>
            {
                var pu = selectScope.Presenter as IParamsUser;
                var p = pu.GetParamOperator("Waluty");
                if (p != null)
                {
                    p.Value = idWaluty;
                    p.ValueString = symbolWaluty;
                    p.UseValue = true;
                    // DisableUserModify stops the user from changing the currency filter the
                    // caller chose. The parameter view is refreshed even when no "Waluty"
                    // parameter was found.
                    p.DisableUserModify = true;
                }
                pu.RefreshParamsView();
            };
        }

        /// <summary>
        /// Builds the continuation used after a position has been validated, and reports the
        /// outcome to the caller's handler as a bool result.
        /// </summary>
        private AsyncHandler PoWalidacjiPozycji(hanPozycjaDokumentuHandlowego poz, AsyncHandler<bool> handler)
        {
            return (o, e) =>
            {
                if (e != null && e.Error != null)
                {
                    // On error, the position is taken off the document before the error is passed
                    // on, so a position that failed validation does not remain on the document.
                    DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.Remove(poz);
                    handler(this, new AsyncArgs<bool>() { Error = e.Error });
                }
                else
                {
                    // On success, the cost comes from the edited copy (PozycjaEdytowana), the
                    // position is revalidated, and it is remembered in ostatniapozycja before the
                    // handler gets true.
                    poz.Koszt = poz.PozycjaEdytowana.Koszt;
                    poz.Validate();
                    ostatniapozycja = poz;
                    handler(this, new AsyncArgs<bool>() { Key = true });
                }
            };
        }

        /// <summary>
        /// Returns a handler that rebuilds the lookup's SQL filter each time it fires, so the
        /// filter follows the document's current sales location and not the one it had when the
        /// handler was created.
        /// </summary>
        private static CancelEventHandler KasaTypu1QueryHandler(AutoCompleteRepositoryItem autoCompleteRepositoryItem, Func<hanDokumentHandlowy> GetCurrent)
        {
            return (o, e) =>
            {
                var dokument = GetCurrent();
                var engine = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                var maker = engine.QueryStringMaker as SqlQueryStringMaker;
                var query = new hanDokumentFinansowyEditorPresenter.KasaInnaQuery();
                // Registers of type 1 are listed. When the document has a sales location, only
                // registers with no location or that location remain; for example, location 5
                // gives "k.IdTypuKasy=1 and (k.IdLokalizacjiHandlowej is null or
                // k.IdLokalizacjiHandlowej=5)".
                if (dokument != null && dokument.IdLokalizacjiSprzedazy.HasValue)
                    query.StaticWhere = string.Format("k.IdTypuKasy=1 and (k.IdLokalizacjiHandlowej is null or k.IdLokalizacjiHandlowej={0})", dokument.IdLokalizacjiSprzedazy.Value);
                else
                    query.StaticWhere = "k.IdTypuKasy=1";
                maker.Settings = query;
            };
        }

        private static CancelEventHandler KasaTypu2QueryHandler(AutoCompleteRepositoryItem autoCompleteRepositoryItem, Func<hanDokumentHandlowy> GetCurrent)
        {
            return (o, e) =>
            {
                var dokument = GetCurrent();
                var engine = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                var maker = engine.QueryStringMaker as SqlQueryStringMaker;
                var query = new hanDokumentFinansowyEditorPresenter.KasaInnaQuery();
                // Same filter as the type 1 handler, for registers of type 2.
                if (dokument != null && dokument.IdLokalizacjiSprzedazy.HasValue)
                    query.StaticWhere = string.Format("k.IdTypuKasy=2 and (k.IdLokalizacjiHandlowej is null or k.IdLokalizacjiHandlowej={0})", dokument.IdLokalizacjiSprzedazy.Value);
                else
                    query.StaticWhere = "k.IdTypuKasy=2";
                maker.Settings = query;
            };
        }

        private static CancelEventHandler KasaRachunekBankowyQueryHandler(AutoCompleteRepositoryItem autoCompleteRepositoryItem, Func<hanDokumentHandlowy> GetCurrent)
        {
            return (o, e) =>
            {
                var dokument = GetCurrent();
                var engine = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                var maker = engine.QueryStringMaker as SqlQueryStringMaker;
                // Uses KasaJakoRachunekBankowyQuery for registers of type 3, which act as bank
                // accounts.
                var query = new hanDokumentFinansowyEditorPresenter.KasaJakoRachunekBankowyQuery();
                // The filter is only assigned when a sales location exists; with none, StaticWhere
                // is left as the new query object holds it.
                if (dokument != null && dokument.IdLokalizacjiSprzedazy.HasValue)
                    query.StaticWhere = string.Format("k.IdTypuKasy=3 and (k.IdLokalizacjiHandlowej is null or k.IdLokalizacjiHandlowej={0})", dokument.IdLokalizacjiSprzedazy.Value);
                maker.Settings = query;
            };
        }

        /// <summary>
        /// Maps a warehouse location, item and price key to the first new, non-service position of
        /// the document. It is rebuilt every time the batch handler runs.
        /// </summary>
        private Dictionary<string, hanPozycjaDokumentuHandlowego> pozycjedict;

        /// <summary>
        /// Returns the handler that turns the batches picked in the selection scope into document
        /// positions. How quantities are handled depends on the
        /// "Handel.LiczbaWybieranychPartiiDoDokumentu" setting.
        /// </summary>
        private EventHandler WykorzystajPartieTowaru(SelectScope selectScope)
        {
            return (sender, e) =>
            {
                pozycjedict = new Dictionary<string, hanPozycjaDokumentuHandlowego>();

                foreach (var poz in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
                {
                    if (poz.RodzajTowaru == (byte)RodzajTowaruEnum.Usługa)
                        continue;

                    decimal cena = 0;

                    // The price part of the key follows the document's pricing mode: the net price
                    // in net mode and the gross price otherwise, with missing prices counted as 0.
                    if (DokumentHandlowyCurrent.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.CenaNetto)
                    {
                        cena = poz.CenaNetto ?? 0;
                    }
                    else
                    {
                        cena = poz.CenaBrutto ?? 0;
                    }
                    // For example, location 7, item 120 and price 12.5 give "7-120-12.50". The
                    // invariant culture keeps a dot as the decimal separator whatever the user's
                    // locale is.
                    var key = string.Format("{0}-{1}-{2}", poz.IdLokalizacjiMagazynu.Value, poz.IdTowaru.Value, cena.ToString("0.00", CultureInfo.InvariantCulture));
                    // Only the first new position for each key is stored; positions that were
                    // already saved are left out.
                    if (pozycjedict.ContainsKey(key) || !poz.IsNew) continue;
                    pozycjedict.Add(key, poz);
                }

                int Tryb = (Int32)Core.Interfaces.Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"];

                IloscPartiiDorealizacji = 0;
                var list = new List<Object>();
                int j = 0;
                foreach (var obj in selectScope.DataSet.ObjectsInFocus.Objects)
                {
                    j++;

                    PropertyAccessor value = obj.GetPropertyValueAccessor();
                    list.Add(value);

                    // In mode 2 the quantities of all picked batches are added up to give the
                    // default quantity offered in the prompt.
                    if (Tryb == 2)
                    {
                        IloscPartiiDorealizacji = IloscPartiiDorealizacji + (decimal)value["Ilosc"];
                    }
                }

                IloscPartiiRealizowanych = 0;

                // With no batches picked, no Close handler is attached and nothing is added.
                if (list.Count > 0)
                {
                    selectScope.AddCommandHandler(ExecutionStage.CommandExecution, "Close", (o2, e2) =>
                    {
                        // Modes 2 and 3 ask for a quantity first. It starts at the batch total in
                        // mode 2 and at 1 in mode 3; other modes add the batches right away.
                        if (Tryb == 2 || Tryb == 3)
                        {
                            var iloscWybierz = new magPozycjaDokumentuMagazynowegoEditorPresenter.IloscWWariancie();

                            if (Tryb == 2)
                                iloscWybierz.Ilosc = IloscPartiiDorealizacji;
                            else
                                iloscWybierz.Ilosc = 1;

                            iloscWybierz.BeginShowEx("WpiszIlosc", (of, ef) => { }, vs =>
                            {
                                bool zatwierz = false;

                                // Zatwierdz sets the confirmation flag and stores the entered
                                // quantity before it runs Close, so the Close handler below sees
                                // both.
                                vs.InputCommands.Add(new CommandObject() { Name = "Zatwierdz", Attribute = new GinaCommandAttribute(), InvokedAction = (wiz) => { wiz.Completed(); zatwierz = true; IloscPartiiDorealizacji = iloscWybierz.Ilosc; vs.Commands["Close"].Execute(); } });

                                vs.AddCommandHandler(ExecutionStage.CommandExecution, "Close", (vo, ve) =>
                                {
                                    // Closing the prompt any other way leaves the flag false, and
                                    // no batches are added.
                                    if (zatwierz)
                                        DodajPartie(list);
                                });


                            });
                        }
                        else
                        {
                            DodajPartie(list);
                        }
                    });

                }
            };
        }

        /// <summary>
        /// Adds the given batch rows to the document and then checks the result against the
        /// quantity asked for, using the mode from configuration.
        /// </summary>
        private void DodajPartie(List<Object> list)
        {
            WybierzTowaryUslugi.DodajPozycje(list, this, (o, el) =>
            {
                if (el != null && el.Error == null)
                {
                    // The mode is read again here because this method does not receive it from the
                    // caller.
                    int Tryb = (Int32)Core.Interfaces.Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"];

                    // In modes below 2, a shortfall only shows the delayed "not all items added"
                    // message.
                    if (Tryb < 2)
                    {
                        if (el.Key < list.Count)
                        {
                            Core.Interfaces.Sync.SynchronizeDelayed(500, () =>
                                {
                                    new MsgBox { LocalizationKey = WybierzTowaryUslugi.lkNiektoreTowaryNieZostawloDodane, BoxType = MsgBoxType.Info }.Show();
                                });
                        }
                    }
                    else
                    {
                        if (Tryb == 3)
                        {
                            // In mode 3 the entered quantity applies to each batch, so the target
                            // is multiplied by the number of rows; for example, 4 per batch and 3
                            // batches gives 12.
                            IloscPartiiDorealizacji = IloscPartiiDorealizacji * list.Count;
                        }
                        else
                        {
                            // In mode 2 the current value of IloscPartiiRealizowanych is added to
                            // the target.
                            IloscPartiiDorealizacji = IloscPartiiDorealizacji + IloscPartiiRealizowanych;
                        }

                        // When the quantity realized is below the target, a warning shows both
                        // values with three decimals.
                        if (IloscPartiiRealizowanych < IloscPartiiDorealizacji)
                            magPozycjaDokumentuMagazynowegoEditorPresenter.lpIloscDostepnaJestMniejNizIloscZadana.Localize(IloscPartiiRealizowanych.ToString("n3"), IloscPartiiDorealizacji.ToString("n3")).ShowIt();
                    }

                }
                else if (el != null && el.Error != null)
                {
                    SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(el.Error);

                }

                // Totals are recalculated after every outcome, including errors.
                DokumentHandlowyCurrent.PrzeliczPodsumowania();
            });

        }

        /// <summary>
        /// Returns a handler that copies a VAT date template onto every position selected in the
        /// view.
        /// </summary>
        private EventHandler GenerujDatyVat(hanPozycjaDokumentuHandlowegoDataVAT dv)
        {
            return (o, e) =>
            {
                foreach (hanPozycjaDokumentuHandlowego pozycja in _view.PobierzZaznaczone())
                {
                    // A position without a VAT date gets its own clone of the template. One that
                    // has a VAT date is refilled from the template with Fetch_Generated, and its
                    // existing object is kept.
                    if (pozycja.DataVAT == null)
                        pozycja.DataVAT = dv.Clone();
                    else
                        pozycja.DataVAT.Fetch_Generated(dv);

                    // The position is marked dirty by hand so the new VAT date counts as a change
                    // of the position itself.
                    if (!pozycja.IsDirty)
                        pozycja.MarkDirty();
                }
            };
        }
    }
}
