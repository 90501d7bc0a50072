// Stand-in for Quartz.NET 2.x: jobs, job details and their data (IJob, IJobExecutionContext, IJobDetail, JobKey, JobBuilder, JobDataMap).
using System;
using System.Collections.Generic;
using Quartz.Util;

namespace Quartz
{
    /// <summary>
    /// A unit of work the scheduler runs each time its trigger fires, on a new instance of the job's class.
    /// </summary>
    public interface IJob
    {
        void Execute(IJobExecutionContext context);
    }

    /// <summary>
    /// One run of a job: the scheduler, the job instance and the job's data.
    /// </summary>
    public interface IJobExecutionContext
    {
        IScheduler Scheduler { get; }
        IJob JobInstance { get; }
        JobDataMap MergedJobDataMap { get; }
    }

    /// <summary>
    /// A job's class, its name and the data handed to each run.
    /// </summary>
    public interface IJobDetail
    {
        JobKey Key { get; }
    }

    /// <summary>
    /// A job's identity: the name given to WithIdentity (one group, the default one).
    /// </summary>
    public sealed class JobKey
    {
        public JobKey(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// The data a job reads when it runs, by key.
    /// </summary>
    [Serializable]
    public class JobDataMap : StringKeyDirtyFlagMap
    {
    }

    internal class JobDetail : IJobDetail
    {
        public JobKey Key { get; set; }
        public Type JobType { get; set; }
        public JobDataMap JobDataMap { get; set; }
    }

    /// <summary>
    /// Builds a job detail: JobBuilder.Create&lt;T&gt;().WithIdentity(name).UsingJobData(key, value).Build().
    /// </summary>
    public class JobBuilder
    {
        private readonly Type jobType;
        private string name;
        private readonly JobDataMap data = new JobDataMap();

        private JobBuilder(Type jobType)
        {
            this.jobType = jobType;
        }

        public static JobBuilder Create<T>() where T : IJob
        {
            return new JobBuilder(typeof(T));
        }

        public JobBuilder WithIdentity(string name)
        {
            this.name = name;
            return this;
        }

        public JobBuilder UsingJobData(string key, string value)
        {
            data.Put(key, value);
            return this;
        }

        public JobBuilder UsingJobData(string key, int value)
        {
            data.Put(key, value);
            return this;
        }

        /// <summary>
        /// A job built without a name gets a unique one.
        /// </summary>
        public IJobDetail Build()
        {
            return new JobDetail { Key = new JobKey(name ?? Guid.NewGuid().ToString()), JobType = jobType, JobDataMap = data };
        }
    }
}

namespace Quartz.Util
{
    /// <summary>
    /// String-keyed values of a job's data.
    /// </summary>
    [Serializable]
    public class StringKeyDirtyFlagMap
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Put(string key, object value)
        {
            values[key] = value;
        }

        /// <summary>
        /// The value as an int; a string value is parsed. A missing key throws KeyNotFoundException.
        /// </summary>
        public int GetInt(string key)
        {
            object value = values[key];
            return value is string ? int.Parse((string)value) : Convert.ToInt32(value);
        }

        /// <summary>
        /// The value as a string; null for a missing key.
        /// </summary>
        public string GetString(string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value != null ? value.ToString() : null;
        }
    }
}
