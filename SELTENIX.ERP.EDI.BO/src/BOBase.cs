/*
 * Base class for editable business objects with Csla behaviour added on top. It keeps per-property
 * enabled flags, which raise EnabledChanged when set. It also keeps a message list and a data
 * context that Save(ctx) stores before saving. Save blocks until async rules finish, then throws a
 * ValidationException holding the object's and its children's errors, or else defers to Csla.
 * DataPortalExecute runs a delegate through the data portal from the client, or directly
 * elsewhere. Event subscribers go into serialized or non-serialized delegate fields, picked by the
 * handler's method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Transactions;
using Csla;
using Csla.Core;
using System.Threading;
using SELTENIX.ERP.Mag.Interfaces;
using Csla.Serialization.Mobile;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.EDI.BO
{
    [Serializable]
    public abstract class BOBase<T> : BusinessBase<T>, IBusinessUiController, IPropertyLoader, IEditableStatus, IMessagesProvider where T : BusinessBase<T>
    {
        public CriteriaBase criteria;
        /// <summary>
        /// Stays null until a property is first set to false, so objects with every property
        /// enabled carry no dictionary.
        /// </summary>
        Dictionary<string, bool> enabledStatuses;
        /// <summary>
        /// Subscribers kept here are dropped when the object is serialized; the add accessors pick
        /// this field for handlers that are not public or whose declaring type is neither
        /// serializable nor the method static.
        /// </summary>
        [NonSerialized]
        EventHandler<EventArgs<string>> _nonSerializableEnabledChangedHandlers;
        EventHandler<EventArgs<string>> _serializableEnabledChangedHandlers;
        protected bool _IsEditable = true;
        /// <summary>
        /// Not serialized and not tracked by Csla undo, so the context must be assigned again, as
        /// Save(ctx) does, wherever the object is used.
        /// </summary>
        [NonSerialized]
        [Csla.NotUndoableAttribute]
        internal SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext _Ctx;
        protected List<IGinaMessage> __messages = new List<IGinaMessage>();
        [NonSerialized]
        EventHandler<MessagesModifiedArgs> _nonSerializableMessagesModified;
        EventHandler<MessagesModifiedArgs> _serializableMessagesModified;
        /// <summary>
        /// Only derived classes can set WasNew; nothing here writes it.
        /// </summary>
        bool _wasNew;
        public enum BoOperationEnum
        {
            Insert,
            Update,
            Fetch,
            Delete
        }

        /// <summary>
        /// Runs the action at once on the calling thread, with no locking or dispatching.
        /// </summary>
        public static void Synchronize(Action action)
        {
            action();
        }

        public bool WasNew { get => _wasNew; protected set => _wasNew = value; }

        public Csla.Core.IParent GetParent()
        {
            return Parent;
        }


        /// <summary>
        /// The operation argument is ignored here and every operation gets the same shared scope;
        /// derived classes can override to vary it per operation.
        /// </summary>
        public virtual TransactionScope TransactionScopeNew(BoOperationEnum operation)
        {
            return ConstantsBusinessEntities.TransactionScopeNew();
        }

        /// <summary>
        /// Throws unless a derived class overrides it.
        /// </summary>
        public virtual void Fetch(T item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Public wrapper so outside code can call the protected Csla MarkOld.
        /// </summary>
        public void MakeOld()
        {
            base.MarkOld();
        }

        /// <summary>
        /// On the client, only the delegate's MethodInfo and this object travel in a GenericCommand
        /// run asynchronously through the data portal; elsewhere the delegate is invoked directly
        /// with the callback.
        /// </summary>
        protected void DataPortalExecute<R>(Action<EventHandler<EventArgs<R>>> method, EventHandler<EventArgs<R>> callback)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                GenericCommand<T, R> command = new GenericCommand<T, R>(method.Method, this as T);
                DataPortal.BeginExecute<GenericCommand<T, R>>(command, ((o, e) =>
                {
                    // A failed call reaches the callback with a null sender and the error set;
                    // with no callback the error goes to Extenders.Process, so it is never
                    // silently lost.
                    if (e.Error != null)
                    {
                        if (callback != null)
                            callback(null, new EventArgs<R>() { Error = e.Error });
                        else
                            Extenders.Process(e);
                    }
                    else
                    {
                        // On success the sender is this object and the arguments are the command's
                        // Ret; with no callback a successful result is discarded.
                        if (callback != null)
                            callback(this as T, e.Object.Ret);
                    }
                }));
            }
            else
            {
                method(callback);
            }
        }

        /// <summary>
        /// Same flow as the overload above, with one parameter carried inside the command and
        /// passed to the method.
        /// </summary>
        protected void DataPortalExecute<P, R>(Action<P, EventHandler<EventArgs<R>>> method, P parameter, EventHandler<EventArgs<R>> callback)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                GenericCommand<T, P, R> command = new GenericCommand<T, P, R>(parameter, method.Method, this as T);
                DataPortal.BeginExecute<GenericCommand<T, P, R>>(command, ((o, e) =>
                {
                    if (e.Error != null)
                    {
                        if (callback != null)
                            callback(null, new EventArgs<R>() { Error = e.Error });
                        else
                            Extenders.Process(e);
                    }
                    else
                    {
                        if (callback != null)
                            callback(this as T, e.Object.Ret);
                    }
                }));
            }
            else
            {
                method(parameter, callback);
            }
        }
        /// <summary>
        /// Raises EnabledChanged once for each property holding a stored status, true or false; it
        /// does nothing without subscribers or without stored statuses.
        /// </summary>
        public void FireEnabledChangedEvents()
        {
            if (_nonSerializableEnabledChangedHandlers != null ||
                _serializableEnabledChangedHandlers != null)
            {
                if (enabledStatuses != null)
                {
                    foreach (var i in enabledStatuses)
                    {
                        OnPropertyEnabledChanged(i.Key);
                    }
                }
            }
        }

        #region IEditableStatus Members

        public event EventHandler<EventArgs<string>> EnabledChanged
        {
            add
            {
                // Handlers whose method is public and is either static or on a serializable type
                // are kept in the serialized field; removal uses the same test so it reaches the
                // field the handler was added to.
                if (value.Method.IsPublic && (value.Method.DeclaringType.IsSerializable || value.Method.IsStatic))
                    _serializableEnabledChangedHandlers += value;
                else
                    _nonSerializableEnabledChangedHandlers += value;
            }
            remove
            {
                if (value.Method.IsPublic && (value.Method.DeclaringType.IsSerializable || value.Method.IsStatic))
                    _serializableEnabledChangedHandlers -= value;
                else
                    _nonSerializableEnabledChangedHandlers -= value;
            }
        }

        public bool GetEnabledStatus(string propertyName)
        {
            // The default is true. Properties with no stored status report enabled.
            bool rt = true;
            // TryGetValue sets rt to false on a miss, so the reset is needed; a stored false is
            // the only way to get false.
            if (enabledStatuses != null && !enabledStatuses.TryGetValue(propertyName, out rt))
                rt = true;
            return rt;
        }

        /// <summary>
        /// For example, SetEnabledStatus("X", true) on a fresh object returns at once with no
        /// event, while ("X", false) creates the dictionary, stores false and raises EnabledChanged
        /// for "X".
        /// </summary>
        public void SetEnabledStatus(string propertyName, bool value)
        {
            if (enabledStatuses == null)
            {
                // Enabled is the default, so no dictionary is created just to store true.
                if (value) return;
                enabledStatuses = new Dictionary<string, bool>();
            }
            enabledStatuses[propertyName] = value;
            OnPropertyEnabledChanged(propertyName);
        }

        void OnPropertyEnabledChanged(string propertyName)
        {
            if (_nonSerializableEnabledChangedHandlers != null)
                _nonSerializableEnabledChangedHandlers(this, new EventArgs<string>() { Key = propertyName });
            if (_serializableEnabledChangedHandlers != null)
                _serializableEnabledChangedHandlers(this, new EventArgs<string>() { Key = propertyName });
        }
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if the info is not a Csla PropertyInfo&lt;P&gt;.
        /// </summary>
        void IPropertyLoader.LoadProperty<P>(BusinessPropertyInfo<P> businessPropertyInfo, P value)
        {
            LoadProperty<P>((PropertyInfo<P>)businessPropertyInfo, value);
        }

        [System.ComponentModel.Browsable(false)]
        internal SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext Ctx
        {
            get
            {
                return _Ctx;
            }
            set
            {
                _Ctx = value;
            }
        }

        /// <summary>
        /// Stores the context before saving so data access during the save can use it.
        /// </summary>
        public T Save(DAL.DaLinqDataContext ctx)
        {
            _Ctx = ctx;
            return Save();
        }

        /// <summary>
        /// Waits for async rules, then checks validity and throws before base.Save when anything is
        /// broken.
        /// </summary>
        public override T Save()
        {
            bool iscalledbyApi = false;
            // The flag comes from the Csla client context and defaults to false when absent.
            if (ApplicationContext.ClientContext.Contains("IsApi"))
                iscalledbyApi = (bool)ApplicationContext.ClientContext["IsApi"];
            if (iscalledbyApi)
            {
                ValidationRules.CheckRules();
                // API callers recheck rules and poll every 100 ms until no rule is still running,
                // with no timeout.
                while (this.IsBusy)
                {
                    Thread.Sleep(100);
                }
            }
            else
            {
                if (this.IsBusy)
                {
                    #region
                    // Other callers wait for ValidationComplete, with a limit of 6,000,000 ms,
                    // i.e. 100 minutes.
                    ManualResetEvent manualEvent = new ManualResetEvent(false);
                    ValidationComplete += (o, e) =>
                        manualEvent.Set();
                    // Checked again after subscribing, so a run that ended meanwhile does not
                    // start a wait for an event that has already fired.
                    if (this.IsBusy)
                        manualEvent.WaitOne(6000000, false); 
                    #endregion
                }

            }
            // The message starts with this object's IDataErrorInfo.Error, then adds one line per
            // invalid child from one level down: direct BusinessBase children and BusinessBase
            // items inside enumerable children.
            if (!this.IsValid)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(((IDataErrorInfo)this).Error);
                foreach (var item in FieldManager.GetChildren())
                {
                    if (item is BusinessBase)
                    {
                        BusinessBase bb = (BusinessBase)item;
                        if (!bb.IsValid)
                        {
                            sb.AppendLine(((IDataErrorInfo)bb).Error);
                        }
                    }
                    else if (item is System.Collections.IEnumerable)
                    {
                        System.Collections.IEnumerable ie = (System.Collections.IEnumerable)item;
                        foreach (var item2 in ie)
                        {
                            if (!(item2 is BusinessBase)) continue;
                            BusinessBase bb = (BusinessBase)item2;
                            if (!bb.IsValid)
                            {
                                sb.AppendLine(((IDataErrorInfo)bb).Error);
                            }
                        }
                    }
                }

                // Thrown instead of saving, so base.Save only ever sees a valid object.
                throw new Csla.Validation.ValidationException(sb.ToString());
            }

            return base.Save();
        }

        /// <summary>
        /// Returns the collected descriptions as lines; it is empty when nothing at Error severity
        /// is broken.
        /// </summary>
        public string CollectErrors(bool checkChildren)
        {
            StringBuilder sb = new StringBuilder();
            CollectErrors(this, sb, checkChildren);
            return sb.ToString();
        }

        /// <summary>
        /// Recurses through children without limit, but only through objects exposing
        /// IFieldsProvider and only into children that are invalid.
        /// </summary>
        public void CollectErrors(BusinessBase ob, StringBuilder sb, bool checkChildren)
        {
            foreach (Csla.Validation.BrokenRule br in ob.BrokenRulesCollection)
			{
				// Warning and Information rules are skipped, so only blocking errors are reported.
				if (br.Severity == Csla.Validation.RuleSeverity.Error)
					sb.AppendLine(br.Description);
			}
            if (!checkChildren) return;
            var fp = ob as IFieldsProvider;
            if (fp != null)
            {
                foreach (var item in fp.GetFields().GetChildren())
                {
                    if (item is BusinessBase)
                    {
                        BusinessBase bb = (BusinessBase)item;
                        if (!bb.IsValid)
                        {
                            CollectErrors(bb, sb, checkChildren);
                        }
                    }
                    else if (item is System.Collections.IEnumerable)
                    {
                        System.Collections.IEnumerable ie = (System.Collections.IEnumerable)item;
                        foreach (var item2 in ie)
                        {
                            if (!(item2 is BusinessBase)) continue;
                            BusinessBase bb = (BusinessBase)item2;
                            if (!bb.IsValid)
                            {
                                CollectErrors(bb, sb, checkChildren);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when valid; otherwise it hands the handler a DataPortalResult with a
        /// ValidationException from the recursive CollectErrors and returns false, so callers can
        /// stop without throwing.
        /// </summary>
        public bool Validate(EventHandler<DataPortalResult<T>> handlercompleted)
        {
            if (IsValid)
                return true;

            handlercompleted(this, new DataPortalResult<T>(null, new Csla.Validation.ValidationException(this.CollectErrors(true)), null));
            return false;
        }

        /// <summary>
        /// Deletes rows of bibInterElementObiekt matching the given object id and the table id
        /// looked up by T's short name.
        /// </summary>
        public void DataPortal_SkasujPowiazaneZalaczniki(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx, object idobiektu)
        {
            // For a type named A.B.Order, the last dot is found and "Order" is kept for the
            // lookup.
            string tn = typeof(T).ToString();
            int li = tn.LastIndexOf(".");
            tn = tn.Substring(li + 1);
            // Types whose short name is not a key of the BibliotekaProviders registry are left
            // untouched.
            if (!Biblioteka.Interfaces.Custom.BibliotekaRegistry.BibliotekaProviders.ContainsKey(tn))
                return;
            string sql = "select IdTabeli from dbo.sysTabela where Nazwa={0}";
            // SingleOrDefault gives 0 when no table matches and throws if several do.
            int idtab = ctx.ExecuteQuery<int>(sql, tn).SingleOrDefault();
            // Zero means no table row was found, so nothing is deleted.
            if (idtab != 0)
            {
                sql = "delete bibInterElementObiekt where Id={0} and TableId={1}";
                ctx.ExecuteCommand(sql, idobiektu, idtab);
            }
        }



        #region IBusinessUiController Members

        public virtual bool IsEditable
        {
            get
            {
                return _IsEditable;
            }
            set { _IsEditable = value; }
        }

        #endregion

        #region IMessagesProvider Members

        /// <summary>
        /// Exposes the live list itself as an IEnumerable, not a copy.
        /// </summary>
        public IEnumerable<IGinaMessage> Messages
        {
            get { return __messages; }
        }

        /// <summary>
        /// Split between serialized and non-serialized fields by the same rule as EnabledChanged.
        /// </summary>
        public event EventHandler<MessagesModifiedArgs> MessagesModified
        {
            add
            {
                if (value.Method.IsPublic && (value.Method.DeclaringType.IsSerializable || value.Method.IsStatic))
                    _serializableMessagesModified += value;
                else
                    _nonSerializableMessagesModified += value;
            }
            remove
            {
                if (value.Method.IsPublic && (value.Method.DeclaringType.IsSerializable || value.Method.IsStatic))
                    _serializableMessagesModified -= value;
                else
                    _nonSerializableMessagesModified -= value;
            }
        }
        #endregion
    }
}
