// Stand-in for CSLA .NET 3.8: Csla.Serialization.Mobile (MobileFormatter, SerializationInfo, IMobileObject).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace Csla.Serialization.Mobile
{
    /// <summary>An object that writes its own state and children into SerializationInfo.</summary>
    public partial interface IMobileObject
    {
        void GetState(SerializationInfo info);
        void GetChildren(SerializationInfo info, MobileFormatter formatter);
        void SetState(SerializationInfo info);
        void SetChildren(SerializationInfo info, MobileFormatter formatter);
    }

    /// <summary>State of one object in a mobile graph: values, and references to child objects.</summary>
    [Serializable]
    public partial class SerializationInfo
    {
        [Serializable]
        public partial class FieldData
        {
            public object Value { get; set; }
            public bool IsDirty { get; set; }
        }

        [Serializable]
        public partial class ChildData
        {
            public int ReferenceId { get; set; }
        }

        private readonly Dictionary<string, FieldData> _values = new Dictionary<string, FieldData>();
        private readonly Dictionary<string, ChildData> _children = new Dictionary<string, ChildData>();

        public SerializationInfo(int referenceId)
        {
            ReferenceId = referenceId;
        }

        public int ReferenceId { get; private set; }
        public string TypeName { get; set; }

        public Dictionary<string, FieldData> Values { get { return _values; } }
        public Dictionary<string, ChildData> Children { get { return _children; } }

        public void AddValue(string name, object value)
        {
            AddValue(name, value, false);
        }

        public void AddValue(string name, object value, bool isDirty)
        {
            _values[name] = new FieldData { Value = value, IsDirty = isDirty };
        }

        public T GetValue<T>(string name)
        {
            FieldData data;
            if (!_values.TryGetValue(name, out data) || data.Value == null)
                return default(T);
            return (T)data.Value;
        }

        public void AddChild(string name, int referenceId)
        {
            _children[name] = new ChildData { ReferenceId = referenceId };
        }
    }

    /// <summary>
    /// Serializes a graph of IMobileObject instances through their own GetState/GetChildren, and
    /// rebuilds it through SetState/SetChildren. Other [Serializable] values travel whole.
    /// </summary>
    public sealed partial class MobileFormatter
    {
        private const string WholeValue = "_mobileFormatterValue";
        private readonly List<SerializationInfo> _infos = new List<SerializationInfo>();
        private readonly Dictionary<object, SerializationInfo> _byObject = new Dictionary<object, SerializationInfo>(new ReferenceComparer());
        private readonly Dictionary<int, object> _objects = new Dictionary<int, object>();

        public static byte[] Serialize(object obj)
        {
            var formatter = new MobileFormatter();
            formatter.SerializeObject(obj);
            using (var buffer = new MemoryStream())
            {
                new BinaryFormatter().Serialize(buffer, formatter._infos);
                return buffer.ToArray();
            }
        }

        public static object Deserialize(byte[] data)
        {
            if (data == null)
                return null;
            List<SerializationInfo> infos;
            using (var buffer = new MemoryStream(data))
                infos = (List<SerializationInfo>)new BinaryFormatter().Deserialize(buffer);
            var formatter = new MobileFormatter();
            return formatter.DeserializeGraph(infos);
        }

        /// <summary>Adds obj (once) to the graph being written and returns its SerializationInfo.</summary>
        public SerializationInfo SerializeObject(object obj)
        {
            if (obj == null)
                return null;
            SerializationInfo info;
            if (_byObject.TryGetValue(obj, out info))
                return info;
            info = new SerializationInfo(_infos.Count + 1) { TypeName = obj.GetType().AssemblyQualifiedName };
            _infos.Add(info);
            _byObject[obj] = info;
            var mobile = obj as IMobileObject;
            if (mobile != null)
            {
                mobile.GetState(info);
                mobile.GetChildren(info, this);
            }
            else
                info.AddValue(WholeValue, obj);
            return info;
        }

        /// <summary>The object rebuilt for a reference id while reading a graph.</summary>
        public object GetObject(int referenceId)
        {
            object obj;
            _objects.TryGetValue(referenceId, out obj);
            return obj;
        }

        private object DeserializeGraph(List<SerializationInfo> infos)
        {
            foreach (var info in infos)
            {
                SerializationInfo.FieldData whole;
                if (info.Values.TryGetValue(WholeValue, out whole))
                    _objects[info.ReferenceId] = whole.Value;
                else
                    _objects[info.ReferenceId] = Activator.CreateInstance(Type.GetType(info.TypeName, true), true);
            }
            foreach (var info in infos)
            {
                var mobile = _objects[info.ReferenceId] as IMobileObject;
                if (mobile != null)
                    mobile.SetState(info);
            }
            foreach (var info in infos)
            {
                var mobile = _objects[info.ReferenceId] as IMobileObject;
                if (mobile != null)
                    mobile.SetChildren(info, this);
            }
            return infos.Count == 0 ? null : _objects[infos[0].ReferenceId];
        }

        private sealed partial class ReferenceComparer : IEqualityComparer<object>
        {
            bool IEqualityComparer<object>.Equals(object x, object y) { return ReferenceEquals(x, y); }
            int IEqualityComparer<object>.GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }
    }
}

namespace Csla.Core
{
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>Deep copy of a [Serializable] object graph (used by Clone and the data portal).</summary>
    internal static partial class ObjectCloner
    {
        internal static object Clone(object obj)
        {
            using (var buffer = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(buffer, obj);
                buffer.Position = 0;
                return formatter.Deserialize(buffer);
            }
        }
    }
}
