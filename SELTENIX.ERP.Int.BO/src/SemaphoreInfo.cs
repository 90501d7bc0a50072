/*
 * Plain holder for the state of a lock: when it was taken, when it times out, the owner, the
 * session and key it belongs to, and the two flags IsLocked and IsOwn. Unlike SemaforCriteria it
 * is not marked Serializable.
 */
using System;

namespace SELTENIX.ERP.Int.BO
{
    public class SemaphoreInfo
    {
        private DateTime? _LockDateTime;
        /// <summary>
        /// LockTimeout is a point in time, not an int like SemaforCriteria.TimeOut.
        /// </summary>
        private DateTime? _LockTimeout;
        private string _Owner;
        private Guid? _SessionUid;
        private bool _IsLocked;
        private bool _IsOwn;
        private object _Uid;

        public DateTime? LockDateTime
        {
            get { return _LockDateTime; }
            set { _LockDateTime = value; }
        }
        public DateTime? LockTimeout
        {
            get { return _LockTimeout; }
            set { _LockTimeout = value; }
        }
        public string Owner
        {
            get { return _Owner; }
            set { _Owner = value; }
        }
        public Guid? SessionUid
        {
            get { return _SessionUid; }
            set { _SessionUid = value; }
        }
        public bool IsLocked
        {
            get { return _IsLocked; }
            set { _IsLocked = value; }
        }
        public bool IsOwn
        {
            get { return _IsOwn; }
            set { _IsOwn = value; }
        }
        public object Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }

    }
}
