/*
 * Presenter behind an editor view for a document that holds a list of computed positions. Every
 * command and lookup handler acts on the document that is current in the scope's DataSet when the
 * handler runs. Commands take a CommandExecutionContext and call cec.Finished on each exit path,
 * including inside asynchronous callbacks. The lookup setup methods configure autocomplete items
 * and attach OnApplyData handlers. These copy the chosen object's id, and when only the id is at
 * hand they fetch the full object asynchronously. ObliczDokument validates the header, clears the
 * positions, runs a server command and rebuilds the positions from its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Controls.AutoComplete;
using Csla;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Connects the view, the scope and the command handlers. The view must be a
    /// finDokumentWindykacyjnyEditorControl, because both the constructor and the View setter cast
    /// it directly.
    /// </summary>
    class finDokumentWindykacyjnyEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        private finDokumentWindykacyjnyEditorControl _view;

        #region IPresenter
        public finDokumentWindykacyjnyEditorPresenter(IView view)
        {
            // A direct cast, so passing any other IView throws InvalidCastException here rather
            // than failing later.
            _view = (finDokumentWindykacyjnyEditorControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (finDokumentWindykacyjnyEditorControl)value; }
        }

        private ViewScope _Scope;
        public ViewScope Scope
        {
            get { return _Scope; }
            set { _Scope = value; }
        }

        public void Created()
        {
            _view.Created();
        }

        public void BeforeShow()
        {
        }

        /// <summary>
        /// The view finishes its own after-show work before the grid is expanded.
        /// </summary>
        public void AfterShow()
        {
            _view.AfterShow();
            _view.ExpandGrid();
        }

        /// <summary>
        /// Every call reads DataSet.Current again, so each handler sees the document that is
        /// current at the moment it runs. A direct cast throws if the current object is another
        /// type, while a null current passes through as null.
        /// </summary>
        finDokumentWindykacyjny finDokumentWindykacyjnyCurrent
        {
            get { return (finDokumentWindykacyjny)((Scope)Scope).DataSet.Current; }
        }

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members
        /// <summary>
        /// Returns null, which means this presenter supplies no nested scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// Runs setup only on the first current-change. The cast uses as and then dereferences
        /// scope, so Scope must be a SingleBusinessViewScope. The controller for the scoped type is
        /// initialised only when one is registered.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                _view.ConfigureLinkHelpers();

                var scope = Scope as Core.Client.Business.Scopes.SingleBusinessViewScope;
                var controller = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[(scope).ScopedType];
                if (controller != null) controller.Init(scope);

                _view.SetNumerNullText();
            }
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion



        #region Komendy obsługiwane przez Presenter

        [GinaCommand]
        public void cmdWybierzTrescZeSlownikaNad(CommandExecutionContext cec)
        {
            // Appends the picked text to Tekst1, separated by one space when text is already
            // there. For example, "A" plus a pick of "B C" gives "A B C", and an empty or null
            // field simply takes "B C".
            WybierzTresc(cec, str =>
            {
                if (finDokumentWindykacyjnyCurrent.Tekst1.IsNullOrEmpty())
                    finDokumentWindykacyjnyCurrent.Tekst1 = str;
                else
                    finDokumentWindykacyjnyCurrent.Tekst1 += " " + str;
            });
        }

        [GinaCommand]
        public void cmdWybierzTrescZeSlownikaPod(CommandExecutionContext cec)
        {
            // Same as the command above, but it fills Tekst2.
            WybierzTresc(cec, str =>
            {
                if (finDokumentWindykacyjnyCurrent.Tekst2.IsNullOrEmpty())
                    finDokumentWindykacyjnyCurrent.Tekst2 = str;
                else
                    finDokumentWindykacyjnyCurrent.Tekst2 += " " + str;
            });
        }

        [GinaCommand]
        public void cmdWyczyscTrescNad(CommandExecutionContext cec)
        {
            // A synchronous change, so the context is finished at once.
            finDokumentWindykacyjnyCurrent.Tekst1 = null;
            cec.Finished();
        }

        [GinaCommand]
        public void cmdWyczyscTrescPod(CommandExecutionContext cec)
        {
            finDokumentWindykacyjnyCurrent.Tekst2 = null;
            cec.Finished();
        }

        [GinaCommand]
        public void cmdWyliczPozycjeNotyOdsetkowej(CommandExecutionContext cec)
        {
            // The same calculation serves both commands; the document's own fields decide what is
            // computed.
            ObliczDokument(cec);
        }

        [GinaCommand]
        public void cmdWyliczPozycjeWezwaniaDoZaplaty(CommandExecutionContext cec)
        {
            ObliczDokument(cec);
        }

        internal void InitLookupRodzajEwidencji(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            RodzajEwidencjiNipPeselLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Confirmation text that cmdUsunZaznaczonePozycje shows before it removes the selected
        /// positions.
        /// </summary>
        public static LocalizationKey lkCzyUsunacZaznaczonePozycje = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBox,
            Key = "CzyUsunacZaznaczonePozycje",
            PL = "Czy usunąć zaznaczone pozycje dokumentu?",
        };


        /// <summary>
        /// Information text shown when cmdUsunZaznaczonePozycje finds no selected positions.
        /// </summary>
        public static LocalizationKey lkNieWybranoPozycjiDoUsuniecia = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBox,
            Key = "NieWybranoPozycjiDoUsuniecia",
            PL = "Nie zostały zaznaczone żadne pozycje do usunięcia.",
        };

        /// <summary>
        /// Counts the positions whose nullable Wybierz flag is true; a null flag counts as not
        /// selected.
        /// </summary>
        int iloscZaznaczonychPozycji
        {
            get
            {
                int wynik = 0;
                foreach (finPozycjaDokumentuWindykacyjnego pozycja in finDokumentWindykacyjnyCurrent.finPozycjaDokumentuWindykacyjnegos)
                {
                    if (pozycja.Wybierz ?? false)
                        wynik++;
                }
                return wynik;
            }
        }

        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdUsunZaznaczonePozycje(CommandExecutionContext cec)
        {
            // With nothing selected, the user is told so and the command ends without asking for
            // confirmation.
            if (iloscZaznaczonychPozycji == 0)
            {
                new MsgBox()
                {
                    BoxType = MsgBoxType.Information,
                    MessageText = lkNieWybranoPozycjiDoUsuniecia.Localize(),
                    Buttons = MsgBoxButtons.OK
                }.Show();
                cec.Finished();
                return;
            }

            MsgBoxResult result = new MsgBox()
            {
                BoxType = MsgBoxType.Question,
                MessageText = lkCzyUsunacZaznaczonePozycje.Localize(),
                Buttons = MsgBoxButtons.YesNo
            }.Show();

            // Any answer other than Yes cancels the removal and finishes the command.
            if (result != MsgBoxResult.Yes)
            {
                cec.Finished();
                return;
            }
            // Selected positions go into a separate list first, because removing items from the
            // collection while it is being enumerated would break the enumerator.
            List<finPozycjaDokumentuWindykacyjnego> doUsuniecia = new List<finPozycjaDokumentuWindykacyjnego>();
            foreach (finPozycjaDokumentuWindykacyjnego pozycja in finDokumentWindykacyjnyCurrent.finPozycjaDokumentuWindykacyjnegos)
            {
                if (pozycja.Wybierz ?? false)
                    doUsuniecia.Add(pozycja);
            }
            foreach (finPozycjaDokumentuWindykacyjnego pozycj in doUsuniecia)
                finDokumentWindykacyjnyCurrent.finPozycjaDokumentuWindykacyjnegos.Remove(pozycj);

            cec.Finished();
        }

        /// <summary>
        /// Opens a modal multi-select over finTrescDokumentuWindykacyjnego. When Select runs, it
        /// joins the Tresc values of the focused objects and hands the text to SetText. The command
        /// context is finished by the BeginRun completion callback, not by the Select handler, so
        /// it also ends when the user closes the form without selecting.
        /// </summary>
        private void WybierzTresc(CommandExecutionContext cec, Action<string> SetText)
        {
            var form = new Core.Client.Business.Scopes.SelectScope(Scope)
            {
                ScopedType = typeof(finTrescDokumentuWindykacyjnego),
                SelectMode = Core.Client.Business.Scopes.SelectModeEnum.MultiSelect,
                DefaultUiTarget = ModalTarget.Main,
            };
            
            form.AddCommandHandler(ExecutionStage.After, "Select", (o, e) =>
            {
                string text = string.Empty;
                var curr = ((Scope)this.Scope).DataSet.Current as finDokumentWindykacyjny;
                int i = 0;
                // Joins the values with single spaces. For example, selections "X" and "Y" give "X
                // Y", and an empty selection passes an empty string to SetText.
                foreach (var ff in form.DataSet.ObjectsInFocus.Objects)
                {
                    var acc = ff.GetPropertyValueAccessor();
                    if (i != 0) text += " ";
                    text += acc["Tresc"];
                    i++;
                }
                SetText(text);
            });

            form.BeginRun((o, e) =>
                {
                    cec.Finished();
                });
        }

        /// <summary>
        /// Checks run in this order: interest table, then contractor, then overwrite confirmation.
        /// Each failure shows a message and finishes the context. Existing positions are cleared
        /// only after every check has passed.
        /// </summary>
        private void ObliczDokument(CommandExecutionContext cec)
        {
            SposobObliczniaOdsetekEnum sposoband =  _view.WybranySposobObliczaniaOdsetek();
            // An interest table is required only when the method chosen in the view is
            // WedlugTabeliOdsetekKarnych.
            if (sposoband == SposobObliczniaOdsetekEnum.WedlugTabeliOdsetekKarnych && !finDokumentWindykacyjnyCurrent.IdTabeliOdsetek.HasValue)
            {
                new MsgBox() { LocalizationKey = lkNieZostalaWybranaZadnaTabelaOdsetek, BoxType = MsgBoxType.Warning }.Show();
                cec.Finished();
                return;
            }

            // GetValueOrDefault(0) treats a null id and an id of 0 alike as "no contractor
            // chosen".
            if (finDokumentWindykacyjnyCurrent.IdKontrahenta.GetValueOrDefault(0) == 0)
            {
                new MsgBox() { LocalizationKey = lkNieWybranoKontrahenta, BoxType = MsgBoxType.Warning }.Show();
                cec.Finished();
                return;
            }


            // Confirmation is asked only when positions already exist. Only the No answer aborts;
            // any other result goes on to recalculate.
            if (finDokumentWindykacyjnyCurrent.finPozycjaDokumentuWindykacyjnegos.Count > 0)
            {
                var mbr = new MsgBox() { LocalizationKey = lkDokumentZawieraJuzWyliczonePozycje, BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNo }.Show();
                if (mbr == MsgBoxResult.No)
                {
                    cec.Finished();
                    return;
                }
            }
            finDokumentWindykacyjnyCurrent.finPozycjaDokumentuWindykacyjnegos.Clear();
            // A null IndywidualnaStopRoczna or a null IdTabeliOdsetek is sent as 0. IdKontrahenta
            // was checked above, and IdWaluty.Value also needs a currency to be set, or it throws.
            var wparam = new ObliczDokumentWindykacyjnyCommand()
            {
                IdKontrahenta = finDokumentWindykacyjnyCurrent.IdKontrahenta.Value,
                Data = finDokumentWindykacyjnyCurrent.DataWystawienia,
                IndywidualnaStopaRoczna = finDokumentWindykacyjnyCurrent.IndywidualnaStopRoczna ?? 0,
                SposobNaliczniaOdsetek = sposoband,
                IdTypuDokumentu = finDokumentWindykacyjnyCurrent.IdTypuDokumentu,
                IdTabeliOdsetek = finDokumentWindykacyjnyCurrent.IdTabeliOdsetek ?? 0,
                IdWaluty = finDokumentWindykacyjnyCurrent.IdWaluty.Value
            };

            wparam.BeginExecute((o, e) =>
            {
                // On error the context receives the error through cec.Finished(e). If no context
                // exists, the error event processes itself.
                if (e.Error != null)
                {
                    if (cec != null)
                        cec.Finished(e);
                    else
                        e.Process();
                    return;
                }
                foreach (var pozycja in e.Object.ObliczonePozycjeWindykacyjne)
                {
                    // When the document type id equals 46, returned positions with zero interest
                    // are left out.
                    if (finDokumentWindykacyjnyCurrent.IdTypuDokumentu == 46
                        && pozycja.Odsetki == 0)
                        continue;
                    // AddNew creates each position inside the document's collection, and the
                    // fields are then copied one by one from the result.
                    var f = finDokumentWindykacyjnyCurrent.finPozycjaDokumentuWindykacyjnegos.AddNew();
                    f.NumerRozrachunku = pozycja.NumerRozrachunku;
                    f.DataRozrachunku = pozycja.DataRozrachunku;
                    f.KwotaRozrachunku = pozycja.KwotaRozrachunku;
                    f.TerminPlatnosci = pozycja.TerminPlatnosci;
                    f.DataWplaty = pozycja.DataWplaty;
                    f.KwotaWplaty = pozycja.KwotaWplaty;
                    f.Saldo = pozycja.Saldo;
                    f.SaldoDoObliczen = pozycja.SaldoDoObliczen;
                    f.IloscDniZwloki = pozycja.IloscDniZwloki;
                    f.Odsetki = pozycja.Odsetki;
                    f.Stopa = pozycja.Stopa;
                    f.DataOd = pozycja.DataOd;
                    f.DataDo = pozycja.DataDo;
                    f.SaldoRozrachunku = pozycja.SaldoRozrachunku;
                    f.IdRozrachunku = pozycja.IdRozrachunku;
                }
                // Totals are recalculated once, after all positions have been added.
                finDokumentWindykacyjnyCurrent.PrzeliczPodsumowania();
                _view.ExpandGrid();
                // Finished only on success, at the end, after the grid is expanded.
                cec.Finished();
            });
        }

        #endregion

        /// <summary>
        /// Question shown by ObliczDokument when the document already has positions; a No answer
        /// keeps them.
        /// </summary>
        public static LocalizationKey lkDokumentZawieraJuzWyliczonePozycje = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBox,
            Key = "DokumentZawieraJuzWyliczonePozycje",
            PL = "Dokument zawiera już wyliczone pozycje. Czy chcesz wyliczyć ponownie pozycje dokumentu?",
        };

        public static LocalizationKey lkNieZostalaWybranaZadnaTabelaOdsetek = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBox,
            Key = "NieZostalaWybranaZadnaTabelaOdsetek",
            PL = "Proszę wybrać tabelę odsetek.",
        };

        public static LocalizationKey lkNieWybranoKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBox,
            Key = "NieWybranoKontrahenta",
            PL = "Proszę wybrać kontrahenta.",
        };

        #region Lookupy

        /// <summary>
        /// Status text shown while the UI is frozen during the contractor fetch.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanychKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.StatusInformation,
            Key = "TrwaPobieranieDanychKontrahenta",
            PL = "Trwa pobieranie danych kontrahenta."
        };

        /// <summary>
        /// Uses the standard contractor lookup and adds an apply handler. Clearing the lookup sets
        /// konKontrahent to null but leaves IdKontrahenta as it is.
        /// </summary>
        internal void InitLookupKontrahent(AutoCompleteRepositoryItem kontrahentRI, SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            KontrahentLookupConfiguration.MakeStandardConfiguration(kontrahentRI, scope);
            kontrahentRI.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null)
                {
                    finDokumentWindykacyjnyCurrent.konKontrahent = null;
                }
                else
                {
                    // Data is applied only when the lookup result was accepted.
                    if (e.Accepted)
                    {
                        // This handler reads the document from the view's BindingSource. The other
                        // lookups read it from the scope.
                        var dok = _view.BindingSource.Current as finDokumentWindykacyjny;
                        if (e.FoundObject == null) return;
                        dok.IdKontrahenta = (long)e.FoundObject.Get("IdKontrahenta");
                        // A full konKontrahent object is used directly. Otherwise only the id is
                        // known, so the contractor is loaded from the server.
                        if (e.FoundObject is konKontrahent)
                        {
                            dok.konKontrahent = (konKontrahent)e.FoundObject;
                            // Choosing a contractor resets the payment due date to the current
                            // time.
                            dok.TerminPlatnosci = DateTime.Now;
                            // When the contractor has a message to show on selection, it is shown.
                            if (!String.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
                            {
                                Core.Client.Interfaces.ObjectExtensions.ShowIt(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument());
                            }
                        }
                        else
                        {
                            var crit = new konKontrahent.DokumentHandlowyCriteria(dok.IdKontrahenta.Value);
                            // The callback unfreezes the UI whatever the outcome. On error, the
                            // document keeps whatever konKontrahent it had before.
                            konKontrahent.BeginGet(crit, (o2, e2) =>
                            {
                                SELTENIX.ERP.Mag.Client.Cops.Ui.UnFreeze();
                                if (e2.Error == null)
                                {
                                    dok.konKontrahent = e2.Object;
                                    dok.TerminPlatnosci = DateTime.Now;
                                }

                                if (dok.konKontrahent != null && !String.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
                                {
                                    Core.Client.Interfaces.ObjectExtensions.ShowIt(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument());
                                }
                            });
                            // Freeze is called right after the fetch starts; the callback above
                            // releases it.
                            SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);
                        }
                    }
                }
            };
        }
        internal void InitLookupStopien(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem repositoryItem)
        {
            finStopienWezwaniaDoZaplatyLookupConfiguration.MakeStandardConfiguration(repositoryItem);
            // Gives the control the current IdStopnia so it can show the stage already stored on
            // the document.
            repositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                var dok = ((Scope)Scope).DataSet.Current as finDokumentWindykacyjny;
                return dok.IdStopnia;
            };

            repositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null) return;
                var dok = ((Scope)Scope).DataSet.Current as finDokumentWindykacyjny;
                // The id is set first, so the document has the stage id even if the later fetch
                // fails.
                dok.IdStopnia = (int)e.FoundObject.Get("IdStopnia");
                // A full stage object supplies the header text and both body texts at once. A
                // missing linked text becomes an empty string, not null.
                if (e.FoundObject is finStopienWezwaniaDoZaplaty)
                {
                    var o2 = (finStopienWezwaniaDoZaplaty)e.FoundObject;
                    dok.IdStopnia = o2.IdStopnia;
                    dok.finStopienWezwaniaDoZaplaty = o2;
                    dok.TekstNaglowka = o2.TrescNaglowka;
                    if (o2.finTrescDokumentuWindykacyjnego != null)
                        dok.Tekst1 = o2.finTrescDokumentuWindykacyjnego.Tresc;
                    else
                        dok.Tekst1 = "";
                    if (o2.finTrescDokumentuWindykacyjnego1 != null)
                        dok.Tekst2 = o2.finTrescDokumentuWindykacyjnego1.Tresc;
                    else
                        dok.Tekst2 = "";
                }
                else
                {
                    // Loads the stage by id, using 0 when the id is null. On error only the id set
                    // above remains, and no freeze is shown for this fetch.
                    finStopienWezwaniaDoZaplaty.BeginGet(dok.IdStopnia ?? 0, (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            dok.finStopienWezwaniaDoZaplaty = e2.Object;
                            dok.TekstNaglowka = e2.Object.TrescNaglowka;
                            if (e2.Object.finTrescDokumentuWindykacyjnego != null)
                                dok.Tekst1 = e2.Object.finTrescDokumentuWindykacyjnego.Tresc;
                            else
                                dok.Tekst1 = "";
                            if (e2.Object.finTrescDokumentuWindykacyjnego1 != null)
                                dok.Tekst2 = e2.Object.finTrescDokumentuWindykacyjnego1.Tresc;
                            else
                                dok.Tekst2 = "";
                        }
                    });
                }
            };
        }
        /// <summary>
        /// Uses the account lookup built below. Before each query starts, it swaps the SQL query
        /// settings for KasaJakoRachunekBankowyQuery.
        /// </summary>
        internal void InitLookupRachunek(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            MakeKontoConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
                {
                    // Assumes the engine is a FreeQueryEngine with a SqlQueryStringMaker; the as
                    // casts yield null otherwise.
                    var engine = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                    var settings = engine.QueryStringMaker as SqlQueryStringMaker;
                    settings.Settings = new hanDokumentFinansowyEditorPresenter.KasaJakoRachunekBankowyQuery();
                };
        }
        /// <summary>
        /// Builds a finKasa lookup that shows Symbol and NumerKonta and fills the text box from
        /// NumerKonta.
        /// </summary>
        public void MakeKontoConfiguration(AutoCompleteRepositoryItem bankRepositoryItems)
        {
            var builder = new StandardLookupAdapter<finKasa>();
            builder.ResultViewColumnNames = new string[] { "Symbol", "NumerKonta" };
            builder.TextColumnName = "NumerKonta";
            builder.ResultViewColumns = new List<ColumnSettings>
                {
                    new ColumnSettings() {Name = "Symbol", FormatType = "html", Width=100},
                    new ColumnSettings() {Name = "NumerKonta", FormatType = "html", Width=300}
                };

            builder.OnApplyData += (o, e) =>
                {
                    if (e.FoundObject == null) return;
                    // Only the account id is copied to the document, read through the IdRachunku
                    // property.
                    finDokumentWindykacyjnyCurrent.IdRachunkuBankowego = (long)e.FoundObject.GetPropertyValue("IdRachunku");
                };

            var kb = builder.Make(bankRepositoryItems);
            // The query delay and the minimum text length come from the shared "Lookups.Small"
            // configuration entries.
            bankRepositoryItems.QueryDelay = (int)Ops.Configurations["Lookups.Small.Delay"];
            bankRepositoryItems.MinimumQueryTextLength = (int)Ops.Configurations["Lookups.Small.MinSigns"];
            // A popup width of 400 and a height of 0, with results height adjustment turned on for
            // the grid operator.
            kb.ResultsViewOperator.PopupSize = new System.Drawing.Size(400, 0);
            (bankRepositoryItems.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
            kb.ResultsViewOperator.ShowHeader = false;
            bankRepositoryItems.MakeActionButtons(ExtraActionButtons.All, true);
        }
        internal void InitLookupTabelaOdsetek(AutoCompleteRepositoryItem repositoryItem)
        {
            // Works like the stage lookup, but it stores IdTabeliOdsetek and the table object, and
            // copies no text.
            finTabelaOdsetekKarnychLookupConfiguration.MakeStandardConfiguration(repositoryItem);

            repositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                var dok = ((Scope)Scope).DataSet.Current as finDokumentWindykacyjny;
                return dok.IdTabeliOdsetek;
            };

            repositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null) return;
                var dok = ((Scope)Scope).DataSet.Current as finDokumentWindykacyjny;
                // The id is stored before any fetch, so a later fetch error leaves only the id
                // set.
                dok.IdTabeliOdsetek = (int)e.FoundObject.Get("IdTabeliOdsetek");
                if (e.FoundObject is finTabelaOdsetekKarnych)
                {
                    var o2 = (finTabelaOdsetekKarnych)e.FoundObject;
                    dok.IdTabeliOdsetek = o2.IdTabeliOdsetek;
                    dok.finTabelaOdsetekKarnych = o2;
                }
                else
                {
                    // Loads the table by id, using 0 when the id is null; the object is assigned
                    // only on success.
                    finTabelaOdsetekKarnych.BeginGet(dok.IdTabeliOdsetek ?? 0, (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            dok.finTabelaOdsetekKarnych = e2.Object;
                        }
                    });
                }
            };
        }
        /// <summary>
        /// Stores the currency id and symbol on the document, fetching the symbol when only the id
        /// is available.
        /// </summary>
        internal void InitLookupWaluta(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            finWalutaLookupConfiguration.MakeStandardLinkConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null) return;
                finDokumentWindykacyjnyCurrent.IdWaluty = (int)e.FoundObject.GetPropertyValue("IdWaluty");
                if (e.FoundObject is finWaluta)
                {
                    var o2 = (finWaluta)e.FoundObject;
                    finDokumentWindykacyjnyCurrent.SymbolWaluty = o2.Symbol;
                    finDokumentWindykacyjnyCurrent.IdWaluty = o2.IdWaluty;
                }
                else
                {
                    // Reads IdWaluty as set just above, so Value is present here.
                    var p1 = finDokumentWindykacyjnyCurrent.IdWaluty.Value;
                    finWaluta.BeginGet(p1, (o2, e2) =>
                    {
                        // Unfreezes first, so the UI is released even when the fetch fails. In
                        // that case the id is kept and the symbol is left unchanged.
                        SELTENIX.ERP.Mag.Client.Cops.Ui.UnFreeze();
                        if (e2.Error == null)
                        {
                            finDokumentWindykacyjnyCurrent.SymbolWaluty = e2.Object.Symbol;
                            finDokumentWindykacyjnyCurrent.IdWaluty = e2.Object.IdWaluty;
                        }
                    });
                    SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(SELTENIX.ERP.Mag.Client.Cops.lkTrwaPobieranieDanych);
                }
            };
        }
        #endregion
    }
}
