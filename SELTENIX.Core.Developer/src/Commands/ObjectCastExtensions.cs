using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Developer.Commands
{
    /// <summary>
    /// Rzutowanie pojedynczego obiektu jako rozszerzenie (opisy atrybutów widoku). Kolekcje
    /// rzutuje dalej Enumerable.Cast (to rozszerzenie stoi bliżej niż using System.Linq).
    /// </summary>
    internal static class ObjectCastExtensions
    {
        public static T Cast<T>(this object value)
        {
            return (T)value;
        }

        public static IEnumerable<T> Cast<T>(this IEnumerable source)
        {
            return Enumerable.Cast<T>(source);
        }
    }
}
