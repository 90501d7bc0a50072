/*
 * Adds an import command to the browser of collector buffer headers: the user picks one
 * pdcKolektor in a modal list, and its documents are downloaded into the buffer. The import runs
 * as a sequence of steps: PobierzDaneZKolektoraEnum starts an asynchronous call and then yields,
 * and that call's callback passes the outcome to the shared AsyncProcessingExecutor through
 * AssignResult or AssignResultBreakOnError. The steps create the collector, download documents,
 * insert them, refresh the browser, select the stored header and auto-match its items. Locals
 * captured by the iterator (kolektor, data, idOstatniegoNaglowka) carry results from one step to
 * the next. A second method chains the same work with nested callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using UiTargets = SELTENIX.Core.Client.UiTargets;

using Csla;

namespace SELTENIX.ERP.PDC.Client
{
    /// <summary>
    /// Scope is the scope the commands act on; the import refreshes and navigates its DataSet, and
    /// FitsScope limits it to a header browser.
    /// </summary>
    internal class BuforKolektoraCommands : IRegisteredCommandsProvider
    {
        #region implementacja IRegisteredCommandsProvider
        /// <summary>
        /// Used as the error text when the download returns no documents. It is localized into an
        /// Exception message so the finish handler can show it.
        /// </summary>
        public static LocalizationKey lkNieOdczytanoZadnychDanychZKolektora = new LocalizationKey("SELTENIX.ERP.PDC")
        {
            PurposeEnum = LocalizationPurposeEnum.Caption,
            Key = "NieOdczytanoZadnychDanychZKolektora",
            PL = "Nie odczytano żadnych danych z kolektora"
        };

        /// <summary>
        /// Yes/No question asked only for DataCollectorTelnelixKolektorCE collectors; Yes sets
        /// DeleteAfterDownload on the created instance.
        /// </summary>
        public static LocalizationKey lkCzyUsunacDokumentyZTerminalaPoWczytaniu = new LocalizationKey("SELTENIX.ERP.PDC")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Key = "CzyUsunacDokumentyZTerminalaPoWczytaniu",
            PL = "Czy po pobraniu usunąć dokumenty z terminala?"
        };

        /// <summary>
        /// Caption shown while the UI is frozen during the import.
        /// </summary>
        public static LocalizationKey lkTrwaOdczytDanychZKolektora = new LocalizationKey("SELTENIX.ERP.PDC")
        {
            PurposeEnum = LocalizationPurposeEnum.Caption,
            Key = "TrwaOdczytDanychZKolektora",
            PL = "Trwa odczyt danych z kolektora..."
        };

        /// <summary>
        /// Opens a ChooseOne modal selection of pdcKolektor, and the import starts from the
        /// Post-stage handler of its Select command. cec.Finished is called from BeginRun's
        /// callback, so it does not wait for the import.
        /// </summary>
        [GinaCommand(RootKey = "SELTENIX.ERP.PDC")]
        public void cmdOdbierzDaneZKolektora(CommandExecutionContext cec)
        {
            SelectScope kolektorScope = new SelectScope(Scope) { ScopedType = typeof(pdcKolektor) };
            kolektorScope.SelectMode = SelectModeEnum.ChooseOne;
            kolektorScope.DefaultUiTarget = UiTargets.ModalTarget.Main;

            kolektorScope.AddCommandHandler(ExecutionStage.Post, "Select", (o, e) =>
            {
                // CurrentId is the selected row, cast to int; this id identifies the collector for
                // every later step.
                int idKolektora = (int)kolektorScope.DataSet.CurrentId;

                var ape = new AsyncProcessingExecutor("BuforKolektoraCommands.cmdOdbierzDaneZKolektora");
                // On finish, an action assigned to UnFreezeAndWait shows the first error the
                // executor recorded; with no error it shows nothing.
                ape.OnFinished += (o2, e2) => {
                    Cops.Ui.UnFreezeAndWait = () =>
                    {
                        if (ape.GetFirstError()!=null)
                            new MsgBox() { BoxType = MsgBoxType.Error, Buttons = MsgBoxButtons.Ok, MessageText = ape.GetFirstError().Message }.Show();
                        
                    };

                };
                // The enumerator is handed to the executor, and the UI is then frozen with the
                // progress caption through Sync.Synchronize.
                ape.BeginExec(PobierzDaneZKolektoraEnum(idKolektora, ape));

                Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaOdczytDanychZKolektora));

            
            
            });

            kolektorScope.BeginRun((o, e) => cec.Finished(e));
        }

        /// <summary>
        /// Each yield return 1 ends a step: the code before it starts an operation, and that
        /// operation's callback must call AssignResult or AssignResultBreakOnError. A step reads
        /// what the previous callback wrote into captured locals; for example, data filled in step
        /// two is inserted in step three.
        /// </summary>
        private IEnumerable<int> PobierzDaneZKolektoraEnum(int idkolektora, AsyncProcessingExecutor ape)
        {
            IDataCollector kolektor = null;

            //logika po stronie portalu
            DataCollectorCreator creator = new DataCollectorCreator(idkolektora);
            // Creates the collector on the portal side. On error it reports the exception and
            // kolektor stays null.
            creator.BeginCreate((o, e) =>
            {
                if (e.Error != null)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error });
                    return;
                }
                kolektor = e.Object.DataCollector as IDataCollector;

                // Only this collector type asks about deleting documents from the terminal, and
                // the answer is stored before DownloadData runs in the next step.
                if (kolektor is DataCollectorTelnelixKolektorCE)
                {
                    DataCollectorTelnelixKolektorCE kolc = kolektor as DataCollectorTelnelixKolektorCE;
                    MsgBoxResult res = new MsgBox() { BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNo, LocalizationKey = lkCzyUsunacDokumentyZTerminalaPoWczytaniu }.Show();
                    if (res == MsgBoxResult.Yes) //jest TRUE
                        kolc.DeleteAfterDownload = true;
                }
                ape.AssignResult(e);
            }
            );
            yield return 1;


            IEnumerable<SourceDocument> data = null;

            // The download runs through Sync.ExecUnsafe. An exception, or a result with zero
            // documents, is reported as an error; the empty case carries the localized no-data
            // message.
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    data = kolektor.DownloadData();
                }
                catch (Exception ex)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = ex });
                    return;
                }

                if (data.Count() == 0)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = new Exception(lkNieOdczytanoZadnychDanychZKolektora.Localize()) });
                }
                else
                    ape.AssignResult(EventArgs.Empty);
            };
            yield return 1;
                

            // Stays 0 unless the insert succeeds; the navigation and auto-match steps use it.
            long idOstatniegoNaglowka = 0;

            //wstawanko
            {
                // CurrentUserId is a string; int.Parse throws on a non-numeric value.
                int idUzytkownika = int.Parse(Cops.Permissions.CurrentUserId);

                // The downloaded documents are materialized into a list and sent with the
                // collector and user ids. On success the result's IdOstatniegoNaglowka is kept for
                // the later steps.
                WstawDaneDoBufora wdb = new WstawDaneDoBufora(data.ToList()) { IdKolektora = idkolektora, CurrentUserId = idUzytkownika };
                wdb.BeginExecute( (o,e) =>
                {
                    if (e.Error != null)
                    {
                        ape.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error });
                        return;
                    }
                    else
                    {
                        idOstatniegoNaglowka = e.Object.IdOstatniegoNaglowka;
                        ape.AssignResult(EventArgs.Empty);
                    }
                });

            }

            yield return 1;



            //odswiezamy browse
            Scope.Commands["Refresh"].Execute((o, e) =>
            {
                // The browser is reloaded so the inserted header can be located; a refresh error
                // is reported, otherwise the step completes.
                if (e.Error != null)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error });
                    return;
                }
                else
                    ape.AssignResult(EventArgs.Empty);
            });
            yield return 1;

            (Scope.DataSet as INavigable).BeginSetCurrentByUid(idOstatniegoNaglowka, true, (o, e) =>
            {
                // The navigation outcome is not checked: this callback always completes the step,
                // as does the auto-match callback below.
                ape.AssignResult(EventArgs.Empty);
            });
            yield return 1;

            // Auto-matches all positions of the buffer header whose id was stored by the insert.
            SkojarzAutoWszystkiePozycjeBuforaCommand.BeginSkojarzAutoWszystkiePozycjeBufora(idOstatniegoNaglowka, (o, e) =>
            {
                ape.AssignResult(EventArgs.Empty);
            });
            yield return 1;


        }


        /// <summary>
        /// Runs the same import with nested callbacks instead of the executor: question, freeze, a
        /// direct DownloadData call, insert, unfreeze, then refresh, navigation and the
        /// SkojarzAutoWszystkiePozycjeBufora command. It carries no GinaCommand attribute.
        /// </summary>
        public void cmdOdbierzDaneZKolektoraOLD(CommandExecutionContext cec)
        {
            SelectScope kolektorScope = new SelectScope(Scope) { ScopedType = typeof(pdcKolektor) };
            kolektorScope.SelectMode = SelectModeEnum.ChooseOne;
            kolektorScope.DefaultUiTarget = UiTargets.ModalTarget.Main;

            kolektorScope.AddCommandHandler(ExecutionStage.Post, "Select", (o, e) =>
            {
                int idKolektora = (int)kolektorScope.DataSet.CurrentId;

                //logika po stronie portalu
                DataCollectorCreator creator = new DataCollectorCreator(idKolektora);
                creator.BeginCreate((cro, cre) =>
                {
                    IDataCollector kolektor = cre.Object.DataCollector as IDataCollector;

                    if (kolektor is DataCollectorTelnelixKolektorCE)
                    {
                        DataCollectorTelnelixKolektorCE kolc = kolektor as DataCollectorTelnelixKolektorCE;
                        MsgBoxResult res = new MsgBox() { BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNo, LocalizationKey=lkCzyUsunacDokumentyZTerminalaPoWczytaniu }.Show();
                        if (res == MsgBoxResult.Yes) //jest TRUE
                            kolc.DeleteAfterDownload = true;
                    }


                    Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaOdczytDanychZKolektora));
                    var data = kolektor.DownloadData();

                    // With zero documents only an error box appears and nothing is inserted.
                    if (data.Count() == 0)
                    {
                        new MsgBox() { BoxType = MsgBoxType.Error, Buttons = MsgBoxButtons.Ok, LocalizationKey = lkNieOdczytanoZadnychDanychZKolektora }.Show();
                    }
                    else
                    {
                        int idUzytkownika = int.Parse(Cops.Permissions.CurrentUserId);
                        
                        WstawDaneDoBufora wdb = new WstawDaneDoBufora(data.ToList()) { IdKolektora = idKolektora, CurrentUserId = idUzytkownika };
                        wdb.BeginExecute((ob, eb) =>
                        {
                            if (eb.Error != null)
                            {
                                // Both branches unfreeze the UI before showing the exception or
                                // continuing with the refresh.
                                Cops.Ui.UnFreeze();
                                Cops.Ui.MsgException(eb.Error);
                            }
                            else
                            {
                                Cops.Ui.UnFreeze();
                    
                                //odswiezamy browse
                                if (this.Scope.Commands.ContainsKey("Refresh"))
                                {
                                    Scope.Commands["Refresh"].Execute((or, er) => {
                                        
                                        (Scope.DataSet as INavigable).BeginSetCurrentByUid(eb.Object.IdOstatniegoNaglowka,true,(oc,ec) =>
                                        {
                                            // The auto-match command's status is set to disabled
                                            // and invisible with the lkNieDostepna key, and the
                                            // command is then executed.
                                            Scope.Commands["SkojarzAutoWszystkiePozycjeBufora"].SetStatus(SkojarzAutoWszystkiePozycjeBuforaCommand.lkNieDostepna.Key, GinaCommandStatus.Disabled | GinaCommandStatus.Invisible);
                                            Scope.Commands["SkojarzAutoWszystkiePozycjeBufora"].Execute();
                                        });
                                    });
                                }
                            }
                        });
                    }
                });
            });

            kolektorScope.BeginRun((o, e) => cec.Finished(e));
        }

        /// <summary>
        /// Both registration lists return null, so no command is listed through them.
        /// </summary>
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        /// <summary>
        /// &amp;&amp; short-circuits, so the cast to IBusinessScope runs only for a BrowserScope;
        /// its ScopedType must be pdcBuforNaglowek.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(pdcBuforNaglowek);
        }

        public Scope Scope { get; set; }

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }
        #endregion
    }
}
