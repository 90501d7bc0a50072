/*
 * Wires the autocomplete lookups and the line commands of the warehouse document editor to the
 * current document (DokumentMagazynowyCurrent) and its selected line. Each Init method applies a
 * shared lookup configuration, then adds OnGetUid and OnApplyData handlers that copy the chosen
 * object's fields onto the document or line. When a lookup hands back only a query row, the full
 * business object is loaded asynchronously and applied in the load callback, so fields change
 * later than the selection. The commands receive a CommandExecutionContext and finish it on each
 * path they handle. Bulk line changes switch off list-change events on
 * magPozycjaDokumentuMagazynowegos, turn them back on and then recalculate the summaries, with
 * Ui.Freeze and Ui.UnFreeze around file imports.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.Client.Editors;
using System.Linq;
using SELTENIX.Core.Client.UiTargets;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;
using DevExpress.XtraGrid.Columns;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.Core.Client.Business;
using System.Data;
using DevExpress.XtraNavBar;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using DevExpress.XtraBars;
using System.Xml;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal partial class magDokumentMagazynowyEditorPresenter : IDataCollInsertDocument, IOpisPozycjiDokumentuProvider, IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IWstawPozycjeZPliku, ISetNazwaFocus
    {

        /// <summary>
        /// Configures the source-location lookup of the document header.
        /// </summary>
        internal void InitLookupLokalizacja(AutoCompleteRepositoryItem properties)
        {
            // For the OperatorBufor application in its Govany2 variant the item is left exactly as
            // passed in, with no configuration and no handlers.
            if (VersionInfo.Application == ApplicationEnum.OperatorBufor && VersionInfo.ApplicationVariant == AppVariantEnum.Govany2)
                return;
            magLokalizacjaLookupConfiguration.PobierzMagazynyConfiguration(properties);
            // A found object supplies its own IdLokalizacji; with no object, the document's stored
            // value is used, so the editor can show the location already on the document.
            properties.BusinessBindingOperator.OnGetUid = delegate(Object fo, Object uid)
            {
                if (fo != null) return fo.Get("IdLokalizacji");
                return DokumentMagazynowyCurrent.IdLokalizacji;
            };
            properties.BusinessBindingOperator.OnApplyData += delegate(Object ed, ApplyDataArgs e)
            {
                // Selections that arrive after the editor scope is gone or disposing are ignored,
                // so a closing editor never writes to the document.
                if (Scope == null || Scope.IsDisposing) return;
                if (e.FoundObject == null)
                {
                    // Clearing resets only the id and the name; SymbolMagazynu and
                    // MiejsceWystawienia keep their previous values.
                    DokumentMagazynowyCurrent.IdLokalizacji = null;
                    DokumentMagazynowyCurrent.NazwaLokalizacji = "";
                }
                else
                {
                    EventHandler<DataPortalResult<magLokalizacja>> callback = null;
                    // Applies a loaded location: id, name and warehouse symbol, and clears
                    // _WybierzZamowienia; MiejsceWystawienia changes only when the location has an
                    // address, otherwise the old place stays.
                    Action<magLokalizacja> setLokalizacja = (ml) =>
                        {
                            DokumentMagazynowyCurrent.IdLokalizacji = ml.IdLokalizacji;
                            DokumentMagazynowyCurrent.NazwaLokalizacji = ml.Nazwa;
                            DokumentMagazynowyCurrent.SymbolMagazynu = ml.Symbol;
                            _WybierzZamowienia = null;
                            if (ml.wspAdres != null)
                                DokumentMagazynowyCurrent.MiejsceWystawienia = ml.wspAdres.Miejscowosc;
                        };
                    // A full magLokalizacja is applied at once; any other found object is treated
                    // as a query row, and the document changes only when BeginGet returns.
                    if (e.FoundObject is magLokalizacja)
                    {
                        setLokalizacja((magLokalizacja)e.FoundObject);
                    }
                    else
                    {
                        // The cast needs the row's IdLokalizacji to be a boxed Int64; a null or
                        // any other type throws here.
                        var idLokalizacji = (Int64)e.FoundObject.Get("IdLokalizacji");
                        if (callback == null)
                            callback = (o, args) =>
                            {
                                setLokalizacja(args.Object);
                            };
                        magLokalizacja.BeginGet(idLokalizacji, callback);
                    }
                }
            };
        }

        /// <summary>
        /// Configures the target-location lookup; the same settings object goes to the
        /// configuration and to the exclusion context, so both work on one query settings instance.
        /// </summary>
        internal void InitLookupDoLokalizacja(AutoCompleteRepositoryItem properties)
        {
            var settings = new LokalizacjaDocelowaMMPobierzMagazynyQuery();
            magLokalizacjaLookupConfiguration.PobierzMagazynyDocelowyConfiguration(properties, settings);
            // The target-location query leaves out the document's own location.
            properties.QueryOperator.QueryEngine.OnBeforeQueryStarted += new LokalizacjaDocelowaContext { settings = settings, presenter = this }.WykluczLokalizacjeDokumentu;
            // Same uid rule as the source lookup, falling back to DoIdLokalizacji.
            properties.BusinessBindingOperator.OnGetUid = delegate(Object fo, Object uid)
            {
                if (fo != null) return fo.Get("IdLokalizacji");
                return DokumentMagazynowyCurrent.DoIdLokalizacji;
            };
            properties.BusinessBindingOperator.OnApplyData += delegate(Object ed, ApplyDataArgs e)
            {
                if (Scope == null || Scope.IsDisposing) return;
                if (e.FoundObject == null)
                {
                    DokumentMagazynowyCurrent.DoIdLokalizacji = null;
                    DokumentMagazynowyCurrent.DoNazwaLokalizacji = "";
                }
                else
                {
                    EventHandler<DataPortalResult<magLokalizacja>> callback = null;
                    // The target location sets only its id and name; symbol and place of issue
                    // stay bound to the source location.
                    Action<magLokalizacja> setLokalizacja = (ml) =>
                        {
                            DokumentMagazynowyCurrent.DoIdLokalizacji = ml.IdLokalizacji;
                            DokumentMagazynowyCurrent.DoNazwaLokalizacji = ml.Nazwa;
                        };

                    if (e.FoundObject is magLokalizacja)
                    {
                        setLokalizacja((magLokalizacja)e.FoundObject);
                    }
                    else
                    {
                        var idLokalizacji = (Int64)e.FoundObject.Get("IdLokalizacji");
                        if (callback == null)
                            callback = (o, args) =>
                            {
                                setLokalizacja(args.Object);
                            };
                        magLokalizacja.BeginGet(idLokalizacji, callback);
                    }
                }
            };
        }

        /// <summary>
        /// Configures the contractor lookup for the given scope and applies choices to the document
        /// in the binding source.
        /// </summary>
        internal void InitLookupKontrahent(AutoCompleteRepositoryItem kontrahentRI, Scope scope)
        {
            KontrahentLookupConfiguration.MakeStandardConfiguration(kontrahentRI, scope);
            kontrahentRI.BusinessBindingOperator.OnApplyData += delegate(Object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                {
                    // Clearing drops the contractor object only; IdKontrahenta keeps its old
                    // value.
                    DokumentMagazynowyCurrent.konKontrahent = null;
                }
                else
                {
                    EventHandler<DataPortalResult<konKontrahent>> callback = null;
                    var dok = _view.BindingSource.Current as magDokumentMagazynowy;
                    // An accepted list choice sets the contractor; otherwise text the user typed
                    // by hand is treated as a new contractor.
                    if (e.Accepted)
                    {
                        if (e.FoundObject == null)
                        {
                        }
                        else
                        {
                            // IdKontrahenta is written before any object is loaded, so the
                            // document already carries the id while a BeginGet is pending.
                            dok.IdKontrahenta = (long)e.FoundObject.Get("IdKontrahenta");

                            if (e.FoundObject is konKontrahent)
                            {
                                // A full konKontrahent is applied at once: caretaker set, its
                                // message shown only when non-empty, and the dependent command
                                // state refreshed.
                                dok.konKontrahent = (konKontrahent)e.FoundObject;
                                hanDokumentHandlowyEditorPresenter.UstawOpiekuna(dok,dok.konKontrahent as konKontrahent);
                                if (!string.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
                                {
                                    dok.konKontrahent.KomunikatPrzyWyborzeNaDokument().ShowIt();
                                }
                                UstawcmdWybierzDM();
                            }
                            else
                            {

                                var kryterium = new konKontrahent.DokumentHandlowyCriteria(dok.IdKontrahenta.Value);
                                // The loaded contractor is set on the document by the contractor context (its
                                // message, default price type, dependent commands and caretaker).
                                if (callback == null)
                                    callback = new KontrahentContext { dok = dok, presenter = this }.UstawKontrahenta;
                                konKontrahent.BeginGet(kryterium, callback);
                                // The UI stays frozen under lkTrwaPobieranieDanychKontrahenta
                                // while the contractor is loaded by BeginGet.
                                Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);
                            }
                        }                        
                    }
                    else if (((AutoCompleteTextEditor)o).UserModifiedText)
                    {
                        UstawNowyKontrahent();
                    }


                }
            };

        }
        /// <summary>
        /// Turns the document's contractor into a new one: no object and IdKontrahenta of -1, a
        /// value that is neither null nor a positive id. UstawPozycjeDokumentuZDataRow fetches
        /// purchase prices only for IdKontrahenta &gt; 0, so such a document gets none. The
        /// caretaker is recomputed with a null contractor.
        /// </summary>
        public void UstawNowyKontrahent()
        {
            var dok = _view.BindingSource.Current as magDokumentMagazynowy;
            dok.konKontrahent = null;
            dok.IdKontrahenta = -1;
            hanDokumentHandlowyEditorPresenter.UstawOpiekuna(dok, dok.konKontrahent as konKontrahent);
        }
        internal void InitLookupJednostkaTowaru(AutoCompleteRepositoryItem jmRepositoryItem)
        {
            // The unit list is built from the selected line's product; with no selected line the
            // source is null.
            JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(jmRepositoryItem, () =>
            {
                var poz = _view.PozycjeDokumentu.Current as magPozycjaDokumentuMagazynowego;

                if (poz == null) return null;
                return poz.TowarSimple;
            });

            // Applies a chosen unit to the line currently selected in the grid.
            var jmApplier = new CurrentApplier<magPozycjaDokumentuMagazynowego, towJednostkaMiary>()
            {
                GetCurrent = () => { return (magPozycjaDokumentuMagazynowego)_view.PozycjeDokumentu.Current; },
                ApplyObject = (current, selected) =>
                {
                    current.towJednostkaMiary = selected;
                    // A line that has packaging settlement positions loses them from the
                    // document's settlement when the unit changes; nothing happens unless both the
                    // line list and the document settlement exist.
                    if (current.PozycjeRozliczeniaOpakowan != null && DokumentMagazynowyCurrent.RozliczenieOpakowan != null)
                    {
                        // TrybKliencki is switched off on the settlement collection before the
                        // positions are removed.
                        DokumentMagazynowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybKliencki = false;
                        foreach (var pozRO in current.PozycjeRozliczeniaOpakowan)
                        {
                            DokumentMagazynowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.Remove(pozRO);
                        }
                        // The line's own list is dropped, so a later unit change finds nothing
                        // left to remove.
                        current.PozycjeRozliczeniaOpakowan = null;
                    }
                }
            };
            jmApplier.MakeOnApplyHandler(jmRepositoryItem.BusinessBindingOperator);
        }


        internal void InitLookupTypCeny(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, true);

            // Applies a chosen price type to the whole document, not to a line.
            var applier = new CurrentApplier<magDokumentMagazynowy, towTypCeny>()
            {
                GetCurrent = () => DokumentMagazynowyCurrent,
                ApplyObject = (current, selected) =>
                {

                    current.IdTypuCeny = selected.IdTypuCeny;
                    current.IdWalutyDomyslnejCeny = selected.IdWaluty;
                    current.NazwaTypuCeny = selected.Nazwa;
                    // Builds the header label from the fixed prefix and the price type name just
                    // copied.
                    current.DomyslnaCenaLookup = "Domyślna cena: " + current.NazwaTypuCeny;
                    // The currency warning is removed first and added back only when needed, so at
                    // most one copy is ever listed.
                    Scope.Messages.Remove("DomyslaCenaJestWInnejWalucie");
                    // Null currencies count as 0: price type null against document null gives 0 =
                    // 0 and no warning; price type 2 against document null gives 2 ≠ 0 and the
                    // warning is added.
                    if ((selected.IdWaluty ?? 0) != (current.IdWaluty ?? 0))
                    {
                        Scope.Messages.Add(new GinaMessage() { Name = "DomyslaCenaJestWInnejWalucie", Message = hanDokumentHandlowyEditorPresenter.lkDomyslaCenaJestWInnejWalucie.Localize() });
                    }

                }
            };
            applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);


        }

        internal void InitLookupSpospobLiczeniaCen(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Only the shared popup-link configuration is applied; no apply handler is added here.
            SposobLiczeniaCenLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);

        }
        internal void InitLookupStawkaVatRepositoryItem(AutoCompleteRepositoryItem stawkaVATRI)
        {
            StawkaVatLookupConfiguration.MakeStandardConfiguration(stawkaVATRI);
            // The chosen VAT rate is written through the lines binding source, so it lands on the
            // selected line.
            StawkaVatLookupConfiguration.SetOnApplyData(stawkaVATRI, _view.magPozycjaDokumentuMagazynowegosBindingSource);
        }

        /// <summary>
        /// Switches the view's price columns to match the document's calculation mode.
        /// </summary>
        private void UstawSposobLiczeniaVat()
        {
           magDokumentMagazynowy dok=   _view.BindingSource.Current as SELTENIX.ERP.Mag.BO.magDokumentMagazynowy;
           if (dok == null) return;
           // Only an exact Brutto value selects gross; any other stored value selects net. Without
           // a current document nothing changes.
           if (dok.SposobWyliczaniaDokumentu == (int)SposobLiczeniaCenEnum.Brutto)
           {
               _view.UstawCena(SposobLiczeniaCenEnum.Brutto);
           }
           else
           {
               _view.UstawCena(SposobLiczeniaCenEnum.Netto);
           }
        }

        /// <summary>
        /// Lets the user pick an XML file and starts a synchronization command with it under a new
        /// task id.
        /// </summary>
        [GinaCommand(IsDsEditable = true)]
        public void cmdWstawPozycjeZPliku(CommandExecutionContext cec)
        {
            XmlDocument dok;
            DialogResult result;
            OpenFileDialog dlg;
            Guid idZadania = Guid.NewGuid();

            dlg = DialogOps.CreateOpenFileDialog();
            dlg.Filter = "XML|*.xml";
            dlg.Title = "Odczyt z pliku xml";
            dlg.RestoreDirectory = true;
            result = dlg.ShowDialog();
            // Cancelling the dialog finishes the command with no result.
            if (result == DialogResult.OK)
            {
                dok = new XmlDocument();
                // With no resolver set, external references in the file are not fetched while it
                // is parsed.
                dok.XmlResolver = null;
                           
                try
                {
                    string text = null;

                    // The whole file is read into a string first, then parsed from that string.
                    System.IO.StreamReader filestream = new System.IO.StreamReader(dlg.FileName);
                    text = filestream.ReadToEnd();
                    filestream.Close();
                    filestream.Dispose();
                    filestream = null;
                    dok.LoadXml(text);

                    // Only the synchronization command is started here; its end finishes cec.
                    var p = new SynchronizacjaKartotekZPlikuCommand(dok, idZadania, true);
                    Csla.DataPortal.BeginExecute(p, delegate(Object o, DataPortalResult<SynchronizacjaKartotekZPlikuCommand> r)
                    {
                        // The portal result goes to cec as it is, so errors from the server reach
                        // the command context.
                        cec.Finished(r);
                    });
                }
                catch (Exception e)
                {
                    cec.Finished(e);
                    return;
                }
            }
            else
                        cec.Finished();

                    
        }
        /// <summary>
        /// Builds the position import for one file, limited to the document's own location. Both
        /// IdLokalizacji and IdTypuDokumentu must be set, as .Value throws on null. The last flag
        /// is true for an even document type: type 12 gives true, type 13 gives false.
        /// </summary>
        private void WstawPozycjeZPliku(Guid idZadania,XmlDocument dok)
        {
            PobierzPozycjeZPlikuCommand command = new PobierzPozycjeZPlikuCommand(dok, idZadania, new List<long>() { DokumentMagazynowyCurrent.IdLokalizacji.Value }, DokumentMagazynowyCurrent.IdTypuDokumentu.Value % 2 == 0);
            WstawPozycjeZPliku( idZadania,command);
            
        }

        /// <summary>
        /// Runs the position import and swaps the document's lines for the imported ones. The
        /// freeze is set after the call is started, and both callback branches lift it.
        /// </summary>
        public void WstawPozycjeZPliku(Guid idZadania, PobierzPozycjeZPlikuCommand p)
        {
            Csla.DataPortal.BeginExecute(p, delegate(Object o, DataPortalResult<PobierzPozycjeZPlikuCommand> r)
            {

                // On error the document lines are left untouched and the error is shown.
                if (r.Error != null)
                {
                    Ui.UnFreeze(lkTrwaWczytaniaDanych);
                    ClientOps.MsgException(r.Error);
                }
                else
                {
                    // The file's task ends here: its record is deleted (the result is not awaited).
                    Csla.DataPortal.BeginExecute(new SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand(new[] { idZadania }), (ou, eu) => { });

                    // Existing lines are cleared before events are switched off, so the clear
                    // itself still raises a change; the import replaces lines, it does not append.
                    DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.Clear();
                    DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.RaiseListChangedEvents = false;
                    var pozycje = r.Object.OutObject.PobranePozycjeCollection;
                    int i = 1;

                    // Numbers follow descending product code, while AddRange keeps the
                    // collection's own order. Codes A, C, B get numbers C=1, B=2, A=3 and stay
                    // listed as A, C, B.
                    foreach (var pozycja in pozycje.OrderByDescending(p1 => p1.KodTowaru))
                    {
                        pozycja.NrPozycji = i++;
                    }

                    DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.AddRange(pozycje);

                    // Events are back on before the summaries are recalculated; focus goes to the
                    // first imported line, or null when none came back, then duplicate lines are
                    // checked.
                    DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.RaiseListChangedEvents = true;
                    DokumentMagazynowyCurrent.PrzeliczPodsumowania();
                    _view.SetForcus(pozycje.FirstOrDefault());
                    WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(DokumentMagazynowyCurrent, Scope);
                    Ui.UnFreeze(lkTrwaWczytaniaDanych);
                }
            });
            Ui.Freeze(lkTrwaWczytaniaDanych);
    }


        /// <summary>
        /// Opens product picking for the document lines.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdDodajPozycje(CommandExecutionContext cec)
        {
            // Without a location (null or 0) the command finishes at once and nothing is picked.
            if (DokumentMagazynowyCurrent.IdLokalizacji == null || DokumentMagazynowyCurrent.IdLokalizacji == 0)
            {
                cec.Finished();
                return;
            }

            // Events stay off while products are picked and are turned back on when picking
            // ends.
            DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.RaiseListChangedEvents = false;
            WybierzTowaryUslugi.WybierzTowary(cec, this, delegate(Object o, AsyncArgs e)
            {
                // Both branches turn events back on, so an error never leaves the list silent.
                if (e.Error != null)
                {
                    DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.RaiseListChangedEvents = true;
                    Ui.MsgException(e.Error);
                }
                else
                {
                    DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.RaiseListChangedEvents = true;
                    DokumentMagazynowyCurrent.PrzeliczPodsumowania();
                    // ostatniapozycja is the line stored by the Close handler of
                    // cmdDodajPozycjeDokumentuMagazynowego; it gets focus when set.
                    if (ostatniapozycja != null)
                        _view.SetForcus(ostatniapozycja);
                    WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(DokumentMagazynowyCurrent, Scope);
                }
            });

        }

        /// <summary>
        /// Fills a line from a data row according to the document's direction and price mode.
        /// </summary>
        private static void UstawPozycjeDokumentuZDataRow(PropertyAccessor dr, magPozycjaDokumentuMagazynowego poz, magDokumentMagazynowy dok)
        {
            // Category code 0 means receipt (Przychod); every other code means issue (Rozchod).
            KierunekDokumentuEnum kierunek = wspTypDokumentu.GetKodKategorii(dok.IdTypuDokumentu) == 0 ? KierunekDokumentuEnum.Przychod : KierunekDokumentuEnum.Rozchod;
            SposobLiczeniaCenEnum sposobCenLiczeniaCen = dok.SposobWyliczaniaDokumentu == (int)SposobLiczeniaCenEnum.Brutto ? SposobLiczeniaCenEnum.Brutto : SposobLiczeniaCenEnum.Netto;
            poz.UstawPozycje(dr, kierunek, sposobCenLiczeniaCen);
            // For a receipt whose default price is in the base currency while the document uses
            // another one, with a non-zero rate, the filled price is divided by the rate:
            // CenaNetto 100 at KursWaluty 4 becomes 25.
            if ((kierunek == KierunekDokumentuEnum.Przychod
                                                && dok.IdWaluty != dok.IdWalutyDomyslnejCeny
                                                && dok.IdWalutyDomyslnejCeny == Konfig.WalutaBazowa.IdWaluty)
                                                && dok.KursWaluty != null && dok.KursWaluty != 0 && sposobCenLiczeniaCen == SposobLiczeniaCenEnum.Brutto)
            {
                poz.CenaNetto = poz.CenaNetto / dok.KursWaluty.Value;
            }
            else if ((kierunek == KierunekDokumentuEnum.Przychod
                                                && dok.IdWaluty != dok.IdWalutyDomyslnejCeny
                                                && dok.IdWalutyDomyslnejCeny == Konfig.WalutaBazowa.IdWaluty)
                                                && dok.KursWaluty != null && dok.KursWaluty != 0 && sposobCenLiczeniaCen == SposobLiczeniaCenEnum.Netto)
            {
                poz.CenaBrutto = poz.CenaBrutto / dok.KursWaluty.Value;
            }
            // Location and warehouse symbol are overwritten only when the row carries a non-null,
            // non-DBNull value.
            if (dr["IdLokalizacji"] != null && dr["IdLokalizacji"] != DBNull.Value)
                poz.IdLokalizacjiMagazynu = (long)dr["IdLokalizacji"];
            if (dr["Magazyn"] != null && dr["Magazyn"] != DBNull.Value)
                poz.SymbolMagazynu = (string)dr["Magazyn"];
            // Purchase price is fetched only for issues with a positive contractor id; null and -1
            // both skip it.
            if (kierunek == KierunekDokumentuEnum.Rozchod && dok.IdKontrahenta > 0)
                CenaZakupu.PobierzCeneZakupu(dok, poz);
        }


        /// <summary>
        /// Creates a new line for the current document and edits it in a modal insert scope.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdDodajPozycjeDokumentuMagazynowego(CommandExecutionContext cec)
        {
            magPozycjaDokumentuMagazynowego poz;

            var criteria = new magPozycjaDokumentuMagazynowego.DokumentMagazynowyCriteria(DokumentMagazynowyCurrent);


            poz = magPozycjaDokumentuMagazynowego.NewChild(criteria);
            // The new line starts with no pending changes.
            poz.MarkClean();

            var insertScope = new InsertScope(Scope)
            {
                ScopedType = typeof(magPozycjaDokumentuMagazynowego)
            };


            insertScope.ObjectToEdit = poz;

            insertScope.UiTarget = ModalTarget.Main;
            // A failed run passes its error to cec; a normal run finishes cec without one.
            insertScope.BeginRun(delegate(Object o, AsyncArgs e)
            {
                if (e.Error != null)
                {
                    cec.Finished(e.Error);
                    return;
                }
                cec.Finished();
            });

            insertScope.AddCommandHandler(ExecutionStage.After, "Close", delegate(Object o, EventArgs args)
            {
                if (cec != null)
                {
                    // The edited line is kept in ostatniapozycja so that cmdDodajPozycje can focus
                    // it later.
                    ostatniapozycja = (magPozycjaDokumentuMagazynowego)insertScope.ObjectToEdit;
                    cec.CancelIt = false;
                }
                else
                {
                    cec.CancelIt = true;
                }

                cec.Finished();
            });





        }

        /// <summary>
        /// Edits the selected line without asking for batch selection.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true, Paralell=false)]
        public void cmdPoprawPozycjeDokumentuMagazynowego(CommandExecutionContext cec)
        {
            PoprawPozycje(cec, false);
        }

        /// <summary>
        /// Edits the selected line, loading its batch specification first when it has none. cec may
        /// be null, in which case nothing is finished or cancelled.
        /// </summary>
        private void PoprawPozycje(CommandExecutionContext cec, bool wybierzPartie)
        {
            EventHandler<DataPortalResult<magSpecyfikacjaPartiiDokumentus>> callback = null;
            var poz = _view.PozycjeDokumentu.Current as magPozycjaDokumentuMagazynowego;
            
            // With no selected line the command is cancelled and finished.
            if (poz == null)
            {
                if (cec != null)
                {
                    cec.CancelIt = true;
                    cec.Finished();
                }
                return;
            }
            // The line is edited as a copy in the line editor, opened by the edit context.
            var edycja = new EdycjaPozycjiContext { poz = poz, presenter = this, cec = cec, wybierzPartie = wybierzPartie };
            var continued = new Action(edycja.EdytujKopie);
            // The context gets the same continuation that is run below, once the specification is
            // available.
            edycja.continued = continued;
            if (poz.magSpecyfikacjaPartiiDokumentus == null)
            {
                // CzyWyszczegolnicPartieOld is false when the specification has to be loaded now
                // and true when the line already had it.
                poz.CzyWyszczegolnicPartieOld = false;
                var criteria = new magSpecyfikacjaPartiiDokumentus.PozycjaDokumentuCriteria(poz.IdDokumentuMagazynowego, poz.IdPozycji, DokumentMagazynowyCurrent.IdTypuDokumentu)
                    {
                        PobierzPartiiPowiazane = true
                    };
                if (callback == null)
                    callback = (o, args) =>
                    {
                        if (args.Error != null)
                        {
                            // A load error is shown and the command cancelled; the line editor
                            // does not open.
                            ClientOps.MsgException(args.Error);
                            if (cec != null)
                            {
                                cec.CancelIt = true;
                                cec.Finished();
                            }
                        }
                        else
                        {
                            var sp = args.Object;
                            // The loaded specification is stored on the line by property name
                            // before the editor opens.
                            poz.Set("magSpecyfikacjaPartiiDokumentus", sp);
                            continued();
                        }
                    };
                magSpecyfikacjaPartiiDokumentus.BeginGetChild(criteria, callback);
            }
            else
            {
                poz.CzyWyszczegolnicPartieOld = true;
                continued();
            }
            



        }

    }
}
