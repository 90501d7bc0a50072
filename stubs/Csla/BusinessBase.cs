// Stand-in for CSLA .NET 3.8: Csla.Core.BusinessBase and Csla.BusinessBase<T> (managed properties, status tracking,
// validation, parent/child links, undo, save through the data portal, mobile state).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Csla.Core.FieldManager;
using Csla.Serialization.Mobile;
using SerializationInfo = Csla.Serialization.Mobile.SerializationInfo;
using Csla.Validation;

namespace Csla.Core
{
    [Serializable]
    public abstract partial class BusinessBase : IEditableBusinessObject, INotifyPropertyChanged, INotifyPropertyChanging,
        IDataErrorInfo, IEditableObject, ICloneable, IMobileObject, IValidationTarget
    {
        private bool _isNew = true;
        private bool _isDeleted;
        private bool _isDirty = true;
        private bool _isChild;
        private FieldDataManager _fieldManager;
        private ValidationRules _validationRules;
        [NonSerialized] private IParent _parent;
        [NonSerialized] private Stack<object[]> _undo;
        [NonSerialized] private bool _bindingEdit;
        [NonSerialized] private PropertyChangedEventHandler _propertyChanged;
        [NonSerialized] private PropertyChangingEventHandler _propertyChanging;
        [NonSerialized] private EventHandler<ChildChangedEventArgs> _childChanged;
        [NonSerialized] private EventHandler _validationComplete;

        protected BusinessBase()
        {
            ValidationRules.InitializeTypeRules(AddBusinessRules);
        }

        #region Managed properties

        /// <summary>Registers a managed property of objectType.</summary>
        protected static PropertyInfo<P> RegisterProperty<P>(Type objectType, PropertyInfo<P> info)
        {
            PropertyInfoManager.Register(objectType, info);
            return info;
        }

        protected FieldDataManager FieldManager
        {
            get { return _fieldManager ?? (_fieldManager = new FieldDataManager(GetType())); }
        }

        protected P GetProperty<P>(PropertyInfo<P> propertyInfo)
        {
            return ReadProperty(propertyInfo);
        }

        protected object GetProperty(IPropertyInfo propertyInfo)
        {
            return ReadProperty(propertyInfo);
        }

        /// <summary>The stored value, or the property's default when none was stored.</summary>
        protected P ReadProperty<P>(PropertyInfo<P> propertyInfo)
        {
            object value;
            if (FieldManager.TryGet(propertyInfo.Name, out value))
                return (P)value;
            return propertyInfo.DefaultValue;
        }

        protected object ReadProperty(IPropertyInfo propertyInfo)
        {
            object value;
            if (FieldManager.TryGet(propertyInfo.Name, out value))
                return value;
            return propertyInfo.DefaultValue;
        }

        /// <summary>Stores a changed value: marks the object dirty, checks the property's rules and raises PropertyChanged.</summary>
        protected void SetProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            P oldValue = ReadProperty(propertyInfo);
            if (oldValue == null)
            {
                if (newValue == null)
                    return;
            }
            else
            {
                if (typeof(P) == typeof(string) && newValue == null)
                    newValue = (P)(object)string.Empty;
                if (oldValue.Equals(newValue))
                    return;
            }
            OnPropertyChanging(propertyInfo.Name);
            Store(propertyInfo.Name, oldValue, newValue, true);
            PropertyHasChanged(propertyInfo.Name);
        }

        protected void SetProperty(IPropertyInfo propertyInfo, object newValue)
        {
            newValue = Coerce(propertyInfo, newValue);
            object oldValue = ReadProperty(propertyInfo);
            if (Equals(oldValue, newValue))
                return;
            OnPropertyChanging(propertyInfo.Name);
            Store(propertyInfo.Name, oldValue, newValue, true);
            PropertyHasChanged(propertyInfo.Name);
        }

        /// <summary>Stores a value with no rules, events or dirty marking.</summary>
        protected void LoadProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            Store(propertyInfo.Name, ReadProperty(propertyInfo), newValue, false);
        }

        protected void LoadProperty(IPropertyInfo propertyInfo, object newValue)
        {
            Store(propertyInfo.Name, ReadProperty(propertyInfo), Coerce(propertyInfo, newValue), false);
        }

        internal static object Coerce(IPropertyInfo propertyInfo, object value)
        {
            if (value == null || propertyInfo.Type.IsInstanceOfType(value))
                return value;
            Type target = Nullable.GetUnderlyingType(propertyInfo.Type) ?? propertyInfo.Type;
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            return Convert.ChangeType(value, target);
        }

        private void Store(string name, object oldValue, object newValue, bool markDirty)
        {
            if (!ReferenceEquals(oldValue, newValue))
            {
                Unhook(oldValue);
                Hook(newValue);
            }
            FieldManager.Set(name, newValue, markDirty);
        }

        #endregion

        #region Children

        private void Hook(object child)
        {
            var bo = child as IEditableBusinessObject;
            if (bo != null)
                bo.SetParent(this);
            var list = child as IEditableCollection;
            if (list != null)
                list.SetParent(this);
            var inpc = child as BusinessBase;
            if (inpc != null)
            {
                inpc.PropertyChanged += Child_PropertyChanged;
                inpc.ChildChanged += Child_ChildChanged;
            }
            var notifier = child as IChildChangedNotifier;
            if (notifier != null)
                notifier.ChildChanged += Child_ChildChanged;
        }

        private void Unhook(object child)
        {
            var inpc = child as BusinessBase;
            if (inpc != null)
            {
                inpc.PropertyChanged -= Child_PropertyChanged;
                inpc.ChildChanged -= Child_ChildChanged;
            }
            var notifier = child as IChildChangedNotifier;
            if (notifier != null)
                notifier.ChildChanged -= Child_ChildChanged;
        }

        private void Child_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnChildChanged(new ChildChangedEventArgs(sender, e, null));
        }

        private void Child_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            OnChildChanged(e);
        }

        /// <summary>A copy made in a process that never built an object of its type sets the type's rules up.</summary>
        [OnDeserialized]
        private void OnDeserializedHandler(StreamingContext context)
        {
            ValidationRules.InitializeTypeRules(AddBusinessRules);
            foreach (var child in FieldManager.GetChildren())
                Hook(child);
        }

        protected virtual void OnChildChanged(ChildChangedEventArgs e)
        {
            var handler = _childChanged;
            if (handler != null)
                handler(this, e);
        }

        public event EventHandler<ChildChangedEventArgs> ChildChanged
        {
            add { _childChanged = (EventHandler<ChildChangedEventArgs>)Delegate.Combine(_childChanged, value); }
            remove { _childChanged = (EventHandler<ChildChangedEventArgs>)Delegate.Remove(_childChanged, value); }
        }

        /// <summary>The object (or collection) holding this child, or null.</summary>
        protected IParent Parent { get { return _parent; } }

        IParent IParent.Parent { get { return _parent; } }

        void IEditableBusinessObject.SetParent(IParent parent)
        {
            _parent = parent;
        }

        void IEditableBusinessObject.DeleteChild()
        {
            if (!IsChild)
                throw new NotSupportedException("DeleteChild is only for child objects");
            MarkDeleted();
        }

        #endregion

        #region Status

        public virtual bool IsNew { get { return _isNew; } }
        public virtual bool IsDeleted { get { return _isDeleted; } }
        public bool IsChild { get { return _isChild; } }
        public virtual bool IsSelfDirty { get { return _isDirty; } }
        public virtual bool IsDirty { get { return IsSelfDirty || Children.Any(c => c.IsDirty); } }
        public virtual bool IsSelfValid { get { return ValidationRules.IsValid; } }
        public virtual bool IsValid { get { return IsSelfValid && Children.All(c => c.IsValid); } }
        public virtual bool IsBusy { get { return ValidationRules.IsValidating || Children.Any(c => c.IsBusy); } }

        private IEnumerable<ITrackStatus> Children
        {
            get { return FieldManager.GetChildren().OfType<ITrackStatus>(); }
        }

        protected void MarkNew()
        {
            _isNew = true;
            _isDeleted = false;
            MarkDirty();
        }

        protected void MarkOld()
        {
            _isNew = false;
            MarkClean();
        }

        private void MarkDeleted()
        {
            _isDeleted = true;
            MarkDirty();
        }

        protected void MarkDirty()
        {
            MarkDirty(false);
        }

        protected void MarkDirty(bool suppressEvent)
        {
            _isDirty = true;
            if (!suppressEvent)
                OnUnknownPropertyChanged();
        }

        protected void MarkClean()
        {
            _isDirty = false;
            FieldManager.MarkClean();
            OnUnknownPropertyChanged();
        }

        protected void MarkAsChild()
        {
            _isChild = true;
        }

        internal void MarkNewInternal() { MarkNew(); }
        internal void MarkOldInternal() { MarkOld(); }
        internal void MarkAsChildInternal() { MarkAsChild(); }

        /// <summary>Marks a root object for deletion; the next save deletes it.</summary>
        public virtual void Delete()
        {
            if (IsChild)
                throw new NotSupportedException("Can not directly mark a child object for deletion - use its parent collection");
            MarkDeleted();
        }

        #endregion

        #region Validation

        protected ValidationRules ValidationRules
        {
            get { return _validationRules ?? (_validationRules = new ValidationRules(this)); }
        }

        /// <summary>Adds the type's rules; called once per type.</summary>
        protected virtual void AddBusinessRules() { }

        public virtual BrokenRulesCollection BrokenRulesCollection
        {
            get { return ValidationRules.GetBrokenRules(); }
        }

        public event EventHandler ValidationComplete
        {
            add { _validationComplete = (EventHandler)Delegate.Combine(_validationComplete, value); }
            remove { _validationComplete = (EventHandler)Delegate.Remove(_validationComplete, value); }
        }

        void IValidationTarget.AsyncRuleCompleted(string propertyName, bool allDone)
        {
            OnPropertyChanged(propertyName);
            if (allDone)
            {
                var handler = _validationComplete;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        string IDataErrorInfo.Error
        {
            get { return IsSelfValid ? string.Empty : BrokenRulesCollection.ToString(RuleSeverity.Error); }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                var rule = BrokenRulesCollection.GetFirstMessage(columnName);
                return rule == null ? string.Empty : rule.Description;
            }
        }

        #endregion

        #region Notification

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(_propertyChanged, value); }
            remove { _propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(_propertyChanged, value); }
        }

        public event PropertyChangingEventHandler PropertyChanging
        {
            add { _propertyChanging = (PropertyChangingEventHandler)Delegate.Combine(_propertyChanging, value); }
            remove { _propertyChanging = (PropertyChangingEventHandler)Delegate.Remove(_propertyChanging, value); }
        }

        /// <summary>A property changed: the object becomes dirty and the property's rules run.</summary>
        protected virtual void PropertyHasChanged(string propertyName)
        {
            MarkDirty(true);
            ValidationRules.CheckRules(propertyName);
            OnPropertyChanged(propertyName);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = _propertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private void OnPropertyChanging(string propertyName)
        {
            var handler = _propertyChanging;
            if (handler != null)
                handler(this, new PropertyChangingEventArgs(propertyName));
        }

        protected virtual void OnUnknownPropertyChanged()
        {
            OnPropertyChanged(string.Empty);
        }

        #endregion

        #region Undo

        internal int EditLevel { get { return _undo == null ? 0 : _undo.Count; } }

        /// <summary>Takes a snapshot of the managed values and status, and of the children.</summary>
        public void BeginEdit()
        {
            if (_undo == null)
                _undo = new Stack<object[]>();
            _undo.Push(new object[] { FieldManager.Snapshot(), _isNew, _isDeleted, _isDirty });
            foreach (var child in FieldManager.GetChildren())
                EditChild(child, c => c.BeginEdit(), l => l.BeginEdit());
        }

        /// <summary>Goes back to the last snapshot.</summary>
        public void CancelEdit()
        {
            if (EditLevel == 0)
                return;
            object[] state = _undo.Pop();
            foreach (var child in FieldManager.GetChildren())
                Unhook(child);
            FieldManager.Restore((Dictionary<string, object[]>)state[0]);
            _isNew = (bool)state[1];
            _isDeleted = (bool)state[2];
            _isDirty = (bool)state[3];
            foreach (var child in FieldManager.GetChildren())
            {
                Hook(child);
                EditChild(child, c => c.CancelEdit(), l => l.CancelEdit());
            }
            OnUnknownPropertyChanged();
        }

        /// <summary>Keeps the changes made since the last snapshot.</summary>
        public void ApplyEdit()
        {
            if (EditLevel > 0)
                _undo.Pop();
            foreach (var child in FieldManager.GetChildren())
                EditChild(child, c => c.ApplyEdit(), l => l.ApplyEdit());
        }

        private static void EditChild(object child, Action<IEditableBusinessObject> bo, Action<IUndoableList> list)
        {
            var c = child as IEditableBusinessObject;
            if (c != null)
                bo(c);
            var l = child as IUndoableList;
            if (l != null)
                list(l);
        }

        void IEditableObject.BeginEdit()
        {
            if (_bindingEdit)
                return;
            _bindingEdit = true;
            BeginEdit();
        }

        void IEditableObject.CancelEdit()
        {
            if (!_bindingEdit)
                return;
            _bindingEdit = false;
            CancelEdit();
        }

        void IEditableObject.EndEdit()
        {
            if (!_bindingEdit)
                return;
            _bindingEdit = false;
            ApplyEdit();
        }

        #endregion

        #region Data portal methods

        /// <summary>Default create: checks all rules.</summary>
        [RunLocal]
        protected virtual void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        protected virtual void DataPortal_Fetch(object criteria)
        {
            throw new NotSupportedException("DataPortal_Fetch is not implemented");
        }

        protected virtual void DataPortal_Insert()
        {
            throw new NotSupportedException("DataPortal_Insert is not implemented");
        }

        protected virtual void DataPortal_Update()
        {
            throw new NotSupportedException("DataPortal_Update is not implemented");
        }

        protected virtual void DataPortal_DeleteSelf()
        {
            throw new NotSupportedException("DataPortal_DeleteSelf is not implemented");
        }

        protected virtual void DataPortal_Delete(object criteria)
        {
            throw new NotSupportedException("DataPortal_Delete is not implemented");
        }

        /// <summary>Default child create: checks all rules.</summary>
        protected virtual void Child_Create()
        {
            ValidationRules.CheckRules();
        }

        #endregion

        #region Identity, cloning, mobile state

        protected virtual object GetIdValue()
        {
            return null;
        }

        public override string ToString()
        {
            object id = GetIdValue();
            return id == null ? base.ToString() : id.ToString();
        }

        object ICloneable.Clone()
        {
            return ObjectCloner.Clone(this);
        }

        void IMobileObject.GetState(SerializationInfo info)
        {
            info.AddValue("@isNew", _isNew);
            info.AddValue("@isDeleted", _isDeleted);
            info.AddValue("@isDirty", _isDirty);
            info.AddValue("@isChild", _isChild);
            info.AddValue("@brokenRules", BrokenRulesCollection.ToArray());
            foreach (var field in FieldManager.Values)
                if (!FieldDataManager.IsChild(field.Value))
                    info.AddValue("@field." + field.Key, field.Value, FieldManager.IsFieldDirty(field.Key));
            OnGetState(info, StateMode.Serialization);
        }

        void IMobileObject.GetChildren(SerializationInfo info, MobileFormatter formatter)
        {
            foreach (var field in FieldManager.Values)
                if (FieldDataManager.IsChild(field.Value))
                    info.AddChild("@field." + field.Key, formatter.SerializeObject(field.Value).ReferenceId);
            OnGetChildren(info, formatter);
        }

        void IMobileObject.SetState(SerializationInfo info)
        {
            _isNew = info.GetValue<bool>("@isNew");
            _isDeleted = info.GetValue<bool>("@isDeleted");
            _isDirty = info.GetValue<bool>("@isDirty");
            _isChild = info.GetValue<bool>("@isChild");
            _validationRules = new ValidationRules(this, info.GetValue<BrokenRule[]>("@brokenRules"));
            foreach (var value in info.Values.Where(v => v.Key.StartsWith("@field.")))
                FieldManager.Set(value.Key.Substring(7), value.Value.Value, value.Value.IsDirty);
            OnSetState(info, StateMode.Serialization);
        }

        void IMobileObject.SetChildren(SerializationInfo info, MobileFormatter formatter)
        {
            foreach (var child in info.Children.Where(c => c.Key.StartsWith("@field.")))
            {
                object value = formatter.GetObject(child.Value.ReferenceId);
                FieldManager.Set(child.Key.Substring(7), value, false);
                Hook(value);
            }
            OnSetChildren(info, formatter);
        }

        protected virtual void OnGetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnSetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnGetChildren(SerializationInfo info, MobileFormatter formatter) { }
        protected virtual void OnSetChildren(SerializationInfo info, MobileFormatter formatter) { }

        #endregion
    }

    /// <summary>Collections whose children report changes (BusinessListBase).</summary>
    internal partial interface IChildChangedNotifier
    {
        event EventHandler<ChildChangedEventArgs> ChildChanged;
    }

    /// <summary>Collections that take part in their parent's undo.</summary>
    internal partial interface IUndoableList
    {
        void BeginEdit();
        void CancelEdit();
        void ApplyEdit();
    }
}

namespace Csla
{
    /// <summary>An editable root or child business object of type T.</summary>
    [Serializable]
    public abstract partial class BusinessBase<T> : Core.BusinessBase, Core.ISavable where T : BusinessBase<T>
    {
        [NonSerialized] private EventHandler<Core.SavedEventArgs> _saved;

        /// <summary>Registers a managed property of T.</summary>
        protected static PropertyInfo<P> RegisterProperty<P>(PropertyInfo<P> info)
        {
            return RegisterProperty<P>(typeof(T), info);
        }

        /// <summary>Saves a root object through the data portal (insert, update or delete, as its state asks) and returns the saved copy.</summary>
        public virtual T Save()
        {
            if (IsChild)
                throw new NotSupportedException("Can not directly save a child object");
            if (EditLevel > 0)
                throw new Validation.ValidationException("Object is still being edited and can not be saved");
            if (!IsValid && !IsDeleted)
                throw new Validation.ValidationException("Object is not valid and can not be saved");
            if (IsBusy)
                throw new InvalidOperationException("Object is busy and can not be saved");
            T result = IsDirty ? DataPortal.Update<T>((T)this) : (T)this;
            OnSaved(result, null, null);
            return result;
        }

        object Core.ISavable.Save()
        {
            return Save();
        }

        public void BeginSave()
        {
            BeginSave(null, null);
        }

        public void BeginSave(EventHandler<Core.SavedEventArgs> handler)
        {
            BeginSave(handler, null);
        }

        /// <summary>Saves asynchronously; the handler gets the saved copy or the error.</summary>
        public virtual void BeginSave(EventHandler<Core.SavedEventArgs> handler, object userState)
        {
            Exception error = null;
            if (IsChild)
                error = new NotSupportedException("Can not directly save a child object");
            else if (!IsValid && !IsDeleted)
                error = new Validation.ValidationException("Object is not valid and can not be saved");
            if (error != null || !IsDirty)
            {
                T same = error == null ? (T)this : null;
                OnSaved(same, error, userState);
                if (handler != null)
                    handler(this, new Core.SavedEventArgs(same, error, userState));
                return;
            }
            DataPortal.BeginUpdate<T>((T)this, (o, e) =>
            {
                OnSaved(e.Object, e.Error, e.UserState);
                if (handler != null)
                    handler(e.Object, new Core.SavedEventArgs(e.Object, e.Error, e.UserState));
            }, userState);
        }

        public event EventHandler<Core.SavedEventArgs> Saved
        {
            add { _saved = (EventHandler<Core.SavedEventArgs>)Delegate.Combine(_saved, value); }
            remove { _saved = (EventHandler<Core.SavedEventArgs>)Delegate.Remove(_saved, value); }
        }

        protected void OnSaved(T newObject, Exception e, object userState)
        {
            var handler = _saved;
            if (handler != null)
                handler(this, new Core.SavedEventArgs(newObject, e, userState));
        }

        /// <summary>A deep copy of the object.</summary>
        public virtual T Clone()
        {
            return (T)Core.ObjectCloner.Clone(this);
        }
    }
}
