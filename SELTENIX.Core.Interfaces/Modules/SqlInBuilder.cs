using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Zbiera wartości listy warunku SQL "in (...)": liczby wprost, teksty w apostrofach.
    /// </summary>
    public partial class SqlInBuilder
    {
        private readonly List<object> values = new List<object>();

        public void Add(object value)
        {
            values.Add(value);
        }

        public int Count
        {
            get { return values.Count; }
        }

        /// <summary>Wartości rozdzielone przecinkami, np. "1,2,3" albo "'a','b'".</summary>
        public string Make()
        {
            return string.Join(",", values.Select(v => v is string
                ? "'" + ((string)v).Replace("'", "''") + "'"
                : Convert.ToString(v, CultureInfo.InvariantCulture)));
        }
    }
}
