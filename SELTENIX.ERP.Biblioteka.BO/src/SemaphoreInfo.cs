/*
 * Plain mutable record of a lock's state, with no logic. Nothing ties the fields together, so
 * whoever fills it must keep IsLocked, IsOwn and the nullable times consistent.
 */
using System;

namespace SELTENIX.ERP.Biblioteka.BO {
    public class SemaphoreInfo
    {
        /// <summary>
        /// Null means no value was supplied; both DateTime fields start as null.
        /// </summary>
        DateTime? _LockDateTime;
        public DateTime? LockDateTime
        {
            get { return _LockDateTime; }
            set { _LockDateTime = value; }
        }
        DateTime? _LockTimeout;
        public DateTime? LockTimeout
        {
            get { return _LockTimeout; }
            set { _LockTimeout = value; }
        }
        private string _Owner;
        public string Owner
        {
            get { return _Owner; }
            set { _Owner = value; }
        }
        private Guid? _SessionUid;
        public Guid? SessionUid
        {
            get { return _SessionUid; }
            set { _SessionUid = value; }
        }
        private bool _IsLocked;
        public bool IsLocked
        {
            get { return _IsLocked; }
            set { _IsLocked = value; }
        }
        private bool _IsOwn;
        public bool IsOwn
        {
            get { return _IsOwn; }
            set { _IsOwn = value; }
        }
        /// <summary>
        /// Untyped, like UID in SemaforCriteria.
        /// </summary>
        private object _Uid;
        public object Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
    }
}
