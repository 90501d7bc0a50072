/*
 * Wraps one SQL query string as CSLA criteria so it can be passed through the data portal. The
 * string is written and read by the mobile serialization overrides under the same key, which keeps
 * it across the portal round trip.
 */
using System;

namespace SELTENIX.ERP.EDI.BO
{
		[Serializable()]
	public class SqlQueryCriteria : Csla.CriteriaBase
	{
        #region Constructor

		/// <summary>
		/// Parameterless so the serializer can create the object before OnSetState fills in the
		/// query.
		/// </summary>
		private SqlQueryCriteria()
			: base(typeof(SqlQueryCriteria))
		{
		}
#endregion
        #region Business Methods



        private string _SqlQuery;

        public string SqlQuery
        {
            get { return _SqlQuery; }
            set
            {
                _SqlQuery = value;
            }
        }

        public SqlQueryCriteria(string value)
            : base(typeof(SqlQueryCriteria))
		{
            SqlQuery = value;
        }







        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
            // This key must match the one read in OnSetState, or the query is lost on the way
            // back.
            info.AddValue("SqlQuery", SqlQuery);
			base.OnGetState(info, mode);
		}
		protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
            // Reads the value written by OnGetState; a null query is restored as null.
            SqlQuery = ((string)info.Values["SqlQuery"].Value);

			base.OnSetState(info, mode);
		}

        #endregion

    }
}
