namespace SELTENIX.Scheduler.Interfaces
{
    /// <summary>
    /// A database connection the integration scheduler works on. Nothing reads it through this
    /// interface yet, so it names no members.
    /// </summary>
    public interface ISchedulerConnection
    {
    }
}
