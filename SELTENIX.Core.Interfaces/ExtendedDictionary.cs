using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Słownik, którego odczyt brakującego klucza daje wartość domyślną.
    /// </summary>
    public partial class ExtendedDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public new TValue this[TKey key]
        {
            get { return GetOrDefault(key); }
            set
            {
                base[key] = value;
                if (Changed != null) Changed(this, new EventArgs<TKey>(key));
            }
        }

        /// <summary>Zgłaszane po ustawieniu wartości klucza (przez indeksator).</summary>
        public event System.EventHandler<EventArgs<TKey>> Changed;

        public TValue GetOrDefault(TKey key)
        {
            TValue value;
            return TryGetValue(key, out value) ? value : default(TValue);
        }

        /// <summary>Wartość klucza; brakującą tworzy i dodaje.</summary>
        public TValue GetOrNew(TKey key)
        {
            TValue value;
            if (!TryGetValue(key, out value))
                base[key] = value = System.Activator.CreateInstance<TValue>();
            return value;
        }
    }
}
