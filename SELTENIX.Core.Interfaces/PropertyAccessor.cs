using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Reads an object's properties by name (a DataRowView's or a DataRow's columns too, and a data reader's
    /// columns at its current row).</summary>
    public partial class PropertyAccessor
    {
        readonly object target;
        readonly System.Data.IDataRecord record;

        public PropertyAccessor(object target)
        {
            // A data row is read through its row view, whose properties are the table's columns.
            var row = target as System.Data.DataRow;
            if (row != null)
                target = new System.Data.DataView(row.Table).Cast<System.Data.DataRowView>().First(v => v.Row == row);
            this.target = target;
            record = target as System.Data.IDataRecord;
            Properties = TypeDescriptor.GetProperties(target).Cast<PropertyDescriptor>().ToList();
        }

        public List<PropertyDescriptor> Properties { get; private set; }

        public object this[string name]
        {
            get { return record != null ? record[name] : Properties.First(p => p.Name == name).GetValue(target); }
            set { Properties.First(p => p.Name == name).SetValue(target, value); }
        }

        public bool HasProperty(string name)
        {
            return Properties.Any(p => p.Name == name);
        }
    }

    public static partial class Extenders
    {
        /// <summary>Dostęp do właściwości obiektu po nazwie (kolumn wiersza danych też).</summary>
        public static PropertyAccessor GetPropertyValueAccessor(object target)
        {
            return new PropertyAccessor(target);
        }
    }
}
