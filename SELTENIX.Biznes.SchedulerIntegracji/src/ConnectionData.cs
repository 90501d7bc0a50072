namespace SELTENIX.Biznes.SchedulerIntegracji
{
    /// <summary>
    /// One database connection of the scheduler's config file: its key (position in the file), connection
    /// string, display name and whether its jobs are scheduled.
    /// </summary>
    public class ConnectionData
    {
        public int Key;
        public string ConnectionString;
        public string ConnectionName;
        public bool Active;
    }
}
