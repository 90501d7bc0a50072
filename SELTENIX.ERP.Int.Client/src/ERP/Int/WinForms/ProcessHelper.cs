using System;
using System.Diagnostics;
using System.Threading;
#if winforms
using System.Windows.Forms;
#endif

namespace SELTENIX.ERP.Int.WinForms
{
    using Core.Interfaces;
    using BO;

    public class ProcessHelper
    {

        public class ProcessFinishedReturn
        {
            public string Output { get; set; }
            public string Error { get; set; }
        }


        public static void BeginRunPSI(ProcessStartInfo psi, bool returnErrorString, Action<ProcessFinishedReturn> whenFinished)
        {
            string strResultLoc = "";
            Sync.ExecUnsafe = delegate
            {
                var proc = Process.Start(psi);
                proc.OutputDataReceived += (o, e) => strResultLoc = strResultLoc + proc.StandardOutput.ReadToEnd();

                var res = psi.RedirectStandardOutput ? proc.StandardOutput.ReadToEnd() : null;
                bool wasInSync = false;
                while (true)
                {
                    Thread.Sleep(100);
                    if (proc.HasExited)
                    {
                        if (psi.RedirectStandardOutput)
                        {

                            res = res + proc.StandardOutput.ReadToEnd();
                            if (string.IsNullOrEmpty(res) && psi.RedirectStandardError)
                            {
                                string err = null;
                                err = proc.StandardError.ReadToEnd();

                                if (returnErrorString)
                                {
                                    wasInSync = true;
                                    Sync.SyncDelayed = delegate
                                    {
                                        whenFinished(new ProcessFinishedReturn { Error = err });
                                    };
                                }
                            }
                            else
                            {

                                Sync.SyncDelayed = delegate 
                                {
                                    whenFinished(new ProcessFinishedReturn { Output = res });
                                };
                                
                                wasInSync = true;
                            }
                        }
                        else
                        {
                            wasInSync = true;
                            Sync.SyncDelayed = delegate
                            {
                                whenFinished(new ProcessFinishedReturn { });
                            };

                        }

                        break;
                    }
                }

                if (!wasInSync)
                {
                    Sync.SyncDelayed = delegate
                   {
                       whenFinished(new ProcessFinishedReturn { });
                   };
                }
            };


        }

    }
}
