using System;
using System.ComponentModel;
using System.Data;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Wartość o danej nazwie z obiektu znalezionego w podpowiedzi: wiersza wyniku zapytania
    /// (DataRow, DataRowView) albo obiektu biznesowego (jego właściwość).
    /// </summary>
    public static partial class UnifiedValuesHelper
    {
        public static object Get(object source, string name)
        {
            if (source == null) return null;
            if (source is DataRow || source is DataRowView) return source.Get(name);
            PropertyDescriptor pd = TypeDescriptor.GetProperties(source)[name];
            if (pd == null) throw new ArgumentException(name, "name");
            return pd.GetValue(source);
        }
    }
}
