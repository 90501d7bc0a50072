/*
 * Handles editor commands on the lines of a trade document and on its packaging settlement
 * (RozliczenieOpakowan). Line commands read the view's current or selected rows, change
 * DokumentHandlowyCurrent's line collection, and then refresh the grid. Batch and VAT-date
 * commands open modal scopes, and the changes are made in those scopes' confirmation handlers.
 * RozliczenieOpakowan first creates or loads the settlement. It then starts up to two asynchronous
 * data portal commands that add settlement lines for document lines that have none, and binds the
 * settlement lines to the view. Many commands finish their CommandExecutionContext from
 * asynchronous callbacks rather than on return.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Lookups;
using DevExpress.XtraEditors.Controls;


namespace SELTENIX.ERP.Mag.WinForms
{
    partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument, IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, ISetNazwaFocus, IPozycjaDokumentuCurrent, IOpisPozycjiDokumentuProvider, IWstawPozycjeZPliku
    {

        #region Obsluga kolejnych pozycji dokumentu

        /// <summary>
        /// Picks a VAT rate for a line from the cached "StawkiVat" dictionary based on the document
        /// type id. For type 58 the key depends on RodzajTowaru, so RodzajTowaru 1 gives key 6 and
        /// any other value gives key 4. Type 52 changes CenaBruttoZakupu instead of the rate. Other
        /// types, including a null type id, leave the line unchanged. The cache entry must be a
        /// Dictionary&lt;int, sloStawkaVat&gt; that holds the key, otherwise the cast or the lookup
        /// throws.
        /// </summary>
        public static void UstawVATPozycje(hanDokumentHandlowy dokumentHandlowy, hanPozycjaDokumentuHandlowego poz)
        {
            if (dokumentHandlowy.IdTypuDokumentu == 53 || dokumentHandlowy.IdTypuDokumentu == 70)
            {
                poz.sloStawkaVat = ((Dictionary<int, sloStawkaVat>)Registry.Cache["StawkiVat"])[4];
                // ZmianaStawkiVat is called right after the rate is assigned, in every branch that
                // assigns one.
                poz.ZmianaStawkiVat();
            }
            else if (dokumentHandlowy.IdTypuDokumentu == 56)
            {
                poz.sloStawkaVat = ((Dictionary<int, sloStawkaVat>)Registry.Cache["StawkiVat"])[6];
                poz.ZmianaStawkiVat();
            }
            else if (dokumentHandlowy.IdTypuDokumentu == 58)
            {
                if (poz.RodzajTowaru == 1)
                    poz.sloStawkaVat = ((Dictionary<int, sloStawkaVat>)Registry.Cache["StawkiVat"])[6];
                else
                    poz.sloStawkaVat = ((Dictionary<int, sloStawkaVat>)Registry.Cache["StawkiVat"])[4];
                poz.ZmianaStawkiVat();
            }
            else if (dokumentHandlowy.IdTypuDokumentu == 52)
            {
                // For type 52 no rate is set: the purchase gross price is cleared to null when
                // RodzajTowaru is 1 and set to 0 otherwise.
                if (poz.RodzajTowaru == 1)
                    poz.CenaBruttoZakupu = null;
                else
                    poz.CenaBruttoZakupu = 0;
            }
            else if (dokumentHandlowy.IdTypuDokumentu == 67)
            {
                poz.sloStawkaVat = ((Dictionary<int, sloStawkaVat>)Registry.Cache["StawkiVat"])[1];
                poz.ZmianaStawkiVat();
            }
        }

        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdPozycjaDoGory(CommandExecutionContext cec)
        {
            // Moves the current line one place up. The first-line check relies on LP, but the move
            // itself uses the line's position in the collection.
            hanPozycjaDokumentuHandlowego value = (hanPozycjaDokumentuHandlowego)_view.PozycjeDokumentu.Current;
            int? lp = value.LP;
            int index;
            // A line with LP 1 is treated as already at the top, so the command is cancelled and
            // finished without any change.
            if (lp.HasValue && lp.Value == 1)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            // The move runs between BeginDataUpdate and EndDataUpdate so the grid reloads once,
            // after the collection has been reordered.
            _view.pozycjeGridView.BeginDataUpdate();

            lp -= 1;
            // The cast to Collection provides IndexOf, which locates this exact line object in the
            // document's lines.
            index = ((Collection<hanPozycjaDokumentuHandlowego>)DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos).IndexOf(value);
            DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.MovePos(index, index - 1);


            _view.pozycjeGridView.EndDataUpdate();
            // MakeRowVisible scrolls to the moved line's new index, index - 1.
            _view.pozycjeGridView.MakeRowVisible(index - 1);

            cec.Finished();
            // Command availability is re-evaluated because the first-line and last-line checks
            // depend on the new position.
            EvaluatePozycjeCommands();
        }

        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdPozycjaDoDolu(CommandExecutionContext cec)
        {
            hanPozycjaDokumentuHandlowego value = (hanPozycjaDokumentuHandlowego)_view.PozycjeDokumentu.Current;
            int? lp = value.LP;
            int index;
            // A line whose LP equals the line count is treated as the last one, so moving it down
            // is cancelled.
            if (lp.HasValue && lp == DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.Count)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            _view.pozycjeGridView.BeginDataUpdate();

            lp += 1;
            index = ((Collection<hanPozycjaDokumentuHandlowego>)DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos).IndexOf(value);
            DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.MovePos(index, index + 1);
            _view.pozycjeGridView.EndDataUpdate();
            // MakeRowVisible scrolls to the moved line's new index, index + 1.
            _view.pozycjeGridView.MakeRowVisible(index + 1);

            cec.Finished();
            EvaluatePozycjeCommands();
        }

        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdDodajPartieTowaru(CommandExecutionContext cec)
        {
            // Opens a multi-select lookup over stock rows (magStanMagazynu) for the document's
            // warehouse location. Each chosen row becomes a new document line, and those lines are
            // then handed to DodajPartie.
            SelectScope se = new SelectScope(Scope);
            se.Elements["IdTabeli"] = 47;
            // IdLokalizacjiMagazynu.Value throws if the document has no location.
            se.Elements["IdLokalizacji"] = DokumentHandlowyCurrent.IdLokalizacjiMagazynu.Value;
            se.Elements["SymbolMagazynu"] = DokumentHandlowyCurrent.SymbolMagazynu;
            se.ScopedType = typeof(magStanMagazynu);
            se.SelectMode = SelectModeEnum.Multiple;
            se.DistinctName = "StanPartiiTowaruDoWydania";

            // The filter keeps rows at the location that have positive Ilosc and whose price type
            // is null or equal to the document's. For location 7 and price type 2 it reads
            // "(magStanMagazynu.IdLokalizacji=7 and magStanMagazynu.Ilosc>0) and (cena.IdTypuCeny
            // is null or cena.IdTypuCeny=2)".
            string where = string.Format("(magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.Ilosc>0)", DokumentHandlowyCurrent.IdLokalizacjiMagazynu.Value);
            where += string.Format(" and (cena.IdTypuCeny is null or cena.IdTypuCeny={0})", DokumentHandlowyCurrent.IdTypuCeny);
            ((Dictionary<string, object>)se.DataContext)["EqualsParam"] =
                        new SimpleQueryAndContextItem()
                        {
                            Where = where
                        };
            se.UiTarget = ModalTarget.Main;
            se.AddCommandHandler(ExecutionStage.Execution, "Select", delegate (object sender, EventArgs e)
            {
                // Collects the product id of every selected stock row, so two batches of the same
                // product contribute that id twice.
                List<long> f = new List<long>();
                foreach (object el in (List<object>)((Dictionary<string, object>)se.Results)[""])
                {
                    f.Add(((magStanMagazynu)el).IdTowaru);
                }
                IEnumerable<towTowar> towary = towTowar.Db.GetList(f);
                List<object> list = new List<object>();
                foreach (towTowar t in towary)
                {
                    // One document line is added for each product returned by GetList, and the new
                    // line objects are gathered in list for DodajPartie.
                    object o = this.DokumentHandlowyCurrent.DodajHanPozycjaDokumentuHandlowego(t);
                    list.Add(o);
                }
                DodajPartie(list);
            }
            );

            // FinishedAsyncHandler finishes the command when the lookup scope ends, whether or not
            // anything was selected.
            se.BeginRun(cec.FinishedAsyncHandler);
        }



        #endregion

        public void SetCurrentAfterReadEan(object newCurrent)
        {
            // Passes the object read from the scanned EAN to the view, which moves the focus.
            _view.SetFocusAfterReadEAN(newCurrent);
        }
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true, Paralell = false, IsDsCurrent = true)]
        public void cmdUstawDataVATDlaZaznaczonychPozycji(CommandExecutionContext cec)
        {
            // Seeds the editor with a clone of the first DataVAT found among the selected lines.
            // Because it is a clone, editing in the dialog leaves that line untouched until
            // confirmation.
            hanPozycjaDokumentuHandlowegoDataVAT dv = null;
            foreach (hanPozycjaDokumentuHandlowego temp in _view.PobierzZaznaczone())
            {
                if (temp.DataVAT != null)
                {
                    dv = temp.DataVAT.Clone();
                    break;
                }
            }
            if (dv == null)
            {
                // When no selected line has a VAT date yet, a new one is built from the document's
                // KursDoVAT and DataSprzedazy.
                dv = hanPozycjaDokumentuHandlowegoDataVAT.NewChild();
                dv.Kurs = DokumentHandlowyCurrent.KursDoVAT;
                dv.Data = DokumentHandlowyCurrent.DataSprzedazy;
            }

            FormScope s = new FormScope(Scope, "DataVATEditor");
            s.Elements["DS"] = dv;
            // The "Kurs" element is true only when the document currency differs from the base
            // currency.
            s.Elements["Kurs"] = DokumentHandlowyCurrent.IdWaluty != (Int32)Konfig.WalutaBazowa.IdWaluty;
            s.UiTarget = ModalTarget.Main;

            s.AddCommandHandler(ExecutionStage.Execution, "Zatwierdz", delegate (object sender, EventArgs e)
            {
                // The selection is read again at confirmation, so lines selected while the dialog
                // is open also receive the value.
                foreach (hanPozycjaDokumentuHandlowego temp in _view.PobierzZaznaczone())
                {
                    // Each selected line is given its own copy of dv.
                    temp.DataVAT = dv.Clone();
                }
            });
            s.BeginRun(cec.CompletedAsyncHandler);
        }

        #region IWybierzTowaryPresenter Members

        public List<IPozycjaDokumentu> PobierzZaznaczone()
        {
            return _view.PobierzZaznaczone();
        }

        #endregion

        #region IPozycjaDokumentuCurrent Members

        public IPozycjaDokumentu GetPozycjaCurrent()
        {
            // Returns null when the current row is not an IPozycjaDokumentu.
            return _view.PozycjeDokumentu.Current as IPozycjaDokumentu;
        }

        #endregion

        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true, Paralell = false)]
        public void cmdPokazPartiePozycji(CommandExecutionContext cec)
        {
            PoprawPozycje(cec, true);
        }

        #region Rozliczenie opakowań

        /// <summary>
        /// Prepares the packaging settlement, fills it with lines for document lines that lack
        /// them, and binds it to the view. cec may be null, in which case nothing is finished.
        /// </summary>
        public void RozliczenieOpakowan(CommandExecutionContext cec)
        {
            // With no current record there is nothing to settle, so the method finishes and
            // returns.
            if (Scope.DataSet.Current == null)
            {
                if (cec != null) cec.Finished();
                return;
            }
            // For a saved document the settlement is loaded asynchronously, and the rest of the
            // method runs again from the load callback once RozliczenieOpakowan is set.
            if (DokumentHandlowyCurrent.RozliczenieOpakowan == null)
            {
                if (DokumentHandlowyCurrent.IsNew)
                {
                    // A new document gets its settlement created locally, with no server call.
                    DokumentHandlowyCurrent.RozliczenieOpakowan = DokumentHandlowyCurrent.DodajRozliczenieOpakowan();
                }
                else
                {
                    // The document type id must be set here, because .Value throws on null.
                    int idTypuDokumentu = DokumentHandlowyCurrent.IdTypuDokumentu.Value;
                    magRozliczenieOpakowan.DokumentHandlowyCriteria crit = new magRozliczenieOpakowan.DokumentHandlowyCriteria(idTypuDokumentu, DokumentHandlowyCurrent.IdDokumentu);
                    magRozliczenieOpakowan.BeginGet(crit, delegate (object sender, Csla.DataPortalResult<magRozliczenieOpakowan> e)
                    {
                        if (e.Error != null)
                        {
                            // The UI is unfrozen before the error is rethrown, so a failed load
                            // does not leave it frozen.
                            Ui.UnFreeze();
                            throw e.Error;
                        }
                        DokumentHandlowyCurrent.RozliczenieOpakowan = e.Object;
                        _view.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans;
                        Ui.UnFreeze();
                        // Running the method again now passes the null check and continues with
                        // filling the lines.
                        RozliczenieOpakowan(cec);
                    });
                    Ui.Freeze(ClientCommon.Customization.lkTrwaPobieranieDanych);
                    return;
                }
            }

            // Collects warehouse-line ids of document lines that have a warehouse line but no
            // settlement lines yet.
            List<long> pozycjeDokumentuMagazynowegoIds = new List<long>();
            foreach (hanPozycjaDokumentuHandlowego ph in (Collection<hanPozycjaDokumentuHandlowego>)DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
            {
                if (ph.IdPozycjiDokumentuMagazynowego == null)
                    continue;

                if (ph.PozycjeRozliczeniaOpakowan == null)
                    pozycjeDokumentuMagazynowegoIds.Add(ph.IdPozycjiDokumentuMagazynowego.Value);
            }
            // This command is not awaited: the method goes straight on to the unit-of-measure step
            // below while it runs.
            if (pozycjeDokumentuMagazynowegoIds.Count > 0)
            {
                magPozycjaRozliczeniaOpakowans.PozycjeDokumentuMagazynowegoCommand command = new magPozycjaRozliczeniaOpakowans.PozycjeDokumentuMagazynowegoCommand(pozycjeDokumentuMagazynowegoIds);
                Csla.DataPortal.BeginExecute<magPozycjaRozliczeniaOpakowans.PozycjeDokumentuMagazynowegoCommand>(
                    command, delegate (object sender, Csla.DataPortalResult<magPozycjaRozliczeniaOpakowans.PozycjeDokumentuMagazynowegoCommand> e)
                    {
                        Ui.UnFreeze();
                        if (e.Error != null)
                            throw e.Error;
                        // TrybKliencki is set on the settlement lines before the returned data is
                        // added.
                        DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybKliencki = true;
                        magPozycjaRozliczeniaOpakowans pr = DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans;
                        foreach (magPozycjaRozliczeniaOpakowanCommand poz in e.Object.List)
                        {

                            // Result entries without Data are skipped.
                            if (poz.Data != null)
                                pr.DodajPozycjeRozliczeniaOpakowan(poz.Data);
                        }
                        _view.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = pr;
                        if (cec != null) cec.Finished();
                    });
                // The callback above releases this freeze.
                Ui.Freeze(ClientCommon.Customization.lkTrwaPobieranieDanych);
            }
            // Second pass: lines with a unit of measure but no settlement lines contribute their
            // unit id. Lines that already have settlement lines get their quantities recomputed
            // instead.
            List<int> jednostkiMiaryIds = new List<int>();
            foreach (hanPozycjaDokumentuHandlowego ph in (Collection<hanPozycjaDokumentuHandlowego>)DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
            {
                if (ph.IdJednostkiMiary == null)
                    continue;
                if (ph.PozycjeRozliczeniaOpakowan == null)
                {
                    jednostkiMiaryIds.Add(ph.IdJednostkiMiary.Value);
                }
                else
                {
                    foreach (magPozycjaRozliczeniaOpakowan o in ph.PozycjeRozliczeniaOpakowan)
                    {
                        // An even document type id updates Wydano and any other, including null,
                        // updates Przyjeto, as Mnoznik (default 1) × Ilosc (default 0). For
                        // example, Mnoznik 12 and Ilosc 3 give 36, and a null Mnoznik with Ilosc 5
                        // gives 5.
                        if (DokumentHandlowyCurrent.IdTypuDokumentu % 2 == 0)
                            o.Wydano = (o.Mnoznik ?? 1) * (ph.Ilosc ?? 0);
                        else
                            o.Przyjeto = (o.Mnoznik ?? 1) * (ph.Ilosc ?? 0);
                    }
                }
            }
            if (jednostkiMiaryIds.Count > 0)
            {
                // Unlike the warehouse-line command, this command neither freezes nor unfreezes
                // the UI.
                magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand command = new magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand(jednostkiMiaryIds);
                Csla.DataPortal.BeginExecute<magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand>(
                    command, delegate (object sender, Csla.DataPortalResult<magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand> e)
                    {
                        if (e.Error != null)
                            throw e.Error;
                        DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybKliencki = true;
                        magPozycjaRozliczeniaOpakowans pr = DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans;
                        foreach (magPozycjaRozliczeniaOpakowanCommand poz in e.Object.List)
                        {

                            if (poz.Data != null)
                                pr.DodajPozycjeRozliczeniaOpakowan(poz.Data);
                        }
                        _view.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = pr;
                        if (cec != null) cec.Finished();
                    });
            }
            else
            {
                // With no unit ids to query, the existing settlement lines are bound at once and
                // the command finishes.
                DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybKliencki = true;
                _view.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans;
                if (cec != null) cec.Finished();
            }
            // UstawOpakowanie(true) runs immediately, possibly before either asynchronous command
            // has bound its results.
            _view.UstawOpakowanie(true);
        }

        private void PokazRozliczenieOpakowan(CommandExecutionContext cec, magRozliczenieOpakowan RO)
        {
            // Opens a modal insert scope that edits the given settlement in TrybKliencki, and
            // refreshes the settlement grid when the user confirms.
            InsertScope se = new InsertScope(Scope);
            se.ScopedType = typeof(magRozliczenieOpakowan);
            se.UiTarget = ModalTarget.Main;
            se.ObjectToEdit = RO;
            se.Elements["TrybKliencki"] = true;
            se.AddCommandHandler(ExecutionStage.Execution, "Zatwierdz", delegate (object sender, EventArgs e)
            {
                _view.pozycjeRozliczeniaOpakowanGridView.RefreshData();
            });
            se.BeginRun(cec.FinishedAsyncHandler);
        }

        internal void InitLookupOpakowaniaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Configures the packaging autocomplete: the product key, a filter applied before each
            // query, and copying the picked product into the current settlement row.
            TowarLookupConfiguration.MakeOpakowanieConfiguration(autoCompleteRepositoryItem, Scope);

            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = delegate (object fo, object uid)
            {
                // The product id comes from the found object or, if that is null, from the current
                // settlement row.
                return UnifiedValuesHelper.Get(fo ?? _view.PozycjeRozliczeniaOpakowan.Current, "IdTowaru");
            };

            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += new System.ComponentModel.CancelEventHandler(delegate (object sender, System.ComponentModel.CancelEventArgs e)
            {
                // Before each query, the lookup is adjusted using the document and the current
                // settlement row.
                TowarLookupConfiguration.UstawLookupOpakowania(e, DokumentHandlowyCurrent, _view.magPozycjaRozliczeniaOpakowansBindingSource.Current as magPozycjaRozliczeniaOpakowan);
            });

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += new ApplyDataHandler(delegate (object o, ApplyDataArgs e)
            {
                // Nothing is applied when the lookup found no product.
                if (e.FoundObject == null)
                    return;
                magPozycjaRozliczeniaOpakowan bo = _view.magPozycjaRozliczeniaOpakowansBindingSource.Current as magPozycjaRozliczeniaOpakowan;
                PropertyAccessor pi = Extenders.GetPropertyValueAccessor(e.FoundObject);
                // The values are unboxed to exact types, so IdTowaru must be an Int64 and the unit
                // and VAT ids Int32.
                bo.IdTowaru = (Int64)pi["IdTowaru"];
                bo.IdJednostkiMiary = (Int32)pi[towTowar.IdJednostkiPodstawowejProperty.Name];
                bo.IdStawkiVat = (Int32)pi[towTowar.IdStawkiVatSprzedazyProperty.Name];
                // Kaucja takes the product's base price only when one is present, otherwise the
                // row keeps its current deposit.
                if (pi[towTowar.CenaBazowaProperty.Name] != null)
                    bo.Kaucja = (decimal)pi[towTowar.CenaBazowaProperty.Name];
                if (pi.HasProperty("JednostkaPodstawowa") && pi["JednostkaPodstawowa"] != null)
                {
                    bo.NazwaJednostkiMiary = (String)pi["JednostkaPodstawowa"];
                }
                if (pi[towTowar.IndeksProperty.Name] != null)
                    bo.Indeks = (string)pi[towTowar.IndeksProperty.Name];
                // Empty issued and received quantities become 0, while values already entered are
                // kept.
                if (!bo.Wydano.HasValue)
                    bo.Wydano = 0;
                if (!bo.Przyjeto.HasValue)
                    bo.Przyjeto = 0;
            });
        }

        [GinaCommand(RootKey = "PozycjeRozliczeniaOpakowan")]
        public void cmdDodajPozycjeRozliczeniaOpakowan(CommandExecutionContext cec)
        {
            // RozliczenieOpakowan must already exist, for example after RozliczenieOpakowan has
            // run, or this line throws.
            magPozycjaRozliczeniaOpakowan pos = DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.AddNew();
            // Validating NazwaOpakowania straight away runs that field's rule on the new blank row
            // before focus moves to it.
            pos.Validate(magPozycjaRozliczeniaOpakowan.NazwaOpakowaniaProperty.Name);
            _view.UstawFocus(pos);
            cec.Finished();
        }

        [GinaCommand(RootKey = "PozycjeRozliczeniaOpakowan", IsDsCurrent = true)]
        public void cmdUsunPozycjeRozliczeniaOpakowan(CommandExecutionContext cec)
        {
            // The current row is removed only if it is a settlement line, otherwise the command
            // finishes with no change.
            magPozycjaRozliczeniaOpakowan current = _view.PozycjeRozliczeniaOpakowan.Current as magPozycjaRozliczeniaOpakowan;
            if (current != null)
                DokumentHandlowyCurrent.RozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.Remove(current);
            cec.Finished();
        }
        #endregion
        #region ISetNazwaFocus Members

        public void SetNazwaFocus()
        {
            // Delegates to the view, which sets the focus.
            _view.SetNazwaFocus();
        }

        #endregion

        #region IOpisPozycjiDokumentuProvider Members

        public IPozycjaDokumentu GetCurrentPozycja()
        {
            // Returns null when the current row is not an IPozycjaDokumentu.
            return _view.PozycjeDokumentu.Current as IPozycjaDokumentu;
        }

        #endregion
    }

}
