using System;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>
        /// Fabryki obiektów biznesowych według typu i pełnej nazwy typu (wypełnia je rejestracja
        /// fabryk modułów, RegBusinessObjectFactory).
        /// </summary>
        public static readonly DoubleIndexDictionary<Type, string, IBusinessObjectFactory> BusinessObjectFactories =
            new DoubleIndexDictionary<Type, string, IBusinessObjectFactory>();

        /// <summary>Nazwa modułu typu (nazwa jego zestawu).</summary>
        public static string GetModuleName(Type type)
        {
            return type.Assembly.GetName().Name;
        }
    }

    public partial class DoubleIndexDictionary<T1, T2, TValue>
    {
        /// <summary>Wartość według pierwszego klucza (brak - wartość domyślna).</summary>
        public TValue this[T1 key1]
        {
            get { return GetByIndex1(key1); }
        }
    }

    public partial class SqlInBuilder
    {
        /// <summary>Lista "in (...)" wartości tablicy (jak <see cref="Make"/>); pusta tablica - "".</summary>
        public static string FromArray(IEnumerable<object> values)
        {
            var builder = new SqlInBuilder();
            foreach (var value in values)
                builder.Add(value);
            return builder.Make();
        }
    }
}
