/*
 * Connects a warehouse-document editor view to the document that is current in its view scope, and
 * keeps the scope's commands in step with the document and its positions.
 * DokumentMagazynowyCurrent is the shared entry point: it reads the scope's current document and
 * loads that document's type object the first time it is needed. Created must run before the
 * scope's Loaded event, because it registers the handler that starts re-evaluating position
 * commands whenever the current grid position changes. Data-collector buffers become new position
 * objects, which are handed to WybierzTowaryUslugi.DodajPozycje with list-change events paused
 * until its callback runs. BeforeShow and AfterShow hide or disable features based on
 * functionality flags, the application variant and the scope's "DoPotwierdzenia" element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using Csla;
using Csla.Validation;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using SELTENIX.ERP.Sys.BO;
using DevExpress.XtraPivotGrid;
using SELTENIX.ERP.Par.Interfaces;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal partial class magDokumentMagazynowyEditorPresenter : IDataCollInsertDocument, IOpisPozycjiDokumentuProvider,
        global::SELTENIX.Core.Client.Interfaces.IPresenter, IDisposable, global::SELTENIX.Core.Client.Interfaces.ISubScopesProvider, global::SELTENIX.Core.Client.Interfaces.ICurrentChangedSubscriber, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IWstawPozycjeZPliku, ISetNazwaFocus
    {
        private magDokumentMagazynowyEditorControl _view;
        private Dictionary<string, magPozycjaDokumentuMagazynowego> pozycjedict;
        private magPozycjaDokumentuMagazynowego ostatniapozycja;
        private WybierzZamowieniaDM _WybierzZamowienia;

        #region Cofnij do zamówienia
        /// <summary>
        /// Document type ids counted as issue documents. Being in this list turns stock control on
        /// when positions are added and turns taking the last purchase price off.
        /// </summary>
        int[] typuDokumentowRozchodowych = { 2, 32, 28 };
        #endregion

        private decimal IloscPartiiDorealizacji = 0;
        private decimal IloscPartiiRealizowanych = 0;

        public magDokumentMagazynowyEditorPresenter(IView view)
        {
            // The cast throws if the view is not a magDokumentMagazynowyEditorControl, and the
            // View setter behaves the same way.
            _view = (magDokumentMagazynowyEditorControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (magDokumentMagazynowyEditorControl)value; }
        }

        public ViewScope Scope { get; set; }

        /// <summary>
        /// Builds one new position for each buffer entry that has a non-zero quantity, then passes
        /// them all to DodajPozycje in a single call. The handler is invoked only from
        /// DodajPozycje's completion callback.
        /// </summary>
        public void BeginInsertDataCollectorBuffer(BuforDokument bufor, AsyncHandler handler)
        {
            magPozycjaDokumentuMagazynowego mm;
            var list = new List<object>();
            foreach (var pozycja in bufor.Pozycje)
            {
                // Entries with a zero quantity are skipped, so they never produce a position.
                if (pozycja.IloscNaDokument == 0)
                    continue;
                // Each new child is created with criteria built from the current document, which
                // ties it to that document.
                mm = magPozycjaDokumentuMagazynowego.NewChild(new magPozycjaDokumentuMagazynowego.DokumentMagazynowyCriteria(DokumentMagazynowyCurrent));
                magPozycjaDokumentuMagazynowego.IdTowaruProperty.Load(mm, pozycja.IdTowaru);
                magPozycjaDokumentuMagazynowego.NazwaProperty.Load(mm, pozycja.NazwaTowaru);
                // The document's direction decides which VAT rate is copied. Sales documents take
                // the sales rate, and every other direction takes the purchase rate.
                if (DokumentMagazynowyCurrent.KierunekDokumentuE == KierunekDokumentuEnum.Sprzedaz)
                {
                    mm.IdStawkiVat = pozycja.IdStawkiVatSprzedazy;
                    mm.NazwaStawkiVat = pozycja.NazwaStawkiVatSprzedazy;
                    mm.WartoscStawkiVat = pozycja.WartoscStawkiVatSprzedazy;
                }
                else
                {
                    mm.IdStawkiVat = pozycja.IdStawkiVatZakupu;
                    mm.NazwaStawkiVat = pozycja.NazwaStawkiVatZakupu;
                    mm.WartoscStawkiVat = pozycja.WartoscStawkiVatZakupu;
                    // This resets the buffer entry itself, not the new position, so the caller's
                    // buffer is changed for non-sales documents.
                    pozycja.IloscDoRealizacji = 0;
                }
                mm.Ilosc = pozycja.IloscNaDokument;
                // The agreed discount is forced to zero. The buffer's gross and net prices are
                // used as final prices, so no discount is applied on top of them.
                mm.RabatUzgodniony = 0;
                mm.CenaBruttoUzgodniona = pozycja.CenaBrutto;
                mm.CenaNettoPoRabacie = pozycja.CenaNetto;
                mm.IndeksTowaru = pozycja.Indeks;
                // The stock-control kind is narrowed to a byte to fit the position's RodzajTowaru
                // field.
                mm.RodzajTowaru = (byte)pozycja.KontrolaStanow;
                mm.IdMetodyWydawaniaTowaru = pozycja.IdMetodyWydawaniaTowaru;
                mm.IdJednostkiMiary = pozycja.IdJednostkiMiary;
                mm.NazwaJednostkiMiary = pozycja.NazwaJednostkiMiary;
                mm.Przelicznik = pozycja.Przelicznik;
                mm.WagaBrutto = pozycja.WagaBrutto;
                list.Add(mm);
            }
            // Notifications stay off while many positions are added, so bound grids do not refresh
            // once per item. The callback turns them back on and refreshes the bindings once.
            DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.RaiseListChangedEvents = false;
            WybierzTowaryUslugi.DodajPozycje(list, this, i =>
            {
                DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.RaiseListChangedEvents = true;
                DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.ResetBindings();
                // The handler is called only after the bindings are reset, so the caller sees the
                // full list; false is always passed here (as the result's argument).
                handler(this, new AsyncArgs { Argument = false });
            });            
        }

        /// <summary>
        /// Reading .Value throws if the document has no location set.
        /// </summary>
        public long IdMagazynu { get { return DokumentMagazynowyCurrent.IdLokalizacji.Value; } }
        /// <summary>
        /// Compares the type id with the issue-type list. For example, type 32 gives true and type
        /// 1 gives false.
        /// </summary>
        public bool CzyKontrolaStanowPrzyDodawaniu { get { return typuDokumentowRozchodowych.Contains(IdTypuDokumentu); } }
        #region IDataCollInsertDocument Members

        int IDataCollInsertDocument.IdTypuCeny
        {
            get { return DokumentMagazynowyCurrent.IdTypuCeny; }
        }

        long IDataCollInsertDocument.IdKontrahenta
        {
            // A document with no contractor is reported as contractor 0.
            get { return DokumentMagazynowyCurrent.IdKontrahenta ?? 0; }
        }

        public bool CzyPobieracOstatniaCeneZakupu
        { 
            get
            {
                // Returns the opposite of the issue-type check. Reading .Value throws if the
                // document has no type id.
                return !typuDokumentowRozchodowych.Contains(DokumentMagazynowyCurrent.IdTypuDokumentu.Value);
            }
        }

        #endregion

        internal void InitLookupOpiekunaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Configuration of the auto-complete item is delegated to
            // praPracownikLookupConfiguration.MakeOpiekunConfiguration.
            praPracownikLookupConfiguration.MakeOpiekunConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Returns whatever position the view's Pozycje source holds as current, which may be null.
        /// </summary>
        public IPozycjaDokumentu GetCurrentPozycja()
        {
            return _view.Pozycje.Current;
        }

        /// <summary>
        /// Each status is set under a reason key. The lkBrakPozycjiDokumentu key follows whether a
        /// position is selected, while "PierwszaPozycja" and "OstatniaPozycja" separately block
        /// moving the position past either end of the list.
        /// </summary>
        private void EvaluatePozycjeCommands()
        {
            magPozycjaDokumentuMagazynowego pozycja = _view.PozycjeDokumentu.Current;
            if (pozycja == null)
            {
                Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdPoprawPozycjeDokumentuMagazynowego].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdUsunPozycjeDokumentuMagazynowego].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdPozycjaDoDolu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdPozycjaDoGory].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands["EdytujOpisPozycji"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                // The batch-specification command is changed only when a document exists and its
                // type id is even. For odd type ids it is left as it was.
                if (Scope.DataSet.Current != null && DokumentMagazynowyCurrent.IdTypuDokumentu.Value % 2 == 0)
                    Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.Disabled);
                // KopiujPozycje may not be registered in the scope, so its status is set only when
                // the key is present.
                if (Scope.Commands.ContainsKey("KopiujPozycje"))
                    Scope.Commands["KopiujPozycje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
            }
            else
            {
                Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdPozycjaDoDolu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdPozycjaDoGory].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdPoprawPozycjeDokumentuMagazynowego].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdUsunPozycjeDokumentuMagazynowego].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands["EdytujOpisPozycji"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                if (Scope.DataSet.Current != null && DokumentMagazynowyCurrent.IdTypuDokumentu.Value % 2 == 0)
                    Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.Enabled);
                if (Scope.Commands.ContainsKey("KopiujPozycje"))
                    Scope.Commands["KopiujPozycje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);

                // For example, with three positions, index 0 disables moving up and index 2 (Count
                // - 1) disables moving down. With a single position, both moves are disabled.
                int index = DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.IndexOf(pozycja);
                if (index == 0)
                    Scope.Commands[cmdPozycjaDoGory].SetStatus("PierwszaPozycja", GinaCommandStatus.Disabled);
                else
                    Scope.Commands[cmdPozycjaDoGory].SetStatus("PierwszaPozycja", GinaCommandStatus.Enabled);

                if (index == DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.Count - 1)
                    Scope.Commands[cmdPozycjaDoDolu].SetStatus("OstatniaPozycja", GinaCommandStatus.Disabled);
                else
                    Scope.Commands[cmdPozycjaDoDolu].SetStatus("OstatniaPozycja", GinaCommandStatus.Enabled);
            }
        }

        public void Created()
        {
            _view.Created();
            // Subscription waits for the Loaded event so that PozycjeDokumentu is bound to the
            // loaded document. Commands are then evaluated once straight away, before any
            // selection change.
            Scope.AddHandler(ScopeEvent.Loaded, new EventHandler((o, e) =>
            {
                _view.PozycjeDokumentu.CurrentChanged += (o2, e2) => EvaluatePozycjeCommands();
                EvaluatePozycjeCommands();
            }));
        }

        public void BeforeShow()
        {
            // Under the "BrakZamowien" key, the contractor-orders command starts out hidden.
            Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Hidden);
            UstawKomendyPokazSpecyfikacjePartii();
            // Only the effective state is checked. A disabled "RozliczenieHandlowcow" or
            // "WagaTowaruNaDokumencie" feature switches the matching part of the view off.
            FunctionalityStatus stan = fser.Reference.GetFunctionalityState("RozliczenieHandlowcow").Effective;
            if (stan == FunctionalityStatus.Disabled)
                _view.UstawRozliczenieHandlowcow(false);
            stan = fser.Reference.GetFunctionalityState("WagaTowaruNaDokumencie").Effective;
            if (stan == FunctionalityStatus.Disabled)
                _view.UstawWagaTowaruNaDokumencie(false);
        }

        /// <summary>
        /// When the scope element "DoPotwierdzenia" is present and true, saving and
        /// position-editing commands are hidden and only confirmation is enabled. Otherwise the
        /// confirmation command is hidden. The element is cast to bool, so a value of any other
        /// type throws.
        /// </summary>
        private void UstawTrypDoPotwierdzenia()
        {
            if (Scope.Elements.ContainsKey("DoPotwierdzenia") && (bool)Scope.Elements["DoPotwierdzenia"])
            {
                Scope.Commands["Save"].ShowInUi = false;
                Scope.Commands["SaveAndClose"].ShowInUi = false;
                Scope.Commands[cmdDodajPozycje].SetStatus("status", GinaCommandStatus.Hidden);
                Scope.Commands[cmdDodajPozycjeDokumentuMagazynowego].SetStatus("status", GinaCommandStatus.Hidden);
                if (Scope.Commands.ContainsKey("WstawWariantTowaru"))
                    Scope.Commands["WstawWariantTowaru"].SetStatus("status", GinaCommandStatus.Hidden);
                Scope.Commands[cmdPokazPartiePozycji].SetStatus("status", GinaCommandStatus.Hidden);
                Scope.Commands[cmdPoprawPozycjeDokumentuMagazynowego].SetStatus("status", GinaCommandStatus.Hidden);
                Scope.Commands[cmdUsunPozycjeDokumentuMagazynowego].SetStatus("status", GinaCommandStatus.Hidden);
                Scope.Commands[cmdWstawPozycjeZPliku].SetStatus("status", GinaCommandStatus.Hidden);
                Scope.Commands[cmdPotwierdzPrzyjecie].SetStatus("status", GinaCommandStatus.Enabled);
                _view.UstawTrypPotwierdzenia();
            }
            else
            {
                Scope.Commands[cmdPotwierdzPrzyjecie].SetStatus("status", GinaCommandStatus.Hidden);
            }
        }

        public void AfterShow()
        {
            _view.AfterShow();
            // In the Lite variant of the Handel application, the warehouse choice is disabled in
            // the view.
            if (VersionInfo.Application == ApplicationEnum.Handel && VersionInfo.ApplicationVariant == AppVariantEnum.Lite)
                _view.DisableMagazyn();
            // Confirmation mode is applied after the view's own AfterShow, so its command changes
            // come last.
            UstawTrypDoPotwierdzenia();
        }

        public void Dispose()
        {
        }

        public magDokumentMagazynowy DokumentMagazynowyCurrent
        {
            get
            {
                // The cast assumes the scope holds a document. If Current is null, the next line
                // throws.
                var dokument = (magDokumentMagazynowy)Scope.DataSet.Current;
                // The type object is loaded once and taken from the local cache by type id, using
                // 0 when the id is null. The cached entry is cloned rather than shared.
                if (dokument.wspTypDokumentu == null)
                    magDokumentMagazynowy.wspTypDokumentuProperty.Load(dokument, LocalCache.TypyDokumentu[dokument.IdTypuDokumentu ?? 0].Clone());
                return dokument;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, so callers of GetSubScopes receive null.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }
    }
}
