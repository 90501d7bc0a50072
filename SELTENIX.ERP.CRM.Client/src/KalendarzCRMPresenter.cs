/*
 * Backs a CRM calendar view that shows the user's calendars and events in a scheduler, opens
 * insert and edit forms for events and calendars, and runs two-way sync with Outlook calendar
 * folders. Data comes from the server through PobierzDaneDoKalendarza and fills the view's binding
 * sources; commands write changes back through server commands and then reload. A sync pass for
 * one calendar runs as an iterator of steps: export to Outlook, import from Outlook, send the
 * gathered changes to the server, then reload. The two synchronizer handlers share the change list
 * and _synchronizowanyKalendarz, so that field must be set before each Synchronize call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.CRM.BO;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Outlook;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using DevExpress.XtraScheduler.Exchange;
using DevExpress.XtraScheduler.Outlook.Interop;
using SELTENIX.Core;

namespace SELTENIX.ERP.CRM.Client
{
    public class KalendarzCRMPresenter : IPresenter, Core.Interfaces.IBreakPlaceContainer, IAsyncInit
    {
        /// <summary>
        /// Typed view; the constructor and the View setter cast to KalendarzCRMControl, so any
        /// other IView type throws InvalidCastException.
        /// </summary>
        private KalendarzCRMControl _view;
        /// <summary>
        /// Changes found during one synchronisation command. Both the export and import handlers
        /// add to this list, and it is sent to the server in one call per calendar. It is cleared
        /// when a sync command starts and again before each calendar, so each call carries only
        /// that calendar's entries.
        /// </summary>
        private List<WydarzenieSynchroInfo> wydarzeniaDoSynchronizacji = new List<WydarzenieSynchroInfo>();
        private string _itemNameSeltenixIdWydarzenia = "SeltenixIdWydarzenia";
        /// <summary>
        /// Outlook items keyed by EntryID; RememberOutlookAppointment adds to it and keeps the
        /// first item stored for a given EntryID.
        /// </summary>
        private Dictionary<string, _AppointmentItem> _outlookAppointments = new Dictionary<string, _AppointmentItem>();
        /// <summary>
        /// Calendar being synced. ImportFromOutlook and ExportToOutlook set it, and the
        /// synchronizer handlers read its IdKalendarza and colour for every appointment they
        /// process.
        /// </summary>
        private crmKalendarzUzytkownika _synchronizowanyKalendarz;

    #region IPresenter Members

        /// <summary>
        /// The view must be a KalendarzCRMControl, because the cast throws for any other type.
        /// </summary>
        public KalendarzCRMPresenter(IView view)
        {
            _view = (KalendarzCRMControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (KalendarzCRMControl)value; }
        }

        private ViewScope scope;
        public ViewScope Scope
        {
            get { return scope; }
            set { scope = value; }
        }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            _view.BeforeShow();
        }

        /// <summary>
        /// Runs the view's AfterShow and then hooks the Close command, so the view settings and
        /// calendar list are saved when the view is closed.
        /// </summary>
        public void AfterShow()
        {
            // Clears the keyboard shortcut of Close, so the view can be closed only through the
            // command itself.
            Scope.Commands["Close"].Configuration.Shortcut = Keys.None;

            _view.AfterShow();

            // Post stage: runs after Close has executed. It stores the active view type and the
            // reminders flag in Cops.Configurations and saves the calendar list, which also holds
            // each calendar's CzyZaznaczony flag.
            Scope.AddCommandHandler(ExecutionStage.Post, "Close", delegate
                {
                    Cops.Configurations["CRM.ActiveView"] = (int)_view.schedulerControl1.ActiveViewType;
                    Cops.Configurations["CRM.EnableReminders"] = _view.schedulerStorage1.EnableReminders;

                    // An 'as' cast, so this is null if the binding source holds anything other
                    // than crmKalendarzUzytkownikas.
                    var mojeKalendarze = (_view.crmMojeKalendarzeBindingSource.DataSource) as crmKalendarzUzytkownikas;
                    mojeKalendarze.BeginSave(delegate(object o, Csla.DataPortalResult<crmKalendarzUzytkownikas> e)
                        {
                            Cops.Ui.ShowErrorIfErrorArgs(e);
                        });
                });
        }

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
        /// Loads the current user's calendars, events and deleted events in one server call and
        /// binds them to the view. finished is called on both error and success; on error no
        /// binding source is touched.
        /// </summary>
        public void BeginInit(EventHandler finished)
        {
            var p = new PobierzDaneDoKalendarza()
                {
                    IdUzytkownika = Core.Interfaces.Ops.CurrentSession.UserIdInt
                };

            // UnFreeze is called first in the callback, so the frozen UI is released on both
            // outcomes.
            p.BeginExecute((o, e) => 
            {
                Cops.Ui.UnFreeze();
                if (e.Error != null)
                {
                    finished(o, e);
                }
                else
                {
                    _view.crmMojeKalendarzeBindingSource.DataSource = e.Object.Kalendarze;
                    _view.BindingSource.DataSource = e.Object.Wydarzenia;
                    _view.UsunieteWydarzenia = e.Object.WydarzeniaUsuniete;
                    finished(o, e);
                }
            });
            // Freezes the UI with the loading message while the request runs; the callback above
            // lifts the freeze.
            Cops.Ui.Freeze(lkTrwaPobieranieDanych);
        }

        public static Core.Interfaces.LocalizationKey lkTrwaPobieranieDanych = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM")
        {
            PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.CRM,
            Key = "TrwaPobieranieDanych",
            PL = "Trwa pobieranie danych ..."
        };
        
        /// <summary>
        /// Selected calendar in the calendar list; null when nothing is current.
        /// </summary>
        private crmKalendarzUzytkownika crmKalendarzUzytkownikaCurrent
        {
            get
            {
                return (crmKalendarzUzytkownika)_view.crmMojeKalendarzeBindingSource.Current;
            }
        }

        public static Core.Interfaces.LocalizationKey lkNieMaZadnegoKalendarza = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM")
        {
            PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.CRM,
            Key = "NieMaZadnegoKalendarza",
            PL = "Nie zdefiniowano żadnego kalendarza"
        };

    #region SynchronizeMultipleCalendars
        /// <summary>
        /// Outer step iterator for multi-calendar sync. The first step saves the calendar list.
        /// After that there is one step per calendar, each running SynchronizujKalendarz in its own
        /// executor and passing that executor's first error to ape.
        /// </summary>
        private IEnumerable<int> SynchroznizujZaznaczoneKalendarzeOutlook(Core.Interfaces.AsyncProcessingExecutor ape, crmKalendarzUzytkownika[] kalendarze)
        {
            // First step: stores the active view type and saves the calendars. The save callback
            // reports to ape, and its error is shown to the user, not passed on.
            Core.Interfaces.Sync.ExecUnsafe = (Action)(() =>
            {
                Cops.Configurations["CRM.ActiveView"] = (int)_view.schedulerControl1.ActiveViewType;
                var mojeKalendarze = _view.crmMojeKalendarzeBindingSource.DataSource as crmKalendarzUzytkownikas;
                mojeKalendarze.BeginSave(delegate(object o, Csla.DataPortalResult<crmKalendarzUzytkownikas> e)
                    {
                        Cops.Ui.ShowErrorIfErrorArgs(e);
                        ape.AssignResult(Core.Interfaces.AsyncArgs.Empty);
                    });
            });

            yield return 1;

            // kalendarze is an array taken before sync starts. Each per-calendar pass reloads the
            // binding sources, but that does not change which calendars are visited here.
            foreach (var kal in kalendarze)
            {
                Core.Interfaces.AsyncProcessingExecutor ape2 = new Core.Interfaces.AsyncProcessingExecutor("SynchronizujKalendarz");

                Exception err = null;
                // The inner executor's OnFinished passes its first error, or null, to the outer
                // ape through AssignResultBreakOnError, so a failure in one calendar is reported
                // in the outer run as well.
                ape2.OnFinished += delegate 
                {
                    err = ape2.GetFirstError();
                    ape.AssignResultBreakOnError(new Core.Interfaces.AsyncArgs { Error = err });
                };

                // Starts the full four-step pass for this calendar; the yield below ends the outer
                // step for it.
                ape2.BeginExec(SynchronizujKalendarz(ape2, kal));

                yield return 1;
            }
        }

        /// <summary>
        /// Syncs every calendar that has SynchroOutlook set and is ticked by the user
        /// (CzyZaznaczony). If none qualify, it shows a message and cancels.
        /// </summary>
        [Core.Interfaces.GinaCommand()]
        public void cmdSynchronizujWszystkieZaznaczoneKalendarze(CommandExecutionContext cec)
        {
            // Starts with an empty change list; SynchronizujKalendarz clears it again for each
            // calendar.
            wydarzeniaDoSynchronizacji.Clear();
            var kalendarze = new List<crmKalendarzUzytkownika>();

            // Both conditions must hold. A ticked calendar without SynchroOutlook is skipped, and
            // so is an untagged one that has it.
            foreach (var k in _view.crmMojeKalendarzeBindingSource)
            {
                var ka = (crmKalendarzUzytkownika)k;
                if (ka.crmKalendarz.SynchroOutlook)
                    if (ka.CzyZaznaczony)
                        kalendarze.Add(ka);
            }
            // With no matching calendar the command is cancelled and finished at once, and no
            // executor is created.
            if (kalendarze.Count() == 0)
            {
                lkBrakKalendarzyDoSynchronizacjiOutlook.Localize().ShowIt();
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            // BeginUpdate here is paired with EndUpdate in OnFinished, so the scheduler storage
            // batches all changes made during the sync.
            _view.schedulerStorage1.BeginUpdate();
            Core.Interfaces.AsyncProcessingExecutor ape = new Core.Interfaces.AsyncProcessingExecutor("SynchronizujKalendarzeOutlook");
            // Runs once all steps are done or a step breaks on error. It lifts the freeze, ends
            // the storage update and finishes the command with the first error, if there is one.
            ape.OnFinished += delegate
            {
                Cops.Ui.UnFreeze();
                _view.schedulerStorage1.EndUpdate();
                var err = ape.GetFirstError();
                if (err != null) cec.Finished(err);
                else cec.Finished();
            };

            ape.BeginExec(this.SynchroznizujZaznaczoneKalendarzeOutlook(ape, kalendarze.ToArray()));
            Cops.Ui.Freeze(lkTrwaSynchronizacja);
        }
    #endregion

    #region Multi Synchro K
        /// <summary>
        /// Localized messages used by the sync commands; PL holds the Polish display text for each
        /// Key.
        /// </summary>
        public static Core.Interfaces.LocalizationKey lkBrakSynchronizacjiOutlookDlaWybranegoKalendarza = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRN")
        {
            PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.CRM,
            Key = "BrakSynchronizacjiOutlookDlaWybranegoKalendarza",
            PL = "Dla wybranego kalendarza nie zostałą ustawiona synchronizacja z programem Microsoft Outlook"
        };

        public static Core.Interfaces.LocalizationKey lkBrakKalendarzyDoSynchronizacjiOutlook = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM")
        {
            PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.CRM,
            Key = "BrakKalendarzyDoSynchronizacjiOutlook",
            PL = "Brak kalendarzy do synchronizacji z programem Microsoft Outlook"
        };

        public static Core.Interfaces.LocalizationKey lkTrwaSynchronizacja = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM")
        {
            PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.CRM,
            Key = "TrwaSynchronizacja",
            PL = "Trwa synchronizacja..."
        };
    #endregion

        /// <summary>
        /// Four-step pass for one calendar; each step reports to ape before the next yield. Steps:
        /// export scheduler changes to Outlook, import Outlook changes, send the collected
        /// WydarzenieSynchroInfo list to the server, and run PobierzWydarzenia to reload.
        /// </summary>
        private IEnumerable<int> SynchronizujKalendarz(Core.Interfaces.AsyncProcessingExecutor ape, crmKalendarzUzytkownika kalendarz)
        {
            // Step 1. A throw from the export is caught and passed to ape as an error, so the
            // import and server steps are not run on that result.
            Core.Interfaces.Sync.ExecUnsafe = (Action)(() =>
            {
                // Clears the list only here. Export entries (UpdateOutlookId) stay in it, and
                // import entries are added after them, so the server receives both in the step 3
                // call.
                wydarzeniaDoSynchronizacji.Clear();
                try
                {
                    ExportToOutlook(kalendarz);
                }
                catch (Exception ex)
                {
                    ape.AssignResultBreakOnError(new Core.Interfaces.AsyncArgs { Error = ex });
                    return;
                }
                ape.AssignResult(Core.Interfaces.AsyncArgs.Empty);
            });

            yield return 1;
            // Step 2 runs on the same list as step 1; errors are handled in the same way as in the
            // export step.
            Core.Interfaces.Sync.ExecUnsafe = (Action)(() =>
            {
                try
                {
                    ImportFromOutlook(kalendarz);
                }
                catch (Exception ex)
                {
                    ape.AssignResultBreakOnError(new Core.Interfaces.AsyncArgs { Error = ex });
                    return;
                }
                ape.AssignResult(Core.Interfaces.AsyncArgs.Empty);
            });

            yield return 1;

            // Step 3 sends this calendar's id and the shared list to the server. Because the list
            // object itself is assigned to the command, it should not be cleared before the call
            // returns.
            var p = new SynchronizujKalendarzOutlook();

            p.IdKalendarza = kalendarz.IdKalendarza;
            p.WydarzeniaDoSynchronizacji = wydarzeniaDoSynchronizacji;

            p.BeginExecute((o, e) =>
            {
                if (e.Error != null)
                {
                    ape.AssignResultBreakOnError(new Core.Interfaces.AsyncArgs { Error = e.Error });
                }
                else ape.AssignResult(EventArgs.Empty);
            });

            yield return 1;

            // Step 4 reloads calendars, events and deleted events through the PobierzWydarzenia
            // command, so the scheduler shows the server state after sync.
            this.Scope.Commands["PobierzWydarzenia"].Execute((o2, e2) =>
                {
                    if (e2.Error != null)
                    {
                        ape.AssignResultBreakOnError(new Core.Interfaces.AsyncArgs { Error = e2.Error });
                    }
                    else ape.AssignResult(EventArgs.Empty);
                });

            yield return 1;
        }

        /// <summary>
        /// Syncs only the calendar that is current in the calendar list. It refuses the command
        /// when that calendar does not have SynchroOutlook set.
        /// </summary>
        [Core.Interfaces.GinaCommand(IsDeployment = true)]
        public void cmdSynchronizujAktywnyKalendarzOutlook(CommandExecutionContext cec)
        {
            wydarzeniaDoSynchronizacji.Clear();

            // The current calendar is required here; with no current item, the SynchroOutlook
            // check below would fail on null.
            _synchronizowanyKalendarz = (crmKalendarzUzytkownika)_view.crmMojeKalendarzeBindingSource.Current;
            if (!_synchronizowanyKalendarz.crmKalendarz.SynchroOutlook)
            {
                lkBrakSynchronizacjiOutlookDlaWybranegoKalendarza.Localize().ShowIt();
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            // As in the multi-calendar command, BeginUpdate here is paired with EndUpdate in
            // OnFinished.
            _view.schedulerStorage1.BeginUpdate();

            Core.Interfaces.AsyncProcessingExecutor ape = new Core.Interfaces.AsyncProcessingExecutor("SynchronizujKalendarz");
            ape.OnFinished += delegate
            {
                Cops.Ui.UnFreeze();
                _view.schedulerStorage1.EndUpdate();
                var err = ape.GetFirstError();
                if (err != null) cec.Finished(err);
                else cec.Finished();
            };

            // Runs SynchronizujKalendarz directly on this executor, without the outer save step
            // that the multi-calendar command performs.
            ape.BeginExec(this.SynchronizujKalendarz(ape, _synchronizowanyKalendarz));

            Cops.Ui.Freeze(lkTrwaSynchronizacja);
        }

        /// <summary>
        /// Reads changes from the calendar's Outlook folder into the scheduler storage.
        /// ImportFromOutlook_AppointmentSynchronizing turns each change into a server entry.
        /// </summary>
        private void ImportFromOutlook(crmKalendarzUzytkownika kalendarz)
        {
            _synchronizowanyKalendarz = kalendarz;

            string outlookKal = kalendarz.crmKalendarz.KalendarzOutlook;
            // TypSynchroOutlook selects the direction. Import runs for "I" and "F" and export for
            // "E" and "F", so "F" runs both; any other value makes this method return without
            // syncing.
            if (!new string[] { "I", "F" }.Contains(kalendarz.crmKalendarz.TypSynchroOutlook)) return;

            // The synchronizer works on the view's scheduler storage, so it sees the events
            // currently bound in the view.
            AppointmentImportSynchronizer synchronizer = _view.schedulerStorage1.CreateOutlookImportSynchronizer();
            ((ISupportCalendarFolders)synchronizer).CalendarFolderName = outlookKal;
            // Scheduler appointments are matched to Outlook items through the OutlookId custom
            // field.
            synchronizer.ForeignIdFieldName = "OutlookId";
            // A new synchronizer is created on each call, so handlers attached here do not pile up
            // across runs.
            synchronizer.AppointmentSynchronizing += new AppointmentSynchronizingEventHandler(ImportFromOutlook_AppointmentSynchronizing);

            synchronizer.OnException += new ExchangeExceptionEventHandler(synchronizer_OnException);
            try
            {
                synchronizer.Synchronize();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes scheduler appointments of this calendar to its Outlook folder. It runs only for
        /// TypSynchroOutlook "E" or "F", and each appointment goes through
        /// ExportToOutlook_AppointmentSynchronizing first.
        /// </summary>
        private void ExportToOutlook(crmKalendarzUzytkownika kalendarz)
        {
            _synchronizowanyKalendarz = kalendarz;
            string outlookKal = kalendarz.crmKalendarz.KalendarzOutlook;
            if (!new string[] { "E", "F" }.Contains(kalendarz.crmKalendarz.TypSynchroOutlook)) return;

            AppointmentExportSynchronizer synchronizer = _view.schedulerStorage1.CreateOutlookExportSynchronizer();
            ((ISupportCalendarFolders)synchronizer).CalendarFolderName = outlookKal;
            // OutlookId links scheduler and Outlook items; export reads it to decide whether an
            // item already exists in Outlook.
            synchronizer.ForeignIdFieldName = "OutlookId";

            synchronizer.AppointmentSynchronizing += new AppointmentSynchronizingEventHandler(ExportToOutlook_AppointmentSynchronizing);
            synchronizer.OnException += new ExchangeExceptionEventHandler(synchronizer_OnException);

            try
            {
                synchronizer.Synchronize();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Both return false, so the recurrence check in the import handler never cancels an
        /// appointment on its own.
        /// </summary>
        protected bool IsCancelForRecurring { get { return false; } }
        protected bool IsCancelForNonRecurring { get { return false; } }

        /// <summary>
        /// Shared by both synchronizers. The first exception stops the whole pass for the remaining
        /// appointments through Terminate, and the event is marked handled.
        /// </summary>
        void synchronizer_OnException(object sender, ExchangeExceptionEventArgs e)
        {
            string s = e.OriginalException.Message;
            // Only Outlook exchange errors carry the Outlook item, whose subject and start are
            // appended to the message text.
            var oeea = e as OutlookExchangeExceptionEventArgs;
            if (oeea != null)
            {
                if (oeea.OutlookAppointment != null)
                {
                    s += string.Format("\r\nEvent '{0}' started on {1:D} at {2}\n", oeea.OutlookAppointment.Subject, oeea.OutlookAppointment.Start, oeea.OutlookAppointment.Start.TimeOfDay);
                }
            }

            AppointmentExchanger synchronizer = (AppointmentExchanger)sender;
            synchronizer.Terminate();
            e.Handled = true;
        }

        /// <summary>
        /// Import handler. For each Outlook change it either cancels it or records a
        /// WydarzenieSynchroInfo for the server: Create for new Outlook items, Delete for items
        /// gone from Outlook, and Replace for items edited in Outlook more recently than in CRM.
        /// </summary>
        void ImportFromOutlook_AppointmentSynchronizing(object sender, AppointmentSynchronizingEventArgs e)
        {
            OutlookAppointmentSynchronizingEventArgs oe = (OutlookAppointmentSynchronizingEventArgs)e;
            Appointment apt = e.Appointment;

            // Without a scheduler appointment there is nothing to map, so the change is cancelled.
            if (apt == null)
            {
                e.Cancel = true;
                return;
            }

            bool isCancel = false;
            if (apt != null)
                isCancel = apt.IsRecurring ? IsCancelForRecurring : IsCancelForNonRecurring;

            if (isCancel)
                e.Cancel = true;
            else
            {
                crmWydarzenie w = null;
                switch (e.Operation)
                {
                    // A new Outlook item that the CRM holds as deleted (see CzyWydarzenieUsuniete)
                    // is removed from Outlook instead of being imported. e.Cancel is not set in
                    // that branch.
                    case SynchronizeOperation.Create:
                        var czySkasowane = CzyWydarzenieUsuniete(oe.OutlookAppointment.EntryID);
                        if (czySkasowane)
                        {
                            oe.OutlookAppointment.Delete();
                            return;
                        }
                        // New event gets the Outlook EntryID as its OutlookId and takes the id and
                        // colour of the calendar being synced.
                        w = apt.ToCrmWydarzenie();
                        w.OutlookId = oe.OutlookAppointment.EntryID;
                        w.IdKalendarza = _synchronizowanyKalendarz.IdKalendarza;
                        w.Kolor = _synchronizowanyKalendarz.crmKalendarz.Kolor;
                        wydarzeniaDoSynchronizacji.Add(
                            new WydarzenieSynchroInfo()
                            {
                                SynchronizeOperation = "Create",
                                Wydarzenie = w,
                                OutlookId = oe.OutlookAppointment.EntryID
                            });
                        break;
                    // A delete is recorded only for appointments that have an OutlookId.
                    // IdWydarzenia must hold a boxed long, or the cast throws.
                    case SynchronizeOperation.Delete:
                        string outlookId = (string)apt.CustomFields["OutlookId"];
                        if (!(string.IsNullOrEmpty(outlookId)))
                        {
                            wydarzeniaDoSynchronizacji.Add(
                                new WydarzenieSynchroInfo()
                                {
                                    SynchronizeOperation = "Delete",
                                    IdWydarzenia = (long)apt.CustomFields["IdWydarzenia"]
                                });
                        }
                        break;
                    // Last-writer rule. The Outlook copy wins only if its LastModificationTime is
                    // strictly later than the CRM DataModyfikacji. Example: CRM 10:00 and Outlook
                    // 10:05 give comp 1, so Replace is recorded; equal times give 0, so the change
                    // is cancelled.
                    case SynchronizeOperation.Replace:
                        DateTime izataMod = (DateTime)apt.CustomFields["DataModyfikacji"];
                        var lmt = oe.OutlookAppointment.LastModificationTime;
                        int comp = DateTime.Compare(lmt, izataMod);
                        if (comp <= 0)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // The replacement is built from the Outlook item, not the scheduler
                        // appointment, and only IdKalendarza is set on it here.
                        w = oe.OutlookAppointment.ToCrmWydarzenie();
                        w.IdKalendarza = _synchronizowanyKalendarz.IdKalendarza;
                        wydarzeniaDoSynchronizacji.Add(
                         new WydarzenieSynchroInfo()
                         {
                             SynchronizeOperation = "Replace",
                             IdWydarzenia = (long)apt.CustomFields["IdWydarzenia"],
                             Wydarzenie = w
                         });
                        break;
                }
            }
        }

        /// <summary>
        /// Linear scan of the view's deleted-event list. It returns true only for an entry with the
        /// same OutlookId that also has CzyUsuniete set.
        /// </summary>
        private bool CzyWydarzenieUsuniete(string outlookId)
        {
            foreach (var w in _view.UsunieteWydarzenia)
            {
                if (w.OutlookId == outlookId && w.CzyUsuniete)
                    return true;
            }
            return false;
        }

        void RememberOutlookAppointment(_AppointmentItem item)
        {
            if (!_outlookAppointments.ContainsKey(item.EntryID))
                _outlookAppointments.Add(item.EntryID, item);
        }
        /// <summary>
        /// Export handler. It skips appointments from other calendars and, for new ones, saves the
        /// Outlook item and records an UpdateOutlookId entry, so the server learns the EntryID
        /// assigned by Outlook. Replace is allowed only when CRM is newer.
        /// </summary>
        void ExportToOutlook_AppointmentSynchronizing(object sender, AppointmentSynchronizingEventArgs e)
        {
            OutlookAppointmentSynchronizingEventArgs oe = (OutlookAppointmentSynchronizingEventArgs)e;

            Appointment apt = e.Appointment;

            if (apt == null)
            {
                e.Cancel = true;
                return;
            }

            // The storage holds events of every calendar, so only those whose IdKalendarza equals
            // the synced calendar go on. A null IdKalendarza never matches and is cancelled.
            var idKalendarza = (int?)apt.CustomFields["IdKalendarza"];
            if (idKalendarza != _synchronizowanyKalendarz.IdKalendarza)
            {
                e.Cancel = true;
                return;
            }

            switch (e.Operation)
            {
                case SynchronizeOperation.Create:
                    var outlookId = (string)apt.CustomFields["OutlookId"];
                    // An appointment that already has an OutlookId exists in Outlook, so the
                    // create is turned into a Delete operation rather than making a second copy.
                    if (!(string.IsNullOrEmpty(outlookId)))
                    {
                        //Ponieważ istnieje już wpis w Outlook
                        e.Operation = SynchronizeOperation.Delete;
                        break;
                    }
                    // The item is saved before its EntryID is read, so that the EntryID is filled
                    // in when it is recorded.
                    oe.OutlookAppointment.Save();
                    wydarzeniaDoSynchronizacji.Add(
                        new WydarzenieSynchroInfo()
                        {
                            SynchronizeOperation = "UpdateOutlookId",
                            IdWydarzenia = (long)apt.CustomFields["IdWydarzenia"],
                            OutlookId = oe.OutlookAppointment.EntryID
                        });
                    break;
                // Deletes go ahead with no entry in the change list.
                case SynchronizeOperation.Delete:
                    break;
                case SynchronizeOperation.Replace:
                    // Mirror of the import rule: export goes ahead only if CRM DataModyfikacji is
                    // strictly later than Outlook's LastModificationTime. Example: CRM 11:00 and
                    // Outlook 10:30 give comp 1, so the export proceeds; 10:30 against 11:00 is
                    // cancelled.
                    DateTime izataMod = (DateTime)apt.CustomFields["DataModyfikacji"];
                    int comp = DateTime.Compare(izataMod, oe.OutlookAppointment.LastModificationTime);
                    if (comp <= 0)
                    {
                        e.Cancel = true;
                        return;
                    }
                    break;
            }
        }

        /// <summary>
        /// Finishes the command at once and lets the scheduler create the appointment.
        /// </summary>
        [Core.Interfaces.GinaCommand(RootKey = "Parametry")]
        public void cmdUtworzWydarzenie(CommandExecutionContext cec)
        {
            cec.Finished();

            // Month and Week views always create an all-day appointment; other views use the
            // AllDay flag of the current selection.
            if (new SchedulerViewType[] { SchedulerViewType.Month, SchedulerViewType.Week }.Contains(this._view.schedulerControl1.ActiveViewType))
                _view.schedulerControl1.CreateAppointment(true, false);
            else
                _view.schedulerControl1.CreateAppointment(_view.schedulerControl1.SelectedInterval.AllDay, false);
        }


        /// <summary>
        /// Older insert path. It presets a new event from the "Appointment" scope element or from
        /// the selected interval, opens a modal insert form, and adds the saved event to the bound
        /// collection.
        /// </summary>
        [Core.Interfaces.DebugTimeCommand(RootKey = "Parametry")]
        public void cmdUtworzWydarzenieOLD(CommandExecutionContext cec)
        {
            // With no calendars, the command is cancelled with a localized error and no event is
            // created.
            if (_view.crmMojeKalendarzeBindingSource.Count == 0)
            {
                cec.CancelIt = true;
                cec.Finished(new Exception(lkNieMaZadnegoKalendarza.Localize()));
            }
            else
                crmWydarzenie.BeginNew((o, e) =>
                    {
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                            return;
                        }

                        DevExpress.XtraScheduler.Appointment apt = null;
                        const string key = "Appointment";
                        // An "Appointment" element placed in the scope supplies the type, all-day
                        // flag and times of the new event.
                        if (Scope.Elements.ContainsKey(key))
                        {
                            apt = (Appointment)Scope.Elements[key];

                            crmWydarzenie.TypProperty.Load(e.Object, (int)apt.Type);
                            crmWydarzenie.CzyCalodnioweProperty.Load(e.Object, apt.AllDay);
                            crmWydarzenie.DataRozpoczeciaProperty.Load(e.Object, apt.Start);
                            crmWydarzenie.DataZakonczeniaProperty.Load(e.Object, apt.End);

                            // An all-day appointment ends at midnight of the next day, and one
                            // minute is taken off. Example: Start 5th 00:00 and End 6th 00:00
                            // store an end of 5th 23:59.
                            if (apt.AllDay)
                            {
                                crmWydarzenie.DataZakonczeniaProperty.Load(e.Object, apt.End.AddMinutes(-1));
                            }
                        }
                        else
                        {
                            // No appointment given: the preset comes from the scheduler selection.
                            var selInterval = _view.schedulerControl1.ActiveView.SelectedInterval;
                            if (selInterval.Start.Date == DateTime.Now.Date)
                            {
                                // When the selection is today, the start is the current time of
                                // day rounded up to the next half hour, and the event lasts one
                                // hour. Example: 14:07 gives 14:30 to 15:30, not all-day.
                                var d = new TimeSpan(0, 30, 0);
                                var now = DateTime.Now;
                                var dt = selInterval.Start.Date + new TimeSpan(now.Hour, now.Minute, now.Second);
                                crmWydarzenie.DataRozpoczeciaProperty.Load(e.Object, RoundUp(dt, d));
                                crmWydarzenie.DataZakonczeniaProperty.Load(e.Object, e.Object.DataRozpoczecia.Value.AddHours(1));
                                crmWydarzenie.CzyCalodnioweProperty.Load(e.Object, false);
                            }
                            else
                            {
                                crmWydarzenie.DataRozpoczeciaProperty.Load(e.Object, selInterval.Start);
                                // When the selection is on another day, the event is all-day
                                // across the selection, with one minute taken off the end as
                                // above.
                                crmWydarzenie.DataZakonczeniaProperty.Load(e.Object, selInterval.End.AddMinutes(-1));
                                crmWydarzenie.CzyCalodnioweProperty.Load(e.Object, true);
                            }
                        }

                        // The current calendar, if any, supplies the event's IdKalendarza and
                        // Kolor.
                        if (_view.crmMojeKalendarzeBindingSource.Current != null)
                        {
                            var c = (crmKalendarzUzytkownika)_view.crmMojeKalendarzeBindingSource.Current;
                            c.MarkClean();
                            crmWydarzenie.IdKalendarzaProperty.Load(e.Object, c.IdKalendarza);
                            crmWydarzenie.KolorProperty.Load(e.Object, c.crmKalendarz.Kolor);
                        }

                        // Scope elements are cleared, so a later call does not reuse a stale
                        // "Appointment" element.
                        Scope.Elements.Clear();

                        // Values set through Load are then checked by an explicit Validate before
                        // the form opens.
                        e.Object.Validate();

                        var insScope = new InsertScope(Scope);
                        insScope.UiTarget = ModalTarget.Main;
                        insScope.ScopedType = typeof(crmWydarzenie);
                        insScope.ObjectToEdit = e.Object;
                        // The event is added to the bound collection only once it is no longer
                        // new, which means it was saved. The command finishes in either case.
                        insScope.AddCommandHandler(ExecutionStage.PreFinishing, "Close", (os, es) =>
                        {
                            var dobjecte = insScope.ObjectToEdit as crmWydarzenie;
                            dobjecte.MarkAsChild();
                            if (!dobjecte.IsNew)
                            {
                                var bindedCollection = _view.BindingSource.DataSource as crmWydarzenies;
                                bindedCollection.Add(dobjecte);
                                _view.schedulerControl1.RefreshData();
                            }
                            cec.Finished();
                        });

                        insScope.BeginRun();
                    });
        }

        /// <summary>
        /// Opens the insert form for an appointment chosen in the scheduler. handler receives an
        /// error when there are no calendars or the new object cannot be created, and an empty
        /// result when the form closes.
        /// </summary>
        public void ShowInsertForm(Appointment apt, Core.Interfaces.AsyncHandler handler)
        {
            if (_view.crmMojeKalendarzeBindingSource.Count == 0)
            {
                handler(null, new Core.Interfaces.AsyncArgs() { Error = new Exception(lkNieMaZadnegoKalendarza.Localize()) });
            }
            else
                crmWydarzenie.BeginNew((o, e) =>
                {
                    if (e.Error != null)
                    {
                        handler(o, new Core.Interfaces.AsyncArgs() { Error = e.Error });
                    }
                    else
                    {
                        // apt must not be null here; all its fields are copied, with the same
                        // one-minute end adjustment for all-day events.
                        crmWydarzenie.TypProperty.Load(e.Object, (int)apt.Type);
                        crmWydarzenie.CzyCalodnioweProperty.Load(e.Object, apt.AllDay);
                        crmWydarzenie.DataRozpoczeciaProperty.Load(e.Object, apt.Start);
                        crmWydarzenie.DataZakonczeniaProperty.Load(e.Object, apt.End);

                        if (apt.AllDay)
                        {
                            crmWydarzenie.DataZakonczeniaProperty.Load(e.Object, apt.End.AddMinutes(-1));
                        }

                        if (_view.crmMojeKalendarzeBindingSource.Current != null)
                        {
                            var c = (crmKalendarzUzytkownika)_view.crmMojeKalendarzeBindingSource.Current;
                            c.MarkClean();
                            crmWydarzenie.IdKalendarzaProperty.Load(e.Object, c.IdKalendarza);
                            crmWydarzenie.KolorProperty.Load(e.Object, c.crmKalendarz.Kolor);
                        }

                        Scope.Elements.Clear();

                        e.Object.Validate();

                        var insScope = new InsertScope(Scope);
                        insScope.UiTarget = ModalTarget.Main;
                        insScope.ScopedType = typeof(crmWydarzenie);
                        insScope.ObjectToEdit = e.Object;
                        // MarkAsChild is called before the add, and only an event that was saved
                        // (not IsNew) goes into the bound collection before the scheduler
                        // refreshes.
                        insScope.AddCommandHandler(ExecutionStage.PreFinishing, "Close", (os, es) =>
                        {
                            var dobjecte = insScope.ObjectToEdit as crmWydarzenie;
                            dobjecte.MarkAsChild();
                            if (!dobjecte.IsNew)
                            {
                                var bindedCollection = _view.BindingSource.DataSource as crmWydarzenies;
                                bindedCollection.Add(dobjecte);
                                _view.schedulerControl1.RefreshData();
                            }
                            handler(os, Core.Interfaces.AsyncArgs.Empty);
                        });

                        insScope.BeginRun();
                    }
                });
        }

        /// <summary>
        /// Opens the edit form for the event whose id is held in the appointment's IdWydarzenia
        /// custom field. Events are reloaded on close only if Save ran.
        /// </summary>
        public void ShowUpdateForm(Appointment apt, Core.Interfaces.AsyncHandler finished)
        {
            // The field must hold a boxed long; 0 means there is no stored event, and the error is
            // reported without calling the server.
            var idw = (long)apt.CustomFields["IdWydarzenia"];

            if (idw == 0)
            {
                finished(null, new Core.Interfaces.AsyncArgs() { Error = new Exception("Nie znaleziono Id wydarzenia") });
            }
            else crmWydarzenie.BeginGet(idw, (o, e) =>
                {
                    // Any load error is reported as the same "not found" message, and the original
                    // exception is not passed on.
                    if (e.Error != null)
                    {
                        finished(null, new Core.Interfaces.AsyncArgs() { Error = new Exception("Nie znaleziono Id wydarzenia") });
                        return;
                    }

                    var updateScope = new UpdateScope(Scope);
                    updateScope.ScopedType = typeof(crmWydarzenie);
                    updateScope.UiTarget = ModalTarget.Main;
                    updateScope.ObjectToEdit = e.Object;

                    // isUpdated is set by the Save handler and read by the Close handler, so a
                    // form that is closed without saving does not trigger a reload.
                    bool isUpdated = false;
                    updateScope.AddCommandHandler(ExecutionStage.PreFinishing, "Save", (oi, ei) =>
                    {
                        isUpdated = true;
                    });

                    updateScope.AddCommandHandler(ExecutionStage.PreFinishing, "Close", (os, es) =>
                    {
                        if (isUpdated)
                        {
                            Scope.Commands["PobierzWydarzenia"].Execute();
                        }
                        finished(null, Core.Interfaces.AsyncArgs.Empty);
                    });

                    updateScope.BeginRun();
                });
        }

        /// <summary>
        /// Rounds dt up to the next multiple of d, counted from DateTime.MinValue ticks. Example:
        /// 10:07:30 with 30 minutes gives 10:30, while 10:30:00 stays 10:30. The result has
        /// DateTimeKind Unspecified.
        /// </summary>
        DateTime RoundUp(DateTime dt, TimeSpan d)
        {
            return new DateTime((dt.Ticks + d.Ticks - 1) / d.Ticks * d.Ticks);
        }

        /// <summary>
        /// Older edit command. It takes the event id from the scope's "IdWydarzenia" element, which
        /// must be a boxed long, and otherwise works like ShowUpdateForm.
        /// </summary>
        [Core.Interfaces.GinaCommand(RootKey = "Parametry")]
        public void cmdPoprawWydarzenieOLD(CommandExecutionContext cec)
        {
            var idw = (long)Scope.Elements["IdWydarzenia"];

            if (idw == 0)
            {
                cec.Finished(new Exception("Nie znaleziono Id wydarzenia"));
            }
            else
            {
                var apt = (Appointment)Scope.Elements["Appointment"];
                crmWydarzenie.BeginGet(idw, delegate(object o, Csla.DataPortalResult<crmWydarzenie> e)
                {
                    if (e.Error != null)
                    {
                        cec.Completed(e);
                        return;
                    }

                    var updateScope = new UpdateScope(Scope);
                    updateScope.ScopedType = typeof(crmWydarzenie);
                    updateScope.UiTarget = ModalTarget.Main;
                    updateScope.ObjectToEdit = e.Object;

                    bool isUpdated = false;
                    updateScope.AddCommandHandler(ExecutionStage.PreFinishing, "Save", (oi, ei) =>
                    {
                        isUpdated = true;
                    });

                    updateScope.AddCommandHandler(ExecutionStage.PreFinishing, "Close", (os, es) =>
                    {
                        if (isUpdated)
                        {
                            Scope.Commands["PobierzWydarzenia"].Execute();
                        }
                        cec.Finished();
                    });

                    updateScope.BeginRun();
                });
            }
        }

        /// <summary>
        /// Sends the WydarzenieSynchroInfo list stored under "WydarzeniaDoAktualizacji" to the
        /// server through AktualizujWydarzenia. The scope element must hold that exact list type.
        /// </summary>
        [Core.Interfaces.GinaCommand(RootKey = "Parametry", InUi=false)]
        public void cmdAktualizujWydarzenia(CommandExecutionContext cec)
        {
            var ids = (List<WydarzenieSynchroInfo>)Scope.Elements["WydarzeniaDoAktualizacji"];

            var p = new AktualizujWydarzenia()
            {
                WydarzeniaDoAktualizacji = ids
            };

            p.BeginExecute((o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {
                    // The command finishes before the reload starts, so the caller does not wait
                    // for PobierzWydarzenia.
                    cec.Finished();
                    Scope.Commands["PobierzWydarzenia"].Execute();
                }
            });
        }

        /// <summary>
        /// Command form of BeginInit: it replaces the calendar, event and deleted-event data in the
        /// view with a fresh server copy. Both sync paths run it as their last step.
        /// </summary>
        [Core.Interfaces.GinaCommand(RootKey = "Parametry")]
        public void cmdPobierzWydarzenia(CommandExecutionContext cec)
        {
            var p = new PobierzDaneDoKalendarza()
            {
                IdUzytkownika = Core.Interfaces.Ops.CurrentSession.UserIdInt
            };

            p.BeginExecute((o, e) => 
            {
                Cops.Ui.UnFreeze();
                if (e.Error != null)
                {
                    cec.Finished(e);
                }
                else
                {
                    _view.crmMojeKalendarzeBindingSource.DataSource = e.Object.Kalendarze;
                    _view.BindingSource.DataSource = e.Object.Wydarzenia;
                    _view.UsunieteWydarzenia = e.Object.WydarzeniaUsuniete;

                    cec.Finished();
                }
            });
            // Freeze is paired with the UnFreeze in the callback, which runs on both success and
            // error.
            Cops.Ui.Freeze(lkTrwaPobieranieDanych);
        }

        /// <summary>
        /// Lets the view refresh the scheduler and passes the callback result to the command.
        /// </summary>
        [Core.Interfaces.GinaCommand()]
        public void RefreshScheduler(CommandExecutionContext cec)
        {
            _view.BeginRefreshScheduler((o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                    }
                    else cec.Finished(e);
                });
        }

        /// <summary>
        /// Deletes the events whose ids are stored under "IdWydarzenDoUsuniecia" as a
        /// List&lt;long&gt;. It does not reload the view afterwards.
        /// </summary>
        [Core.Interfaces.GinaCommand()]
        public void cmdUsunWydarzenie(CommandExecutionContext cec)
        {
            var ids = (List<long>)Scope.Elements["IdWydarzenDoUsuniecia"];

            var p = new UsunWydarzenia()
            {
                IdWydarzenDoUsuniecia = ids
            };

            p.BeginExecute((o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Finished(e);
                }
                else cec.Finished(e);
            });
        }

        /// <summary>
        /// Loads the full crmKalendarz for the current calendar and opens it in a modal edit form.
        /// The command ends when the form's scope ends, through cec.FinishedAsyncHandler.
        /// </summary>
        [Core.Interfaces.GinaCommand()]
        public void cmdPoprawKalendarz(CommandExecutionContext cec)
        {
            var kalendarz = _view.crmMojeKalendarzeBindingSource.Current as crmKalendarzUzytkownika;
            crmKalendarz.BeginGet(kalendarz.IdKalendarza, delegate(object o, Csla.DataPortalResult<crmKalendarz> e)
                {
                    if (e.Error != null)
                    {
                        cec.Completed(e);
                        return;
                    }

                    var updateScope = new UpdateScope(Scope);
                    updateScope.ScopedType = typeof(crmKalendarz);
                    updateScope.UiTarget = ModalTarget.Main;
                    updateScope.ObjectToEdit = e.Object;
                    updateScope.AddCommandHandler(ExecutionStage.PreFinishing, "Save", delegate(object oi, EventArgs ei)
                    {
                    });

                    updateScope.BeginRun(cec.FinishedAsyncHandler);

                });
        }

        /// <summary>
        /// Reloads only the event list with PominUsunieteCriteria. The calendar list and the
        /// deleted-event list used by the import handler are left as they are.
        /// </summary>
        public void BeginPobierzWydarzenia(Core.Interfaces.AsyncHandler finished)
        {
            var g = new crmWydarzenies.PominUsunieteCriteria();

            crmWydarzenies.BeginGet(g, (o, e) =>
            {
                if (e.Error != null)
                {
                    finished(null, new Core.Interfaces.AsyncArgs { Error = e.Error });
                }
                else
                {
                    _view.BindingSource.DataSource = e.Object;
                    finished(null, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
                }
            });
        }
    }

}
