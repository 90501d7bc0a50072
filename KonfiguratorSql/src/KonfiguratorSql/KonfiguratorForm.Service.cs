/*
 * Runs a Windows service command taken from CmdLine off the UI thread and reports progress in a
 * label. BeginExecute finds the service by exact ServiceName and hands it to BeginExecForService.
 * BeginExecForService queues the work on the thread pool through Sync.ExecUnsafe. The worker sends
 * every label change and the final AsyncHandler call back through Sync.SyncDelayed, so controls
 * are touched only on the UI thread.
 */
using System;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using SELTENIX.Tools;

namespace KonfiguratorSql
{
    internal static class ServiceOperationsController
    {
        /// <summary>
        /// Must hold at least two entries before BeginExecute is called: index 0 is the action and
        /// index 1 the service name.
        /// </summary>
        public static string[] CmdLine;

        public static void BeginExecute(Label label, AsyncHandler finished)
        {
            var action = CmdLine[0];
            var serviceName = CmdLine[1];

            ServiceController[] shit = ServiceController.GetServices();
            foreach (var svc in shit)
                if (svc.ServiceName == serviceName)
                {
                    BeginExecForService(svc, action, label, finished);
                    return;
                }

            // When no service matches, only the label is set and finished is not called.
            label.Text = "Nie znaleziono serwisu " + serviceName;
        }

        /// <summary>
        /// Returns at once, and the work below runs on a pool thread. Only the action "start" does
        /// anything; any other action goes straight to finished with Success false.
        /// </summary>
        private static void BeginExecForService(ServiceController svc, string action, Label label, AsyncHandler finished)
        {
            bool success = false;

            Sync.ExecUnsafe = () =>  // unsafe; do not accces UI!
            {
                 try
                 {
                    MyDel medel = null;
                    if (action == "start")
                    {
                        Sync.SyncDelayed = medel ?? (medel = () => label.Text = "Uruchamianie serwisu " + svc.DisplayName);

                        if (svc.Status != ServiceControllerStatus.Running)
                            svc.Start();

                        Thread.Sleep(500);
                        // Polls every 500 ms after a Refresh. A Running status sets success and
                        // leaves the loop; a Stopped status ends the loop without it.
                        do
                        {  
                            svc.Refresh();
                            Thread.Sleep(500);
                            if (svc.Status == ServiceControllerStatus.Running)
                            {
                                MyDel medel2 = null;
                                medel2 = () => label.Text = "Serwis " + svc.DisplayName + " został uruchmiony pomyślnie";

                                Sync.SyncDelayed = medel2 ?? (medel2 = () => label.Text = "Serwis " + svc.DisplayName + " został uruchmiony pomyślnie");

                                success = true;
                                break;
                            }
                        }
                        while (svc.Status != ServiceControllerStatus.Stopped);
                        
                        if (!success)
                            Sync.SyncDelayed = () => label.Text = "Serwis " + svc.DisplayName + " nie został uruchomiony";
                    }

                    MyDel medel3 = null;
                    Sync.SyncDelayed = medel3 ?? (medel3 = () => finished(null, new AsyncArgs { Success = success }));
                    
                 }
                 catch (Exception ex)
                 {
                     // Queued to the UI thread, with Success left null.
                     Sync.SyncDelayed = () => finished(null, new AsyncArgs { Error = ex });
                 }
            };
        }

    }
}
