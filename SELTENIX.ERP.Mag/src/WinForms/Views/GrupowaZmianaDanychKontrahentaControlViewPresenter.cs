/*
 * Lets the user change chosen fields on one or many counterparty records at once. BeforeShow reads
 * the id list from the scope, sets the header text and binds a fresh
 * GrupowaZmianaDanychKontrahentaWybor object to the view. It keeps cmdZatwierdz disabled until at
 * least one "CzyZmiana" flag on that object is true. cmdZatwierdz opens a modal progress form and,
 * once the form is shown, runs WykonajZbiorczaZmianeKontrahentow with the selection, the ids and a
 * new task Guid; cmdZatwierdzSql instead validates the selection and sends an UPDATE batch that
 * ExecuteQuery builds. The InitLookup methods wire autocomplete editors so that a picked item
 * writes its id and display name into that same selection object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// View and Scope are assigned from outside. BeforeShow must run before any command or lookup
    /// callback, because those read _ids and the bound selection that it sets up.
    /// </summary>
    class GrupowaZmianaDanychKontrahentaControlViewPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        /// <summary>
        /// Reason key used by UstawStatusKomend for both the Disabled and the Normal call, so
        /// re-enabling targets the same reason that disabled the command.
        /// </summary>
        internal const string couseBrakWybranych = "BrakZaznaczonych";
        GrupowaZmianaDanychKontrahentaControlViewControl _view;

        /// <summary>
        /// Ids of the counterparties to change, taken from Scope.Elements["DS"] in BeforeShow.
        /// ExecuteQuery splits it into chunks, and cmdZatwierdz passes it whole to the server
        /// command.
        /// </summary>
        private List<Int64> _ids;

        /// <summary>
        /// Header used when several records are selected; {0} receives _ids.Count.
        /// </summary>
        public static LocalizationPattern1 lkGrupowaZmianaDanychKontrahentow =
            new LocalizationPattern1("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.PozycjaMenu,
                Pattern = "GrupowaZmianaDanychKontrahentow.Liczba.{0}",
                PL = "Grupowa zmiana danych kontrahentów. Liczba wybranych kontrahentów: {0}"        
            };

        /// <summary>
        /// Header used for a single record; {0} receives the Nazwa property of
        /// Scope.Elements["First"].
        /// </summary>
        public static LocalizationPattern1 lkZmianaDanychKontrahenta = 
            new LocalizationPattern1("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.PozycjaMenu,
                Pattern = "ZmianaDanychKontrahenta.{0}",
                PL = "Zmiana danych kontrahenta {0}"
            };

        /// <summary>
        /// Message of the BussinesException that ExecuteQuery throws when no flagged field produced
        /// a SET clause.
        /// </summary>
        public static LocalizationKey lkNieWybranoZadnychPolDoGrupowejZmiany =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.KomunikatBledu,
                Key = "NieWybranoZadnychPolDoGrupowejZmiany",
                PL = "Nie wybrano żadnych pól do grupowej zmiany"
            };

        /// <summary>
        /// Shown as an info box when the server command reports IsBreak.
        /// </summary>
        public static LocalizationKey lkPrzerwanoOperacjeZbiorczejZmianyDanych =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.KomunikatBledu,
                Key = "PrzerwanoOperacjeZbiorczejZmianyDanych",
                PL = "Przerwano operację zbiorczej zmiany danych"
            };

        /// <summary>
        /// Shown after the SQL batch from ExecuteQuery completes without error, just before the
        /// form closes.
        /// </summary>
        public static LocalizationKey lkZakonczonoGrupowaZmianeDanychKontrahentow =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.KomunikatBledu,
                Key = "ZakonczonoGrupowaZmianeDanychKontrahentow",
                      PL = "Zakończono grupową zmianę danych dla zaznaczonych kontrahentów"
            };

        /// <summary>
        /// Labels for the three payment-form choices built in InitLookupDomyslnaFormaPlatnosci,
        /// where they get keys 1, 2 and 3.
        /// </summary>
        public static LocalizationKey lkPlatnoscGotowka =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.KomunikatBledu,
                Key = "PlatnoscGotowka",
                PL = "Gotówka"+""
            };

        public static LocalizationKey lkPlatnoscInna =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.KomunikatBledu,
                Key = "PlatnoscInna",
                PL = "Inna"+""
            };

        public static LocalizationKey lkPlatnoscOdroczona =
            new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.KomunikatBledu,
                Key = "PlatnoscOdroczona",
                PL = "Odroczona"+""
            };

        /// <summary>
        /// The cast means an IView of any other type throws InvalidCastException here; the property
        /// setter below casts the same way.
        /// </summary>
        public GrupowaZmianaDanychKontrahentaControlViewPresenter(IView view)
        {
            _view = (GrupowaZmianaDanychKontrahentaControlViewControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (GrupowaZmianaDanychKontrahentaControlViewControl)value; }
        }

        /// <summary>
        /// Backing field for Scope, set by the caller before BeforeShow reads Elements and Commands
        /// from it.
        /// </summary>
        ViewScope cly;

        public ViewScope Scope
        {
            get { return cly; }
            set { cly = value; }
        }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            // The caller must put a List<Int64> under "DS". With anything else, "as" yields null
            // and the Count check below throws NullReferenceException.
            _ids = Scope.Elements["DS"] as List<Int64>;

            // Exactly one id makes the header name that record, read by reflection from the
            // "First" element. Any other count, including an empty list, shows the count instead,
            // e.g. 7 selected gives the plural header with 7.
            if (_ids.Count == 1)
            {
                Scope.CustomUiInfo = new CustomScopeInfo(Scope)
                    {
                          HeaderTextFunc = () => lkZmianaDanychKontrahenta.Localize(Extenders.GetPropertyValue(Scope.Elements["First"], "Nazwa"))
                    };
            }
            else
            {
                Scope.CustomUiInfo = new CustomScopeInfo(Scope)
                    {
                        HeaderTextFunc = () => lkGrupowaZmianaDanychKontrahentow.Localize(_ids.Count)
                    };
            }

            // A new selection object is created on each show, so no field is marked for change at
            // the start. DataPozyskania is pre-filled with the current time but stays unflagged
            // until the user ticks it.
            var obiekt = new GrupowaZmianaDanychKontrahentaWybor();
            obiekt.DataPozyskania = DateTime.Now;
            obiekt.CzyZmianaDataPozyskania = false;
            _view.BindingSource.DataSource = obiekt;

            obiekt.PropertyChanged += (o, e) =>
                {
                    // Compares at most the first nine characters, so names shorter than
                    // "CzyZmiana" do not make Substring throw. For example, "Nazwa" (5 chars) is
                    // compared whole and fails, while "CzyZmianaGrupa" matches.
                    if (e.PropertyName.Substring(0, Math.Min(9, e.PropertyName.Length)) == "CzyZmiana")
                    {
                        UstawStatusKomend();
                    }
                };

            // Sets the initial command state, because the handler above only reacts to later
            // property changes.
            UstawStatusKomend();
        }

        /// <summary>
        /// Counts true "CzyZmiana*" properties by reflection on the current selection. Each match
        /// is unboxed to Boolean, so any property with that prefix must be a non-null bool. With
        /// CzyZmianaGrupa and CzyZmianaTypCeny true and the rest false, the result is 2.
        /// </summary>
        private Int32 LiczbaZaznaczonychPolDoZmiany()
        {
            Int32 lp = 0;

            foreach (var f in WyborCurrent.GetType().GetProperties())
            {
                if (f.Name.Substring(0, Math.Min(9, f.Name.Length)) == "CzyZmiana")
                {
                    var bo = (Boolean)f.GetValue(WyborCurrent,null);

                    if (bo)
                        lp++;
                }
            }

            return lp;
        }

        private void UstawStatusKomend()
        {
            // The command is looked up by the cmdZatwierdz method itself. A count of 0 disables
            // it; anything else restores Normal under the same reason key.
            if (LiczbaZaznaczonychPolDoZmiany() == 0)
                Scope.Commands[cmdZatwierdz].SetStatus(couseBrakWybranych, GinaCommandStatus.Disabled);
            else
                Scope.Commands[cmdZatwierdz].SetStatus(couseBrakWybranych, GinaCommandStatus.Normal);
        }

        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        /// <summary>
        /// Reads the selection back from the view rather than keeping the object created in
        /// BeforeShow. The as-cast gives null if the view holds some other type.
        /// </summary>
        GrupowaZmianaDanychKontrahentaWybor WyborCurrent
        {
            get
            {
                return (_view.WyborCurrent as GrupowaZmianaDanychKontrahentaWybor);
            }
        }

        /// <summary>
        /// Builds one "Column=value," fragment per flagged field, then one UPDATE per id chunk, and
        /// sends the whole text in a single asynchronous call. Decimal values use the invariant
        /// number format, so a value typed as 12,5 under a Polish UI culture is written as 12.5.
        /// </summary>
        void ExecuteQuery(CommandExecutionContext cec)
        {
            var sb = new StringBuilder();

            if (WyborCurrent.CzyZmianaKredytKupiecki)
                sb.Append(string.Format("KredytKupiecki={0},",WyborCurrent.KredytKupiecki.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat)));

            if (WyborCurrent.CzyZmianaDomyslnyRabat)
                sb.Append(string.Format("DomyslnyRabat={0},",WyborCurrent.DomyslnyRabat.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat)));

            if (WyborCurrent.CzyZmianaKredytDlaPrzeterminowanych)
                sb.Append(string.Format("KredytDlaPrzeterminowanych={0},",WyborCurrent.KredytDlaPrzeterminowanych.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat)));

            // The date goes in as a quoted literal with seconds precision in ISO-like form, and
            // the invariant culture keeps its separators fixed.
            if (WyborCurrent.CzyZmianaDataPozyskania)
                sb.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, "DataPozyskania='{0:yyyy-MM-ddTHH:mm:ss}',", WyborCurrent.DataPozyskania));

            if (WyborCurrent.CzyZmianaBranza)
                sb.Append(string.Format("IdBranzy={0},", WyborCurrent.IdBranzy));

            if (WyborCurrent.CzyZmianaGrupa)
                sb.Append(string.Format("IdGrupy={0},", WyborCurrent.IdGrupy));

            if (WyborCurrent.CzyZmianaTabelaCen)
                sb.Append(string.Format("IdTabeliCen={0},", WyborCurrent.IdTabeliCen));

            if (WyborCurrent.CzyZmianaTypCeny)
                sb.Append(string.Format("IdTypuCeny={0},", WyborCurrent.IdTypuCeny));

            if (WyborCurrent.CzyZmianaTerminNaleznosci)
                sb.Append(string.Format("TerminNaleznosci={0},", WyborCurrent.TerminNalezonsci));

            // The boolean choice is stored in SposobPobieraniaCen as 1 for true and 0 for false.
            if (WyborCurrent.CzyZmianaCzyPobieracOstatniaCeneSprzedazy)
                sb.Append(string.Format("SposobPobieraniaCen={0},", WyborCurrent.CzyPobieracOstatniaCeneSprzedazy ? 1 : 0));

            // With nothing flagged, nothing is sent. This check also keeps the Remove call below
            // from receiving index -1 on an empty builder.
            if (sb.Length == 0)
                throw new BussinesException(lkNieWybranoZadnychPolDoGrupowejZmiany.Localize());

            // Chunks hold at most 1000 ids each, so 2500 ids produce three UPDATE statements,
            // covering 1000, 1000 and 500 ids. Each chunk is formatted straight into an IN list.
            var paczkiIds = IdsSplitter.Split<Int64>(_ids, 1000);
            var zapytanie = string.Empty;
            // Drops the trailing comma: "KredytKupiecki=5,IdGrupy=3," becomes
            // "KredytKupiecki=5,IdGrupy=3".
            var zmiany = sb.ToString().Remove(sb.Length - 1, 1);

            foreach (var paczka in paczkiIds)
            {
                // Statements are joined with CRLF into one batch, so every chunk goes to the
                // server in the same call.
                zapytanie += string.Format("\r\nupdate konKontrahent set {0} where IdKontrahenta in ({1})", zmiany, paczka);
            }

            StoredProcedures.BeginExecuteSqlQuery(zapytanie
            , (o2, e2) =>
            {
                // On error, the command context receives the failure when there is one; otherwise
                // the error result handles itself through Process.
                if (e2.Error != null)
                {
                    if (cec != null)
                        cec.Finished(e2);
                    else
                        e2.Process();
                }
                else
                    cec.BeginFinished((oo, ee) =>
                        {
                            // After the context finishes, an info box confirms the change and the
                            // form closes through its Close command.
                            new MsgBox()
                        {
                            BoxType = MsgBoxType.Info,
                            LocalizationKey = lkZakonczonoGrupowaZmianeDanychKontrahentow
                        }.Show();

                            Scope.Commands["Close"].Execute();
                        });

            });
        }

        /// <summary>
        /// Developer-only path. Validation rules run first: an error finishes the command with that
        /// error, ee.Key true means the rules passed and the SQL runs, and false marks the command
        /// cancelled without touching data.
        /// </summary>
        [GinaCommand(IsDeveloper = true)]
        public void cmdZatwierdzSql(CommandExecutionContext cec)
        {

            BusinessHelper.BeginCheckAndShowValidationRules(Scope
            , WyborCurrent
            , (oo, ee) =>
                {
                    if (ee.Error != null)
                    {
                        cec.Finished(ee.Error);

                        return;
                    }

                    if (ee.Key)
                        ExecuteQuery(cec);
                    else
                    {
                        cec.CancelIt = true;

                        cec.Finished();
                    }
                });
        }

        /// <summary>
        /// Runs the change as a server command with visible progress. The same Guid goes to the
        /// Podstep shown by ProgressServerForm and to the server command, which links the progress
        /// display to this task.
        /// </summary>
        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            var guidZadania = Guid.NewGuid();

            var scope = new FormScope(Scope, "ProgressServerForm");

            var podstep = new Podstep();
            podstep.IdZadania = guidZadania;
            scope.Elements["DS"] = podstep;
            scope.UiTarget = ModalTarget.Fixed;

            var cmd = new WykonajZbiorczaZmianeKontrahentow() { Wybor = WyborCurrent, Ids = _ids, GuidZadania = guidZadania };


            Action todo;

            todo = () => cmd.BeginExecute((o, e) =>
                {
                    if (e.Error != null)
                    {
                        // On failure, the code first waits for the task with this Guid to be
                        // reported finished. It then reports that call's own error if there is
                        // one, otherwise the original error. Close is skipped when the scope is
                        // already being disposed.
                        sysZadanie.PobierzPostepCommand.BeginEnsureFinished(guidZadania, (o2, e2) =>
                            {
                                if (e2.Error != null)
                                {
                                    cec.Finished(e2.Error);

                                    if (!Scope.IsDisposing)
                                        Scope.Commands["Close"].Execute();
                                }
                                else
                                {
                                    cec.Finished(e.Error);

                                    if (!Scope.IsDisposing)
                                        Scope.Commands["Close"].Execute();
                                }
                            });

                    }
                    else
                    {
                        // IsBreak marks an interrupted run; the user is told, but the command
                        // still finishes normally and the form closes.
                        if (e.Object.IsBreak)
                        {
                            new MsgBox()
                            {
                                BoxType = MsgBoxType.Info,
                                LocalizationKey = lkPrzerwanoOperacjeZbiorczejZmianyDanych
                            }.Show();

                        }

                        cec.Finished();

                        Scope.Commands["Close"].Execute();
                    }
                });


            scope.AddHandler(ViewScopeEvent.Shown, (o, e) =>
                {
                    todo();
                });

            scope.BeginRun();
        }

        /// <summary>
        /// Each lookup follows the same pattern: OnGetUid returns the current id from the
        /// selection, and OnApplyData copies the picked id. The name is read directly when the
        /// found object is the full business type; otherwise it is fetched asynchronously by id,
        /// and a failed fetch leaves the old name. Here a null pick keeps the previous values.
        /// </summary>
        internal void InitLookupBranzaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            sloBranzaLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (o1
             , t1) => WyborCurrent.IdBranzy;

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null)
                    return;

                var wybor = WyborCurrent;

                // The unboxing cast requires the "IdBranzy" value to be a boxed Int32.
                wybor.IdBranzy = (Int32)UnifiedValuesHelper.Get(e.FoundObject, "IdBranzy");

                if (e.FoundObject is Mag.BO.sloBranza)
                {
                    wybor.NazwaBranzy = (e.FoundObject as Mag.BO.sloBranza).Nazwa;
                }
                else
                    Mag.BO.sloBranza.BeginGet(wybor.IdBranzy.Value, (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            wybor.NazwaBranzy = e2.Object.Nazwa;
                        }
                    });
            };
        }

        internal void InitLookupGrupaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            GrupaKontrahentaLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (o1
                , t1) => WyborCurrent.IdGrupy;

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                // Unlike the other lookups, clearing the group editor resets both the id and the
                // name to null.
                if (e.FoundObject == null)
                {
                    WyborCurrent.IdGrupy = null;
                    WyborCurrent.NazwaGrupy = null;
                }
                else
                {
                    var wybor = WyborCurrent;

                    wybor.IdGrupy = (Int32)UnifiedValuesHelper.Get(e.FoundObject, "IdGrupy");

                    if (e.FoundObject is Mag.BO.konGrupaKontrahenta)
                    {
                        wybor.NazwaGrupy = (e.FoundObject as Mag.BO.konGrupaKontrahenta).Nazwa;
                    }
                    else
                        Mag.BO.konGrupaKontrahenta.BeginGet(wybor.IdGrupy.Value, (o2, e2) =>
                        {
                            if (e2.Error == null)
                            {
                                wybor.NazwaGrupy = e2.Object.Nazwa;
                            }
                        });
                }
            };
        }

        internal void InitLookupTabelaCenRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            towTabelaCenLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (o1
      , t1) => WyborCurrent.IdTabeliCen;

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null)
                    return;

                var wybor = WyborCurrent;

                // The table id is read from the key "IdTabeli" but stored in IdTabeliCen.
                wybor.IdTabeliCen = (Int32)UnifiedValuesHelper.Get(e.FoundObject, "IdTabeli");

                if (e.FoundObject is Mag.BO.towTabelaCen)
                {
                    wybor.NazwaTabeliCen = (e.FoundObject as Mag.BO.towTabelaCen).Nazwa;
                }
                else
                    Mag.BO.towTabelaCen.BeginGet(wybor.IdTabeliCen.Value, (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            wybor.NazwaTabeliCen = e2.Object.Nazwa;
                        }
                    });
            };
        }

        internal void InitLookupOpiekunRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            praPracownikLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (o1
                , t1) => WyborCurrent.IdOpiekuna;

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null)
                    return;

                var wybor = WyborCurrent;

                // Employee ids are Int64, so the value must be a boxed Int64 here, not Int32.
                wybor.IdOpiekuna = (Int64)UnifiedValuesHelper.Get(e.FoundObject, "IdPracownika");

                if (e.FoundObject is Mag.BO.praPracownik)
                {
                    wybor.NazwaOpiekuna = (e.FoundObject as Mag.BO.praPracownik).NazwiskoImie;
                }
                else
                    Mag.BO.praPracownik.BeginGet(wybor.IdOpiekuna.Value, (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            wybor.NazwaOpiekuna = e2.Object.NazwiskoImie;
                        }
                    });
            };
        }

        internal void InitLookupTypCenyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Uses the sale price-type configuration with its flag set to false, instead of the
            // standard lookup setup.
            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, false);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (o1
 , t1) => WyborCurrent.IdTypuCeny;

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null)
                    return;

                var wybor = WyborCurrent;

                wybor.IdTypuCeny = (Int32)UnifiedValuesHelper.Get(e.FoundObject, "IdTypuCeny");

                if (e.FoundObject is Mag.BO.towTypCeny)
                {
                    wybor.NazwaTypuCeny = (e.FoundObject as Mag.BO.towTypCeny).Nazwa;
                }
                else
                    Mag.BO.towTypCeny.BeginGet(wybor.IdTypuCeny.Value, (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            wybor.NazwaTypuCeny = e2.Object.Nazwa;
                        }
                    });
            };
        }
        internal void InitLookupPlatnikRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // The counterparty lookup is configured with this presenter's Scope, unlike the other
            // lookups.
            KontrahentLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, this.Scope);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (o1
 , t1) => WyborCurrent.IdPlatnika;

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null)
                    return;

                var wybor = WyborCurrent;

                // The payer is itself a counterparty, so its id comes from "IdKontrahenta" and its
                // name from NazwaKrotka.
                wybor.IdPlatnika = (Int64)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");

                if (e.FoundObject is Mag.BO.konKontrahent)
                {
                    wybor.NazwaPlatnika = (e.FoundObject as Mag.BO.konKontrahent).NazwaKrotka;
                }
                else
                    Mag.BO.konKontrahent.BeginGet(wybor.IdPlatnika.Value, (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            wybor.NazwaPlatnika = e2.Object.NazwaKrotka;
                        }
                    });
            };
        }

        internal void InitLookupZrodloPozyskania(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            sloZrodloPozyskaniaLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (o1
                , t1) => WyborCurrent.IdZrodlaPozyskania;

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null)
                    return;

                var wybor = WyborCurrent;

                // Same pattern for the acquisition source; the Int32 cast requires a boxed Int32
                // under "IdZrodlaPozyskania".
                wybor.IdZrodlaPozyskania = (Int32)UnifiedValuesHelper.Get(e.FoundObject, "IdZrodlaPozyskania");

                if (e.FoundObject is Mag.BO.sloZrodloPozyskania)
                {
                    wybor.NazwaZrodlaPozyskania = (e.FoundObject as Mag.BO.sloZrodloPozyskania).Nazwa;
                }
                else
                    Mag.BO.sloZrodloPozyskania.BeginGet(wybor.IdZrodlaPozyskania.Value, (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            wybor.NazwaZrodlaPozyskania = e2.Object.Nazwa;
                        }
                    });
            };
        }

        internal void InitLookupDomyslnaFormaPlatnosci(AutoCompleteRepositoryItem lookupItem)
        {
            // CustomValidationFirst is set before the fixed list is attached. The list offers ids
            // 1, 2 and 3 with the localized cash, other and deferred labels.
            lookupItem.CustomValidationFirst = true;

            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName> { 
                    new IdWithName { Key = 1, Value = GrupowaZmianaDanychKontrahentaControlViewPresenter.lkPlatnoscGotowka.Localize()},
                    new IdWithName { Key = 2, Value = GrupowaZmianaDanychKontrahentaControlViewPresenter.lkPlatnoscInna.Localize()},
                    new IdWithName { Key = 3, Value = GrupowaZmianaDanychKontrahentaControlViewPresenter.lkPlatnoscOdroczona.Localize()}
                                    }, true);
        }
    }
}
