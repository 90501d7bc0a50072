using System;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// The lock (semaphore) state of a record, as the lock procedures return it.
    /// </summary>
    public class SemaphoreInfo
    {
        public DateTime? LockDateTime { get; set; }
        public DateTime? LockTimeout { get; set; }
        public string Owner { get; set; }
        public Guid? SessionUid { get; set; }
        public bool IsLocked { get; set; }
        public bool IsOwn { get; set; }
        public object Uid { get; set; }
    }
}
