/*
 * Quartz job that updates order statuses for one integration definition over one configured
 * connection. Like the other jobs, it binds the connection key from the job data map to its
 * thread. It skips the run when an execution with the same type, definition and connection is
 * already in progress, and otherwise runs its command through the CSLA data portal. It reads no
 * result report, so it logs only Ok or Break with the elapsed time. Exceptions go to the main and
 * error logs and are not rethrown.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO;
using System;
using System.Text;
using Csla;
using Quartz;
using Quartz.Util;

namespace SELTENIX.Biznes.SchedulerIntegracji
{
    public class UpdateOrdersStatusJob : IJob
    {
        public void Execute(IJobExecutionContext context)
        {
            var idDefinicji = context.MergedJobDataMap.GetInt("IdDefinicji");
            var apcp = Ops.GetService<IConnectionsProvider>() as ApiConnectionsProvider;
            var idConnection = context.MergedJobDataMap.GetInt("ConnectionId");
            var jobName = context.MergedJobDataMap.GetString("NazwaDefinicji");
            apcp.AssignConnectionIdToCurrentThread(idConnection);
            var mainJobName = jobName + ":Update orders statuses";

            //get all running jobs, find the same type except current job instance and quit if found
            foreach (var anotherContext in context.Scheduler.GetCurrentlyExecutingJobs())
            {
                // The match needs the same job type, definition id and connection key, so the same
                // definition on a different connection may run in parallel.
                if ((anotherContext.JobInstance != this)
                    && (anotherContext.JobInstance.GetType() == this.GetType())
                    && anotherContext.MergedJobDataMap.GetInt("IdDefinicji") == idDefinicji
                    && anotherContext.MergedJobDataMap.GetInt("ConnectionId") == idConnection
                    )
                {
                    Logger.Instance.Log("Another job '"
                        + mainJobName +
                        "' already running - quitting");
                    return;

                }
            }

            var startTime = DateTime.Now;
            Logger.Instance.Log("Execute job '" + mainJobName + "'");
            try
            {
                var cmd = new IntegracjaAktualizujStatusyZamowien() {IdDefinicji = idDefinicji, IsScheduler = true };
                DataPortal.Execute(cmd);
                Logger.Instance.Log(
                    string.Format("Job '{0}' {1}", 
                    mainJobName, cmd.IsBreak ? "Break" : "Ok"), startTime);
            }
            catch (Exception ex)
            {
                Logger.Instance.Log(
                    string.Format("Job '{1}' error quitting. Error text: {0}", ex.Message, mainJobName), startTime);
                Logger.Instance.Log(ex);                
            }

        }
    }
}
