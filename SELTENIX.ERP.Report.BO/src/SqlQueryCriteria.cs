/*
 * Carries one SQL text as CSLA criteria and saves and restores it through CSLA mobile
 * serialization under the key "SqlQuery".
 */
using System;
using Csla;
using Csla.Core;
using Csla.Serialization;
using Csla.Serialization.Mobile;

namespace SELTENIX.ERP.Report.BO
{
    [Serializable]
    public class SqlQueryCriteria : CriteriaBase
    {

		#region Deklaracje zmiennych składowych
        private string _sqlQuery;

		#endregion
		#region Właściwości
        public string SqlQuery
        {
            get
            {
                return _sqlQuery;
            }
            set
            {
				_sqlQuery = value;
            }
        }
		#endregion
		#region Konstruktor
        /// <summary>
        /// Private, so other code has to use the constructor that takes the query; both
        /// constructors pass this type to CriteriaBase.
        /// </summary>
        private SqlQueryCriteria()
            : base(typeof(SqlQueryCriteria))
        { }

        public SqlQueryCriteria(string value)
            : base(typeof(SqlQueryCriteria))
        { 
            SqlQuery = value;
        }
		#endregion

		#region Metody Serializacji
        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            // This key must match the one read in OnSetState, or restoring the criteria will not
            // find the query.
            info.AddValue("SqlQuery", SqlQuery);

            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            SqlQuery = (string)info.Values["SqlQuery"].Value;
            base.OnSetState(info, mode); 
        }
		#endregion

    }
}
