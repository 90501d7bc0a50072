/*
 * Presenter that follows a server-side task by polling it. The Podstep from scope element DS
 * supplies the task id, and a one-second WinForms timer requests the task's progress and copies it
 * into the Podstep and the progress bar. BeforeShow binds the Podstep and disables docking when
 * MozeDokowac is absent. AfterShow starts polling, starts the Podstep's work and registers
 * deletion of the server task after Close. cmdPrzerwij cancels the task, cmdDokuj switches the
 * view between modal and docked, and Zakoncz deletes the task and closes the view.
 */
using System;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    class ProgressServerFormPresenter: IPresenter, IDisposable, IBreakPlaceContainer
    {
        ProgressServerFormControl _view;
        public ProgressServerFormPresenter(IView view) { _view = (ProgressServerFormControl)view; }
        public SELTENIX.Core.Client.Interfaces.IView View { get { return _view; } set { _view = (ProgressServerFormControl)value; } }

        public ViewScope Scope { get; set; }

        /// <summary>
        /// Localization keys with Polish default texts; the Key of this one is also passed to
        /// SetEnabled when cmdPrzerwij disables its command.
        /// </summary>
        public static LocalizationKey lkTrwaPrzerywanieOperacji = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "TrwaPrzerywanieOperacji", PL = "Trwa przerywanie operacji" };
        public static LocalizationKey lkPrzywroc = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komenda, Key = "Przywroc", PL = "Przywróć" };
        public static LocalizationKey lkDokuj = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Komenda, Key = "Dokuj", PL = "Dokuj" };
        public void Created()
        {
        }

        public void BeforeShow()
        {
            // Without the MozeDokowac element, the dock command is disabled under the status
            // NieWspiera.
            if (!Scope.Elements.ContainsKey("MozeDokowac"))
                Scope.Commands[cmdDokuj].SetStatus("NieWspiera", GinaCommandStatus.Disabled);
            SetDataSource();
        }

        private void SetDataSource()
        {
            if (!Scope.Elements.ContainsKey("DS"))
                return;
            Podstep _podstep = Scope.Elements["DS"] as Podstep;
            _view.BindingSource.DataSource = _podstep;
        }

        public void AfterShow()
        {
            // With no DS element there is no Podstep, so no timer is created and Dispose has
            // nothing to stop.
            if (!Scope.Elements.ContainsKey("DS"))
                return;
            _timer = new Timer();
            _timer.Interval = 1000;
            _timer.Tick += new EventHandler(_timer_Tick);
            _timer.Start();
            if (Podstep.ZadanieDoUruchomienia != null)
                Podstep.ZadanieDoUruchomienia();
            // Runs once after Close has executed: it stops polling and deletes the server task,
            // and a delete error is only shown to the user.
            Scope.AddCommandHandlerOnce(Core.Client.Interfaces.ExecutionStage.PostExecution, "Close", delegate (object o, EventArgs e)
            {
                _timer.Stop();
                SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand cmd = new ERP.Sys.BO.sysZadanie.UsunZadanCommand(new Guid[] { Podstep.IdZadania });
                DataPortal.BeginExecute(cmd, delegate (object ou, DataPortalResult<SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand> eu)
                {
                    if (eu.Error != null)
                        Cops.Ui.MsgException(eu.Error);
                });
            });
        }

        private Podstep Podstep { get { return _view.BindingSource.DataSource as Podstep; } }

        public void Dispose()
        {
            // _timer exists only if AfterShow found DS.
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Dispose();
            }
        }

        private Timer _timer;

        private void _timer_Tick(object sender, EventArgs e)
        {
            RefreshProgress();
        }
        private void RefreshProgress()
        {
            // Stopping the timer first keeps at most one progress request outstanding, because
            // only the callback restarts the timer. A slow request therefore cannot pile up
            // further requests.
            _timer.Stop();
            if (Scope == null || Scope.IsDisposing)
                return;
            Ops.AssignUserToThread();
            var cmd = new SELTENIX.ERP.Sys.BO.sysZadanie.PobierzPostepCommand(new Guid[] { Podstep.IdZadania });
            DataPortal.BeginExecute(cmd, delegate (object o, DataPortalResult<SELTENIX.ERP.Sys.BO.sysZadanie.PobierzPostepCommand> ec)
            {
                // If the scope is gone, the timer stays stopped, which ends polling; an error
                // restarts the timer so the next tick retries.
                if (Scope == null || Scope.IsDisposing)
                    return;
                if (ec.Error != null)
                {
                    _timer.Start();
                }
                else
                {
                    // Only the first entry is read because a single task id was requested.
                    var Postepy = ec.Object.Zadania[0];
                    if (Postepy.MaxWartosc > 0)
                    {
                        Podstep.AktualnaWartosc = Postepy.Wartosc;
                        _view.progressBarControl.Properties.Maximum = Postepy.MaxWartosc;
                        Podstep.Status = Cops.Localization.LocalizeEncoded(Postepy.Status);
                    }
                    // Polling continues until the value reaches the maximum, and while MaxWartosc
                    // is 0 nothing is applied. Example: Wartosc 40 of MaxWartosc 100 updates the
                    // bar and restarts the timer; 100 of 100 updates it and stops; 0 of 0 skips
                    // the update and restarts.
                    if (Postepy.Wartosc < Postepy.MaxWartosc || Postepy.MaxWartosc == 0)
                    {
                        _timer.Start();
                    }
                }
            });
        }

        public void BreakPlace() { }

        [GinaCommand(Paralell = false)]
        public void cmdPrzerwij(CommandExecutionContext cec)
        {
            var cmd = new SELTENIX.ERP.Sys.BO.sysZadanie.AnulujCommand(new Guid[] { Podstep.IdZadania });
            DataPortal.BeginExecute(cmd, delegate (object o, DataPortalResult<SELTENIX.ERP.Sys.BO.sysZadanie.AnulujCommand> ec)
            {
                if (ec.Error == null)
                {
                    // On successful cancellation, the command is disabled under the
                    // TrwaPrzerywanieOperacji key and completes with the portal result.
                    cec.Command.SetEnabled(lkTrwaPrzerywanieOperacji.Key, false);
                    cec.Finished(ec);
                }
                else
                {
                    // If cancelling fails, Zakoncz deletes the task and closes the view.
                    Zakoncz(cec);
                }
            });
        }

        [GinaCommand(Paralell = false)]
        public void cmdDokuj(CommandExecutionContext cec)
        {
            // A modal view is docked below its parent and the command text becomes Przywróć;
            // otherwise the view becomes modal again and the text returns to Dokuj.
            if (Scope.UiTarget is Core.Client.UiTargets.ModalTarget)
            {
                Scope.Commands["MakeInsideParentBelow"].Execute();
                Scope.Commands[cmdDokuj].Text = lkPrzywroc.Localize();
            }
            else
            {
                Scope.Commands["MakeModal"].Execute();
                Scope.Commands[cmdDokuj].Text = lkDokuj.Localize();
            }
            cec.Finished();
        }

        private void Zakoncz(CommandExecutionContext cec)
        {
            var cmd = new SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand(new Guid[] { Podstep.IdZadania });
            DataPortal.BeginExecute(cmd, delegate (object ou, DataPortalResult<SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand> eu)
            {
                // The scope closes after the delete call returns, whether or not the delete
                // succeeded; without a command context, the Close command is executed instead.
                if (cec != null)
                {
                    cec.FinishAndCloseScope();
                }
                else
                {
                    Scope.Commands["Close"].Execute();
                }
            });
        }
    }
}
