// Stands in for CSLA .NET 3.8 (as the product's business layer uses it): loading a property value
// of a business object from outside it.
using System.Reflection;

namespace Csla
{
    public partial class PropertyInfo<T>
    {
        /// <summary>
        /// Wczytuje wartość właściwości obiektu biznesowego bez sprawdzania reguł i bez oznaczania
        /// obiektu jako zmienionego (jego LoadProperty).
        /// </summary>
        public void Load(object target, T value)
        {
            MethodInfo load = target.GetType().GetMethod("LoadProperty", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(Core.IPropertyInfo), typeof(object) }, null);
            load.Invoke(target, new object[] { this, value });
        }
    }
}
