/*
 * Defines two data holders for a semaphore-style lock: SemaforCriteria, a serializable CSLA
 * criteria object that carries the session, owner, item key and timeout through the data portal,
 * and SemaphoreInfo, which reports a lock's state back. Neither type has logic, and every property
 * reads and writes its backing field unchanged.
 */
using System;
using Csla;
using SELTENIX.ERP.Sta.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// Kryteria do semafo wywoływane są w pozycji detach_procedureparam
    /// </summary>
    [Serializable]
    public class SemaforCriteria : Csla.CriteriaBase
    {
        Guid _SessionId;
        string _Owner;
        /// <summary>
        /// Typed as object, so the key can be of any type, and it is stored and returned exactly as
        /// given.
        /// </summary>
        object _UID;
        int _TimeOut;

        public Guid SessionId
        {
            get { return _SessionId; }
            set { _SessionId = value; }
        }
        public string Owner
        {
            get { return _Owner; }
            set { _Owner = value; }
        }
        public object UID
        {
            get { return _UID; }
            set { _UID = value; }
        }
        public int TimeOut
        {
            get { return _TimeOut; }
            set { _TimeOut = value; }
        }

        /// <summary>
        /// Passes its own type to CriteriaBase, which records the object type that these criteria
        /// belong to.
        /// </summary>
        public SemaforCriteria() : base(typeof(SemaforCriteria)) { }
    }


    public class SemaphoreInfo
    {
        DateTime? _LockDateTime;
        DateTime? _LockTimeout;
        string _Owner;
        /// <summary>
        /// This is nullable, unlike SessionId in SemaforCriteria, so a lock with no session can be
        /// reported as null.
        /// </summary>
        Guid? _SessionUid;
        bool _IsLocked;
        /// <summary>
        /// IsOwn and IsLocked are independent flags, and nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        bool _IsOwn;
        object _Uid;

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
