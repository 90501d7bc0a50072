using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Słownik o kluczu dwuczęściowym: pierwszy klucz, w nim drugi.</summary>
    public partial class DictionaryCascade<TKey1, TKey2, TValue>
    {
        private readonly Dictionary<TKey1, Dictionary<TKey2, TValue>> items = new Dictionary<TKey1, Dictionary<TKey2, TValue>>();

        /// <summary>Wartość pary kluczy albo wartość domyślna, gdy jej brak.</summary>
        public TValue GetOrDefault(TKey1 key1, TKey2 key2)
        {
            Dictionary<TKey2, TValue> inner;
            TValue value;
            return items.TryGetValue(key1, out inner) && inner.TryGetValue(key2, out value) ? value : default(TValue);
        }

        public void Set(TKey1 key1, TKey2 key2, TValue value)
        {
            Dictionary<TKey2, TValue> inner;
            if (!items.TryGetValue(key1, out inner))
                items[key1] = inner = new Dictionary<TKey2, TValue>();
            inner[key2] = value;
        }
    }
}
