// Stand-in for Quartz.NET 2.x: the in-process scheduler (IScheduler, ISchedulerFactory, Quartz.Impl.StdSchedulerFactory),
// on System.Threading timers.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Quartz
{
    /// <summary>
    /// Runs scheduled jobs on pool threads while started.
    /// </summary>
    public interface IScheduler
    {
        void Start();
        void Shutdown(bool waitForJobsToComplete);
        DateTimeOffset ScheduleJob(IJobDetail jobDetail, ITrigger trigger);
        bool DeleteJob(JobKey jobKey);
        IList<IJobExecutionContext> GetCurrentlyExecutingJobs();
    }

    public interface ISchedulerFactory
    {
        IScheduler GetScheduler();
    }

    /// <summary>
    /// Thrown when a job or trigger is scheduled under a name already in use.
    /// </summary>
    public class ObjectAlreadyExistsException : Exception
    {
        public ObjectAlreadyExistsException(string message) : base(message)
        {
        }
    }

    internal class JobExecutionContext : IJobExecutionContext
    {
        public IScheduler Scheduler { get; set; }
        public IJob JobInstance { get; set; }
        public JobDataMap MergedJobDataMap { get; set; }
    }

    /// <summary>
    /// Each trigger fires at its start time, then every interval: every firing runs a new instance of the
    /// job class, also while an earlier run of the same job is still going (the jobs check that themselves).
    /// An exception from a job ends that run only.
    /// </summary>
    internal class StdScheduler : IScheduler
    {
        private class Entry
        {
            public JobDetail Job;
            public SimpleTrigger Trigger;
            public Timer Timer;
        }

        private readonly object locker = new object();
        private readonly Dictionary<string, Entry> jobs = new Dictionary<string, Entry>();
        private readonly HashSet<string> triggerNames = new HashSet<string>();
        private readonly List<IJobExecutionContext> executing = new List<IJobExecutionContext>();
        private bool started;
        private bool shutdown;

        internal bool IsShutdown
        {
            get { lock (locker) return shutdown; }
        }

        public void Start()
        {
            lock (locker)
            {
                if (shutdown)
                    throw new InvalidOperationException("The scheduler has been shut down.");
                started = true;
                foreach (var entry in jobs.Values)
                    Arm(entry);
            }
        }

        public DateTimeOffset ScheduleJob(IJobDetail jobDetail, ITrigger trigger)
        {
            var entry = new Entry { Job = (JobDetail)jobDetail, Trigger = (SimpleTrigger)trigger };
            lock (locker)
            {
                if (jobs.ContainsKey(entry.Job.Key.Name))
                    throw new ObjectAlreadyExistsException("Unable to store Job: '" + entry.Job.Key.Name + "', because one already exists with this identification.");
                if (triggerNames.Contains(entry.Trigger.Key))
                    throw new ObjectAlreadyExistsException("Unable to store Trigger: '" + entry.Trigger.Key + "', because one already exists with this identification.");
                jobs.Add(entry.Job.Key.Name, entry);
                triggerNames.Add(entry.Trigger.Key);
                if (started && !shutdown)
                    Arm(entry);
            }
            return entry.Trigger.StartTimeUtc;
        }

        /// <summary>
        /// Removes the job and its trigger, so that both names can be scheduled again; a run already going
        /// ends normally. False when there is no such job.
        /// </summary>
        public bool DeleteJob(JobKey jobKey)
        {
            lock (locker)
            {
                Entry entry;
                if (!jobs.TryGetValue(jobKey.Name, out entry))
                    return false;
                if (entry.Timer != null)
                    entry.Timer.Dispose();
                jobs.Remove(jobKey.Name);
                triggerNames.Remove(entry.Trigger.Key);
                return true;
            }
        }

        private void Arm(Entry entry)
        {
            if (entry.Timer != null)
                return;
            var due = entry.Trigger.StartTimeUtc - DateTimeOffset.UtcNow;
            if (due < TimeSpan.Zero)
                due = TimeSpan.Zero;
            var period = entry.Trigger.RepeatForever && entry.Trigger.RepeatInterval > TimeSpan.Zero
                ? entry.Trigger.RepeatInterval
                : Timeout.InfiniteTimeSpan;
            entry.Timer = new Timer(state => Fire((Entry)state), entry, due, period);
        }

        private void Fire(Entry entry)
        {
            var context = new JobExecutionContext
            {
                Scheduler = this,
                JobInstance = (IJob)Activator.CreateInstance(entry.Job.JobType),
                MergedJobDataMap = entry.Job.JobDataMap
            };
            lock (locker)
            {
                if (shutdown)
                    return;
                executing.Add(context);
            }
            try
            {
                context.JobInstance.Execute(context);
            }
            catch (Exception)
            {
            }
            finally
            {
                lock (locker)
                {
                    executing.Remove(context);
                    Monitor.PulseAll(locker);
                }
            }
        }

        public IList<IJobExecutionContext> GetCurrentlyExecutingJobs()
        {
            lock (locker)
                return new List<IJobExecutionContext>(executing);
        }

        /// <summary>
        /// Stops every trigger; with waitForJobsToComplete it returns once the running jobs have ended.
        /// </summary>
        public void Shutdown(bool waitForJobsToComplete)
        {
            lock (locker)
            {
                shutdown = true;
                foreach (var entry in jobs.Values)
                    if (entry.Timer != null)
                        entry.Timer.Dispose();
                if (waitForJobsToComplete)
                    while (executing.Count > 0)
                        Monitor.Wait(locker);
            }
        }
    }
}

namespace Quartz.Impl
{
    /// <summary>
    /// Gives the process's scheduler (one instance, as Quartz's default scheduler; a new one after a shutdown).
    /// </summary>
    public class StdSchedulerFactory : ISchedulerFactory
    {
        private static readonly object locker = new object();
        private static StdScheduler instance;

        public IScheduler GetScheduler()
        {
            lock (locker)
            {
                if (instance == null || instance.IsShutdown)
                    instance = new StdScheduler();
                return instance;
            }
        }
    }
}
