// Stand-in for Quartz.NET 2.x: simple triggers (ITrigger, TriggerBuilder, SimpleScheduleBuilder).
using System;

namespace Quartz
{
    /// <summary>
    /// When a job runs: first at StartTime, then every RepeatInterval (forever, or once when it does not repeat).
    /// </summary>
    public interface ITrigger
    {
    }

    internal class SimpleTrigger : ITrigger
    {
        public string Key { get; set; }
        public DateTimeOffset StartTimeUtc { get; set; }
        public TimeSpan RepeatInterval { get; set; }
        public bool RepeatForever { get; set; }
    }

    /// <summary>
    /// The repeat part of a simple trigger: WithIntervalInMinutes(n).RepeatForever().
    /// </summary>
    public class SimpleScheduleBuilder
    {
        internal TimeSpan interval;
        internal bool repeatForever;

        public SimpleScheduleBuilder WithIntervalInMinutes(int minutes)
        {
            interval = TimeSpan.FromMinutes(minutes);
            return this;
        }

        public SimpleScheduleBuilder RepeatForever()
        {
            repeatForever = true;
            return this;
        }
    }

    /// <summary>
    /// Builds a trigger: TriggerBuilder.Create().WithIdentity(name).StartAt(time).WithSimpleSchedule(x => ...).Build().
    /// Without StartAt it starts now.
    /// </summary>
    public class TriggerBuilder
    {
        private string name;
        private DateTimeOffset startAt = DateTimeOffset.UtcNow;
        private readonly SimpleScheduleBuilder schedule = new SimpleScheduleBuilder();

        public static TriggerBuilder Create()
        {
            return new TriggerBuilder();
        }

        public TriggerBuilder WithIdentity(string name)
        {
            this.name = name;
            return this;
        }

        public TriggerBuilder StartAt(DateTimeOffset startTimeUtc)
        {
            startAt = startTimeUtc;
            return this;
        }

        public TriggerBuilder WithSimpleSchedule(Action<SimpleScheduleBuilder> action)
        {
            action(schedule);
            return this;
        }

        public ITrigger Build()
        {
            return new SimpleTrigger
            {
                Key = name ?? Guid.NewGuid().ToString(),
                StartTimeUtc = startAt,
                RepeatInterval = schedule.interval,
                RepeatForever = schedule.repeatForever
            };
        }
    }
}
