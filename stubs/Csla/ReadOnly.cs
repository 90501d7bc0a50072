// Stand-in for CSLA .NET 3.8: Csla.ReadOnlyBase<T>, Csla.ReadOnlyListBase<T,C> and Csla.CommandBase.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Csla.Core;
using Csla.Core.FieldManager;
using Csla.Serialization.Mobile;

namespace Csla
{
    /// <summary>A read-only business object with managed properties.</summary>
    [Serializable]
    public abstract partial class ReadOnlyBase<T> : IBusinessObject, IMobileObject where T : ReadOnlyBase<T>
    {
        private FieldDataManager _fieldManager;

        protected static PropertyInfo<P> RegisterProperty<P>(Type objectType, PropertyInfo<P> info)
        {
            PropertyInfoManager.Register(objectType, info);
            return info;
        }

        protected FieldDataManager FieldManager
        {
            get { return _fieldManager ?? (_fieldManager = new FieldDataManager(GetType())); }
        }

        protected P GetProperty<P>(PropertyInfo<P> propertyInfo) { return ReadProperty(propertyInfo); }

        protected P ReadProperty<P>(PropertyInfo<P> propertyInfo)
        {
            object value;
            return FieldManager.TryGet(propertyInfo.Name, out value) ? (P)value : propertyInfo.DefaultValue;
        }

        protected void LoadProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            FieldManager.Set(propertyInfo.Name, newValue, false);
        }

        protected virtual object GetIdValue() { return null; }

        public override string ToString()
        {
            object id = GetIdValue();
            return id == null ? base.ToString() : id.ToString();
        }

        protected virtual void DataPortal_Fetch(object criteria)
        {
            throw new NotSupportedException("DataPortal_Fetch is not implemented");
        }

        void IMobileObject.GetState(SerializationInfo info)
        {
            foreach (var field in FieldManager.Values)
                info.AddValue("@field." + field.Key, field.Value);
            OnGetState(info, StateMode.Serialization);
        }

        void IMobileObject.SetState(SerializationInfo info)
        {
            foreach (var value in info.Values.Where(v => v.Key.StartsWith("@field.")))
                FieldManager.Set(value.Key.Substring(7), value.Value.Value, false);
            OnSetState(info, StateMode.Serialization);
        }

        void IMobileObject.GetChildren(SerializationInfo info, MobileFormatter formatter) { OnGetChildren(info, formatter); }
        void IMobileObject.SetChildren(SerializationInfo info, MobileFormatter formatter) { OnSetChildren(info, formatter); }

        protected virtual void OnGetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnSetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnGetChildren(SerializationInfo info, MobileFormatter formatter) { }
        protected virtual void OnSetChildren(SerializationInfo info, MobileFormatter formatter) { }
    }

    /// <summary>A read-only list: items can be added or removed only while IsReadOnly is false.</summary>
    [Serializable]
    public abstract partial class ReadOnlyListBase<T, C> : BindingList<C>, IBusinessObject, IMobileObject
        where T : ReadOnlyListBase<T, C>
    {
        protected ReadOnlyListBase()
        {
            IsReadOnly = true;
            AllowNew = false;
            AllowEdit = false;
            AllowRemove = false;
        }

        public bool IsReadOnly { get; protected set; }

        /// <summary>Adds each item of the range.</summary>
        public void AddRange(IEnumerable<C> range)
        {
            foreach (C item in range)
                Add(item);
        }

        protected override void InsertItem(int index, C item)
        {
            if (IsReadOnly)
                throw new NotSupportedException("Insert is invalid for a read-only list");
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            if (IsReadOnly)
                throw new NotSupportedException("Remove is invalid for a read-only list");
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, C item)
        {
            if (IsReadOnly)
                throw new NotSupportedException("Change is invalid for a read-only list");
            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            if (IsReadOnly)
                throw new NotSupportedException("Clear is invalid for a read-only list");
            base.ClearItems();
        }

        protected virtual void DataPortal_Fetch(object criteria)
        {
            throw new NotSupportedException("DataPortal_Fetch is not implemented");
        }

        void IMobileObject.GetState(SerializationInfo info)
        {
            info.AddValue("@count", Count);
            OnGetState(info, StateMode.Serialization);
        }

        void IMobileObject.GetChildren(SerializationInfo info, MobileFormatter formatter)
        {
            for (int i = 0; i < Count; i++)
                info.AddChild("@item" + i, formatter.SerializeObject(this[i]).ReferenceId);
            OnGetChildren(info, formatter);
        }

        void IMobileObject.SetState(SerializationInfo info) { OnSetState(info, StateMode.Serialization); }

        void IMobileObject.SetChildren(SerializationInfo info, MobileFormatter formatter)
        {
            bool readOnly = IsReadOnly;
            IsReadOnly = false;
            int count = info.GetValue<int>("@count");
            for (int i = 0; i < count; i++)
                Add((C)formatter.GetObject(info.Children["@item" + i].ReferenceId));
            IsReadOnly = readOnly;
            OnSetChildren(info, formatter);
        }

        protected virtual void OnGetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnSetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnGetChildren(SerializationInfo info, MobileFormatter formatter) { }
        protected virtual void OnSetChildren(SerializationInfo info, MobileFormatter formatter) { }
    }

    /// <summary>A command run on the server side of the data portal by DataPortal_Execute.</summary>
    [Serializable]
    public abstract partial class CommandBase : IBusinessObject, IMobileObject
    {
        private FieldDataManager _fieldManager;

        protected static PropertyInfo<P> RegisterProperty<P>(Type objectType, PropertyInfo<P> info)
        {
            PropertyInfoManager.Register(objectType, info);
            return info;
        }

        private FieldDataManager FieldManager
        {
            get { return _fieldManager ?? (_fieldManager = new FieldDataManager(GetType())); }
        }

        protected P ReadProperty<P>(PropertyInfo<P> propertyInfo)
        {
            object value;
            return FieldManager.TryGet(propertyInfo.Name, out value) ? (P)value : propertyInfo.DefaultValue;
        }

        protected void LoadProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            FieldManager.Set(propertyInfo.Name, newValue, false);
        }

        protected virtual void DataPortal_Execute()
        {
            throw new NotSupportedException("DataPortal_Execute is not implemented");
        }

        void IMobileObject.GetState(SerializationInfo info)
        {
            foreach (var field in FieldManager.Values)
                if (!(field.Value is IMobileObject))
                    info.AddValue("@field." + field.Key, field.Value);
            OnGetState(info, StateMode.Serialization);
        }

        void IMobileObject.GetChildren(SerializationInfo info, MobileFormatter formatter)
        {
            foreach (var field in FieldManager.Values)
                if (field.Value is IMobileObject)
                    info.AddChild("@field." + field.Key, formatter.SerializeObject(field.Value).ReferenceId);
            OnGetChildren(info, formatter);
        }

        void IMobileObject.SetState(SerializationInfo info)
        {
            foreach (var value in info.Values.Where(v => v.Key.StartsWith("@field.")))
                FieldManager.Set(value.Key.Substring(7), value.Value.Value, false);
            OnSetState(info, StateMode.Serialization);
        }

        void IMobileObject.SetChildren(SerializationInfo info, MobileFormatter formatter)
        {
            foreach (var child in info.Children.Where(c => c.Key.StartsWith("@field.")))
                FieldManager.Set(child.Key.Substring(7), formatter.GetObject(child.Value.ReferenceId), false);
            OnSetChildren(info, formatter);
        }

        protected virtual void OnGetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnSetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnGetChildren(SerializationInfo info, MobileFormatter formatter) { }
        protected virtual void OnSetChildren(SerializationInfo info, MobileFormatter formatter) { }
    }
}
