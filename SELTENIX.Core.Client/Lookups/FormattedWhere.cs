using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// An optional filter of a lookup query (a field of its FullTextQuerySettings): Format with
    /// {0}, {1}... filled by Values, applied while Use is set. TestValues are sample arguments the
    /// query tests fill it with.
    /// </summary>
    public partial class FormattedWhere
    {
        public string Format { get; set; }
        public List<object[]> TestValues { get; set; }
        public bool Use { get; set; }
        public object[] Values { get; set; }

        public void SetValuesAndUse(params object[] values)
        {
            Values = values;
            Use = true;
        }

        /// <summary>
        /// The filter with its values, or null while it is not in use.
        /// </summary>
        public string MakeWhere()
        {
            return Use ? string.Format(Format, Values) : null;
        }
    }
}
