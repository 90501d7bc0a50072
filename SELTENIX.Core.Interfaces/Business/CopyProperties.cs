using System;
using System.Reflection;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Copying property values between business objects of one type.
    /// </summary>
    public static partial class CopyPropertiesExtenders
    {
        /// <summary>
        /// Sets on target, through its setters (so rules run and the object turns dirty), the value of
        /// every public read-write property of source that the filter accepts.
        /// </summary>
        public static void CopyPropertiesFromByFunc<T>(this T target, T source, Func<PropertyInfo, bool> filter) where T : Csla.Core.BusinessBase
        {
            foreach (var p in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || p.GetSetMethod() == null || !filter(p))
                    continue;
                p.SetValue(target, p.GetValue(source, null), null);
            }
        }
    }
}
