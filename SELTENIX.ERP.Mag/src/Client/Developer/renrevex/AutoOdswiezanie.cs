/*
 * Adds a toggle command to view scopes that, while on, counts down once a second from the
 * configured Refresh.Time, shows the remaining seconds in the command's caption and runs the
 * scope's Refresh command whenever the count reaches zero. One timer is created on first use and
 * is stopped when the scope's Close command executes.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using System.Timers;

namespace SELTENIX.ERP.Mag.Client.Developer.renrevex
{
    class AutoOdswiezanie : RegisteredCommandsProvider
    {
        Timer _timer;
        int _count;
        string _text;
        bool _timerIsRuning = false;

        public override void Evaluate(CommandObject command)
        {
        }

        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
            // Keeps the original caption so each tick can rebuild the countdown suffix and
            // stopping can restore it.
            _text = Scope.Commands["AutoOdswiez"].Text;
            Scope.AddHandler(ScopeEvent.AfterCommandsEvaluated, new EventHandler((o, e) =>
            {
                // After every evaluation the toggle is enabled by default only when the scope has
                // a Refresh command, and disabled otherwise.
                Scope.Commands[cmdAutoOdswiez].SetStatus("HasRefreshCommand", Scope.Commands.ContainsKey("Refresh") ? GinaCommandStatus.EnableByDefault : GinaCommandStatus.Disable);
            }));
        }

        [GinaCommand(RootKey = "ViewOperations")]
        public void cmdAutoOdswiez(CommandExecutionContext cec)
        {
            // The timer and its Close handler are set up once; later calls only start or stop it.
            if (_timer == null)
            {
                _timer = new Timer(1000);
                _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
                Scope.AddCommandHandler(ExecutionStage.BeforeCommandExecution, "Close", (o, e) =>
                {
                    _timer.Stop();
                    _timer.Elapsed -= new ElapsedEventHandler(_timer_Elapsed);
                });
            }
            if (!_timerIsRuning)
            {
                // The count restarts from configuration on every start, so a stopped countdown
                // never resumes where it left off.
                _count = (int)Ops.Configurations["Refresh.Time"];
                _timer.Start();
            }
            else
            {
                _timer.Stop();
                Scope.Commands["AutoOdswiez"].Text = _text;
            }
            _timerIsRuning = !_timerIsRuning;
            cec.Completed();
        }

        /// <summary>
        /// With Refresh.Time 30, the first tick shows "text (29)"; the thirtieth reaches 0, resets
        /// to 30, runs Refresh and shows "text (30)".
        /// </summary>
        void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            _count--;
            if (_count == 0)
            {
                _count = (int)Ops.Configurations["Refresh.Time"];
                Sync.Synchronize(() => Scope.Commands["Refresh"].Execute());
            }
            // Elapsed fires on a thread-pool thread, so caption updates go through
            // Sync.Synchronize.
            Sync.Synchronize(() =>
            {
                Scope.Commands["AutoOdswiez"].Text = string.Format("{0} ({1})", _text, _count);
                Scope.AsViewScope();
            });
        }

        public override bool FitsScope(Scope scope)
        {
            return scope is ViewScope;
        }
    }
}
