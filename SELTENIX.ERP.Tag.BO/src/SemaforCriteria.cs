/*
 * Serializable CSLA criteria carrying a session id, owner, identifier and timeout; nothing is
 * checked, so a null Owner or UID and any TimeOut value pass through unchanged.
 */
namespace SELTENIX.ERP.Tag.BO
{
	using System;
	using Csla;

	[Serializable]
	public class SemaforCriteria : CriteriaBase
	{
		private Guid _SessionId;
		private string _Owner;
		/// <summary>
		/// Typed as object, so any value or null may be stored.
		/// </summary>
		private object _UID;
		private int _TimeOut;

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

		public SemaforCriteria()
			: base(typeof(SemaforCriteria))
		{
		}
	}
}
