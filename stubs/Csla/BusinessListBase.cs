// Stand-in for CSLA .NET 3.8: Csla.BusinessListBase<T,C> (editable list of child objects with a deleted list).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Csla.Core;
using Csla.Serialization.Mobile;
using SerializationInfo = Csla.Serialization.Mobile.SerializationInfo;

namespace Csla
{
    [Serializable]
    public abstract partial class BusinessListBase<T, C> : BindingList<C>, IEditableCollection, ISavable, ICloneable, IMobileObject,
        IChildChangedNotifier, IUndoableList
        where T : BusinessListBase<T, C>
        where C : IEditableBusinessObject
    {
        private List<C> _deletedList;
        private bool _isChild;
        [NonSerialized] private IParent _parent;
        [NonSerialized] private EventHandler<ChildChangedEventArgs> _childChanged;
        [NonSerialized] private EventHandler<SavedEventArgs> _saved;

        protected BusinessListBase()
        {
            AllowNew = true;
        }

        #region Items

        /// <summary>Removed children that still exist in the database until the next save.</summary>
        protected List<C> DeletedList
        {
            get { return _deletedList ?? (_deletedList = new List<C>()); }
        }

        /// <summary>Adds each item of the range.</summary>
        public void AddRange(IEnumerable<C> range)
        {
            foreach (C item in range)
                Add(item);
        }

        /// <summary>Only child objects may be added; the list becomes their parent.</summary>
        protected override void InsertItem(int index, C item)
        {
            if (!item.IsChild)
                throw new InvalidOperationException("Only child objects may be added to a BusinessListBase");
            item.SetParent(this);
            Hook(item);
            base.InsertItem(index, item);
        }

        /// <summary>A removed child is marked deleted and kept in DeletedList.</summary>
        protected override void RemoveItem(int index)
        {
            C child = this[index];
            Unhook(child);
            base.RemoveItem(index);
            child.DeleteChild();
            if (!DeletedList.Contains(child))
                DeletedList.Add(child);
        }

        protected override void SetItem(int index, C item)
        {
            C old = this[index];
            Unhook(old);
            old.DeleteChild();
            if (!DeletedList.Contains(old))
                DeletedList.Add(old);
            item.SetParent(this);
            Hook(item);
            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(0);
            base.ClearItems();
        }

        private void Hook(C item)
        {
            var bo = item as BusinessBase;
            if (bo != null)
            {
                bo.PropertyChanged += Child_PropertyChanged;
                bo.ChildChanged += Child_ChildChanged;
            }
        }

        private void Unhook(C item)
        {
            var bo = item as BusinessBase;
            if (bo != null)
            {
                bo.PropertyChanged -= Child_PropertyChanged;
                bo.ChildChanged -= Child_ChildChanged;
            }
        }

        private void Child_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnChildChanged(new ChildChangedEventArgs(sender, e, null));
        }

        private void Child_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            OnChildChanged(e);
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            if (RaiseListChangedEvents && e.ListChangedType != ListChangedType.ItemChanged)
                OnChildChanged(new ChildChangedEventArgs(this, null, e));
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

        [OnDeserialized]
        private void OnDeserializedHandler(StreamingContext context)
        {
            foreach (C item in this)
            {
                item.SetParent(this);
                Hook(item);
            }
        }

        #endregion

        #region Status

        protected IParent Parent { get { return _parent; } }
        IParent IParent.Parent { get { return _parent; } }

        void IEditableCollection.SetParent(IParent parent)
        {
            _parent = parent;
        }

        public bool IsChild { get { return _isChild; } }

        protected void MarkAsChild()
        {
            _isChild = true;
        }

        public virtual bool IsDirty { get { return DeletedList.Count > 0 || this.Any(c => c.IsDirty); } }
        public virtual bool IsSelfDirty { get { return IsDirty; } }
        public virtual bool IsValid { get { return this.All(c => c.IsValid); } }
        public virtual bool IsSelfValid { get { return IsValid; } }
        public virtual bool IsBusy { get { return this.Any(c => c.IsBusy); } }

        #endregion

        #region Undo

        private int EditLevel { get; set; }

        public void BeginEdit()
        {
            EditLevel++;
            foreach (C item in this)
                item.BeginEdit();
        }

        public void CancelEdit()
        {
            if (EditLevel > 0)
                EditLevel--;
            foreach (C item in this)
                item.CancelEdit();
        }

        public void ApplyEdit()
        {
            if (EditLevel > 0)
                EditLevel--;
            foreach (C item in this)
                item.ApplyEdit();
        }

        #endregion

        #region Save

        /// <summary>Saves a root list through the data portal (DataPortal_Update) and returns the saved copy.</summary>
        public virtual T Save()
        {
            if (IsChild)
                throw new NotSupportedException("Can not directly save a child list");
            if (EditLevel > 0)
                throw new Validation.ValidationException("Object is still being edited and can not be saved");
            if (!IsValid)
                throw new Validation.ValidationException("Object is not valid and can not be saved");
            if (IsBusy)
                throw new InvalidOperationException("Object is busy and can not be saved");
            T result = IsDirty ? DataPortal.Update<T>((T)this) : (T)this;
            OnSaved(result, null, null);
            return result;
        }

        object ISavable.Save()
        {
            return Save();
        }

        public void BeginSave()
        {
            BeginSave(null, null);
        }

        public void BeginSave(EventHandler<SavedEventArgs> handler)
        {
            BeginSave(handler, null);
        }

        public virtual void BeginSave(EventHandler<SavedEventArgs> handler, object userState)
        {
            Exception error = null;
            if (IsChild)
                error = new NotSupportedException("Can not directly save a child list");
            else if (!IsValid)
                error = new Validation.ValidationException("Object is not valid and can not be saved");
            if (error != null || !IsDirty)
            {
                T same = error == null ? (T)this : null;
                OnSaved(same, error, userState);
                if (handler != null)
                    handler(this, new SavedEventArgs(same, error, userState));
                return;
            }
            DataPortal.BeginUpdate<T>((T)this, (o, e) =>
            {
                OnSaved(e.Object, e.Error, e.UserState);
                if (handler != null)
                    handler(e.Object, new SavedEventArgs(e.Object, e.Error, e.UserState));
            }, userState);
        }

        public event EventHandler<SavedEventArgs> Saved
        {
            add { _saved = (EventHandler<SavedEventArgs>)Delegate.Combine(_saved, value); }
            remove { _saved = (EventHandler<SavedEventArgs>)Delegate.Remove(_saved, value); }
        }

        protected void OnSaved(T newObject, Exception e, object userState)
        {
            var handler = _saved;
            if (handler != null)
                handler(this, new SavedEventArgs(newObject, e, userState));
        }

        public virtual T Clone()
        {
            return (T)ObjectCloner.Clone(this);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion

        #region Data portal methods

        protected virtual void DataPortal_Create() { }

        protected virtual void DataPortal_Fetch(object criteria)
        {
            throw new NotSupportedException("DataPortal_Fetch is not implemented");
        }

        protected virtual void DataPortal_Update()
        {
            throw new NotSupportedException("DataPortal_Update is not implemented");
        }

        protected virtual void DataPortal_Delete(object criteria)
        {
            throw new NotSupportedException("DataPortal_Delete is not implemented");
        }

        /// <summary>Saves the children: the deleted ones first, then the changed ones.</summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                foreach (C child in DeletedList)
                    DataPortal.UpdateChild(child, parameters);
                DeletedList.Clear();
                foreach (C child in this)
                    if (child.IsDirty)
                        DataPortal.UpdateChild(child, parameters);
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
        }

        #endregion

        #region Mobile state

        void IMobileObject.GetState(SerializationInfo info)
        {
            info.AddValue("@isChild", _isChild);
            info.AddValue("@count", Count);
            info.AddValue("@deleted", DeletedList.Count);
            OnGetState(info, StateMode.Serialization);
        }

        void IMobileObject.GetChildren(SerializationInfo info, MobileFormatter formatter)
        {
            for (int i = 0; i < Count; i++)
                info.AddChild("@item" + i, formatter.SerializeObject(this[i]).ReferenceId);
            for (int i = 0; i < DeletedList.Count; i++)
                info.AddChild("@deleted" + i, formatter.SerializeObject(DeletedList[i]).ReferenceId);
            OnGetChildren(info, formatter);
        }

        void IMobileObject.SetState(SerializationInfo info)
        {
            _isChild = info.GetValue<bool>("@isChild");
            OnSetState(info, StateMode.Serialization);
        }

        void IMobileObject.SetChildren(SerializationInfo info, MobileFormatter formatter)
        {
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            int count = info.GetValue<int>("@count");
            for (int i = 0; i < count; i++)
                Add((C)formatter.GetObject(info.Children["@item" + i].ReferenceId));
            int deleted = info.GetValue<int>("@deleted");
            for (int i = 0; i < deleted; i++)
                DeletedList.Add((C)formatter.GetObject(info.Children["@deleted" + i].ReferenceId));
            RaiseListChangedEvents = raise;
            OnSetChildren(info, formatter);
        }

        protected virtual void OnGetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnSetState(SerializationInfo info, StateMode mode) { }
        protected virtual void OnGetChildren(SerializationInfo info, MobileFormatter formatter) { }
        protected virtual void OnSetChildren(SerializationInfo info, MobileFormatter formatter) { }

        #endregion
    }
}
