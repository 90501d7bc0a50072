using System;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Extenders
    {
        /// <summary>Warunek na obiekcie jako typie T; false, gdy obiekt nie jest typu T.</summary>
        public static bool EvalAs<T>(this object o, Func<T, bool> func)
        {
            return o is T && func((T)o);
        }
    }
}
