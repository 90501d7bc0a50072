/*
 * Criteria object that carries one SQL text through the data portal.
 */
using System;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    [Serializable()]
    public class SqlQueryCriteria : CriteriaBase
    {
        private String _SqlQuery;

        private SqlQueryCriteria()
            : base(typeof(SqlQueryCriteria))
        {
        }
        public string SqlQuery
        {
            get => _SqlQuery; set => _SqlQuery = value;
        }

        public SqlQueryCriteria(string value)
            : base(typeof(SqlQueryCriteria))
        {
            SqlQuery = value;
        }

        /// <summary>
        /// OnGetState and OnSetState must use the same "SqlQuery" key, or the text is lost in CSLA
        /// mobile serialization. The parameterless constructor leaves the text null until
        /// OnSetState fills it.
        /// </summary>
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("SqlQuery", SqlQuery);
            base.OnGetState(info, mode);
        }
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            SqlQuery = (string)info.Values["SqlQuery"].Value;
            base.OnSetState(info, mode);
        }
    }
}
