/*
 * Holds connection settings as six plain auto-properties and duplicates them through Clone, which
 * builds a fresh instance and fills it with CopyTo.
 */
namespace SELTENIX.Konfiguracje.Serwisy
{
    using System;
    using System.ComponentModel;
    using SELTENIX.Scheduler.Interfaces;

    public class SchedulerConnection : ICloneable, INotifyPropertyChanged, ISchedulerConnection
    {
        // Events
        public event PropertyChangedEventHandler PropertyChanged;

        // Methods
        public SchedulerConnection()
        {

        }
        /// <summary>
        /// Returns object, as ICloneable requires, so callers must cast the result back to
        /// SchedulerConnection.
        /// </summary>
        public object Clone()
        {
            SchedulerConnection connection = new SchedulerConnection();
            this.CopyTo(connection);
            return connection;
        }

        /// <summary>
        /// Overwrites every property of clone with this instance's values, and a null clone throws
        /// NullReferenceException at the first assignment.
        /// </summary>
        public void CopyTo(SchedulerConnection clone)
        {
            clone.IsActive = this.IsActive;
            clone.SqlServerDatabaseName = this.SqlServerDatabaseName;
            clone.SqlServerLoginName = this.SqlServerLoginName;
            clone.SqlServerLoginPassword = this.SqlServerLoginPassword;
            clone.SqlServerName = this.SqlServerName;
            // ConnectionString is copied as stored, not rebuilt from the four SQL Server fields
            // above.
            clone.ConnectionString = this.ConnectionString;
        }

        // Properties
        public string ConnectionString { get; set; }

        public string SqlServerName { get; set; }

        public string SqlServerDatabaseName { get; set; }

        public string SqlServerLoginName { get; set; }

        public string SqlServerLoginPassword { get; set; }

        public bool IsActive { get; set; }
    }
}
