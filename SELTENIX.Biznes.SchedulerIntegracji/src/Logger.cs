/*
 * Singleton logger for the scheduler service that echoes messages to the console when running
 * interactively and appends them to a text file in a Log folder beside the service config file.
 * Plain messages, timed messages and job reports go to the main log only if that file existed at
 * the first check. Exceptions are appended to a separate file with an Errors suffix whether or not
 * the main log exists. All file writes share one static lock, so concurrent jobs append whole
 * entries without interleaving.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Configuration.Install;
using System.ServiceProcess;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO;

namespace SELTENIX.Biznes.SchedulerIntegracji
{
    public class Logger : ILogger
    {
        public static Logger Instance = new Logger();

        public string FileName
        {
            get
            {
                return Path.Combine(Path.Combine(Path.GetDirectoryName(ApiConnectionsProvider.ConfigFileName), "Log") ,"SELTENIX.Biznes.Int.Service.Log");
            }
        }

        static object locker = new object();

        /// <summary>
        /// Cached after the first check: creating the log file later does not turn file logging on
        /// until the process restarts, and deleting it does not turn it off, because Append
        /// recreates it.
        /// </summary>
        private bool? _logExists;
        private bool LogFileExits
        {
            get
            {
                // Double-checked so that concurrent first callers probe the file only once.
                if (!_logExists.HasValue)
                {
                    lock (locker)
                    {
                        if (!_logExists.HasValue)
                        {
                            _logExists = File.Exists(FileName);
                        }
                    }
                }
                return _logExists.Value;
            }
        }

        internal void Log(string message, DateTime startTime)
        {
            if (Environment.UserInteractive)
                Console.WriteLine(message);
                
            if (LogFileExits)
            {
                lock (locker)
                {
                    using (var fs = new FileStream(FileName, FileMode.Append, FileAccess.Write, FileShare.Read))
                    {
                        var sw = new StreamWriter(fs);
                        var now = DateTime.Now;
                        var timeStr = GetDurationStr(startTime, now);                        
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " duration: " + timeStr + " - " + message);
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Joins the non-zero parts: 26 hours 5 minutes 3 seconds gives 1d 2h 5m 3s, 90 seconds
        /// gives 1m 30s, and anything under a second gives an empty string.
        /// </summary>
        private string GetDurationStr(DateTime startTime, DateTime endTime)
        {
            var time = endTime - startTime;
            var sb = new StringBuilder();
            
            if (time.TotalHours > 24)
            {
                sb.Append(Math.Floor(time.TotalDays)).Append("d");
            }

            if (time.Hours > 0)
            {
                if (sb.Length > 0) sb.Append(" ");
                sb.Append(time.Hours).Append("h");
            }

            if (time.Minutes > 0)
            {
                if (sb.Length > 0) sb.Append(" ");
                sb.Append(time.Minutes).Append("m");
            }

            if (time.Seconds > 0)
            {
                if (sb.Length > 0) sb.Append(" ");
                sb.Append(time.Seconds).Append("s");
            }

            return sb.ToString();
        }

        public void Log(string message)
        {
            if (Environment.UserInteractive)
                Console.WriteLine(message);

            if (LogFileExits)
            {
                lock (locker)
                {
                    using (var fs = new FileStream(FileName, FileMode.Append, FileAccess.Write, FileShare.Read))
                    {
                        var sw = new StreamWriter(fs);
                        // Untimed entries put a bare dash after the timestamp in place of the
                        // duration section.
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "-" + message);
                        sw.Close();
                    }
                }
            }
        }

        internal void Log(Exception ex)
        {
            Log(ex, false);
        }

        /// <summary>
        /// Writes to the main file name plus Errors regardless of LogFileExits, and creates that
        /// file when it is absent. Any failure, such as a missing Log folder, is swallowed so
        /// logging cannot break a job.
        /// </summary>
        internal void Log(Exception ex, bool force)
        {
            try
            {
                if (Environment.UserInteractive)
                    Console.WriteLine(ex.Message);
                
                lock (locker)
                {
                    var fileName = FileName;
                    fileName += "Errors";
                    using (var fs = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.Read))
                    {
                        var sw = new StreamWriter(fs);
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "-" + ex.Message);
                        sw.WriteLine(ex.StackTrace);
                        sw.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes only the report items that have a ResultString, each on a starred line with its
        /// exception stack, and prints nothing to the console.
        /// </summary>
        internal void Log(string name, List<ReportItemInfo> list)
        {
            if (LogFileExits)
            {
                lock (locker)
                {
                    using (var fs = new FileStream(FileName, FileMode.Append, FileAccess.Write, FileShare.Read))
                    {
                        var sw = new StreamWriter(fs);
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "- job report: " + name);
                        foreach (var rii in list)
                        {
                            if (rii.ResultString != null)
                                sw.WriteLine("*   " + rii.ResultString + " stack: " + rii.ExceptionStack);
                        }
                        sw.Close();
                    }
                }
            }
        }
    }
}
