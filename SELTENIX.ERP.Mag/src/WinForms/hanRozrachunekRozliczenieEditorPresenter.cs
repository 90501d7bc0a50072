/*
 * Drives an editor that matches one settlement record, the scope's current
 * hanRozrachunekRozliczenie, against a list of settlement items of the same party. A grid
 * autocomplete lookup is filtered by party, currency and balance direction, and it excludes items
 * already on the list. Picking a lookup row fills the current grid item and marks it as locked by
 * another user or as editable. The refresh command reloads the party's items through a stored
 * procedure and merges them by id, keeping entered amounts. On Close, the ids of the record and of
 * its editable items are sent asynchronously to a procedure that releases the session's locks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.WinForms;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using static SELTENIX.Core.Interfaces.Ops;
using StoredProcedures = SELTENIX.ERP.Mag.BO.StoredProcedures;
using Cops = SELTENIX.ERP.Mag.Client.Cops;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Prezenter edytora rozliczenia rozrachunku.
    /// </summary>
    class hanRozrachunekRozliczenieEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        #region Konstruktor i Pola

        /// <summary>
        /// Typed view. The constructor and the View setter cast to it, so any other IView type
        /// throws InvalidCastException.
        /// </summary>
        private hanRozrachunekRozliczenieEditorControl _view;

        public hanRozrachunekRozliczenieEditorPresenter(IView view)
        {
            _view = (hanRozrachunekRozliczenieEditorControl)view;
        }

        #endregion Konstruktor i Pola

        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (hanRozrachunekRozliczenieEditorControl)value;
            }
        }

        private ViewScope _scope;


        public ViewScope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }

        public void Created()
        {

        }

        /// <summary>
        /// Inicjuje widok.
        /// </summary>
        public void BeforeShow()
        {
            //Globalny command_SAVE ukrywam w toolbarze
            Scope.Commands["Save"].ShowInUi = false;

            //Na zamknięcie zwalniam blokady edytowanych rozrachunków
            Scope.AddCommandHandler(ExecutionStage.AfterExecution, "Close", (o, e) =>
            {


                // With no current record there is nothing to unlock, so no procedure call is made.
                if (Scope.DataSet.Current == null) return;
                //zbieram identyfikatory edytowanych rozrachunków
                StringBuilder sb = new StringBuilder();
                // The id list always starts with the edited record itself. Items are appended
                // after it, for example "15,22,31".
                sb.Append(hanRozrachunekRozliczenie.Rozrachunek.IdRozrachunku.ToString());

                // Only items with CzyEdytowana set are added. UstawPozycje clears that flag for
                // rows reported as locked, so locks held by other users are left alone.
                foreach (PozycjaRozliczenia item in hanRozrachunekRozliczenie.PozycjeRozliczenia)
                {
                    if (item.CzyEdytowana == false)
                        continue;

                    sb.Append(",");
                    sb.Append(item.IdRozrachunku.ToString());
                }

                // Removed rows are scanned too, so deleting an item from the grid still releases
                // its lock.
                foreach (PozycjaRozliczenia item in hanRozrachunekRozliczenie.PozycjeRozliczenia.DeletedList())
                {
                    if (item.CzyEdytowana == false)
                        continue;

                    sb.Append(",");
                    sb.Append(item.IdRozrachunku.ToString());
                }

                //Zwalnianie blokad
                StoredProcedures.BeginExecuteSqlQuery(string.Format("exec hanPrRemoveSemaforRozrachunki {0},'{1}','{2}'",
                    hanRozrachunekRozliczenie.Rozrachunek.IdPodmiotu,
                    CurrentSession.SessionId.ToString(), sb.ToString()), (os, es) => Cops.Ui.ShowErrorIfErrorArgs(es));
            });
        }

        public void AfterShow()
        {
        }

        hanRozrachunekRozliczenie hanRozrachunekRozliczenie
        {
            get
            {
                // The cast throws InvalidCastException if the current object has another type. A
                // null current object passes through as null.
                return (hanRozrachunekRozliczenie)Scope.DataSet.Current;
            }
        }
        #endregion IPresenter Members

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion IDisposable Members

        /// <summary>
        /// Metoda zwraca subscope'y należące do tego okna.
        /// </summary>
        /// <returns></returns>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                _view.SetInitialFocus();

                // Scope must be a SingleBusinessViewScope here. Otherwise ss is null and reading
                // ScopedType throws.
                var ss = Scope as SingleBusinessViewScope;
                var bc = Cops.Business.Controllers[ss.ScopedType];

                // A business controller is optional for the scoped type. It is initialised only
                // once, on the first current change.
                if (bc != null) bc.Init(ss);
            }
        }

        public void BreakPlace()
        {

        }

        internal void InitRozrachunekLookup(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            

            // One settings instance is shared by the lookup configuration and the query hook
            // below. It is mutated before every query instead of being rebuilt.
            var settings = new hanDokumentFinansowyEditorPresenter.RozrachunekSeettings();

            RozrachunekPodmiotuLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, settings);

            // The filters are recomputed before each lookup query, so the exclusion list reflects
            // items added or removed since the last search.
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) => UstawQuery(settings);

            // Applies a chosen lookup row to whichever item is current in the grid's binding
            // source.
            var applier = new CurrentApplier<PozycjaRozliczenia, hanRozrachunek>
            {
                GetCurrent = () => _view.pozycjeRozliczeniaBindingSource.Current as PozycjaRozliczenia,
                ApplyDataRow = (current, dataRow) => { 
                    UstawPozycje(current, dataRow);
                    return false;
                }
            };
            applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        /// <summary>
        /// Copies a query row into an item. Saldo is stored as an absolute value in the Saldo,
        /// DoRozliczania and Pozostalo properties, and the settled amount and Rozlicz flag are
        /// reset.
        /// </summary>
        private static void UstawPozycje(PozycjaRozliczenia poz, DataRow dataRow)
        {
            poz.IdRozrachunku =  (long)dataRow["IdRozrachunku"];
            poz.NumerDokumentu = (string)dataRow["Numer"];
            if (dataRow["NumerObcy"] != DBNull.Value) poz.NumerObcy = (string)dataRow["NumerObcy"];
            poz.DataWystawienia = (DateTime)dataRow["DataWystawienia"];
            poz.TerminPlatnosci = (DateTime)dataRow["TerminPlatnosci"];
            poz.KwotaPierwotna = (decimal)dataRow["KwotaPierwotna"];
            // Example: a row with Saldo -250.00 gives 250.00 in all three properties, and
            // KwotaRozliczenia becomes 0.
            poz.LoadProperty(PozycjaRozliczenia.SaldoProperty, Math.Abs((decimal)dataRow["Saldo"]));
            poz.LoadProperty(PozycjaRozliczenia.DoRozliczaniaProperty, Math.Abs((decimal)dataRow["Saldo"]));
            poz.LoadProperty(PozycjaRozliczenia.PozostaloProperty, Math.Abs((decimal)dataRow["Saldo"]));
            poz.LoadProperty(PozycjaRozliczenia.KwotaRozliczeniaProperty, 0);
            poz.LoadProperty(PozycjaRozliczenia.RozliczProperty, false);
            // A value of 1 means the row is locked. The lock owner and start time are recorded
            // when present, and CzyEdytowana is cleared so that the commands and the Close handler
            // skip the item.
            if ((int)dataRow["CzyZablokowany"] == 1)
            {
                // These columns may be missing or DBNull, so they are checked before casting.
                // Otherwise the previous values stay.
                if(dataRow["LoginUzytkownika"] != null && dataRow["LoginUzytkownika"] != DBNull.Value)
                poz.ZablokowanyPrzezUzytkownika = (string)dataRow["LoginUzytkownika"];
                if (dataRow["DataZakladaniaSemafor"] != null && dataRow["DataZakladaniaSemafor"] != DBNull.Value)
                poz.LoadProperty(PozycjaRozliczenia.ZablokowanyOdProperty, (DateTime)dataRow["DataZakladaniaSemafor"]);
                poz.CzyEdytowana = false;
            }
            else
            {
                // An unlocked row clears any stale lock details and makes the item editable.
                poz.ZablokowanyPrzezUzytkownika = null;
                poz.LoadProperty<DateTime?>(PozycjaRozliczenia.ZablokowanyOdProperty, null);
                poz.CzyEdytowana = true;
            }
                 
            // Marks the freshly loaded values as unchanged.
            poz.MarkClean();
        }

        /// <summary>
        /// The lookup hook reads the record from the view's own binding source rather than from the
        /// scope.
        /// </summary>
        private void UstawQuery(hanDokumentFinansowyEditorPresenter.RozrachunekSeettings settings)
        {
            var dokFin = _view.BindingSource.Current as hanRozrachunekRozliczenie;
            UstawQuery(settings, dokFin);
        }

        /// <summary>
        /// Builds a comma-separated list of ids already on the list, for example "15,22", so the
        /// lookup does not offer them again.
        /// </summary>
        public static void UstawQuery(hanDokumentFinansowyEditorPresenter.RozrachunekSeettings settings, hanRozrachunekRozliczenie df)
        {
            var sb = new StringBuilder();
            var count = 0;
            foreach (PozycjaRozliczenia poz in df.PozycjeRozliczenia)
            {
                if (count > 0) sb.Append(",");
                sb.Append(poz.IdRozrachunku.ToString());
                count++;
            }

            string id = string.Empty;
            if(count > 0 )
            {
                id = sb.ToString();
            }

            

            // An odd document type id selects "<" as the balance relation and an even id selects
            // ">". For example, type 3 gives "<". The .Value reads throw if the party, currency or
            // type is null.
            string relation = df.Rozrachunek.IdTypuDokumentu.Value % 2 == 1 ? "<" : ">";
            settings.FwIdPodmiotuAndSaldoWhere.SetValuesAndUse(df.Rozrachunek.IdPodmiotu.Value, relation, df.Rozrachunek.IdWaluty.Value);

            // With an empty list, the exclusion filter is switched off instead of being given an
            // empty id string.
            if (id == string.Empty)
            {
                settings.FwIdRachunkuListExclude.Use = false;
            }
            else
            {
                settings.FwIdRachunkuListExclude.SetValuesAndUse(id, df.Rozrachunek.IdWaluty.Value);
            }
        }

        /// <summary>
        /// Osobny odświeża się zawsze.
        /// </summary>
        /// <param name="cec">Uchwyt.</param>
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdOdswiez(CommandExecutionContext cec)
        {
            // The parameters are the party, the session, the edited record's id and its currency.
            var query = string.Format("exec hanPrPobierzRozrachunkiPodmiotu {0},'{1}',{2},{3}",
                hanRozrachunekRozliczenie.Rozrachunek.IdPodmiotu.Value,
                CurrentSession.SessionId.ToString(),
                hanRozrachunekRozliczenie.Rozrachunek.IdRozrachunku,
                hanRozrachunekRozliczenie.Rozrachunek.IdWaluty.Value
                );

            StoredProcedures.BeginExecuteDataSetQuery(query, (o, e) =>
            {
                // On failure the error is passed to the command context and the list is left
                // unchanged.
                if(e.Error != null)
                {
                    cec.Finished(e);
                    return;
                }

                // Indexes the current items by id. Add throws ArgumentException if two items share
                // an id.
                var poz = new Dictionary<long, PozycjaRozliczenia>();
                foreach (var item in hanRozrachunekRozliczenie.PozycjeRozliczenia)
                {
                    poz.Add(item.IdRozrachunku, item);
                }

                foreach (DataRow dr in e.Key.DataSet.Tables[0].Rows)
                {
                    PozycjaRozliczenia current = null; ;
                    // An item already on the list keeps the settled amount the user entered,
                    // because the reload below resets it to 0.
                    if (poz.ContainsKey((long)dr["IdRozrachunku"]))
                    {
                        current = poz[(long)dr["IdRozrachunku"]];
                        var kwotaRozliczenia = current.KwotaRozliczenia;
                        // Editable items get their data refreshed but keep their editable state.
                        // The other items go through UstawPozycje, which re-reads the lock flag
                        // and may make them editable.
                        if (current.CzyEdytowana)
                        {
                            current.IdRozrachunku = (long)dr["IdRozrachunku"];
                            current.NumerDokumentu = (string)dr["Numer"];
                            if (dr["NumerObcy"] != DBNull.Value) current.NumerObcy = (string)dr["NumerObcy"];
                            current.DataWystawienia = (DateTime)dr["DataWystawienia"];
                            current.TerminPlatnosci = (DateTime)dr["TerminPlatnosci"];
                            current.KwotaPierwotna = (decimal)dr["KwotaPierwotna"];
                            current.LoadProperty(PozycjaRozliczenia.SaldoProperty, Math.Abs((decimal)dr["Saldo"]));
                            current.LoadProperty(PozycjaRozliczenia.DoRozliczaniaProperty, Math.Abs((decimal)dr["Saldo"]));
                            current.LoadProperty(PozycjaRozliczenia.PozostaloProperty, Math.Abs((decimal)dr["Saldo"]));
                            current.LoadProperty(PozycjaRozliczenia.KwotaRozliczeniaProperty, 0);
                            current.LoadProperty(PozycjaRozliczenia.RozliczProperty, false);
                        }
                        else
                        {
                            UstawPozycje(current, dr);
                        }
                        // Example: 100.00 entered becomes 0 after the reload and is then set back
                        // to 100.00 through the normal setter.
                        current.KwotaRozliczenia = kwotaRozliczenia;                   
                    }
                    else
                    {
                        // Rows not yet on the list are appended as new items. Items that the query
                        // no longer returns are kept as they are.
                        current = hanRozrachunekRozliczenie.PozycjeRozliczenia.AddNew();
                        UstawPozycje(current, dr);
                    }

                    // Marks the merged item unchanged after the restored amount has been set.
                    current.MarkClean();
                }


                cec.Finished();
            });

            
        }

        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdRozliczRozrachunki(CommandExecutionContext cec)
        {
            // First pass: clears Rozlicz on every editable item before any amounts are assigned.
            foreach (PozycjaRozliczenia item in hanRozrachunekRozliczenie.PozycjeRozliczenia)
            {
                if (item.CzyEdytowana == false)
                    continue;

                item.Rozlicz = false;
            }

            foreach (PozycjaRozliczenia item in hanRozrachunekRozliczenie.PozycjeRozliczenia)
            {
                if (item.CzyEdytowana == false)
                    continue;

                // Each editable item gets the smaller of the record's Pozostalo and its own
                // DoRozliczania. For example, Pozostalo 300 and DoRozliczania 120 give 120.
                // Pozostalo is read again for every item.
                var toSet = Math.Min(hanRozrachunekRozliczenie.Pozostalo, item.DoRozliczania);

                item.KwotaRozliczenia = toSet;
            }

            cec.Finished();

                
        }

        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdRozlaczRozrachunki(CommandExecutionContext cec)
        {
            // Only the Rozlicz flag of editable items is cleared. The entered amounts are left
            // untouched.
            foreach (PozycjaRozliczenia item in hanRozrachunekRozliczenie.PozycjeRozliczenia)
            {
                if (item.CzyEdytowana == false)
                    continue;

                item.Rozlicz = false;
            }

            cec.Finished();
        }


        internal void UstawCommand(PozycjaRozliczenia poz)
        {
        }
    }
}
