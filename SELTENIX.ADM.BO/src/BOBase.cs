/*
 * Abstract CSLA base for business objects that adds per-property enabled flags with change events,
 * a save that waits for pending asynchronous rules and gathers every invalid object's errors
 * before saving, and helpers that run a method directly on the server or send it through the data
 * portal from elsewhere. Each of the two events keeps two delegate fields, one marked
 * NonSerialized, and picks one by a public-and-(serializable-type-or-static) test on the handler.
 * The internal Save overload stores a data context in Ctx before calling the public Save.
 */
using System;
using Csla.Reflection;
using Csla.Serialization.Mobile;
using Csla;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using Csla.Validation;

namespace SELTENIX.ADM.BO
{
    /// <summary>
    /// Contains the validation and persistence behavior for a business object. 
    /// All business objects must inherit this class.
    /// </summary>
    [Serializable()]
    public abstract class BOBase<T> : BusinessBase<T>, IBusinessUiController, IPropertyLoader, IEditableStatus, IMessagesProvider where T : BusinessBase<T>
    {
        #region Ctor
        protected BOBase() : base() { }
        #endregion

        #region Synchronize
        /// <summary>
        /// Runs the action at once on the calling thread; nothing here locks or marshals to another
        /// thread.
        /// </summary>
        public static void Synchronize(Action action)
        {
            action.Invoke();
        }
        #endregion

        #region Gets and Sets

        #region GetParent
        public Csla.Core.IParent GetParent() { return base.Parent; }
        #endregion

        #region Is Editable

        /// <summary>
        /// Objects start editable.
        /// </summary>
        protected Boolean _IsEditable = true;
        public virtual Boolean IsEditable
        {
            get { return _IsEditable; }
            set { _IsEditable = value; }
        }
        #endregion

        #endregion

        #region Extensions

        #region PropertyEnabled
        #region EnabledChanged

        /// <summary>
        /// Handlers in this field are dropped when the object is serialized, so only handlers that
        /// pass the test below travel with the object.
        /// </summary>
        [NonSerialized()]
        private EventHandler<SELTENIX.Core.Interfaces.EventArgs<string>> _nonSerializableEnabledChangedHandlers;
        private EventHandler<SELTENIX.Core.Interfaces.EventArgs<string>> _serializableEnabledChangedHandlers;

        public event EventHandler<SELTENIX.Core.Interfaces.EventArgs<string>> EnabledChanged
        {
            add
            {
                // A private lambda goes to the non-serializable list, while a public method on a
                // [Serializable] class, or a public static method, goes to the serializable one;
                // remove uses the same test, so a handler is taken from the list it was added to.
                if (value.Method.IsPublic && (value.Method.DeclaringType.IsSerializable || value.Method.IsStatic))
                    _serializableEnabledChangedHandlers = (EventHandler<SELTENIX.Core.Interfaces.EventArgs<string>>)System.Delegate.Combine(_serializableEnabledChangedHandlers, value);
                else
                    _nonSerializableEnabledChangedHandlers = (EventHandler<SELTENIX.Core.Interfaces.EventArgs<string>>)System.Delegate.Combine(_nonSerializableEnabledChangedHandlers, value);
            }
            remove
            {
                if (value.Method.IsPublic && (value.Method.DeclaringType.IsSerializable || value.Method.IsStatic))
                    _serializableEnabledChangedHandlers = (EventHandler<SELTENIX.Core.Interfaces.EventArgs<string>>)System.Delegate.Remove(_serializableEnabledChangedHandlers, value);
                else
                    _nonSerializableEnabledChangedHandlers = (EventHandler<SELTENIX.Core.Interfaces.EventArgs<string>>)System.Delegate.Remove(_nonSerializableEnabledChangedHandlers, value);
            }
        }

        #endregion

        /// <summary>
        /// Stays null until a property is first disabled; a missing key means enabled.
        /// </summary>
        private Dictionary<string, bool> enabledStatuses;
        public bool GetEnabledStatus(string propertyName)
        {
            bool value = true;

            // Traces: null dictionary gives true; a missing key makes TryGetValue set false, which
            // is then reset to true; a present key returns its stored flag.
            if (this.enabledStatuses != null && !this.enabledStatuses.TryGetValue(propertyName, out value))
                value = true;

            return value;
        }
        public void SetEnabledStatus(string propertyName, bool value)
        {
            // Enabling while no dictionary exists returns without raising EnabledChanged; the
            // first disable creates the dictionary, and from then on every call stores and raises,
            // even when the flag is unchanged.
            if (this.enabledStatuses == null)
            {
                if (value)
                    return;

                this.enabledStatuses = new Dictionary<string, bool>();
            }

            this.enabledStatuses[propertyName] = value;

            OnPropertyEnabledChanged(propertyName);
        }

        /// <summary>
        /// Non-serializable subscribers are notified first, then serializable ones, each with the
        /// property name as Key.
        /// </summary>
        private void OnPropertyEnabledChanged(string propertyName)
        {
            // notify non-serializable subscribers
            if (_nonSerializableEnabledChangedHandlers != null)
                _nonSerializableEnabledChangedHandlers(this, new SELTENIX.Core.Interfaces.EventArgs<string> { Key = propertyName });

            // notify serializable subscribers
            if (_serializableEnabledChangedHandlers != null)
                _serializableEnabledChangedHandlers(this, new SELTENIX.Core.Interfaces.EventArgs<string> { Key = propertyName });
        }

        /// <summary>
        /// Re-raises EnabledChanged once per recorded key, whether it holds true or false; does
        /// nothing with no subscribers or no dictionary.
        /// </summary>
        public void FireEnabledChangedEvents()
        {
            if (_nonSerializableEnabledChangedHandlers != null || _serializableEnabledChangedHandlers != null)
                if (enabledStatuses != null)
                    foreach (KeyValuePair<string, bool> kvPair in enabledStatuses)
                        OnPropertyEnabledChanged(kvPair.Key);
        }
        #endregion
        #endregion
        #region Operations



        public Csla.CriteriaBase criteria;

        /// <summary>
        /// Copies the state of another instance (e.g. the copy a save returned) into this one.
        /// </summary>
        public virtual void Fetch(T item)
        {
            // Derived types must override this before it is called; the base only throws.
            throw new NotImplementedException();
        }


        /// <summary>
        /// On the server the method runs directly and is itself responsible for calling the
        /// callback; elsewhere it is run asynchronously through DataPortal.BeginExecute.
        /// </summary>
        protected void DataPortalExecute<R>(Action<EventHandler<SELTENIX.Core.Interfaces.EventArgs<R>>> method, EventHandler<SELTENIX.Core.Interfaces.EventArgs<R>> callback)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                method(callback);
            else
            {
                // Only the delegate's MethodInfo is handed over, not its target; this object, cast
                // to T, is passed as the instance.
                GenericCommand<T, R> cmd = new GenericCommand<T, R>(method.Method, this as T);
                DataPortal.BeginExecute<GenericCommand<T, R>>(cmd, (o, e) =>
                {
                    // On failure a callback gets a null sender and args carrying only Error;
                    // without a callback the error goes to e.Process().
                    if (e.Error != null)
                    {
                        if (callback != null)
                            callback(null, new SELTENIX.Core.Interfaces.EventArgs<R>() { Error = e.Error });
                        else
                            e.Process();
                    }
                    else
                    {
                        // On success the sender is this client-side instance and the args are the
                        // command's Ret; with no callback the result is dropped.
                        if (callback != null)
                            callback(this as T, e.Object.Ret);
                    }
                });
            }
        }

        /// <summary>
        /// Same flow as the overload above, with one extra parameter passed directly on the server
        /// or stored in the command otherwise.
        /// </summary>
        protected void DataPortalExecute<P, R>(Action<P, EventHandler<SELTENIX.Core.Interfaces.EventArgs<R>>> method, P parameter, EventHandler<SELTENIX.Core.Interfaces.EventArgs<R>> callback)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                method(parameter, callback);
            else
            {
                GenericCommand<T, P, R> cmd = new GenericCommand<T, P, R>(parameter, method.Method, this as T);
                DataPortal.BeginExecute<GenericCommand<T, P, R>>(cmd, (o, e) =>
                {
                    if (e.Error != null)
                    {
                        if (callback != null)
                            callback(null, new SELTENIX.Core.Interfaces.EventArgs<R>() { Error = e.Error });
                        else
                            e.Process();
                    }
                    else
                    {
                        if (callback != null)
                            callback(this as T, e.Object.Ret);
                    }
                });
            }
        }


        /// <summary>
        /// Explicit interface member that exposes CSLA's protected LoadProperty, which sets the
        /// value without running rules or marking the object dirty.
        /// </summary>
        void IPropertyLoader.LoadProperty<T0>(BusinessPropertyInfo<T0> businessPropertyInfo, T0 value)
        {
            base.LoadProperty(businessPropertyInfo, value);
        }

        #endregion
        #region Validators
        #region Save
        /// <summary>
        /// Excluded from serialization and from undo snapshots, so the context is not sent across
        /// the data portal or restored by CancelEdit.
        /// </summary>
        [NonSerialized()]
        [NotUndoable()]
        internal DAL.DaLinqDataContext _Ctx;
        [System.ComponentModel.Browsable(false)]
        internal DAL.DaLinqDataContext Ctx
        {
            get { return _Ctx; }
            set { _Ctx = value; }
        }
        /// <summary>
        /// The context stays assigned after the save returns or throws.
        /// </summary>
        internal T Save(DAL.DaLinqDataContext ctx)
        {
            _Ctx = ctx;
            return Save();
        }
        ///<inheritdoc/>
        public override T Save()
        {
            // The handler is attached before IsBusy is checked, so a rule run that finishes
            // between the check and the wait still sets the event.
            var manualEvent = new System.Threading.ManualResetEvent(false);
            EventHandler validationHandler = (o, e) => manualEvent.Set();
            ValidationComplete += validationHandler;
            if (this.IsBusy)
            {
                // 6000000 ms is 100 minutes; on timeout the wait returns false and the save
                // continues with whatever IsValid then reports.
                manualEvent.WaitOne(6000000, false);
            }
            // Detaching keeps repeated saves from piling up handlers on ValidationComplete.
            ValidationComplete -= validationHandler;

            // The message starts with this object's own error text, then adds one line per invalid
            // direct child object and per invalid business object inside child collections; other
            // collection items are skipped.
            if (!this.IsValid)
            {
                System.Text.StringBuilder strb = new System.Text.StringBuilder();
                strb.AppendLine(((System.ComponentModel.IDataErrorInfo)this).Error);

                var issueList = FieldManager.GetChildren();

                foreach (var val in issueList)
                {
                    if (val is Csla.Core.BusinessBase)
                    {
                        var bo = (Csla.Core.BusinessBase)val;
                        if (!bo.IsValid)
                            strb.AppendLine(((System.ComponentModel.IDataErrorInfo)bo).Error);
                    }
                    else if (val is System.Collections.IEnumerable)
                    {
                        System.Collections.IEnumerable en = (System.Collections.IEnumerable)val;
                        foreach (var obj in en)
                        {
                            if (!(obj is Csla.Core.BusinessBase))
                                continue;

                            var bo = (Csla.Core.BusinessBase)obj;
                            if (!bo.IsValid)
                                strb.AppendLine(((System.ComponentModel.IDataErrorInfo)bo).Error);
                        }
                    }

                }

                // Throwing here means base.Save is never reached for an invalid graph.
                throw new ValidationException(strb.ToString());
            }

            return base.Save();
        }

        /// <summary>
        /// Unlike Save, this does not wait for busy asynchronous rules; a valid object returns true
        /// without calling the handler, so the handler must be non-null only when the object is
        /// invalid.
        /// </summary>
        public bool Validate(EventHandler<DataPortalResult<T>> handlercompleted)
        {
            if (this.IsValid)
                return true;
            else
            {
                System.Text.StringBuilder strb = new System.Text.StringBuilder();
                strb.AppendLine(((System.ComponentModel.IDataErrorInfo)this).Error);

                var issueList = FieldManager.GetChildren();

                foreach (var val in issueList)
                {
                    if (val is Csla.Core.BusinessBase)
                    {
                        var bo = (Csla.Core.BusinessBase)val;
                        if (!bo.IsValid)
                            strb.AppendLine(((System.ComponentModel.IDataErrorInfo)bo).Error);
                    }
                    else if (val is System.Collections.IEnumerable)
                    {
                        System.Collections.IEnumerable en = (System.Collections.IEnumerable)val;
                        foreach (var obj in en)
                        {
                            if (!(obj is Csla.Core.BusinessBase))
                                continue;

                            var bo = (Csla.Core.BusinessBase)obj;
                            if (!bo.IsValid)
                                strb.AppendLine(((System.ComponentModel.IDataErrorInfo)bo).Error);
                        }
                    }

                }
                // The result carries default(T) as its object and the collected messages as a
                // ValidationException.
                handlercompleted(this, new DataPortalResult<T>(default(T), new ValidationException(strb.ToString()), null));

                return false;
            }
        }
        #endregion
        #endregion

        #region IMessagesProvider
        /// <summary>
        /// Returns the backing list itself, so later changes to it are visible through this
        /// property.
        /// </summary>
        public IEnumerable<IGinaMessage> Messages
        {
            get { return __messages; }
        }

        [NonSerialized()]
        private EventHandler<MessagesModifiedArgs> _nonSerializableMessagesModified;
        private EventHandler<MessagesModifiedArgs> _serializableMessagesModified;
        /// <summary>
        /// Handlers are split by the same public-and-(serializable-type-or-static) test as
        /// EnabledChanged.
        /// </summary>
        public event EventHandler<MessagesModifiedArgs> MessagesModified
        {
            add
            {
                if (value.Method.IsPublic && (value.Method.DeclaringType.IsSerializable || value.Method.IsStatic))
                    _serializableMessagesModified = (EventHandler<MessagesModifiedArgs>)Delegate.Combine(_serializableMessagesModified, value);
                else
                    _nonSerializableMessagesModified = (EventHandler<MessagesModifiedArgs>)Delegate.Combine(_nonSerializableMessagesModified, value);
            }
            remove
            {
                if (value.Method.IsPublic && (value.Method.DeclaringType.IsSerializable || value.Method.IsStatic))
                    _serializableMessagesModified = (EventHandler<MessagesModifiedArgs>)Delegate.Remove(_serializableMessagesModified, value);
                else
                    _nonSerializableMessagesModified = (EventHandler<MessagesModifiedArgs>)Delegate.Remove(_nonSerializableMessagesModified, value);
            }
        }

        /// <summary>
        /// Derived types fill this list; unlike the handler fields it is serialized with the
        /// object.
        /// </summary>
        protected List<IGinaMessage> __messages = new List<IGinaMessage>();
        #endregion
    }
}
