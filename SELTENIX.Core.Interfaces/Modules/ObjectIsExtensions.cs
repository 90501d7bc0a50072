using System;

namespace SELTENIX.Core.Interfaces
{
    public static partial class ObjectIsExtensions
    {
        /// <summary>Wykonuje <paramref name="action"/> na obiekcie, gdy jest typu <typeparamref name="T"/>; inaczej nic.</summary>
        public static void ExecIfObjectIs<T>(this object target, Action<T> action) where T : class
        {
            var t = target as T;
            if (t != null) action(t);
        }
    }
}
