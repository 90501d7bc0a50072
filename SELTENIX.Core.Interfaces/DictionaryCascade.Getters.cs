using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    public partial class DictionaryCascade<TKey1, TKey2, TValue>
    {
        public bool TryGetValue(TKey1 key1, TKey2 key2, out TValue value)
        {
            Dictionary<TKey2, TValue> inner;
            value = default(TValue);
            return items.TryGetValue(key1, out inner) && inner.TryGetValue(key2, out value);
        }

        /// <summary>Wartość pary kluczy (brak - wartość domyślna).</summary>
        public TValue Get(TKey1 key1, TKey2 key2)
        {
            return GetOrDefault(key1, key2);
        }

        /// <summary>Wartości pierwszego klucza według drugiego (brak - null).</summary>
        public Dictionary<TKey2, TValue> GetLevel1(TKey1 key1)
        {
            Dictionary<TKey2, TValue> inner;
            return items.TryGetValue(key1, out inner) ? inner : null;
        }
    }

    public partial interface IQueryItem
    {
        /// <summary>Dodatkowe kolumny zapytania (lista SQL; null - brak).</summary>
        string Columns { get; }
    }
}
