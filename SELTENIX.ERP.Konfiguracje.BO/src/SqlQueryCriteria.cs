/*
 * A Csla criteria object that carries a raw SQL filter string to data portal fetches. OnGetState
 * and OnSetState copy the string under the name "SqlQuery", which must match in both, so it
 * survives mobile serialization. The private parameterless constructor lets the serializer create
 * an empty instance first.
 */
using System;
using Csla.Serialization.Mobile;
using Csla.Core;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    [Serializable]
    public class SqlQueryCriteria : Csla.CriteriaBase
    {
        private SqlQueryCriteria() : base(typeof(SqlQueryCriteria)) { }
        string query;
        public string SqlQuery
        {
            get { return query; }
            set { query = value; }
        }

        public SqlQueryCriteria(string value)
            : base(typeof(SqlQueryCriteria))
        { SqlQuery = value; }

        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            info.AddValue("SqlQuery", (object)SqlQuery);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info,
          StateMode mode)
        {
            SqlQuery = (string)(info.Values["SqlQuery"].Value);
            base.OnSetState(info, mode);
        }
    }
}
