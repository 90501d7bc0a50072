using System.Collections.Generic;

namespace SELTENIX.Core.Client.Structures
{
    /// <summary>
    /// Słownik dwupoziomowy: klucz pierwszego poziomu -> (klucz drugiego poziomu -> wartość).
    /// </summary>
    public partial class TwoTierDictionary<T1, T2, TValue> : Dictionary<T1, Dictionary<T2, TValue>>
    {
        public Dictionary<T1, Dictionary<T2, TValue>> Tier1
        {
            get { return this; }
        }

        public void Set(T1 key1, T2 key2, TValue value)
        {
            Dictionary<T2, TValue> tier2;
            if (!TryGetValue(key1, out tier2))
                this[key1] = tier2 = new Dictionary<T2, TValue>();
            tier2[key2] = value;
        }

        public TValue Get(T1 key1, T2 key2)
        {
            Dictionary<T2, TValue> tier2;
            TValue value;
            return TryGetValue(key1, out tier2) && tier2.TryGetValue(key2, out value) ? value : default(TValue);
        }
    }
}
