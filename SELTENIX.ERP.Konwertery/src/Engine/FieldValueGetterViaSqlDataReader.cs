/*
 * Reads a named column from the current row of the SqlDataReader passed as the data source and
 * maps DBNull to null, so the caller must already have advanced the reader with Read.
 */
using System;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Konwertery.Engine
{
    public class FieldValueGetterViaSqlDataReader : IFieldValueGetterProvider
    {
        #region IFieldValueGetterProvider Members

        public object GetValue<T>(object dataSource ,string fieldName)
        {
            object val = ((SqlDataReader)dataSource)[fieldName];
            if (val == System.DBNull.Value)
                return null;
            else
                return val;
        }

        #endregion
    }
}
