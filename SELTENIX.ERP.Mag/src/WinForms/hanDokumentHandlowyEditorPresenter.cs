/*
 * Manages the trade document editor's data and commands. It turns data-collector buffer lines into
 * new positions on the current document and hands them to a shared add routine. It configures the
 * point-of-sale lookup so that choosing a location fills the document's default warehouse, cash
 * desks and bank account from one batched SQL query. It checks card and cash amounts against the
 * amount still due, and enables or disables position commands for the selected position.
 * Everything reads and writes DokumentHandlowyCurrent, Scope and _view, and Created must run so
 * the command refresh is wired after the view is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using System.Data;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.Fiskal.Interfaces;
using DevExpress.XtraEditors.Controls;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Procedures;
using System.Data.SqlClient;
using System.Drawing;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument, IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IPozycjaDokumentuCurrent, IWstawPozycjeZPliku, ISetNazwaFocus, IOpisPozycjiDokumentuProvider
    {
        #region Properties
        /// <summary>
        /// Builds one new child position of the current document for each buffer line with a
        /// non-zero quantity. It copies goods, unit, price and weight data from the line and takes
        /// warehouse data from the document header. The list is passed to
        /// WybierzTowaryUslugi.DodajPozycje, whose callback reports how many positions were added.
        /// </summary>
        public void BeginInsertDataCollectorBuffer(BuforDokument bufor, AsyncHandler handler)
        {
            var towary = new List<object>();
            foreach (var pozycja in bufor.Pozycje)
            {
                // Lines with zero quantity are skipped, so a buffer of three lines where one has
                // IloscNaDokument 0 yields two positions.
                if (pozycja.IloscNaDokument == 0) continue;
                var nowaPozycja = hanPozycjaDokumentuHandlowego.NewChild(new hanPozycjaDokumentuHandlowego.DokumentHandlowyCriteria(DokumentHandlowyCurrent));
                nowaPozycja.IdTowaru = pozycja.IdTowaru;
                nowaPozycja.NazwaTowaru = pozycja.NazwaTowaru;
                nowaPozycja.IndeksTowaru = pozycja.Indeks;
                nowaPozycja.RodzajTowaru = (byte)pozycja.KontrolaStanow;
                nowaPozycja.IdMetodyWydawaniaTowaru = pozycja.IdMetodyWydawaniaTowaru;
                // Sales documents take the sales VAT rate; any other direction takes the purchase
                // rate and also zeroes IloscDoRealizacji on the source buffer line, not on the new
                // position.
                if (DokumentHandlowyCurrent.KierunekDokumentuE == KierunekDokumentuEnum.Sprzedaz)
                {
                    nowaPozycja.IdStawkiVat = pozycja.IdStawkiVatSprzedazy;
                    nowaPozycja.NazwaStawkiVat = pozycja.NazwaStawkiVatSprzedazy;
                    nowaPozycja.WartoscStawkiVat = pozycja.WartoscStawkiVatSprzedazy;
                }
                else
                {
                    nowaPozycja.IdStawkiVat = pozycja.IdStawkiVatZakupu;
                    nowaPozycja.NazwaStawkiVat = pozycja.NazwaStawkiVatZakupu;
                    nowaPozycja.WartoscStawkiVat = pozycja.WartoscStawkiVatZakupu;
                    pozycja.IloscDoRealizacji = 0;
                }
                nowaPozycja.Ilosc = pozycja.IloscNaDokument;
                nowaPozycja.IdJednostkiMiary = pozycja.IdJednostkiMiary;
                nowaPozycja.NazwaJednostkiMiary = pozycja.NazwaJednostkiMiary;
                nowaPozycja.Przelicznik = pozycja.Przelicznik;
                // The discount is forced to zero, and gross and net prices are copied from the
                // buffer unchanged.
                nowaPozycja.Rabat = 0;
                nowaPozycja.CenaBrutto = pozycja.CenaBrutto;
                nowaPozycja.CenaNetto = pozycja.CenaNetto;
                // Warehouse symbol and location come from the document header, so every generated
                // position uses the same warehouse whatever the buffer line held.
                nowaPozycja.SymbolMagazynu = DokumentHandlowyCurrent.SymbolMagazynu;
                nowaPozycja.IdLokalizacjiMagazynu = DokumentHandlowyCurrent.IdLokalizacjiMagazynu;
                // Loads the buffer line id through the property's Load method, which ties the new
                // position back to its buffer line.
                hanPozycjaDokumentuHandlowego.IdPozycjiBuforaPDCProperty.Load(nowaPozycja, pozycja.IdPozycji);
                nowaPozycja.WagaBrutto = pozycja.WagaBrutto;
                towary.Add(nowaPozycja);
            }
            // The callback gets the number of positions actually added. Warehouse documents are
            // generated only when that number is above zero, but the caller's handler runs in both
            // cases and receives the number as Argument.
            Client.Editors.Common.WybierzTowaryUslugi.DodajPozycje(towary, this, ilosc =>
                                                                                     {
                                                                                         if (ilosc > 0)
                                                                                             WmZaWydanieAsync.GenerujDokumentyDlaDokumentu(DokumentHandlowyCurrent);
                                                                                         handler(this, new AsyncArgs { Argument = ilosc });
                                                                                     });
        }

        /// <summary>
        /// Reads .Value of a nullable id, so it throws InvalidOperationException when the header
        /// has no warehouse location.
        /// </summary>
        public long IdMagazynu
        {
            get { return DokumentHandlowyCurrent.IdLokalizacjiMagazynu.Value; }
        }

        /// <summary>
        /// True only when the document type id equals 10.
        /// </summary>
        public bool CzyKontrolaStanowPrzyDodawaniu
        {
            get { return IdTypuDokumentu == 10; }
        }

        /// <summary>
        /// Explicit interface members pass through the header's price type and contractor id
        /// without change.
        /// </summary>
        int IDataCollInsertDocument.IdTypuCeny
        {
            get { return DokumentHandlowyCurrent.IdTypuCeny; }
        }

        long IDataCollInsertDocument.IdKontrahenta
        {
            get { return DokumentHandlowyCurrent.IdKontrahenta; }
        }

        /// <summary>
        /// True only when the document type id equals 9.
        /// </summary>
        public bool CzyPobieracOstatniaCeneZakupu
        {
            get { return IdTypuDokumentu == 9; }
        }




        #endregion

        #region public methods
        /// <summary>
        /// Sets up the point-of-sale autocomplete and registers an applier. When a location is
        /// picked, the applier copies it into the document and then loads default warehouse, cash
        /// desks and bank account for that location.
        /// </summary>
        internal void InitLookupPunktSprzedazy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            PunktSprzedazyLookupConfiguration.MakePunktSprzedazyConfiguration(autoCompleteRepositoryItem, true);
            // Each lookup query is cancelled while no document is current; otherwise the current
            // document type is added as the IdTypuDokumentu query parameter.
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (DokumentHandlowyCurrent == null)
                { e.Cancel = true; return; }
                else autoCompleteRepositoryItem.QueryOperator.CriteriaLookup.
                    AddParameter("IdTypuDokumentu", DokumentHandlowyCurrent.IdTypuDokumentu);

            };
            autoCompleteRepositoryItem.ActLikePopupLink = true;
            autoCompleteRepositoryItem.Buttons.Clear();
            (autoCompleteRepositoryItem.ResultsViewOperator
                as GridResultsViewOperator).AdjustResultsHeight = true;
            // GetCurrent supplies the target document, and ApplyObject receives it together with
            // the selected location.
            var currentApplier = new CurrentApplier<hanDokumentHandlowy, hanLokalizacja>()
            {
                GetCurrent = () => DokumentHandlowyCurrent,
                ApplyObject = (current, selected) =>
                {
                    // An empty selection leaves the document untouched.
                    if (selected == null) return;
                    current.IdLokalizacjiSprzedazy = selected.IdLokalizacji;
                    current.hanLokalizacja = selected;
                    // The place of issue is overwritten only when the location has an address with
                    // a non-empty town; otherwise the previous value stays.
                    if (selected.wspAdres != null && !string.IsNullOrEmpty(selected.wspAdres.Miejscowosc))
                        current.MiejsceWystawienia = selected.wspAdres.Miejscowosc;
                    current.PunktSprzedazyLookup = hanDokumentHandlowy.lkPunkttHandlowy.Localize(selected.NazwaKrotka);
                    if (selected != null)
                    {
                        // Four result sets, each limited to one row: warehouse location, then
                        // finKasa rows of type 1, 2 and 3. The last joins the bank account.
                        // Sorting IdLokalizacjiHandlowej descending puts rows bound to the
                        // location ahead of rows where it is NULL, because SQL Server sorts NULL
                        // lowest; ties fall back to the lowest id.
                        var query = @"
select top 1 k.IdLokalizacji,k.Symbol,k.Nazwa from magLokalizacja k where {0}
order by k.IdLokalizacjiHandlowej desc,k.IdLokalizacji
select top 1 k.IdKasy,k.Symbol,k.Nazwa from finKasa k where {0} and k.IdTypuKasy=1
order by k.IdLokalizacjiHandlowej desc,k.IdKasy
select top 1 k.IdKasy,k.Symbol,k.Nazwa from finKasa k where {0} and k.IdTypuKasy=2
order by k.IdLokalizacjiHandlowej desc,k.IdKasy
select top 1 k.IdRachunku,k.Symbol,k.Nazwa,r.NumerKonta
from finKasa k
inner join finRachunekBankowy r on r.IdRachunku=k.IdRachunku
where {0} and k.IdTypuKasy=3
order by k.IdLokalizacjiHandlowej desc,k.IdKasy
";
                        // The same filter fills all four {0} placeholders. For location id 5 each
                        // becomes "(k.IdLokalizacjiHandlowej=5 or k.IdLokalizacjiHandlowej is
                        // null)". The id is a number formatted into the text, not a SQL parameter.
                        query = string.Format(query, string.Format("(k.IdLokalizacjiHandlowej={0} or k.IdLokalizacjiHandlowej is null)", selected.IdLokalizacji));
                        // Runs asynchronously. The UI is frozen right after the call is started,
                        // and the callback unfreezes it before anything else, so it is released on
                        // error too.
                        StoredProcedures.BeginExecuteDataSetQuery(query, (o, e) =>
                        {
                            Client.Cops.Ui.UnFreeze();
                            // On error the message is shown and none of the document fields
                            // change.
                            if (e.Error != null) e.Error.ShowIt();
                            else
                            {
                                // Each result set is applied on its own and only when it returned
                                // exactly one row. An empty set keeps the document's existing
                                // value for that field.
                                if (e.Key.DataSet.Tables[0].Rows.Count == 1)
                                {
                                    // The callback writes to DokumentHandlowyCurrent as it stands
                                    // when the query finishes, not to the current captured in the
                                    // applier.
                                    DokumentHandlowyCurrent.IdLokalizacjiMagazynu = (long)e.Key.DataSet.Tables[0].Rows[0]["IdLokalizacji"];
                                    DokumentHandlowyCurrent.SymbolMagazynu = (string)e.Key.DataSet.Tables[0].Rows[0]["Symbol"];
                                }
                                if (e.Key.DataSet.Tables[1].Rows.Count == 1)
                                {
                                    DokumentHandlowyCurrent.IdKasyGotowkowej = (long)e.Key.DataSet.Tables[1].Rows[0]["IdKasy"];
                                    DokumentHandlowyCurrent.KasaGotowkaLookup = (string)e.Key.DataSet.Tables[1].Rows[0]["Nazwa"];
                                }
                                if (e.Key.DataSet.Tables[2].Rows.Count == 1)
                                {
                                    DokumentHandlowyCurrent.IdKasyKarty = (long)e.Key.DataSet.Tables[2].Rows[0]["IdKasy"];
                                    DokumentHandlowyCurrent.OperatorKartLookup = (string)e.Key.DataSet.Tables[2].Rows[0]["Nazwa"];
                                }
                                // A bank account is applied only when its NumerKonta is not NULL,
                                // because that number becomes the displayed lookup text.
                                if (e.Key.DataSet.Tables[3].Rows.Count == 1 && e.Key.DataSet.Tables[3].Rows[0]["NumerKonta"] != DBNull.Value)
                                {
                                    DokumentHandlowyCurrent.IdRachunkuBankowego = (long)e.Key.DataSet.Tables[3].Rows[0]["IdRachunku"];
                                    DokumentHandlowyCurrent.RachunekBankowyLookup = (string)e.Key.DataSet.Tables[3].Rows[0]["NumerKonta"];
                                }
                            }
                        });
                        Client.Cops.Ui.Freeze(Client.Cops.lkTrwaPobieranieDanych);
                    }
                }
            };
            // Hooks the applier to the lookup's binding operator so ApplyObject runs when a value
            // is applied.
            currentApplier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        /// <summary>
        /// Returns false only when a payer exists that allows neither cash nor deferred payment and
        /// the card amount differs from DoZaplaty (null counts as 0) minus Przedplaty. The two
        /// comparisons together mean "not equal". Example: DoZaplaty 100 and Przedplaty 20 accept
        /// 80 and reject 70. With no current row or no payer it returns true.
        /// </summary>
        internal bool WalidujKwoteKarty(decimal p)
        {
            if (Scope.DataSet.Current == null) return true;
            var current = DokumentHandlowyCurrent;
            var platnik = current.konPlatnik;
            if (platnik == null) return true;
            var czyWalidowac = !platnik.PlatnoscGotowka && !platnik.PlatnoscOdroczona && (p < (current.DoZaplaty ?? 0) - current.Przedplaty || p > (current.DoZaplaty ?? 0) - current.Przedplaty);
            if (czyWalidowac)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirrors the card check for cash: it rejects only when the payer allows neither card nor
        /// deferred payment and the amount is not exactly DoZaplaty (null as 0) minus Przedplaty,
        /// so 100 − 20 accepts only 80.
        /// </summary>
        internal bool WalidujKwoteGotowki(decimal p)
        {
            if (Scope.DataSet.Current == null) return true;
            var current = DokumentHandlowyCurrent;
            var platnik = current.konPlatnik;
            if (platnik == null) return true;
            var czyWalidowac = !platnik.PlatnoscKarta && !platnik.PlatnoscOdroczona && (p < (current.DoZaplaty ?? 0) - current.Przedplaty || p > (current.DoZaplaty ?? 0) - current.Przedplaty);
            if (czyWalidowac)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region private memebers
        private SELTENIX.ERP.Mag.Client.Editors.WybierzZamowienia _WybierzZamowienia;
        private hanDokumentHandlowyEditorControl _view;
        private hanDokumentHandlowy dokumentHandlowy;
        private bool CzyRezerwacjiPrzyEdycjiOrg;
        private long idplatnika;
        #endregion

        public hanDokumentHandlowyEditorPresenter(IView view)
        {
            // The cast throws InvalidCastException for any IView that is not
            // hanDokumentHandlowyEditorControl; the View setter applies the same rule.
            _view = (hanDokumentHandlowyEditorControl)view;
        }


        hanPozycjaDokumentuHandlowego ostatniapozycja;

        /// <summary>
        /// Wybor dokumentow magazynowych do faktury
        /// </summary>
        private SELTENIX.ERP.Mag.Client.Editors.WybierzDokumentyMagazynowy _WybierzDokumentyMagazynowy;
        private ParagonyPowiazaneZFaktura _PowiazaneParagony;

        private const string wybraneParagonyMsg = "Niezafakturowane paragony";
        /// <summary>
        /// Sets the select-warehouse-documents command caption to "label (X/Y)". Format slot {2} is
        /// the label and is placed first, so X = 2, Y = 5 gives "label (2/5)".
        /// </summary>
        private void dk_IloscWybranychZmieniona(object sender, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.Client.Editors.Point> e)
        {
            string str = string.Format("{2} ({0}/{1})", e.Key.X, e.Key.Y, lkWybraneDokMagMsg.Localize());
            this.Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta].Text = str;
        }

        #region IPresenter Members

        public IView View
        {
            get { return _view; }
            set { _view = (hanDokumentHandlowyEditorControl)value; }
        }




        #endregion

        #region Scope
        /// <summary>
        /// Backing field for Scope, which the command and dataset logic in this presenter reads.
        /// </summary>
        private ViewScope asl;
        public ViewScope Scope
        {
            get
            {
                return asl;
            }
            set
            {
                asl = value;
            }
        }

        #endregion

        /// <summary>
        /// Recomputes command states from the selected position. It hides add commands in the
        /// FakturaDoParagonow scope and enables the batch specification for even type ids. With no
        /// position it disables the position commands; otherwise it enables them and limits moving
        /// up or down at the list ends.
        /// </summary>
        private void EvaluatePozycjeCommands()
        {
            var current = _view.PozycjeDokumentu.Current;
            UstawWybierzPartieDlaPozycji(current);
            if (Scope.DistinctName == "FakturaDoParagonow")
            {
                Scope.Commands[cmdDodajPozycjeDokumentuHandlowego].SetStatus("FunkcjaNidostepnaDlaFakturyDoParagonow", GinaCommandStatus.Hidden);
                Scope.Commands[cmdDodajPozycje].SetStatus("FunkcjaNidostepnaDlaFakturyDoParagonow", GinaCommandStatus.Hidden);
                Scope.Commands[cmdDodajPartieTowaru].SetStatus("FunkcjaNidostepnaDlaFakturyDoParagonow", GinaCommandStatus.Hidden);
            }
            // .Value throws when the type id is null. Type 10 passes the even test and enables the
            // command under the type-related key; type 9 leaves it as it was at this step.
            if (Scope.DataSet.Current != null && DokumentHandlowyCurrent.IdTypuDokumentu.Value % 2 == 0) Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.Enabled);
            if (_view.PozycjeDokumentu.Current == null)
            {
                Scope.Commands[cmdPozycjaDoDolu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdPozycjaDoGory].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdPoprawPozycjeDokumentuHandlowego].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdUsunPozycjeDokumentuHandlowego].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands["EdytujOpisPozycji"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[cmdUstawDataVATDlaZaznaczonychPozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                // Optional commands are checked with ContainsKey first, because the scope may not
                // register them and a direct lookup could fail.
                if (Scope.Commands.ContainsKey("GrupowaZmiana")) Scope.Commands["GrupowaZmiana"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                if (Scope.Commands.ContainsKey("PokazOstatnieTranskacje")) Scope.Commands["PokazOstatnieTranskacje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                if (Scope.Commands.ContainsKey("KopiujPozycje")) Scope.Commands["KopiujPozycje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
            }
            else
            {
                // Both move commands are first enabled under the no-position key; the checks below
                // then set them again under first and last position keys.
                Scope.Commands[cmdPozycjaDoDolu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdPozycjaDoGory].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);

                // Position in the document's list decides movement. With three positions, index 0
                // disables moving up and index 2 disables moving down; with a single position both
                // are disabled.
                int indx = DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.IndexOf(current);

                if (indx == 0)
                {
                    Scope.Commands[cmdPozycjaDoGory].SetStatus(lkPierwszaPozycja.Key, GinaCommandStatus.Disabled);
                }
                else
                {
                    Scope.Commands[cmdPozycjaDoGory].SetStatus(lkPierwszaPozycja.Key, GinaCommandStatus.Enabled);
                }
                if (indx == DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.Count - 1)
                {
                    Scope.Commands[cmdPozycjaDoDolu].SetStatus(lkOstatniaPozycja.Key, GinaCommandStatus.Disabled);
                }
                else
                {
                    Scope.Commands[cmdPozycjaDoDolu].SetStatus(lkOstatniaPozycja.Key, GinaCommandStatus.Enabled);
                }
                Scope.Commands[cmdPoprawPozycjeDokumentuHandlowego].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdUsunPozycjeDokumentuHandlowego].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands["EdytujOpisPozycji"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[cmdUstawDataVATDlaZaznaczonychPozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                if (Scope.Commands.ContainsKey("GrupowaZmiana")) Scope.Commands["GrupowaZmiana"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                if (Scope.Commands.ContainsKey("PokazOstatnieTranskacje")) Scope.Commands["PokazOstatnieTranskacje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                if (Scope.Commands.ContainsKey("KopiujPozycje")) Scope.Commands["KopiujPozycje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
            }
        }
        /// <summary>
        /// Initialises the view, then waits for AfterShow to subscribe to position changes and run
        /// one evaluation. From then on, commands are refreshed each time the current position
        /// changes.
        /// </summary>
        public void Created()
        {
            _view.Created();
            Scope.AddHandler(ScopeEvent.AfterShow, (o, e) =>
            {
                _view.PozycjeDokumentu.CurrentChanged += (o2, e2) => EvaluatePozycjeCommands();
                EvaluatePozycjeCommands();
            });
        }

        /// <summary>
        /// Empty virtual hook that derived presenters can override; nothing here calls it.
        /// </summary>
        protected virtual void BeforeShowSlot()
        {

        }

        private bool trwazapisywanie = false;
        private object threadLocker = new object();

        private decimal IloscPartiiDorealizacji = 0;
        private decimal IloscPartiiRealizowanych = 0;
    }
}
