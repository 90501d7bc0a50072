/*
 * Presenter for the cash report editor. It reads the edited finRaportKasowy from the view's
 * BindingSource and wires the cash-box lookup, so that a chosen entry writes IdKasy and SymbolKasy
 * onto the report. It also provides two commands that rebuild or empty the report's line and
 * balance lists. Removal on those two child lists is locked whenever the current record changes;
 * the commands unlock it only while they rewrite the lists. Recalculation runs through an
 * asynchronous DataPortal call, and its completion handler fills the lists and completes the
 * command context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal class finRaportKasowyEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        public finRaportKasowyEditorPresenter(IView view)
        {
            // The cast throws InvalidCastException when the view is not a
            // finRaportKasowyEditorControl, so this presenter works only with that control.
            _view = (finRaportKasowyEditorControl)view;
        }

        #region IPresenter Members

        private finRaportKasowyEditorControl _view;

        public IView View
        {
            get { return _view; }
            set { _view = (finRaportKasowyEditorControl)value; }
        }

        private ViewScope scope;
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get { return scope; }
            set { scope = value; }
        }

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// Reads the report from the scope's current record, unlike finRaportKasowyCurrent, which
        /// reads the view's BindingSource. This needs Scope to be set, and the cast fails if the
        /// current record has a different type.
        /// </summary>
        private finRaportKasowy finRaportKasowy
        {
            get { return (finRaportKasowy)Scope.DataSet.Current; }
        }

        #endregion IPresenter Members

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion IDisposable Members

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion ISubScopesProvider Members

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// Runs on every change of the current record.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // The `as` cast gives null unless Scope is a SingleBusinessViewScope, and the next
                // line then dereferences it. So the first call requires that scope type.
                SingleBusinessViewScope scope = this.Scope as SingleBusinessViewScope;
                IBusinessController ctrl = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[scope.ScopedType];
                if (ctrl != null)
                    ctrl.Init(scope);
            }

            // Locks removal on both child lists after every record change, so rows cannot be
            // removed outside the commands below.
            finRaportKasowyCurrent.finRaportKasowyPozycjas.AllowRemove = false;

            finRaportKasowyCurrent.finRaportKasowySaldos.AllowRemove = false;
        }

        #endregion ICurrentChangedSubscriber Members

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion IBreakPlaceContainer Members

        /// <summary>
        /// Gives null when the BindingSource's DataSource is not a finRaportKasowy instance, for
        /// example while it still holds only a type. Every command dereferences it without a check.
        /// </summary>
        private finRaportKasowy finRaportKasowyCurrent
        {
            get { return _view.BindingSource.DataSource as finRaportKasowy; }
        }

        #region Register controllers for KontoKas interactions

        internal void InitLookupKontoKasaBox(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // The repository item is configured to list cash boxes for cash reports before the
            // applier is attached to it.
            KasaGotowkowaLookupConfiguration.MakeKasyDoRaportuKasowego(autoCompleteRepositoryItem, false);

            // GetCurrent supplies the report being edited. ApplyObject handles a selected business
            // object and ApplyDataRow a selected data row. Both map IdKasy and Symbol onto the
            // report.
            var appl = new CurrentApplier<finRaportKasowy, finKasa>
            {
                GetCurrent = () => this.finRaportKasowyCurrent,

                ApplyObject = (current, selected) =>
                {
                    // A cleared selection resets the id to 0 and the symbol to "". cmdWyliczRaport
                    // treats 0 as "no cash box".
                    if (selected == null)
                    {
                        current.IdKasy = 0;
                        current.SymbolKasy = "";
                    }
                    else
                    {
                        PropertyAccessor pa = selected.GetPropertyValueAccessor();

                        // These are unboxing casts, so the values must be stored exactly as long
                        // and string; a boxed int here throws InvalidCastException.
                        current.IdKasy= (long)pa["IdKasy"];
                        current.SymbolKasy = (string)pa["Symbol"];
                    }
                },

                ApplyDataRow = (current, dataRow) =>
                {
                    if (dataRow == null)
                    {
                        current.IdKasy = 0;
                        current.SymbolKasy = "";
                    }
                    else
                    {
                        PropertyAccessor pa = dataRow.GetPropertyValueAccessor();

                        current.IdKasy = (long)pa["IdKasy"];
                        current.SymbolKasy = (string)pa["Symbol"];
                    }

                    return false;
                }
            };
            // Attaches the applier to the item's binding operator, so that picking an entry
            // updates the current report.
            appl.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        #endregion Register controllers for KontoKas interactions


        /// <summary>
        /// Text shown while the UI is frozen during recalculation.
        /// </summary>
        public static LocalizationKey lkTrwaWyliczanieRaportu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Normal, Key = "TrwaWyliczanieRaportu", PL = "Trwa wyliczanie raportu." };

        #region commands
        [GinaCommand(RootKey = "Pozycje")]
        public void cmdWyliczRaport(CommandExecutionContext cec)
        {
            // With no cash box (null or 0), the command completes at once and leaves both lists
            // and counters unchanged.
            if (finRaportKasowyCurrent.IdKasy == null || finRaportKasowyCurrent.IdKasy == 0)
            {
                cec.Completed();
                return;
            }

            RaportKasaBank rap = new RaportKasaBank();
            rap.ZakresOd = finRaportKasowyCurrent.DataPoczatkowa;
            rap.ZakresDo = finRaportKasowyCurrent.DataKoncowa;
            // The explicit cast narrows the long id to int. In the default unchecked context,
            // values above int.MaxValue wrap instead of throwing.
            rap.IdKasyBanku = (int)finRaportKasowyCurrent.IdKasy.Value;
            rap.RodzajRaportu = "Kasa";
            
            // The action is built and then invoked once, immediately, further down.
            Action waySystemu = () =>
            {
                WyliczRaportKasowy raportKasowy = new WyliczRaportKasowy(rap);

                DataPortal<WyliczRaportKasowy> wardroberDataPortal = new DataPortal<WyliczRaportKasowy>();

                wardroberDataPortal.ExecuteCompleted += (o, e) =>
                {
                    // Unfreezing comes first, so the UI is released on failure as well as on
                    // success.
                    Ui.UnFreeze();

                    if (e.Error != null)
                    {
                        // On error, the context completes with the event arguments, and the lists
                        // and their removal flags are left untouched.
                        cec.Completed(e);
                        return;
                    }
                    finRaportKasowyCurrent.finRaportKasowySaldos.AllowRemove = true;

                    finRaportKasowyCurrent.finRaportKasowyPozycjas.AllowRemove = true;

                    // rap now holds the server's result, so the date comparison below uses the
                    // returned ZakresOd rather than the requested one.
                    rap = e.Object.Raport;

                    // The grid is detached and change events are suppressed while the list is
                    // cleared and refilled. Reattaching afterwards makes the grid reread the whole
                    // list once instead of reacting to each row.
                    _view.finRaportKasowyPozycjasBindingSource.DataSource = null;
                    finRaportKasowyCurrent.finRaportKasowyPozycjas.RaiseListChangedEvents = false;
                    finRaportKasowyCurrent.finRaportKasowyPozycjas.Clear();
                    foreach (hanDokumentFinansowy hf in rap.PozycjeRaportu)
                    {
                        var pozycja = finRaportKasowyCurrent.finRaportKasowyPozycjas.AddNew();
                        pozycja.Numer = hf.Numer;
                        pozycja.IdDokumentu = hf.IdDokumentu;
                        pozycja.DataWystawienia = hf.DataWystawienia;
                        pozycja.Waluta = hf.SymbolWaluty;
                        // Only WPLATA fills Wplata; every other direction fills Wyplata, and a
                        // null Wartosc becomes 0. For example, Wartosc 150 in the other direction
                        // gives Wyplata 150, and Wplata keeps the value AddNew gave it.
                        if (hf.KierunekDokumentuE == KierunekDokumentuEnum.WPLATA)
                            pozycja.Wplata = hf.Wartosc ?? 0;
                        else
                            pozycja.Wyplata = hf.Wartosc ?? 0;
                        pozycja.NazwaPlatnika = hf.NazwaPlatnika;
                    }
                    finRaportKasowyCurrent.finRaportKasowyPozycjas.RaiseListChangedEvents = true;
                    _view.finRaportKasowyPozycjasBindingSource.DataSource = finRaportKasowyCurrent.finRaportKasowyPozycjas;

                    //^- dodanie pozycji

                    _view.finRaportKasowySaldosBindingSource.DataSource = null;
                    finRaportKasowyCurrent.finRaportKasowySaldos.RaiseListChangedEvents = false;
                    finRaportKasowyCurrent.finRaportKasowySaldos.Clear();
                    foreach (PozycjaPodsumowaniaRaportuKasaBank pozyPodsumowania in rap.Podsumowanie)
                    {
                        var sald = finRaportKasowyCurrent.finRaportKasowySaldos.AddNew();
                        sald.IdWaluty = pozyPodsumowania.IdWaluty;
                        sald.Waluta = pozyPodsumowania.SymbolWaluty;
                        // Opening balances are copied only when the report's DataPoczatkowa equals
                        // the returned ZakresOd. Otherwise both StanPoczatkowy fields keep their
                        // AddNew values, while closing balances and turnovers are always copied.
                        if (finRaportKasowyCurrent.DataPoczatkowa == rap.ZakresOd)
                        {
                            sald.StanPoczatkowy = pozyPodsumowania.StanPoczatkowy;
                            sald.StanPoczatkowyBazowy = pozyPodsumowania.StanPoczatkowyBazowy;
                        }
                        sald.StanKoncowy = pozyPodsumowania.StanKoncowy;
                        sald.StanKoncowyBazowy = pozyPodsumowania.StanKoncowyBazowy;
                        sald.Wplaty = pozyPodsumowania.Wplaty;
                        sald.WplatyBazowe = pozyPodsumowania.WplatyBazowa;
                        sald.Wyplaty = pozyPodsumowania.Wyplaty;
                        sald.WyplatyBazowe = pozyPodsumowania.WyplatyBazowa;
                    }

                    finRaportKasowyCurrent.finRaportKasowySaldos.RaiseListChangedEvents = true;
                    _view.finRaportKasowySaldosBindingSource.DataSource = finRaportKasowyCurrent.finRaportKasowySaldos;
                    //^- dodanie salda

                    finRaportKasowyCurrent.finRaportKasowySaldos.AllowRemove = false;

                    finRaportKasowyCurrent.finRaportKasowyPozycjas.AllowRemove = false;

                    finRaportKasowyCurrent.CzySaPozycje = finRaportKasowyCurrent.CzySaPozycjeNaDokumencie();

                    // The count comes from the rebuilt list, so three returned documents give
                    // IloscPozycji 3.
                    finRaportKasowyCurrent.IloscPozycji = finRaportKasowyCurrent.finRaportKasowyPozycjas.Count;

                    cec.Completed();
                };

                // Freezing is scheduled through Sync with a zero delay, and BeginExecute starts
                // the server call right after.
                Sync.SynchronizeDelayed(0, () => Ui.Freeze(lkTrwaWyliczanieRaportu));
                wardroberDataPortal.BeginExecute(raportKasowy);
            };

            waySystemu();
        }

        [GinaCommand(RootKey = "Pozycje")]
        public void cmdUsunPozRaportu(CommandExecutionContext cec)
        {
            // Emptying follows the same sequence as recalculation: unlock removal, detach and
            // clear each list, reattach, then lock again.
            finRaportKasowyCurrent.finRaportKasowySaldos.AllowRemove = true;
            finRaportKasowyCurrent.finRaportKasowyPozycjas.AllowRemove = true;

            //pozycje
            _view.finRaportKasowyPozycjasBindingSource.DataSource = null;
            finRaportKasowyCurrent.finRaportKasowyPozycjas.RaiseListChangedEvents = false;
            finRaportKasowyCurrent.finRaportKasowyPozycjas.Clear();
            finRaportKasowyCurrent.finRaportKasowyPozycjas.RaiseListChangedEvents = true;
            _view.finRaportKasowyPozycjasBindingSource.DataSource = finRaportKasowyCurrent.finRaportKasowyPozycjas;

            //saldo
            _view.finRaportKasowySaldosBindingSource.DataSource = null;
            finRaportKasowyCurrent.finRaportKasowySaldos.RaiseListChangedEvents = false;
            finRaportKasowyCurrent.finRaportKasowySaldos.Clear();
            finRaportKasowyCurrent.finRaportKasowySaldos.RaiseListChangedEvents = true;
            _view.finRaportKasowySaldosBindingSource.DataSource = finRaportKasowyCurrent.finRaportKasowySaldos;

            finRaportKasowyCurrent.finRaportKasowySaldos.AllowRemove = false;
            finRaportKasowyCurrent.finRaportKasowyPozycjas.AllowRemove = false;

            // The flags are reset directly here; the document check used after recalculation is
            // not called.
            finRaportKasowyCurrent.CzySaPozycje = false;
            finRaportKasowyCurrent.IloscPozycji = 0;

            cec.Completed();
        }

        #endregion commands

    }
}
