// Stand-in for CSLA .NET 3.8: Csla.Core.FieldManager.FieldDataManager (storage of managed property values).
using System;
using System.Collections.Generic;
using System.Linq;
using Csla.Core;

namespace Csla.Core.FieldManager
{
    /// <summary>Values of an object's managed properties, each with its own dirty flag.</summary>
    [Serializable]
    public partial class FieldDataManager
    {
        [Serializable]
        internal sealed partial class FieldData
        {
            internal object Value;
            internal bool IsDirty;
        }

        private readonly Type _objectType;
        private readonly Dictionary<string, FieldData> _fields = new Dictionary<string, FieldData>();
        [NonSerialized] private List<IPropertyInfo> _properties;

        internal FieldDataManager(Type objectType)
        {
            _objectType = objectType;
        }

        internal List<IPropertyInfo> Properties
        {
            get { return _properties ?? (_properties = PropertyInfoManager.GetProperties(_objectType)); }
        }

        /// <summary>True once a value was stored for the property.</summary>
        public bool FieldExists(IPropertyInfo propertyInfo)
        {
            return _fields.ContainsKey(propertyInfo.Name);
        }

        /// <summary>The child objects and collections held in managed properties.</summary>
        public List<object> GetChildren()
        {
            return _fields.Values.Select(f => f.Value).Where(IsChild).ToList();
        }

        internal static bool IsChild(object value)
        {
            return value is IEditableBusinessObject || value is IEditableCollection;
        }

        internal bool TryGet(string name, out object value)
        {
            FieldData data;
            bool found = _fields.TryGetValue(name, out data);
            value = found ? data.Value : null;
            return found;
        }

        internal void Set(string name, object value, bool markDirty)
        {
            FieldData data;
            if (!_fields.TryGetValue(name, out data))
                _fields[name] = data = new FieldData();
            data.Value = value;
            if (markDirty)
                data.IsDirty = true;
        }

        internal bool IsFieldDirty(string name)
        {
            FieldData data;
            return _fields.TryGetValue(name, out data) && data.IsDirty;
        }

        internal bool IsSelfDirty
        {
            get { return _fields.Values.Any(f => f.IsDirty); }
        }

        internal void MarkClean()
        {
            foreach (var f in _fields.Values)
                f.IsDirty = false;
        }

        internal IEnumerable<KeyValuePair<string, object>> Values
        {
            get { return _fields.Select(f => new KeyValuePair<string, object>(f.Key, f.Value.Value)); }
        }

        internal Dictionary<string, object[]> Snapshot()
        {
            return _fields.ToDictionary(f => f.Key, f => new object[] { f.Value.Value, f.Value.IsDirty });
        }

        internal void Restore(Dictionary<string, object[]> snapshot)
        {
            _fields.Clear();
            foreach (var f in snapshot)
                _fields[f.Key] = new FieldData { Value = f.Value[0], IsDirty = (bool)f.Value[1] };
        }
    }
}
