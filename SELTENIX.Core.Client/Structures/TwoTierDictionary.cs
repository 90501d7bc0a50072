using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Structures
{
    /// <summary>
    /// Słownik dwupoziomowy: klucz pierwszego poziomu -> (klucz drugiego poziomu -> wartość).
    /// </summary>
    public partial class TwoTierDictionary<T1, T2, TValue> : ExtendedDictionary<T1, ExtendedDictionary<T2, TValue>>
    {
        public ExtendedDictionary<T1, ExtendedDictionary<T2, TValue>> Tier1
        {
            get { return this; }
        }

        public void Set(T1 key1, T2 key2, TValue value)
        {
            ExtendedDictionary<T2, TValue> tier2;
            if (!TryGetValue(key1, out tier2))
                this[key1] = tier2 = new ExtendedDictionary<T2, TValue>();
            tier2[key2] = value;
        }

        public TValue Get(T1 key1, T2 key2)
        {
            ExtendedDictionary<T2, TValue> tier2;
            TValue value;
            return TryGetValue(key1, out tier2) && tier2.TryGetValue(key2, out value) ? value : default(TValue);
        }
    }
}
