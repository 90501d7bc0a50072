/*
 * Reads one named column from the DataRow passed as the data source, returning null when the
 * column holds DBNull and the stored value unchanged otherwise.
 */
using System;
using System.Data;

namespace SELTENIX.ERP.Konwertery.Engine
{
    public class FieldValueGetterViaDataRow : IFieldValueGetterProvider
    {
        #region IFieldValueGetterProvider Members

        public object GetValue<T>(object dataSource, string fieldName)
        {
            object val = ((DataRow)dataSource)[fieldName];
            if (val == System.DBNull.Value)
                return null;
            else
                return val;
        }

        #endregion
    }
}
