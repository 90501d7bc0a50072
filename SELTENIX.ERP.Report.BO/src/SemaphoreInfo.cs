/*
 * Carries the state of a lock (two optional timestamps, an owner string, an optional session Guid,
 * two flags and an untyped identifier) as plain read/write properties with no checks or logic.
 */
using System;
using Csla.Core;
using Csla.Data;
using Csla.Validation;
using Csla;
using Csla.Reflection;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.BO;

namespace SELTENIX.ERP.Report.BO
{
	public class SemaphoreInfo
	{
		#region Fields

		private DateTime? _LockDateTime;
		private DateTime? _LockTimeout;
		private string _Owner;
		private Guid? _SessionUid;
		private bool _IsLocked;
		private bool _IsOwn;
		/// <summary>
		/// Typed as Object, so any value can be stored, with value types boxed, and readers must
		/// cast it back.
		/// </summary>
		private Object _Uid;

		#endregion

		#region Properties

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
		/// <summary>
		/// Nothing ties IsLocked, IsOwn and the timestamps together, so any combination can be set.
		/// </summary>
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
		public Object Uid
		{
			get { return _Uid; }
			set { _Uid = value; }
		}
		#endregion

	}
}
