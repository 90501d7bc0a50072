/*
 * Runs a developer-only command in the main scope that toggles a periodic stock-consistency check.
 * A one-second System.Timers.Timer counts down from 15 and shows the remaining seconds in the
 * command's text. When the count reaches zero, Sprawdz stops the timer and runs a SQL count of
 * rows whose stock totals disagree with the summed batch quantities or are negative. If there are
 * no discrepancies, or the query fails, the countdown resumes. If discrepancies are found, the
 * user is warned, a browser over magStanRezerwacjiTowaru is opened and the timer is left stopped.
 */
using System;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    public class KontrolaStanuMagazynuCommand : RegisteredCommandsProvider
    {
        const string text = "Automatyczna kontrola stanu";
        private System.Timers.Timer timer;
        private int _count;
        public override void AfterCommandsRegistered()
        {
            // Closing the scope stops and disposes the timer, so no further ticks touch a closed
            // scope.
            Scope.AddCommandHandler(ExecutionStage.Executed, "Close", (o, e) =>
                {
                    if (timer != null)
                    {
                        timer.Stop();
                        timer.Dispose();
                    }
                });
            Scope.Commands[cmdAutomatycznaKontrolaStanuMagazynu].Text = text;
            base.AfterCommandsRegistered();
        }

        /// <summary>
        /// Shows whether the countdown is active. It is read and written under the static
        /// lockObject.
        /// </summary>
        bool IsRuning = false;

        [SELTENIX.Core.Interfaces.GinaCommand(IsDeveloper = true)]
        public void cmdAutomatycznaKontrolaStanuMagazynu(CommandExecutionContext cec)
        {
            // Finishing the execution context first means the command returns at once; everything
            // after only toggles the timer.
            cec.Finished();
            if (timer == null)
            {
                // The timer is created once on first use and then reused by each later start and
                // stop.
                timer = new System.Timers.Timer(1000);
                timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Tick);
            }
            lock (lockObject)
            {
                if (IsRuning)
                {
                    SELTENIX.Core.Interfaces.Sync.Synchronize(() =>
                        {
                            Scope.Commands[cmdAutomatycznaKontrolaStanuMagazynu].Text = text;
                        });
                    IsRuning = false;
                    timer.Stop();
                }
                else
                {
                    // Starting resets the countdown, so the first check comes 15 ticks (about 15
                    // seconds) later.
                    _count = 15;
                    IsRuning = true;
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// Elapsed fires on a thread-pool thread, so the command text is updated through
        /// Sync.Synchronize. For example, with _count at 1 it drops to 0, is reset to 15, Sprawdz
        /// runs, and the text then shows 15.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            _count--;
            if (_count == 0)
            {
                _count = 15;
                Sprawdz();
            }
            SELTENIX.Core.Interfaces.Sync.Synchronize(() =>
                {
                    Scope.Commands[cmdAutomatycznaKontrolaStanuMagazynu].Text = string.Format("{0} ({1})", text, _count);
                });
        }
        private static object lockObject = new object();
        private void Sprawdz()
        {
            // The timer is stopped before the query, so no tick fires while the asynchronous check
            // is still running.
            timer.Stop();
            lock (lockObject)
                IsRuning = false;
            // Because of the left join, a product with no batch rows has a null StanPartii.Ilosc
            // and is counted only if one of its quantities is negative.
            string query = @"select count(*)
from dbo.vMagStanyMagazynoweTowarow as stan 
left join (select IdLokalizacji,IdTowaru,sum(Ilosc)+sum(IloscWEdycji)+sum(IloscZarezerwowana) Ilosc
	from dbo.magStanMagazynu with (nolock)
	group by IdLokalizacji,IdTowaru) as StanPartii on StanPartii.IdLokalizacji=stan.IdLokalizacji and StanPartii.IdTowaru=stan.[IdTowaru] 
where 
(((stan.[IloscDostepna]+stan.[IloscZarezerwowana]+stan.[IloscWEdycji])<>StanPartii.Ilosc or stan.IloscDostepna<0 or stan.IloscWEdycji<0 or stan.[IloscZarezerwowana]<0)
)

";
            var proc = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(query);
            proc.DontRetryOnNetworkError = true;
            DataPortal.BeginExecute(proc, (oq, eq) =>
            {
                if (eq.Error != null)
                {
                    lock (lockObject)
                        IsRuning = true;
                    timer.Start();
                }
                else if ((int)(eq.Object.DataSet.Tables[0].Rows[0][0]) > 0)
                {
                    SELTENIX.Core.Interfaces.Sync.Synchronize(() =>
                    {
                        Scope.Commands[cmdAutomatycznaKontrolaStanuMagazynu].Text = text;
                        "Uwaga są rozbieżności w stanach !!!".ShowIt();

                        MultipleBusinessViewScope scope = new BrowserScope(Scope) { ScopedType = typeof(magStanRezerwacjiTowaru), ParentScope = Scope,DistinctName = "StanyMagazynoweKontrolne",DefaultUiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.Main  };
                        scope.BeginRun();
                    });
                }
                else
                {
                    lock (lockObject)
                        IsRuning = true;
                    timer.Start();
                }
            });



        }

        /// <summary>
        /// The command is offered only in the main scope.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }
    }
}
