using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO;
using System;
using System.Linq;
using Csla;
using Quartz;

namespace SELTENIX.Biznes.SchedulerIntegracji
{
    /// <summary>
    /// Imports the shop's orders for one definition on one connection (scheduled every
    /// CoIleMinutImportowacZamowienia minutes), as the export job runs its command.
    /// </summary>
    public class ImportOrdersJob : IJob
    {
        public void Execute(IJobExecutionContext context)
        {
            var idDefinicji = context.MergedJobDataMap.GetInt("IdDefinicji");
            var jobName = context.MergedJobDataMap.GetString("NazwaDefinicji");
            var apcp = Ops.GetService<IConnectionsProvider>() as ApiConnectionsProvider;
            var idConnection = context.MergedJobDataMap.GetInt("ConnectionId");
            apcp.AssignConnectionIdToCurrentThread(idConnection);
            var mainJobName = jobName + ":Import orders";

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
                var cmd = new IntegracjaImportujZamowienia() { IdDefinicji = idDefinicji, Logger = Logger.Instance, IsScheduler = true };
                DataPortal.Execute(cmd);
                var total = cmd.ResultReport.Count;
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
