using System;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Extenders
    {
        /// <summary>Wartość wyliczona z obiektu jako typu T; null, gdy obiekt nie jest typu T.</summary>
        public static object EvalAs<T>(this object o, Func<T, object> func)
        {
            return o is T ? func((T)o) : null;
        }
    }
}
