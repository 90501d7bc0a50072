namespace SELTENIX.ERP.PDC.BO
{
	using System;
	using Csla;
	using Csla.Core;
	using Csla.Serialization.Mobile;

	[Serializable]
	public class SqlQueryCriteria : CriteriaBase
	{
		private string _SqlQuery;

		private SqlQueryCriteria()
			: base(typeof(SqlQueryCriteria))
		{
		}

		public string SqlQuery
		{
			get { return _SqlQuery; }
			set { _SqlQuery = value; }
		}

		public SqlQueryCriteria(string value)
			: base(typeof(SqlQueryCriteria))
		{
			SqlQuery = value;
		}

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
}
