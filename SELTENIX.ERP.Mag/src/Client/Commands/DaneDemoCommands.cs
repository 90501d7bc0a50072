/*
 * Provides client commands for demonstration data: exporting the database as an XML snapshot, and
 * loading sample data into an empty database, either directly or through a form. Each command
 * sends a CSLA command object through a DataPortal with BeginExecute and continues in its
 * ExecuteCompleted handler. Loading runs as a chain: an emptiness check, then the load, then a
 * post-insert update, each started from the previous handler. The UI is frozen with a localized
 * message for the long-running steps. Every path ends by calling Completed, Finished or CancelIt
 * on the CommandExecutionContext, which is how the command system learns the command is done.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class DaneDemoCommands : IRegisteredCommandsProvider, ICommandsProvider
    {
        /// <summary>
        /// Backing field for the Scope property; the XML loading variant uses it as the parent
        /// scope of the form it opens.
        /// </summary>
        private Scope currentScope;

        /// <summary>
        /// Message shown while the UI is frozen during creation of the demo XML file.
        /// </summary>
        public static LocalizationKey lkTrwaTworzeniePlikuZdanymiDemo = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Misc,
            Key = "TrwaTworzeniePlikuXmlzDanymiDemo",
            PL = "Trwa tworzenie pliku XML z danymi przykładowymi (DEMO) ..."
        };

        /// <summary>
        /// Freezes the UI, asks the server-side SnapshotDataXmlCreatorCommand for an XML document
        /// and saves it to a fixed path; the context is finished with the error on failure and
        /// completed otherwise.
        /// </summary>
        public void cmdUtworzPlikZDanymiDemo(CommandExecutionContext cec)
        {
            Sync.SynchronizeDelayed(0, () =>
            {
                Cops.Ui.Freeze(lkTrwaTworzeniePlikuZdanymiDemo);
            });

            // The snapshot is built from this title string and an empty second argument; the
            // DataPortal runs the command and hands back the same object with DocumentXML filled
            // in.
            SnapshotDataXmlCreatorCommand cmd = new SnapshotDataXmlCreatorCommand("Dane demonstracyjne SELTENIX Biznes", "");
            DataPortal<SnapshotDataXmlCreatorCommand> dp = new DataPortal<SnapshotDataXmlCreatorCommand>();
            dp.ExecuteCompleted += (o, e) =>
                {
                    // On a portal error the frozen UI has to be released here, because the
                    // unfreeze at the end of the handler is skipped by the return.
                    if (e.Error != null)
                    {
                        Sync.SynchronizeDelayed(0, () =>
                        {
                            Cops.Ui.UnFreeze();
                        });
                        cec.Finished(e);
                        return;
                    }

                    var doc = e.Object.DocumentXML;

                    // A null document skips saving but still unfreezes and completes, so the
                    // command does not hang.
                    if (doc != null)
                    {
                        // The path depends only on the application code, so each run overwrites
                        // the previous file; for code ABC the file is c:\temp\DemoABC.xml.
                        string fileName = string.Format("c:\\temp\\Demo{0}.xml", Ops.VersionInfo.ApplicationCode);
                        try
                        {
                            doc.Save(fileName);
                        }
                        catch (Exception ex)
                        {
                            // A save failure is only shown to the user; the command still reports
                            // Completed.
                            Cops.Ui.MsgException(ex);
                        }
                    }
                    Cops.Ui.UnFreeze();
                    cec.Completed();
                };

            dp.BeginExecute(cmd);
        }

        public static LocalizationKey lkNieMoznaZaladowacDanychDemoPoniewazBazaNieJestPusta = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Misc,
            Key = "NieMoznaZaladowacDanychDemoPoniewazBazaNieJestPusta",
            PL = "Nie można załadować danych przykładowych (demonstracyjnych), ponieważ baza danych nie jest pusta."
        };

        /// <summary>
        /// Developer-only export of the whole database as an XML snapshot, using the parameterless
        /// snapshot command.
        /// </summary>
        [GinaCommand(IsDeveloper = true)]
        public void cmdUtworzMigawkeXmlBazyDanych(CommandExecutionContext cec)
        {
            SnapshotDataXmlCreatorCommand cmd = new SnapshotDataXmlCreatorCommand();
            DataPortal<SnapshotDataXmlCreatorCommand> dp = new DataPortal<SnapshotDataXmlCreatorCommand>();
            dp.ExecuteCompleted += (o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Finished(e);
                    return;
                }
                var doc = e.Object.DocumentXML;
                // The timestamp makes the name unique per second, so repeated runs keep earlier
                // files unless two fall within the same second.
                string fileName = string.Format("c:\\temp\\Snapshot_{0}_{1}.xml", Ops.VersionInfo.ApplicationCode, DateTime.Now.ToString("yyyyMMdd.HHmmss"));
                try
                {
                    doc.Save(fileName);
                }
                catch (Exception ex)
                {
                    Cops.Ui.MsgException(ex);
                }
                cec.Completed();
            };

            dp.BeginExecute(cmd);
        }

        public static LocalizationKey lkDanePrzykladoweMoznaDodacTylkoWTrybieDomonstracyjnym = new LocalizationKey("Gina.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.MsgBox,
            Key = "DanePrzykladoweMoznaDodacTylkoWTrybieDomonstracyjnym",
            PL = "Dane przykładowe można dodać tylko w trybie demonstracyjnym."
        };

        public static LocalizationKey lkTrwaWczytywanieDanychDemo = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MsgBox,
            Key = "TrwaWczytywanieDanychDemo",
            PL = "Proszę czekać. Trwa wczytywanie danych demonstracyjnych."
        };

        [GinaCommand(ReportUsage = false)]
        public void cmdWpiszDanePrzykladoweDemo(CommandExecutionContext cec)
        {
            // Loading is allowed in the Demo edition or whenever a debugger is attached, letting
            // developers test it in other editions.
            bool debuggerIsAttached = System.Diagnostics.Debugger.IsAttached;

            if (Ops.VersionInfo.ApplicationEdition != AppEditionEnum.Demo && !debuggerIsAttached)
            {
                new MsgBox {BoxType = MsgBoxType.Exclamation, LocalizationKey = lkDanePrzykladoweMoznaDodacTylkoWTrybieDomonstracyjnym}.Show();
                // Marking the context cancelled before Finished tells the command system the
                // command did not run rather than failed.
                cec.CancelIt = true;
                cec.Finished();
            }
            else
            {
                // First step of the chain: CheckExistingDataCommand reports through DataExists
                // whether the database already holds data.
                CheckExistingDataCommand cmd = new CheckExistingDataCommand();
                DataPortal<CheckExistingDataCommand> dp = new DataPortal<CheckExistingDataCommand>();
                dp.ExecuteCompleted += (o, e) =>
                {
                    if (e.Error != null)
                    {
                        Sync.SynchronizeDelayed(0, () =>
                        {
                            Cops.Ui.UnFreeze();
                        });
                        cec.Finished(e);
                        return;
                    }
                    // Demo data is loaded only into an empty database; otherwise the user gets a
                    // message and the command ends as completed, not failed.
                    if (e.Object.DataExists)
                    {
                        Sync.SynchronizeDelayed(0, () =>
                        {
                            Cops.Ui.UnFreeze();
                        });
                        new MsgBox {LocalizationKey = lkNieMoznaZaladowacDanychDemoPoniewazBazaNieJestPusta}.Show();
                        cec.Completed();
                    }
                    else
                    {
                        // Second step, started only after the emptiness check succeeds.
                        LoadDemoDataCommand cmd2 = new LoadDemoDataCommand(Guid.Empty);
                        DataPortal<LoadDemoDataCommand> dp2 = new DataPortal<LoadDemoDataCommand>();
                        dp2.ExecuteCompleted += (op, ep) =>
                        {
                            // A load error ends the chain here, so AfterInsertDemoDataCommand
                            // never runs on a failed load.
                            if (ep.Error != null)
                            {
                                Sync.SynchronizeDelayed(0, () =>
                                {
                                    Cops.Ui.UnFreeze();
                                });
                                cec.Finished(ep);
                            }
                            else
                            {
                                // aktualizacja Firmy (formy rozliczenia i inne) i słownika Kategorie
                                AfterInsertDemoDataCommand cmd3 = new AfterInsertDemoDataCommand();
                                DataPortal<AfterInsertDemoDataCommand> dp3 = new DataPortal<AfterInsertDemoDataCommand>();
                                // This handler does not test e2.Error; it always unfreezes, starts
                                // both refreshes and passes e2, including any error, to Finished.
                                dp3.ExecuteCompleted += (o2, e2) =>
                                    {
                                        Sync.SynchronizeDelayed(0, () =>
                                        {
                                            Cops.Ui.UnFreeze();
                                        });
                                        // Reloads company data so the client sees the values set
                                        // by the post-insert command; errors are only shown, not
                                        // passed to the context.
                                        Ops.DaneFirmy.BeginOdczytaj((o3, e3) =>
                                                {
                                                    if (e3.Error != null) Cops.Ui.MsgException(e3.Error);
                                                });

                                        // aktualizacja słownika
                                        SELTENIX.ERP.Par.BO.parKategorias.BeginGet(new SELTENIX.ERP.Par.BO.parKategorias.StructuredCriteria(2L), 
                                            (o4, e4) => 
                                        {
                                            // The cached Kategorie list is replaced only on
                                            // success, so a failed read leaves the old cache in
                                            // place.
                                            if(e4.Error == null) Cops.Registry.Cache["Kategorie"] = e4.Object;
                                        });
                                        // Finished is called without waiting for the two reads
                                        // above, which complete on their own.
                                        cec.Finished(e2);
                                    };
                                dp3.BeginExecute(cmd3);
                            }
                        };
                        dp2.BeginExecute(cmd2);
                    }
                };
                // The freeze is queued before the first portal call starts; every branch of the
                // chain queues a matching UnFreeze.
                Sync.SynchronizeDelayed(0, () =>
                {
                    Cops.Ui.Freeze(lkTrwaWczytywanieDanychDemo);
                });
                dp.BeginExecute(cmd);
            }
        }

        /// <summary>
        /// Developer-only variant that runs the same edition and emptiness checks, then lets the
        /// DaneDemoViewControl form do the loading.
        /// </summary>
        [GinaCommand(ReportUsage = false, IsDeveloper = true)]
        public void cmdWpiszDanePrzykladoweDemoWersjaXml(CommandExecutionContext cec)
        {
            bool debuggerIsAttached = System.Diagnostics.Debugger.IsAttached;

            if (Ops.VersionInfo.ApplicationEdition != AppEditionEnum.Demo && !debuggerIsAttached)
            {
                new MsgBox {BoxType = MsgBoxType.Exclamation, LocalizationKey = lkDanePrzykladoweMoznaDodacTylkoWTrybieDomonstracyjnym}.Show();
                cec.CancelIt = true;
                cec.Finished();
            }
            else
            {
                CheckExistingDataCommand cmd = new CheckExistingDataCommand();
                DataPortal<CheckExistingDataCommand> dp = new DataPortal<CheckExistingDataCommand>();
                dp.ExecuteCompleted += (o, e) =>
                    {
                        // Unlike the direct variant, no freeze is set up here, so an error just
                        // finishes the context.
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                            return;
                        }
                        if (e.Object.DataExists)
                        {
                            Sync.SynchronizeDelayed(0, () =>
                            {
                                Cops.Ui.UnFreeze();
                            });
                            new MsgBox {LocalizationKey = lkNieMoznaZaladowacDanychDemoPoniewazBazaNieJestPusta}.Show();
                            cec.Completed();
                        }
                        else
                        {
                            // metoda z formy DaneDemoViewControl
                            new FormScope(this.Scope, "DaneDemoViewControl")
                                {DefaultUiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Fixed}.BeginRun(cec.FinishedAsyncHandler);
                        }
                    };
                // The form opens only from the completion handler, after the check has confirmed
                // the database is empty; the form's scope then finishes the context through
                // FinishedAsyncHandler.
                dp.BeginExecute(cmd);
            }
        }

        /// <summary>
        /// Returns null, so no command names are supplied through this list.
        /// </summary>
        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        /// <summary>
        /// Also returns null, so no delegates are supplied here for registration.
        /// </summary>
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        /// <summary>
        /// The commands are offered only in the application's main scope.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        /// <summary>
        /// Set by the command system; the value stored here becomes the parent of the FormScope
        /// opened by the XML variant.
        /// </summary>
        public Scope Scope { get => currentScope; set => currentScope = value; }

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }
    }
}
