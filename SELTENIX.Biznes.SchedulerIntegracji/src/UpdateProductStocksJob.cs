/*
 * Quartz job that updates product stock levels for one integration definition over one configured
 * connection. It binds the connection key to its thread and quits when another execution with the
 * same type, definition and connection is running. Otherwise it runs the IntegracjaAktualizujStany
 * command through the CSLA data portal. The summary line counts processed items and those whose
 * ResultType is false, and the per-item report follows in the main log. Exceptions are logged and
 * not rethrown.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO;
using System;
using System.Linq;
using System.Text;
using Csla;
using Quartz;
using Quartz.Util;

namespace SELTENIX.Biznes.SchedulerIntegracji
{
    public class UpdateProductStocksJob : IJob
    {
        public void Execute(IJobExecutionContext context)
        {
            var idDefinicji = context.MergedJobDataMap.GetInt("IdDefinicji");
            // The cast needs the registered provider to be an ApiConnectionsProvider; otherwise
            // the next call fails with a null reference before the try block.
            var apcp = Ops.GetService<IConnectionsProvider>() as ApiConnectionsProvider;
            var idConnection = context.MergedJobDataMap.GetInt("ConnectionId");
            var jobName = context.MergedJobDataMap.GetString("NazwaDefinicji");
            apcp.AssignConnectionIdToCurrentThread(idConnection);
            var mainJobName = jobName + ":Update product stocks";

            //get all running jobs, find the same type except current job instance and quit if found
            foreach (var anotherContext in context.Scheduler.GetCurrentlyExecutingJobs())
            {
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
                var cmd = new IntegracjaAktualizujStany() {IdDefinicji = idDefinicji, IsScheduler = true };
                DataPortal.Execute(cmd);
                var total = cmd.ResultReport.Count;
                var errors = cmd.ResultReport.Where(ri => !ri.ResultType).Count();
                // A break is logged as a completion with its counts, not as an error; only an
                // exception reaches the catch block below.
                Logger.Instance.Log(
                    string.Format("Job '{2}' {3}. Processed: {0}, Errors: {1}", total, errors, mainJobName, cmd.IsBreak ? "Break" : "Ok"), startTime);
                Logger.Instance.Log(mainJobName, cmd.ResultReport);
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
