/*
 * Quartz job that exports products for one integration definition over one configured connection.
 * It reads the definition id, name and connection key from the merged job data map and binds that
 * connection to its thread. It returns early if another execution of the same job type, definition
 * and connection is already running. Otherwise it runs the IntegracjaEksportujTowary command
 * through the CSLA data portal and logs a summary plus the per-item report. Failures are logged,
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
    public class ExportProductsJob : IJob
    {
        public void Execute(IJobExecutionContext context)
        {
            var idDefinicji = context.MergedJobDataMap.GetInt("IdDefinicji");
            var jobName = context.MergedJobDataMap.GetString("NazwaDefinicji");
            // The registered provider has to be an ApiConnectionsProvider; otherwise the cast
            // gives null and the next call throws outside the try block.
            var apcp = Ops.GetService<IConnectionsProvider>() as ApiConnectionsProvider;
            var idConnection = context.MergedJobDataMap.GetInt("ConnectionId");
            apcp.AssignConnectionIdToCurrentThread(idConnection);
            var mainJobName = jobName + ":Export products";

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
                var cmd = new IntegracjaEksportujTowary() { IdDefinicji = idDefinicji, Logger = Logger.Instance, IsScheduler = true };
                DataPortal.Execute(cmd);
                var total = cmd.ResultReport.Count;
                // Items with a false ResultType count as errors: 10 items with 2 false ones log
                // Processed: 10, Errors: 2.
                var errors = cmd.ResultReport.Where(ri => !ri.ResultType).Count();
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
