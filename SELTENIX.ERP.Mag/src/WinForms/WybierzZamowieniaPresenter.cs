/*
 * Lets the user pick orders and their items from the IWybierzZamowienia object found under the
 * scope's "DS" element. The Scope property must be set before BeforeShow, which reads that object,
 * blocks row removal and binds its order list to the view. AfterShow then moves focus to a
 * starting item or to the first selected order. Commands confirm and close the scope, select or
 * clear orders, and open the current order in a modal editor whose saved items are passed back to
 * the selection object.
 */
namespace SELTENIX.ERP.Mag.WinForms
{
    using SELTENIX.Core.Client.Business.Scopes;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.BO;
    using SELTENIX.ERP.Mag.Client.Editors;
    using System;

    internal class WybierzZamowieniaPresenter : IPresenter, IDisposable
    {
        /// <summary>
        /// Kept as the concrete control because its binding source and focus helpers are used
        /// directly; the View setter casts in the same way.
        /// </summary>
        private WybierzZamowieniaControl _view;
        /// <summary>
        /// Null until BeforeShow runs, so AfterShow and every command depend on BeforeShow having
        /// run first.
        /// </summary>
        private IWybierzZamowienia WybierzZamowienia;
        #region IPresenter Members

        public void Created()
        {

        }

        public void BeforeShow()
        {
            WybierzZamowienia = (IWybierzZamowienia)Scope.Elements["DS"];

            // Removal is turned off on the order list and on each item list already loaded; null
            // item lists are skipped.
            WybierzZamowienia.hanZamowienies.AllowRemove = false;
            foreach (hanZamowienie poz in WybierzZamowienia.hanZamowienies)
            {
                if (poz.hanPozycjaZamowienias != null)
                    poz.hanPozycjaZamowienias.AllowRemove = false;
            }

            _view.hanZamowienieBindingSource.DataSource = WybierzZamowienia.hanZamowienies;

            // The edit command is hidden when this view already sits inside an order editor, so
            // that editor cannot be opened again from here.
            if (CzyZPoziomuEdytoraZamowienia(Scope))
                Scope.Commands[new Action<CommandExecutionContext>(cmdEdytujDokument)].SetStatus("BlokadaOdwolaniaRekurencyjnego", GinaCommandStatus.Hidden);
        }

        /// <summary>
        /// Walks up the ParentScope chain and returns true if any scope, this one included, is a
        /// SingleBusinessViewScope whose ScopedType is hanZamowienie.
        /// </summary>
        private bool CzyZPoziomuEdytoraZamowienia(Scope scope)
        {
            if (scope.ParentScope == null)
            {
                return scope is SingleBusinessViewScope && ((SingleBusinessViewScope)scope).ScopedType == typeof(hanZamowienie);
            }
            if (scope is SingleBusinessViewScope && ((SingleBusinessViewScope)scope).ScopedType == typeof(hanZamowienie))
                return true;
            return CzyZPoziomuEdytoraZamowienia(scope.ParentScope);
        }

        public void AfterShow()
        {
            if (WybierzZamowienia.IdPozycjiStartowej > 0)
            {
                // Finds the parent order by IdZamowienia, then the item's index within that
                // order's list, because the item row can only be focused after its order is
                // focused.
                hanPozycjaZamowienia poz = WybierzZamowienia.Pozycjezamdict[WybierzZamowienia.IdPozycjiStartowej];
                hanZamowienie zam=null;
                foreach (hanZamowienie z in WybierzZamowienia.hanZamowienies)
                {
                    if (z.IdZamowienia == poz.IdZamowienia)
                    {
                        zam = z;
                        break;
                    }
                }
                int pozindex = zam.hanPozycjaZamowienias.IndexOf(poz);
                _view.UstawForcus(zam);
                _view.UstawForcusPozycjeZamowienia(pozindex);
                // Reset so the starting item is applied only once.
                WybierzZamowienia.IdPozycjiStartowej = 0;
            }
            else
            {

                foreach (hanZamowienie zam in WybierzZamowienia.hanZamowienies)
                {
                    // With no starting item, focus goes to the first order whose Wybierz is not
                    // false.
                    if (zam.Wybierz != false)
                    {
                        _view.UstawForcus(zam);
                        break;
                    }
                }
            }
        }
        #endregion Metody

        #region Implementacja IDisposable

        public void Dispose()
        {

        }

        #endregion Implementacja IDisposable

        #region Obsługa komend
        /// <summary>
        /// Wybór zamówień zaznaczonych
        /// </summary>
        /// <param name="cec"></param>
        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            cec.FinishAndCloseScope();
        }

        /// <summary>
        /// Wszystkie zamówienia
        /// </summary>
        /// <param name="cec"></param>
        [GinaCommand]
        public void cmdWybierzWszystkie(CommandExecutionContext cec)
        {
            hanZamowienies zams = _view.hanZamowienieBindingSource.DataSource as hanZamowienies;
            foreach (hanZamowienie poz in zams)
            {
                if (poz.hanPozycjaZamowienias == null)
                    WybierzZamowienia.PobierzPozycjeZamowienia(poz,(o,e)=>UstawWybierz(poz));
                else
                    UstawWybierz(poz);
            }
            cec.Finished();
        }

        /// <summary>
        /// An odd IdTypuDokumentu selects the whole order; otherwise each item is set on its own.
        /// For RodzajTowaru 1, with Ilosc 10 and IloscZrealizowana 4 (6 remaining): 0 reserved
        /// deselects the item, 3 reserved sets IloscDoRealizacji to 3 and leaves Wybierz as it was,
        /// and 6 or more reserved selects it.
        /// </summary>
        private static void UstawWybierz(hanZamowienie poz)
        {
            if (poz.IdTypuDokumentu.Value % 2 == 1)
            {
                poz.Wybierz = true;
                return;
            }
            else
            {
                foreach (hanPozycjaZamowienia p in poz.hanPozycjaZamowienias)
                {
                    if (p.RodzajTowaru == 1)
                    {
                        if (p.IloscZarezerwowana == 0)
                        {
                            p.Wybierz = false;
                        }
                        else if (p.IloscZarezerwowana < p.Ilosc - p.IloscZrealizowana)
                        {
                            p.IloscDoRealizacji = p.IloscZarezerwowana;
                        }
                        else
                        {
                            p.Wybierz = true;
                        }
                    }
                    else
                    {
                        // Null quantities count as 0, so Ilosc 10 with IloscZrealizowana null
                        // gives 10.
                        p.IloscDoRealizacji = (p.Ilosc ?? 0) - (p.IloscZrealizowana??0);
                        p.Wybierz = true;
                    }
                }
            }
        }

        /// <summary>
        /// Lets the view load an order's items on demand through the selection object.
        /// </summary>
        public void BeginPobierzPozycje(hanZamowienie zam, AsyncHandler handler)
        {
            WybierzZamowienia.PobierzPozycjeZamowienia(zam, handler);
        }


        /// <summary>
        /// Usuń zaznaczenia
        /// </summary>
        /// <param name="cec"></param>
        [GinaCommand]
        public void cmdUsunZaznaczone(CommandExecutionContext cec)
        {
            hanZamowienies zams = _view.hanZamowienieBindingSource.DataSource as hanZamowienies;
            foreach (hanZamowienie poz in zams)
            {
                    poz.Wybierz = false;
            }
            cec.Finished();
        }

        /// <summary>
        /// Otwórz dokument na edycję
        /// </summary>
        /// <param name="cec"></param>
        [GinaCommand]
        public void cmdEdytujDokument(CommandExecutionContext cec)
        {
  
            hanZamowienie zam = _view.PobierzZamowienia();
            if (zam == null)
            {
                cec.Finished();
                return;
            }
            // The order is fetched again by id and the fresh copy is edited; on error the command
            // is completed without opening an editor.
            hanZamowienie.BeginGet(zam.IdZamowienia, (od, oe) =>
            {
                if (oe.Error == null)
                {
                    hanZamowienie zamowienie = oe.Object;
                    this.EdytujZamowienie(cec, zamowienie, zam);
                }
                else
                    cec.Completed();
            });
        }

        private void EdytujZamowienie(CommandExecutionContext cec, hanZamowienie zamowienie, hanZamowienie zamowienieorg)
        {
            // Child of the current scope, shown modally, with the "Rezerwacja" element set to
            // true.
            var updateScope = new UpdateScope(Scope)
            {
                ScopedType = typeof(hanZamowienie),
                UiTarget = ModalTarget.Main
            };
            updateScope.Elements["Rezerwacja"] = true;
            ((SingleBusinessViewScope)updateScope).ObjectToEdit = zamowienie;
            // After each Save, the edited items are passed with the original list object so the
            // selection list picks up the changes.
            updateScope.AddCommandHandler(ExecutionStage.After, "Save", (o1, e1) => this.WybierzZamowienia.AktualizujPozycje(zamowienieorg, zamowienie.hanPozycjaZamowienias));

            updateScope.AddHandler(ScopeEvent.AfterRun, (oc, ec) =>
            {
                if (updateScope.Commands.ContainsKey("Realizacje"))
                {
                    // Hides the editor's "Realizacje" command when it exists.
                    updateScope.Commands["Realizacje"].SetStatus("rekurencje",GinaCommandStatus.Hidden);
                }
            });
            // The command's finished handler is passed to BeginRun, so the command finishes
            // through the editor's run.
            updateScope.BeginRun(cec.FinishedAsyncHandler);
        }
        #endregion Obsługa komend

        #region Konstruktory

        public WybierzZamowieniaPresenter(IView view)
        {
            // Any view other than WybierzZamowieniaControl throws InvalidCastException here.
            _view = (WybierzZamowieniaControl)view;

        }
        ViewScope _scope;

        #endregion

        #region IPresenter Members


        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (WybierzZamowieniaControl)value;
            }
        }

        public ViewScope Scope { get => _scope; set => _scope = value; }
        #endregion

    }
}
