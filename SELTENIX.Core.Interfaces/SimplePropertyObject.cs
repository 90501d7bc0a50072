using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Obiekt o właściwościach nadanych po nazwie (np. kolumny wiersza uprawnień).</summary>
    public partial class SimplePropertyObject
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void SetValue(string name, object value)
        {
            values[name] = value;
        }

        /// <summary>Wartość właściwości (brak - null).</summary>
        public object GetValue(string name)
        {
            object value;
            return values.TryGetValue(name, out value) ? value : null;
        }
    }
}
