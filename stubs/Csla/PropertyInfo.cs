// Stand-in for CSLA .NET 3.8: managed property metadata (Csla.PropertyInfo<T>, Csla.Core.IPropertyInfo) and the per-type registry.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Csla.Core
{
    /// <summary>Metadata of a managed property.</summary>
    public partial interface IPropertyInfo
    {
        string Name { get; }
        Type Type { get; }
        object DefaultValue { get; }
    }

    /// <summary>Properties registered per business type (with the ones of its base types).</summary>
    internal static partial class PropertyInfoManager
    {
        private static readonly Dictionary<Type, List<IPropertyInfo>> _registered = new Dictionary<Type, List<IPropertyInfo>>();

        internal static void Register(Type objectType, IPropertyInfo info)
        {
            lock (_registered)
            {
                List<IPropertyInfo> list;
                if (!_registered.TryGetValue(objectType, out list))
                    _registered[objectType] = list = new List<IPropertyInfo>();
                if (!list.Exists(p => p.Name == info.Name))
                    list.Add(info);
            }
        }

        /// <summary>All properties of the type and its bases; runs the static initialisers that register them first.</summary>
        internal static List<IPropertyInfo> GetProperties(Type objectType)
        {
            var result = new List<IPropertyInfo>();
            for (Type t = objectType; t != null && t != typeof(object); t = t.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                lock (_registered)
                {
                    List<IPropertyInfo> list;
                    if (_registered.TryGetValue(t, out list))
                        result.AddRange(list);
                }
            }
            return result;
        }
    }
}

namespace Csla
{
    /// <summary>Metadata of a managed property of type T. A string property defaults to an empty string.</summary>
    [Serializable]
    public partial class PropertyInfo<T> : Csla.Core.IPropertyInfo
    {
        private readonly string _name;
        private readonly T _defaultValue;

        public PropertyInfo(string name)
        {
            _name = name;
            _defaultValue = typeof(T) == typeof(string) ? (T)(object)string.Empty : default(T);
        }

        public string Name { get { return _name; } }

        public Type Type { get { return typeof(T); } }

        public virtual T DefaultValue { get { return _defaultValue; } }

        object Csla.Core.IPropertyInfo.DefaultValue { get { return DefaultValue; } }
    }
}
