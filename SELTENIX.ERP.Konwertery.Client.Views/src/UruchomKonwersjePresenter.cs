/*
 * Runs the conversion step of a wizard. AfterShow picks business data kinds from the parent
 * scope's "ParametryZD" parameters and gives each one a fresh Guid. It keeps only kinds the engine
 * can load. Then it shows the steps. The run command clears server tasks under those Guids and
 * polls their progress every 100 ms. It then starts the engine and, once the engine is done, moves
 * the wizard on with a success or error text. etapyKonwersji, the timer and Scope are shared
 * across these calls. Scope must be set before BeforeShow, and AfterShow must run before the run
 * command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Wizzard;
using static SELTENIX.ERP.Sys.BO.sysZadanie;
using Csla.Client;
using SELTENIX.Core.Interfaces.BussinesConversion;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    internal class UruchomKonwersjePresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        #region fields
        private UruchomKonwersjeControl _view;
        #endregion fields

        public UruchomKonwersjePresenter(IView view)
        {
            // Any view other than UruchomKonwersjeControl makes this cast throw.
            _view = (UruchomKonwersjeControl)view;
        }

        #region properties

        public IView View
        {
            get { return _view; }
            set{ _view = (UruchomKonwersjeControl)value; }
        }

        #endregion properties

        #region contructor

        public void Created()
        {
        }

        /// <summary>
        /// Zamknij stays disabled under the TrwaKonwersja cause until the conversion callback
        /// enables it again under the same key.
        /// </summary>
        public void BeforeShow()
        {
            ((Scope)Scope).Commands["Zamknij"].SetEnabled(lkTrwaKonwersjaCause.Key, false);
        }

        public void AfterShow()
        {
            PrzygotujEtapyKonwersji();
            _view.SetDataSource(etapyKonwersji.Values.ToList());
        }

        /// <summary>
        /// Maps each step's generated Guid to its processor. Progress replies are matched back to
        /// steps through these keys.
        /// </summary>
        Dictionary<Guid, IProcessingConvertEnumerator> etapyKonwersji;

        /// <summary>
        /// Each call replaces the dictionary with a new one, so any earlier Guids are dropped.
        /// Within a group, kinds are added in a fixed order. For example, for "Towary" the order is
        /// Magazyny, TypyCen, JednostkiMiary, GrupyTowarowe and then Towary.
        /// </summary>
        private void PrzygotujEtapyKonwersji()
        {
            // tworzenie etopów konwersji

            etapyKonwersji = new Dictionary<Guid, IProcessingConvertEnumerator>();

            if (CzyKonwertowac("Towary"))
            {
                DodajEtap(BusinessDataKind.Magazyny);
                DodajEtap(BusinessDataKind.TypyCen);
                DodajEtap(BusinessDataKind.JednostkiMiary);
                DodajEtap(BusinessDataKind.GrupyTowarowe);
                DodajEtap(BusinessDataKind.Towary);
            }
            if (CzyKonwertowac("Kontrahenci"))
            {
                DodajEtap(BusinessDataKind.GrupyKontrahentow);
                DodajEtap(BusinessDataKind.Kontrahenci);
                DodajEtap(BusinessDataKind.Kontakty);
            }
            if (CzyKonwertowac("Pracownicy"))
            {
                DodajEtap(BusinessDataKind.Pracownicy);
            }
            if (CzyKonwertowac("Rozrachunki"))
            {
                DodajEtap(BusinessDataKind.Rozrachunki);
            }
            if (CzyKonwertowac("BO"))
            {
                DodajEtap(BusinessDataKind.BO);
            }
        }

        /// <summary>
        /// Read once from the parent scope on first use and then cached.
        /// </summary>
        Core.Interfaces.ExtendedDictionary<string, Core.Interfaces.Params.DefaultParamOperator> parametryZD;

        private bool CzyKonwertowac(string nazwaZakresu)
        {
            if (parametryZD == null)
                parametryZD = ((ExtendedDictionary<string, object>)((Scope)Scope).ParentScope.Elements)["ParametryZD"]
                 as ExtendedDictionary<string, Core.Interfaces.Params.DefaultParamOperator>;

            // A range that has no parameter counts as not selected. Otherwise Value is cast to
            // bool, so a null or non-bool value throws.
            if (parametryZD.GetOrDefault(nazwaZakresu) == null)
                return false;

            var param = (Core.Interfaces.Params.DefaultParamOperator)parametryZD[nazwaZakresu];
            return (bool)param.Value;
        }

        private void DodajEtap(BusinessDataKind kind)
        {
            // A kind without a data loader is skipped without any notice. The Guid is stored both
            // as ProcessingId on the processor and as its dictionary key.
            if (ConvertEngine.Converter.DataLoaders.ContainsKey(kind))
            {
                var etap = ConvertEngine.Processors[kind];
                Guid Id = Guid.NewGuid();
                etap.ProcessingId = Id;
                etapyKonwersji.Add(Id, etap);
            }
        }
        #endregion contructor

        /// <summary>
        /// Only the polling timer is released.
        /// </summary>
        public void Dispose()
        {
            if (timer != null)
                timer.Dispose();
        }


        #region commands


        public void BreakPlace()
        {
        }

        ConverterEngine _convertEngine;
        public ConverterEngine ConvertEngine
        {
            get
            {
                // The lookup repeats on every access until "Engine" resolves to a ConverterEngine,
                // because a null result is not cached.
                if (_convertEngine == null)
                {
                    _convertEngine =
                        ((ExtendedDictionary<string, object>)((Scope)Scope).ParentScope.Elements)
                        ["Engine"] as ConverterEngine;
                }
                return _convertEngine;
            }
        }

        private void UsunZadania()
        {
            // Deletes the server tasks under all current step ids asynchronously. Its result and
            // any error are ignored.
            var cmd = new UsunZadanCommand(etapyKonwersji.Keys.ToArray());

            Csla.DataPortal.BeginExecute<UsunZadanCommand>(cmd, (ou, eu) =>
                {
                });

        }
        #endregion


        #region CommandEvents

        [GinaCommand]
        public void cmdPoprzedni(CommandExecutionContext cec)
        {
            // Unlike the other two commands, this one also closes the scope.
            cec.FinishAndCloseScope();
        }

        [GinaCommand]
        public void cmdNastepny(CommandExecutionContext cec)
        {
            cec.Finished();
        }

        [GinaCommand]
        public void cmdZamknij(CommandExecutionContext cec)
        {
            cec.Finished();
        }

        /// <summary>
        /// Reads the WizzardController from this scope, not the parent. Only after the command has
        /// finished does it set the success text, run Close, and then step the wizard forward by
        /// one.
        /// </summary>
        private void FinishOk(CommandExecutionContext cec)
        {
            var wct = ((ExtendedDictionary<string, object>)Scope.Elements)["WizzardController"] as WizzardController;
            cec.BeginFinished((oo, ee) =>
            {
                wct.Data["ResultText"] = lkKonwersjaZakonczylaSiePomyslnie.Localize();
                Scope.Commands["Close"].Execute((o, e) =>
                    {
                        wct.MoveByDelta(1);
                    }
                    );
            });
        }

        /// <summary>
        /// The command ends with the error at once. The result text and Close are deferred through
        /// Sync.SyncDelayed.
        /// </summary>
        private void FinishError(CommandExecutionContext cec, Exception ex)
        {
            var wct = ((ExtendedDictionary<string, object>)Scope.Elements)["WizzardController"] as WizzardController;

            cec.Finished(ex);
            Sync.SyncDelayed = () =>
            {
                wct.Data["ResultText"] = lkKonwersjaZakonczylaSieBledem.Localize();
                Scope.Commands["Close"].Execute((o, e) => wct.MoveByDelta(1));
            };
        }

        #endregion CommandEvents

        #region custom commands

        [GinaCommand(Paralell = false)]
        public void cmdUruchomKonwersjeDanych(CommandExecutionContext cec)
        {
            // Neither command is re-enabled in this class, so a run can start only once and cannot
            // go back.
            cec.Command.SetEnabled(lkDaneZostalyPrzekonwertowaneCause.Key, false);
            Scope.Commands["Poprzedni"].SetEnabled(lkDaneZostalyPrzekonwertowaneCause.Key, false);

            UsunZadania();
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            // RefreshProgress stops the timer until its server reply arrives, so polls never
            // overlap.
            timer.Tick += (o, e) => {
    	        RefreshProgress();
            };
            timer.Start();

            SELTENIX.Core.Interfaces.BussinesConversion.ConversionErrorService.Instance.ErrorList.Clear();
            // Kinds are passed in the order the dictionary enumerates its steps.
            ConvertEngine.BeginConvert(etapyKonwersji.Select(et => et.Value.DataKind).ToArray(),
                (o, e) =>
                {

                    try
                    {
                        // One last refresh catches values reached after the final tick.
                        RefreshProgress();
                        UsunZadania();
                        Scope.Commands["Zamknij"].SetEnabled(lkTrwaKonwersjaCause.Key, true);
                        if (e.Error != null)
                        {
                            // After a 1000 ms delay, the type stats are reloaded before the wizard
                            // is finished with the error.
                            Sync.SynchronizeDelayed(1000,
                                () =>
                                    {
                                        Cops.Core.GetService<ITypeStatsService>().BeginLoadStats(
                                            (oo, ee) => this.FinishError(cec, e.Error)
                                            );
                                        
                                    });
                           return;
                        }
                        else
                        {
                            Sync.SynchronizeDelayed(1000,
                                    () => Cops.Core.GetService<ITypeStatsService>().BeginLoadStats(
                                        (oo, ee) => this.FinishOk(cec)
                                        ));
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception thrown in this callback ends the command with that
                        // exception.
                        cec.Finished(ex);
                    }
                    ;
                }
                
                );
        }



        /// <summary>
        /// The Cause keys act as SetEnabled reasons, so each disable is paired with an enable under
        /// the same Key.
        /// </summary>
        public static LocalizationKey lkTrwaKonwersjaCause =
    new LocalizationKey("SELTENIX.ERP.Konwertery") { PurposeEnum = LocalizationPurposeEnum.Cause, Key = "TrwaKonwersjaCause", PL = "Trwa konwersja" };
    
    
        public static LocalizationKey lkKonwersjaZakonczylaSiePomyslnie =
            new LocalizationKey("SELTENIX.ERP.Konwertery") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "KonwersjaZakonczylaSiePomyslnie", PL = "Konwersja zakończyła się Pomyślnie" };
        public static LocalizationKey lkKonwersjaZakonczylaSieBledem =
            new LocalizationKey("SELTENIX.ERP.Konwertery") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "KonwersjaZakonczylaSieBledem", PL = "Konwersja zakończyła się Bledem" };
        public static LocalizationKey lkDaneZostalyPrzekonwertowaneCause =
                new LocalizationKey("SELTENIX.ERP.Konwertery") { PurposeEnum = LocalizationPurposeEnum.Cause, Key = "DaneZostalyPrzekonwertowaneCause", PL = "Zakończono proces konwersji danych." };


        System.Windows.Forms.Timer timer;
        /// <summary>
        /// On a failed reply the timer restarts so the request is retried. On success, each task
        /// gets its percentage, truncated toward zero. For example, Wartosc 37 and MaxWartosc 150
        /// give 24.67, which becomes 24. Tasks with MaxWartosc of 0 or less are skipped, which
        /// avoids dividing by zero. An IdZadania that is not a dictionary key throws.
        /// </summary>
        private void RefreshProgress()
        {
            timer.Stop();

            var Guids = etapyKonwersji.Keys.ToArray();
            var cmd2 = new PobierzPostepCommand(Guids);
            Csla.DataPortal.BeginExecute<PobierzPostepCommand>(cmd2, (o, ec) =>
                    {
                        if (ec.Error != null)
                        {
                            timer.Start();
                        }
                        else
                        {
                            foreach (var z in ec.Object.Zadania)
                            {
                                if (z.MaxWartosc > 0)
                                {
                                    etapyKonwersji[z.IdZadania].ProgressValue = (int)((double)z.Wartosc / (double)z.MaxWartosc * 100);
                                    etapyKonwersji[z.IdZadania].ProgressStatus = z.Status.LocalizeEncoded();
                                }
                            }
                            timer.Start();
                        }
                    });
        }

        #endregion

        #region methods
        #endregion methods

        #region displayed elements


        #endregion displayed elements

        #region ViewScope
        /// <summary>
        /// Set by the host. BeforeShow, AfterShow and the commands all read it without a null
        /// check.
        /// </summary>
        ViewScope ac;

        public ViewScope Scope
        {
            get
            {
                return ac;
            }
            set
            {
                ac = value;
            }
        }
        #endregion
    }
}
