using System;

namespace SELTENIX.ERP.Uprawnienia.BO.Procedures
{
    /// <summary>
    /// ExecuteSqlQuery (command object): runs a dynamic SQL query and returns its result as a DataSet,
    /// the way ExecuteDataSetQuery does.
    /// </summary>
    [Serializable]
    public class ExecuteSqlQuery : ExecuteDataSetQuery
    {
        public ExecuteSqlQuery()
        {
        }

        public ExecuteSqlQuery(string sqlQuery) : base(sqlQuery)
        {
        }
    }
}
