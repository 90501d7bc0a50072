using System;
using System.Diagnostics;

namespace SELTENIX.Tools
{
    class ProcessTools
    {
        /// <summary>
        /// Result passed to the callback: at most one of Output and Error is set, and both stay
        /// null when output is not redirected.
        /// </summary>
        public class ProcessFinishedStrings
        {
            public string Output;
            public string Error;
        }
        /// <summary>
        /// Starts process in separate thread and runs whenFinished when the process is finished.
        /// </summary>
        /// <param name="returnErrorString">When RedirectOutput and output is empty returns Error string.</param>
        public static void BeginRunPSI(ProcessStartInfo psi, bool returnErrorString, Action<ProcessTools.ProcessFinishedStrings> whenFinished)
        {
            string strRes = "";
            MyDel h = delegate()
            {
                Process proc = Process.Start(psi);
                proc.OutputDataReceived += new DataReceivedEventHandler(delegate(object o, DataReceivedEventArgs e)
                    {
                        strRes += proc.StandardOutput.ReadToEnd();
                    });
                // Standard output is read to its end first, so a large output cannot fill the pipe
                // and keep the process from exiting.
                string output = psi.RedirectStandardOutput ? proc.StandardOutput.ReadToEnd() : null;
                bool bFinished = false;
                // Polls every 100 ms until the process has exited.
                while (true)
                {
                    //uruchamia sie rownolegle i odswierza dane
                    System.Threading.Thread.Sleep(100);
                    if (proc.HasExited)
                    {
                        if (psi.RedirectStandardOutput)
                        {
                            string res = output + proc.StandardOutput.ReadToEnd();
                            // && binds tighter than ||, so a null result takes the error branch;
                            // an empty one does only when StandardError is redirected.
                            if (res == null || res == string.Empty && psi.RedirectStandardError)
                            {
                                string err = proc.StandardError.ReadToEnd();
                                if (returnErrorString)
                                {
                                    bFinished = true;
                                    Sync.SyncDelayed = () => whenFinished(new  ProcessFinishedStrings{Error = err});//theres no output because error
                                }
                            }
                            else
                            {
                                Sync.SyncDelayed = () => whenFinished(new ProcessFinishedStrings { Output = res });
                                bFinished = true;
                            }
                        }
                        else
                        {
                            bFinished = true;
                            Sync.SyncDelayed = () => whenFinished(new ProcessFinishedStrings());
                        }
                        break;//while
                    }
                }
                // Reached only when output was empty and returnErrorString is false, so the caller
                // gets Output null and no error text.
                if (!bFinished)
                {
                    Sync.SyncDelayed = () => whenFinished(new ProcessFinishedStrings { Output = null });
                }
            };
            Sync.ExecUnsafe = h;
        }
    }
}
