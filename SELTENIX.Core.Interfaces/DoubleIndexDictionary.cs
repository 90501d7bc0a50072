using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Wartości dostępne po dwóch kluczach (np. typie i nazwie).</summary>
    public partial class DoubleIndexDictionary<T1, T2, TValue>
    {
        private readonly Dictionary<T1, TValue> byIndex1 = new Dictionary<T1, TValue>();
        private readonly Dictionary<T2, TValue> byIndex2 = new Dictionary<T2, TValue>();

        public void Set(T1 key1, T2 key2, TValue value)
        {
            byIndex1[key1] = value;
            byIndex2[key2] = value;
        }

        public TValue GetByIndex1(T1 key1)
        {
            TValue value;
            return byIndex1.TryGetValue(key1, out value) ? value : default(TValue);
        }

        public TValue GetByIndex2(T2 key2)
        {
            TValue value;
            return byIndex2.TryGetValue(key2, out value) ? value : default(TValue);
        }

        public IEnumerable<KeyValuePair<T1, TValue>> EnumerateByIndex1()
        {
            return byIndex1.ToList();
        }
    }
}
