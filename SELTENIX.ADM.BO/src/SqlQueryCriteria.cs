namespace SELTENIX.ADM.BO
{
    using System;
    using Csla;
    using Csla.Core;
    using Csla.Serialization.Mobile;

    /// <summary>
    /// Criteria holding the WHERE clause of a query over the module's table.
    /// </summary>
    [Serializable]
    public class SqlQueryCriteria : CriteriaBase
    {
        public SqlQueryCriteria(string value)
            : base(typeof(SqlQueryCriteria))
        {
            SqlQuery = value;
        }

        public string SqlQuery { get; set; }

        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            info.AddValue("SqlQuery", SqlQuery);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            SqlQuery = (string)info.Values["SqlQuery"].Value;
            base.OnSetState(info, mode);
        }
    }

    /// <summary>
    /// A row of the lock (semaphore) queries: when and by whom a record was locked, and whether the
    /// lock is the caller's own.
    /// </summary>
    public class SemaphoreInfo
    {
        public DateTime? LockDateTime { get; set; }
        public DateTime? LockTimeout { get; set; }
        public string Owner { get; set; }
        public Guid? SessionUid { get; set; }
        public bool IsOwn { get; set; }
    }
}
