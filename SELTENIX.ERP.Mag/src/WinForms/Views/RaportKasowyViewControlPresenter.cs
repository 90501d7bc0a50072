/*
 * Drives a cash, bank or payment-card report view. Created builds an empty RaportKasaBank from the
 * scope's "Rodzaj" element, binds it to the view and sets a header title chosen by report kind.
 * BeforeShow can preselect a cash point from the optional "IdKasy" element. The three lookup
 * initializers write a picked cash point into the current report through SetNazwaKasy.
 * cmdWyliczRaportKasowy clones the current report, validates it, computes it through a CSLA
 * DataPortal and rebinds the view to the result; only a successful computation re-enables
 * PrintDocument, which the other paths disable.
 */
using System;
using Csla;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Prezenter dla widoku RaportKasowyViewControl. 
    /// </summary>
    internal class RaportKasowyViewControlPresenter : IPresenter, IBreakPlaceContainer
    {
        private RaportKasowyViewControlControl _view;

        /// <summary>
        /// Karta zdefiniowania raportu.
        /// </summary>
        private RaportKasaBank dok;

        /// <summary>
        /// Obiekt tworzonego przez siebie zakresu (scope).
        /// </summary>
        private ViewScope cfw;

        /// <summary>
        /// Tworzy nowy prezenter dla widoku RaportKasowyViewControl.
        /// </summary>
        /// <param name="view">Widok, komponent, form, dla którego tworzony jest prezenter.</param>
        public RaportKasowyViewControlPresenter(IView view)
        {
            // The cast throws InvalidCastException when the view is any other IView
            // implementation; the View setter behaves the same way.
            _view = (RaportKasowyViewControlControl)view;
        }

        /// <summary>
        /// Widok, komponent, form... dla którego utworzony jest prezenter.
        /// </summary>
        public IView View
        {
            get { return _view; }
            set { _view = (RaportKasowyViewControlControl)value; }
        }

        /// <summary>
        /// Obiekt tworzonego przez siebie zakresu (scope).
        /// </summary>
        public ViewScope Scope { get { return cfw; } set { cfw = value; } }


        /// <summary>
        /// Opóźnioną inicjalizacją danych przy wyświetleniu.
        /// </summary>
        /// <remarks>
        /// Generowany kod.
        /// </remarks>
        public void Created()
        {
            Scope.PermissionPropertiesConfigurationName = "RaportKasowy";

            dok = new RaportKasaBank();
            // The "Rodzaj" element must exist and be non-null, or the indexer or ToString throws;
            // its text is later compared with "Kasa", "Karty" and "Bank".
            this.dok.RodzajRaportu = this.Scope.Elements["Rodzaj"].ToString();
            Scope.AskOnCancel = false;
            // Wraps the view's BindingSource in a data set for the scope; once DataSource is set
            // to dok, the bound controls edit dok.
            var ds = new BindingSourceDataSet(Scope, _view.BindingSource);
            Scope.DataSet = ds;

            ds.BindingSource.DataSource = dok;
            // Users allowed ExecuteForAll start with IdKasyBanku 0, labelled "wszystkie" (all).
            // Everyone else gets -1, which cmdWyliczRaportKasowy rejects with lkWybierzKaseBank
            // until a cash point is picked.
            bool uprawnionyDoTransakcjiGrupowych = Ops.Permissions.CanAccessContext("SELTENIX.ERP.Mag.BO.RaportKasaBank", "ExecuteForAll").Can;
            if (uprawnionyDoTransakcjiGrupowych)
            {
                dok.IdKasyBanku = 0;
                dok.NazwaKasyBanku = "wszystkie";
            }
            else
            {
                dok.IdKasyBanku = -1;
            }

            // Runs after RodzajRaportu is assigned, because the kind is read from dok.
            _view.InitLookups(dok.RodzajRaportu);

            // Właściwości widoku
            Scope.CustomUiInfo = new CustomScopeInfo(Scope)
            {

                HeaderTextFunc = () =>
                {
                    // Rodzaj raportu może być zmieniany w trakcie pracy wiec 
                    // robimy ustawianie tytułu=nagłówka wtedy kiedy widok staje się aktywny
                    if (dok.RodzajRaportu == "Kasa")
                        return lkKasaKey.Localize();
                    else if (dok.RodzajRaportu == "Karty")
                    {
                        // The lambda runs each time the header is requested, so it follows later
                        // changes to dok.RodzajRaportu. Any kind other than "Kasa" or "Karty",
                        // including "Bank", gets the bank title.
                        return lkInnePlatnosci.Localize();
                    }
                    else
                        return lkBankKey.Localize();
                }

            };

        }

        /// <summary>
        /// Header titles returned by HeaderTextFunc; PL holds the Polish text.
        /// </summary>
        public static LocalizationKey lkKasaKey = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Title, Key = "ZestawienieOperacjiKasowych", PL = "Zestawienie operacji kasowych" };
        public static LocalizationKey lkBankKey = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Title, Key = "ZestawienieOperacjiBankowych", PL = "Zestawienie operacji bankowych" };
        public static LocalizationKey lkInnePlatnosci = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Title, Key = "ZestawienieOperacjiInnychPlatnosci", PL = "Zestawienie operacji innych płatności" };

        /// <summary>
        /// Przygotowanie formatki przed jej wyświetleniem.
        /// </summary>
        public void BeforeShow()
        {
            // Printing starts disabled under the lkRaportNieGotowyDoWydruku key and stays so until
            // a computation succeeds.
            Scope.Commands["PrintDocument"].SetEnabled(lkRaportNieGotowyDoWydruku.Key, false);

            if (Scope.Elements.ContainsKey("IdKasy"))
            {
                // Convert.ToInt32 throws if the element's value is not convertible to an int or is
                // out of range.
                var idKasy = Convert.ToInt32(Scope.Elements["IdKasy"]);
                var rap = _view.RaportKasowyCurrent as RaportKasaBank;

                // Asynchronous fetch. On error, ee.Process() handles it and nothing is changed.
                // Otherwise the cash point is written to rap only when its IdTypuKasy matches the
                // report kind; a mismatch leaves the report as it was. The kind is read from dok,
                // but the values are written to the view's current report.
                finKasa.BeginGet(idKasy, (oo, ee) =>
                {
                    if (ee.Error != null)
                    {
                        ee.Process();
                        return;
                    }
                    if (dok.RodzajRaportu == "Kasa" && ee.Object.IdTypuKasy == (int)TypKasy.Kasa)
                    {
                        rap.IdKasyBanku = idKasy;
                        // For cash and card points the label is "Nazwa (Symbol)", for example
                        // "Główna (KG)"; the bank branch uses the account number instead.
                        rap.NazwaKasyBanku = string.Format("{0} ({1})", 
                            (string)UnifiedValuesHelper.Get(ee.Object, "Nazwa"), 
                            (string)UnifiedValuesHelper.Get(ee.Object, "Symbol"));
                    }
                    else if (dok.RodzajRaportu == "Karty" && ee.Object.IdTypuKasy == (int)TypKasy.KartyPlatnicze)
                    {
                        rap.IdKasyBanku = idKasy;
                        rap.NazwaKasyBanku = string.Format("{0} ({1})",
                            (string)UnifiedValuesHelper.Get(ee.Object, "Nazwa"),
                            (string)UnifiedValuesHelper.Get(ee.Object, "Symbol"));
                    }
                    else if (dok.RodzajRaportu == "Bank" && ee.Object.IdTypuKasy == (int)TypKasy.Bank)
                    {
                        rap.IdKasyBanku = idKasy;
                        rap.NazwaKasyBanku = string.Format("{0} ({1})", ee.Object.Nazwa, ee.Object.finRachunekBankowy.NumerKonta);
                        
                    }

                });
            }

            // Runs right after the fetch starts, without waiting for its callback.
            _view.SetInitialFocus();
        }

        /// <summary>
        /// Przygotowanie formatki po jej wyświetleniu (pokazaniu, aktywowaniu).
        /// </summary>
        /// <remarks>Nie wykonuje się zaraz po BeforeShow.</remarks>
        public void AfterShow()
        {
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion

        /// <summary>
        /// Validation runs in a fixed order: first the period, then the cash point. Each failure
        /// shows a message, sets CancelIt, completes the context and returns before any server
        /// call.
        /// </summary>
        [GinaCommand]
        public void cmdWyliczRaportKasowy(CommandExecutionContext cec)
        {
            // raport to klon karty raportow, zeby nie modyfikować raportu zielonego
            var rap = (RaportKasaBank )(_view.RaportKasowyCurrent as RaportKasaBank).Clone();
            // A null range means no period was entered.
            var zakres = _view.GetZakresRaportu();

            if (zakres == null)
            {
                new MsgBox() { LocalizationKey = lkNalezyWprowadzicOkresDlaRaportu }.Show();
                cec.CancelIt = true;
                cec.Completed();
                return;
            }
            else if( rap.IdKasyBanku == -1){
                new MsgBox() { LocalizationKey = lkWybierzKaseBank }.Show();
                cec.CancelIt = true;
                cec.Completed();
                return;
            }

            // Defined and invoked immediately below, so its body runs synchronously up to
            // BeginExecute.
            Action findInLookup = () =>
            {
                rap.ZakresOd = zakres.From;
                // The clone's original end date is saved so it can be restored on the returned
                // report after the exclusive bound below is sent to the server.
                var zakresDoKarty = rap.ZakresDo;
                // Turns the end into an exclusive midnight bound: an end at 14:30 on day D becomes
                // midnight starting D+1, so all of day D is included. With no To value, the
                // clone's ZakresDo is sent unchanged.
                if (zakres.To.HasValue) rap.ZakresDo = zakres.To.Value.Date.AddDays(1);
                

                var cmd = new WyliczRaportKasowy(rap);
                var dp = new DataPortal<WyliczRaportKasowy>();
                // The handler always unfreezes the UI first. On error it passes e to cec.Completed
                // and leaves printing disabled. On success it restores the saved end date, rebinds
                // the view to the returned report rather than the clone, completes the context and
                // enables printing.
                dp.ExecuteCompleted += (o, e) =>
                {
                    Cops.Ui.UnFreeze();

                    if (e.Error != null)
                    {
                        cec.Completed(e);
                        return;
                    }

                    e.Object.Raport.ZakresDo = zakresDoKarty;
                    _view.BindingSource.DataSource = e.Object.Raport;

                    cec.Completed();
                    Scope.Commands["PrintDocument"].SetEnabled(lkRaportNieGotowyDoWydruku.Key, true);
                };
                // The freeze message is scheduled through SynchronizeDelayed with zero delay, and
                // the execution is started right after it.
                Sync.SynchronizeDelayed(0, ()=> { Cops.Ui.Freeze(lkTrwaWyliczanieRaportu); });
                dp.BeginExecute(cmd);
            };
            findInLookup();
        }

        /// <summary>
        /// The found object must provide "IdKasy" as a long. An id of 0 or less is labelled
        /// "wszystkie". Otherwise the name is built from the found object for each report kind.
        /// </summary>
        private void SetNazwaKasy(RaportKasaBank raport, object foundObject)
        {
            // Unboxing with (long) requires the boxed value to be exactly a long; a boxed int
            // would throw InvalidCastException.
            raport.IdKasyBanku = (long)UnifiedValuesHelper.Get(foundObject, "IdKasy");
            var nazwaKasyBanku = "wszystkie";
            // For example, kind "Kasa" with IdKasy 5, Nazwa "Główna" and Symbol "KG" gives "Główna
            // (KG)", while IdKasy 0 keeps "wszystkie". "Bank" uses NumerKonta in place of Symbol.
            // Any other kind keeps "wszystkie".
            if ((raport.RodzajRaportu == "Kasa" || raport.RodzajRaportu == "Karty") && raport.IdKasyBanku > 0)
            {
                nazwaKasyBanku =
                    string.Format("{0} ({1})",
                        (string)UnifiedValuesHelper.Get(foundObject, "Nazwa"),
                        (string)UnifiedValuesHelper.Get(foundObject, "Symbol"));
            }
            else
                if (raport.RodzajRaportu == "Bank" && raport.IdKasyBanku > 0)
                {
                    nazwaKasyBanku =
                        string.Format("{0} ({1})",
                            (string)UnifiedValuesHelper.Get(foundObject, "Nazwa"),
                            (string)UnifiedValuesHelper.Get(foundObject, "NumerKonta"));
                }
            raport.NazwaKasyBanku = nazwaKasyBanku;

        }

        /// <summary>
        /// Configures the card lookup and hooks OnApplyData. A null found object is ignored;
        /// otherwise the pick is written to the current report and printing is disabled until the
        /// report is computed again.
        /// </summary>
        internal void InitLookupKarty(AutoCompleteRepositoryItem properties)
        {
            KasaGotowkowaLookupConfiguration.MakeKartyDoRaportuKasowego(properties, true);
            properties.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null) return;

                var rap = _view.RaportKasowyCurrent as RaportKasaBank;
                SetNazwaKasy(rap, e.FoundObject);
                Scope.Commands["PrintDocument"].SetEnabled(lkRaportNieGotowyDoWydruku.Key, false);
            };
        }

        /// <summary>
        /// Same pattern as InitLookupKarty, but for cash-point lookups.
        /// </summary>
        internal void InitLookupKasaGotowkowa(AutoCompleteRepositoryItem properties)
        {
            KasaGotowkowaLookupConfiguration.MakeKasyDoRaportuKasowego(properties, true);
            properties.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null) return;

                var rap = _view.RaportKasowyCurrent as RaportKasaBank;
                SetNazwaKasy(rap, e.FoundObject);
                Scope.Commands["PrintDocument"].SetEnabled(lkRaportNieGotowyDoWydruku.Key, false);
            };
        }

        /// <summary>
        /// Same pattern for company bank accounts. The found object must supply IdKasy, Nazwa and
        /// NumerKonta for SetNazwaKasy.
        /// </summary>
        internal void InitLookupRachunekBankowy(AutoCompleteRepositoryItem properties)
        {
            RachunekBankowyFirmyLookupConfiguration.MakeRachunkiDoRaportuKasowego(properties);
            properties.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null) return;

                var rap = _view.RaportKasowyCurrent as RaportKasaBank;
                SetNazwaKasy(rap, e.FoundObject);
                Scope.Commands["PrintDocument"].SetEnabled(lkRaportNieGotowyDoWydruku.Key, false);
            };

        }

        /// <summary>
        /// Every SetEnabled call uses this key, so the single enabling call after a successful
        /// computation undoes all the disables.
        /// </summary>
        public static LocalizationKey lkRaportNieGotowyDoWydruku = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.JednostkaMiary, Key = "RaportNieGotowyDoWydruku", PL = "Raport nie jest gotowy do wydruku" };
        /// <summary>
        /// Shown by cmdWyliczRaportKasowy when no period is given; lkWybierzKaseBank is shown when
        /// IdKasyBanku is -1.
        /// </summary>
        public static LocalizationKey lkNalezyWprowadzicOkresDlaRaportu = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "NalezyWprowadzicOkresDlaRaportu", PL = "Należy wprowadzić okres dla raportu", PurposeEnum = LocalizationPurposeEnum.Enter };
        public static LocalizationKey lkWybierzKaseBank = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Enter, Key = "WybierzKaseBank", PL = "Wybierz punkt finansowy" };
        public static LocalizationKey lkTrwaWyliczanieRaportu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.SpecialMessage, Key = "TrwaWyliczanieRaportu", PL = "Trwa wyliczanie raportu." };

        internal void UkryjKomendeDrukuj()
        {
            // The null check lets this run before a scope has been assigned.
            if (Scope != null)
                Scope.Commands["PrintDocument"].SetEnabled(lkRaportNieGotowyDoWydruku.Key, false);
        } 
    }
}
