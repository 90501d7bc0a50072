using System;
using System.Linq;

namespace SELTENIX.Core.Interfaces
{
    public static partial class ReflectionExtensions
    {
        /// <summary>Atrybut typu <typeparamref name="T"/> nadany typowi (null, gdy go nie ma).</summary>
        public static T GetSingleAttribute<T>(this Type type) where T : Attribute
        {
            return type.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
        }
    }
}

