using System;
using Csla;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Warunek SQL (where) listy obiektów modułu parametrów.
    /// </summary>
    [Serializable]
    public partial class SqlQueryCriteria : CriteriaBase
    {
        public SqlQueryCriteria(string sqlQuery) : base(typeof(SqlQueryCriteria))
        {
            SqlQuery = sqlQuery;
        }

        public string SqlQuery { get; private set; }
    }
}
