using System;
using System.Data;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ObjectExtensions
    {
        /// <summary>Wartość kolumny wiersza wyniku (DataRow albo DataRowView); DBNull - wartość domyślna.</summary>
        public static T Get<T>(this object row, string columnName)
        {
            var view = row as DataRowView;
            object value = view != null ? view[columnName] : ((DataRow)row)[columnName];
            return value == null || value is DBNull ? default(T) : (T)value;
        }
    }
}
