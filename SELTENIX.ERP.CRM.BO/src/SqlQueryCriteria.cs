/*
 * Carries a raw SQL filter string as CSLA criteria for list fetches, writing it into CSLA mobile
 * serialization state and reading it back so it survives the trip through the data portal.
 */
using System;
using Csla;
using Csla.Core;
using Csla.Serialization.Mobile;

namespace SELTENIX.ERP.CRM.BO
{
    [Serializable]
    public class SqlQueryCriteria : CriteriaBase
    {
        private string _sqlQuery;

        private SqlQueryCriteria()
            : base(typeof(SqlQueryCriteria))
        {
        }

        public SqlQueryCriteria(string value)
            : base(typeof(SqlQueryCriteria))
        {
            SqlQuery = value;
        }

        public string SqlQuery
        {
            get { return _sqlQuery; }
            set { _sqlQuery = value; }
        }

        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            // The "SqlQuery" key must match the one OnSetState reads back.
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
