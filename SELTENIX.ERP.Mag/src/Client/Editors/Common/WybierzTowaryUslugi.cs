/*
 * Lets the user pick goods in a multi-select browser and add them as lines through the presenter,
 * with a progress form and a final warning or error message. WybierzTowary configures a
 * SelectScope from the presenter's context. When the user confirms a non-empty selection, it
 * collects the focused objects, and when the scope closes it calls DodajPozycje. DodajPozycje
 * opens a modal progress form whose task drives DodajePozycjeEnumerator through an
 * AsyncProcessingExecutor. The enumerator counts the lines actually added in
 * Podstep.AktualnaWartosc, and that count is reported back so it can be compared with the number
 * selected. CzyStanOK is a separate check on available quantity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    static partial class WybierzTowaryUslugi
    {
        /// <summary>
        /// Builds a fresh SelectScope tied to the presenter's scope and hands it to the overload
        /// below, which does the configuration and runs it.
        /// </summary>
        internal static void WybierzTowary(CommandExecutionContext cec, IWybierzTowaryPresenter presenter, SELTENIX.Core.Interfaces.AsyncHandler handler)
        {
            var wybierzTowary = new SELTENIX.Core.Client.Business.Scopes.SelectScope(presenter.Scope);
            WybierzTowary(wybierzTowary, cec, presenter, handler);
        }
        /// <summary>
        /// The caller's handler is reached only through the Close handler, and that handler is
        /// registered only when at least one object was in focus at Select.
        /// cec.FinishedAsyncHandler is the callback for the scope run itself.
        /// </summary>
        internal static void WybierzTowary(SELTENIX.Core.Client.Business.Scopes.SelectScope wybierzTowary, CommandExecutionContext cec, IWybierzTowaryPresenter presenter, SELTENIX.Core.Interfaces.AsyncHandler handler)
        { 
            wybierzTowary.ScopedType = typeof(towTowar);
            wybierzTowary.SelectMode = SELTENIX.Core.Client.Business.Scopes.SelectModeEnum.Multiple;
            wybierzTowary.DistinctName = "StanTowarowWMagazynach";
            wybierzTowary.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;

            // Copies the presenter's price type, location, warehouse symbol and document type into
            // the scope's Elements under fixed keys, for use by the code running in that scope.
            wybierzTowary.Elements["IdTypuCeny"] = presenter.IdTypuCeny;
            wybierzTowary.Elements["IdLokalizacji"] = presenter.IdLokalizacji;
            wybierzTowary.Elements["SymbolMagazynu"] = presenter.GetSymbolMagazynu();
            wybierzTowary.Elements["IdTypuDokumentu"] = presenter.IdTypuDokumentu;

            // Runs after each data set load. The ContainsKey guards keep the indexer from being
            // hit when the scope has no such command.
            wybierzTowary.AddHandler(ScopeEvent.DataSetLoaded, delegate(object o, EventArgs e)
            {
                if (wybierzTowary.Commands.ContainsKey("PokazPanel"))
                {
                    wybierzTowary.Commands["PokazPanel"].SetStatus("niedostepna", SELTENIX.Core.Interfaces.GinaCommandStatus.Disabled);
                }

                if (wybierzTowary.Commands.ContainsKey("UstawParametry"))
                {
                    wybierzTowary.Commands["UstawParametry"].SetStatus("niedostepna", SELTENIX.Core.Interfaces.GinaCommandStatus.Disabled);
                }

            });

            // With no action name in the caller's scope, or a null permission item, no
            // UprawnieniaMagazynow entry is set. Otherwise the item, built for magLokalizacja on
            // the column stan.IdLokalizacji, is placed into the DataContext in the
            // BeforeFirstFetch handler.
            var permissionActionName = presenter.Scope.Elements.GetOrDefault("MagazynyPermissionActionName");
            if (permissionActionName != null)
            {
                var pqi = Cops.Permissions.GetPermissionsQueryItem(typeof(magLokalizacja).FullName, "stan.IdLokalizacji", (string)permissionActionName);
                if (pqi != null)
                    wybierzTowary.AddHandler("BeforeFirstFetch", delegate { wybierzTowary.DataContext["UprawnieniaMagazynow"] = pqi; });
            }

            // Gdy uzytkownik konczy wybieranie towarow.
            wybierzTowary.AddCommandHandler(ExecutionStage.After, "Select", delegate(object o, EventArgs e)
              {
                  var list = new List<object>();
                  var i = 0;
                  // Each focused object is wrapped as a property accessor. The resulting list is
                  // captured by the Close handler below.
                  foreach (object to in wybierzTowary.DataSet.ObjectsInFocus.Objects)
                  {
                      i++;
                      var dr = to.GetPropertyValueAccessor();
                      list.Add(dr);
                  }
                  if (list.Count > 0)
                  {
                      // Adding is deferred until the scope closes after Select, so the progress
                      // form is opened only once the browser is gone.
                      wybierzTowary.AddCommandHandler(SELTENIX.Core.Client.Interfaces.ExecutionStage.After, "Close",
                                                      delegate(object o2, EventArgs e2) 
                      {
                          DodajPozycje(list, presenter, delegate(object ol, SELTENIX.Core.Interfaces.AsyncArgs<int> el)
                          {
                              // el.Key is the number of lines added. For example, if 5 goods are
                              // selected and 3 are added, 3 < 5 and the warning is shown after a
                              // 500 ms delay. An error is shown instead through MsgException.
                              // Either way, the handler is then called with empty args.
                              if (el != null && el.Error == null && el.Key < list.Count)
                              {
                                  SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(500, 
                                      () => (new SELTENIX.Core.Client.Interfaces.MsgBox
                                      {
                                          LocalizationKey = lkNiektoreTowaryNieZostawloDodane,
                                          BoxType = SELTENIX.Core.Client.Interfaces.MsgBoxType.WarningOk
                                      }).Show());
                              }
                              else if (el != null && el.Error != null)
                              {
                                  Cops.Ui.MsgException(el.Error);
                              }
                              handler(null, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
                          });
                      }
                          );
                  }
              }
              );
            wybierzTowary.BeginRun(cec.FinishedAsyncHandler);
        }

        #region Dodawanie pozycji
        /// <summary>
        /// Progress text with two slots, filled with the current counter and the total item count.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationPattern lpTrwaDodawaniePozycjeDoDokumentu = new SELTENIX.Core.Interfaces.LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.RegularText, Pattern = "TrwaDodawaniePozycjiDoDokumentu{0}/{1}", PL = "Trwa dodawanie pozycji do dokumentu {0}/{1}" };
        /*
            Dodaje wybrane w przegladarce towary do dokumentu.
            (obsługuje do tego pojedynczy obiekt)
        */
        private static IEnumerable<int> DodajePozycjeEnumerator(SELTENIX.Core.Interfaces.AsyncProcessingExecutor ape, List<object> list, SELTENIX.Core.Interfaces.Podstep p, IWybierzTowaryPresenter presenter)
        {
            foreach (var dr in list)
            {
                if (p.CzyPrzerwane)
                {
                    break;
                }
                p.Status = lpTrwaDodawaniePozycjeDoDokumentu.Localize(p.AktualnaWartosc, list.Count);
                presenter.DodajPozycje(dr, delegate(object o, SELTENIX.Core.Interfaces.AsyncArgs<bool> e) 
                {
                    ape.AssignResultBreakOnError(e);
                    if (e.Error == null && e.Key)
                        p.AktualnaWartosc += 1; 
                });
                yield return 1;
            }
        }
        /// <summary>
        /// Sets the progress range to 0..list.Count and stores the work in p.ZadanieDoUruchomienia
        /// instead of starting it here; fs.BeginRun opens the form. When the executor finishes, the
        /// form is told the work is done, and the handler receives the added count and the
        /// executor's first error.
        /// </summary>
        public static void DodajPozycje(List<object> list, IWybierzTowaryPresenter presenter, SELTENIX.Core.Interfaces.AsyncHandler<int> handler)
        {
            var fs = new SELTENIX.Core.Client.Interfaces.FormScope(Cops.Core.MainScope, "ProgressClientForm");
            var p = new SELTENIX.Core.Interfaces.Podstep();
            p.MinimalnaWartosc = 0;
            p.MaximalnaWartosc = list.Count;
            fs.Elements["Podstep"] = p;
            fs.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Fixed;
            p.ZadanieDoUruchomienia = delegate 
            {
                var ape = new SELTENIX.Core.Interfaces.AsyncProcessingExecutor("DodawaniePozycji");
                ape.OnFinished += delegate(object oo, EventArgs ee)
                {
                    p.OnZakonczone();
                    handler(null, new SELTENIX.Core.Interfaces.AsyncArgs<int> { Key = p.AktualnaWartosc, Error = ape.GetFirstError() });
                };
                ape.BeginExec(DodajePozycjeEnumerator(ape, list, p, presenter));
            };
            fs.BeginRun();
        }
        /// <summary>
        /// Recursive variant over DataRows, with i as the next index and d as the number added.
        /// Cancellation calls handler with null args. Reaching the end reports d. An error from the
        /// presenter stops the chain and reports only that error.
        /// </summary>
        public static void DodajePozycje(int i, List<DataRow> list, SELTENIX.Core.Interfaces.Podstep p, IWybierzTowaryPresenter presenter, int d, SELTENIX.Core.Interfaces.AsyncHandler<int> handler)
        {
            if (p.CzyPrzerwane)
            {
                handler(null, null);
                return;
            }
            if (i >= list.Count)
            {
                handler(null, new SELTENIX.Core.Interfaces.AsyncArgs<int> { Key = d});
                return;
            }
            var dr = list[i];
            p.Status = lpTrwaDodawaniePozycjeDoDokumentu.Localize(i, list.Count);
            presenter.DodajPozycje(dr, delegate(object o, SELTENIX.Core.Interfaces.AsyncArgs<bool> e)
            {
                if (e != null && e.Error != null)
                {
                    handler(null, new SELTENIX.Core.Interfaces.AsyncArgs<int> { Error = e.Error });
                    return;
                }
                    
                // Unlike the enumerator, progress advances for every processed row, while d grows
                // only when the presenter returns true. For example, with 3 rows where the second
                // returns false, the result is d = 2 and AktualnaWartosc = 3.
                i += 1;
                p.AktualnaWartosc += 1;
                if (e.Key)
                    d += 1;
                DodajePozycje(i, list, p, presenter, d, handler);
            });
        }
        /// <summary>
        /// Warning shown by WybierzTowary when the added count is below the number selected.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkNiektoreTowaryNieZostawloDodane = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag") { Key = "NiektoreTowaryNieZostawloDodane", PL = "Niektóre pozycje zostały pominięte, ilość dostępna = 0", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.RegularText };
        #endregion
        /// <summary>
        /// Sprawdza, czy na magazynie dostepna jest dodatnia ilosc towaru.
        /// </summary>
        internal static bool CzyStanOK(SELTENIX.Core.Interfaces.PropertyAccessor dr, IWybierzTowaryPresenter presenter)
        {
            // Offline mode or permitted negative stock accept the row without looking at the
            // quantity.
            if (Konfig.Offline)
                return true;
            if (Konfig.CzyStanUjemnyDozwolony)
                return true;

            // Documents whose type category is Zewnetrzny count as Rozchod; every other category
            // counts as Przychod.
            var suma = wspTypDokumentu.GetKodKategorii(presenter.IdTypuDokumentu) == KategoriaTypuDokumentuEnum.Zewnetrzny ?
                KierunekDokumentuEnum.Rozchod : KierunekDokumentuEnum.Przychod;

            // Parsing string quantities with en-US makes "." the decimal separator whatever the UI
            // culture is. For example, "0.00" parses to 0 and the row is rejected. A string that
            // does not parse makes Decimal.Parse throw.
            var CIE = new System.Globalization.CultureInfo("en-US");
            // Only Rozchod documents, rows of Rodzaj Towar and a document type other than 48 are
            // checked. An IloscDostepna that is neither a string nor a decimal falls through to
            // true.
            if (suma == KierunekDokumentuEnum.Rozchod && (byte)dr["Rodzaj"] == (byte)RodzajTowaruEnum.Towar &&
                presenter.IdTypuDokumentu != 48)
            {
                if (dr["IloscDostepna"] is String && Decimal.Parse((string)dr["IloscDostepna"], CIE) <= 0)
                    return false;
                else if (dr["IloscDostepna"] is Decimal && (decimal)dr["IloscDostepna"] <= 0)
                    return false;
            }
            return true;
        }
    }
}
