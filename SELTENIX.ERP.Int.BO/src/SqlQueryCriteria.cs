/*
 * Criteria object that carries raw SQL query text through the CSLA data portal. OnGetState and
 * OnSetState store and restore that text, so it survives mobile serialization along with the base
 * state.
 */
using System;
namespace SELTENIX.ERP.Int.BO
{
    [Serializable()]
    public class SqlQueryCriteria : Csla.CriteriaBase
    {
        /// <summary>
        /// The parameterless constructor is kept private for the serializer, while callers use the
        /// string overload.
        /// </summary>
        private SqlQueryCriteria() : base(typeof(SqlQueryCriteria)) { }

        private string sqlQueryField;
        public string SqlQuery { get { return sqlQueryField; } set { sqlQueryField = value; } }

        public SqlQueryCriteria(string value)
            : base(typeof(SqlQueryCriteria))
        {
            SqlQuery = value;
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("SqlQuery", SqlQuery);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // The key must match the one written in OnGetState, or the lookup fails on restore.
            SqlQuery = (string)info.Values["SqlQuery"].Value;
            base.OnSetState(info, mode);
        }
    }
}
