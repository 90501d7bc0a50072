// Stand-in for CSLA .NET 3.8: the data portal (Csla.DataPortal, DataPortal<T>, DataPortalResult<T>, DataPortalException,
// RunLocal/Transactional attributes). It runs every call in this process, on the "server" side of the logical location,
// or, when appSettings CslaDataPortalProxy names the WCF proxy, on the server CslaDataPortalUrl names (WcfProxy.cs).
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Threading;
using System.Transactions;
using Csla.Core;
using Csla.Reflection;

namespace Csla
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed partial class RunLocalAttribute : Attribute { }

    public enum TransactionalTypes { EnterpriseServices, TransactionScope, Manual }

    /// <summary>The DataPortal_XYZ method runs in a transaction of the given kind.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed partial class TransactionalAttribute : Attribute
    {
        public TransactionalAttribute(TransactionalTypes transactionType) { TransactionType = transactionType; }
        public TransactionalTypes TransactionType { get; private set; }
    }

    /// <summary>The field is left out of n-level undo.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed partial class NotUndoableAttribute : Attribute { }

    /// <summary>Result of an async data portal call.</summary>
    public partial class DataPortalResult<T> : EventArgs
    {
        public DataPortalResult(T obj, Exception error, object userState)
        {
            Object = obj;
            Error = error;
            UserState = userState;
        }

        public T Object { get; private set; }
        public Exception Error { get; private set; }
        public object UserState { get; private set; }
    }

    /// <summary>A data portal call failed; BusinessException is what the business code threw.</summary>
    [Serializable]
    public partial class DataPortalException : Exception
    {
        public DataPortalException(string message, Exception ex) : base(message, ex) { }

        protected DataPortalException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public Exception BusinessException
        {
            get
            {
                Exception ex = InnerException;
                while (ex is DataPortalException && ex.InnerException != null)
                    ex = ex.InnerException;
                return ex;
            }
        }
    }

    /// <summary>Static entry points of the data portal: sync, async (Begin...) and child calls.</summary>
    public static partial class DataPortal
    {
        public static T Create<T>() { return (T)LocalPortal.Run("Create", () => LocalPortal.Create(typeof(T), null, false), LocalPortal.UnlessRunLocal(typeof(T), false, p => p.Create(typeof(T), null))); }
        public static T Create<T>(object criteria) { return (T)LocalPortal.Run("Create", () => LocalPortal.Create(typeof(T), criteria, true), LocalPortal.UnlessRunLocal(typeof(T), true, p => p.Create(typeof(T), criteria))); }
        public static T Fetch<T>() { return (T)LocalPortal.Run("Fetch", () => LocalPortal.Fetch(typeof(T), null, false), p => p.Fetch(typeof(T), null)); }
        public static T Fetch<T>(object criteria) { return (T)LocalPortal.Run("Fetch", () => LocalPortal.Fetch(typeof(T), criteria, true), p => p.Fetch(typeof(T), criteria)); }
        public static T Update<T>(T obj) { return (T)LocalPortal.Run("Update", () => LocalPortal.Update(ObjectCloner.Clone(obj)), p => p.Update(obj)); }
        public static T Execute<T>(T obj) where T : CommandBase { return Update(obj); }
        public static void Delete<T>(object criteria) { LocalPortal.Run("Delete", () => { LocalPortal.Delete(typeof(T), criteria); return null; }, p => p.Delete(typeof(T), criteria)); }

        /// <summary>Deletes through the type the criteria names (CriteriaBase.ObjectType, the class a nested criteria sits in, or the object's own type).</summary>
        public static void Delete(object criteria) { LocalPortal.Run("Delete", () => { LocalPortal.Delete(LocalPortal.ObjectTypeOf(criteria), criteria); return null; }, p => p.Delete(LocalPortal.ObjectTypeOf(criteria), criteria)); }

        public static void BeginCreate<T>(EventHandler<DataPortalResult<T>> callback) { BeginCreate(callback, null); }
        public static void BeginCreate<T>(EventHandler<DataPortalResult<T>> callback, object userState) { var dp = new DataPortal<T>(); dp.CreateCompleted += callback; dp.BeginCreate(null, userState, false); }
        public static void BeginCreate<T>(object criteria, EventHandler<DataPortalResult<T>> callback) { BeginCreate(criteria, callback, null); }
        public static void BeginCreate<T>(object criteria, EventHandler<DataPortalResult<T>> callback, object userState) { var dp = new DataPortal<T>(); dp.CreateCompleted += callback; dp.BeginCreate(criteria, userState); }

        public static void BeginFetch<T>(EventHandler<DataPortalResult<T>> callback) { BeginFetch(callback, null); }
        public static void BeginFetch<T>(EventHandler<DataPortalResult<T>> callback, object userState) { var dp = new DataPortal<T>(); dp.FetchCompleted += callback; dp.BeginFetch(null, userState, false); }
        public static void BeginFetch<T>(object criteria, EventHandler<DataPortalResult<T>> callback) { BeginFetch(criteria, callback, null); }
        public static void BeginFetch<T>(object criteria, EventHandler<DataPortalResult<T>> callback, object userState) { var dp = new DataPortal<T>(); dp.FetchCompleted += callback; dp.BeginFetch(criteria, userState); }

        public static void BeginUpdate<T>(T obj, EventHandler<DataPortalResult<T>> callback) { BeginUpdate(obj, callback, null); }
        public static void BeginUpdate<T>(T obj, EventHandler<DataPortalResult<T>> callback, object userState) { var dp = new DataPortal<T>(); dp.UpdateCompleted += callback; dp.BeginUpdate(obj, userState); }

        public static void BeginDelete<T>(object criteria, EventHandler<DataPortalResult<T>> callback) { BeginDelete(criteria, callback, null); }
        public static void BeginDelete<T>(object criteria, EventHandler<DataPortalResult<T>> callback, object userState) { var dp = new DataPortal<T>(); dp.DeleteCompleted += callback; dp.BeginDelete(criteria, userState); }

        public static void BeginExecute<T>(T command, EventHandler<DataPortalResult<T>> callback) where T : CommandBase { BeginExecute(command, callback, null); }
        public static void BeginExecute<T>(T command, EventHandler<DataPortalResult<T>> callback, object userState) where T : CommandBase { var dp = new DataPortal<T>(); dp.ExecuteCompleted += callback; dp.BeginExecute(command, userState); }

        /// <summary>Creates a child object: new, marked as child, then Child_Create(parameters).</summary>
        public static T CreateChild<T>(params object[] parameters) { return (T)LocalPortal.CreateChild(typeof(T), parameters); }

        /// <summary>Fetches a child object: marked as child and old, loaded by Child_Fetch(parameters).</summary>
        public static T FetchChild<T>(params object[] parameters) { return (T)LocalPortal.FetchChild(typeof(T), parameters); }

        /// <summary>Saves a child object through Child_Insert/Child_Update/Child_DeleteSelf(parameters), as its state asks.</summary>
        public static void UpdateChild(object child, params object[] parameters) { LocalPortal.UpdateChild(child, parameters); }
    }

    /// <summary>Instance data portal: Begin... calls run on a worker thread and end in the ...Completed events.</summary>
    public partial class DataPortal<T>
    {
        public event EventHandler<DataPortalResult<T>> CreateCompleted;
        public event EventHandler<DataPortalResult<T>> FetchCompleted;
        public event EventHandler<DataPortalResult<T>> UpdateCompleted;
        public event EventHandler<DataPortalResult<T>> DeleteCompleted;
        public event EventHandler<DataPortalResult<T>> ExecuteCompleted;

        public void BeginCreate() { BeginCreate(null, null, false); }
        public void BeginCreate(object criteria) { BeginCreate(criteria, null); }
        public void BeginCreate(object criteria, object userState) { BeginCreate(criteria, userState, true); }
        internal void BeginCreate(object criteria, object userState, bool hasCriteria)
        {
            LocalPortal.RunAsync("Create", () => LocalPortal.Create(typeof(T), criteria, hasCriteria), LocalPortal.UnlessRunLocal(typeof(T), hasCriteria, p => p.Create(typeof(T), criteria)), r => CreateCompleted, this, userState);
        }

        public void BeginFetch() { BeginFetch(null, null, false); }
        public void BeginFetch(object criteria) { BeginFetch(criteria, null); }
        public void BeginFetch(object criteria, object userState) { BeginFetch(criteria, userState, true); }
        internal void BeginFetch(object criteria, object userState, bool hasCriteria)
        {
            LocalPortal.RunAsync("Fetch", () => LocalPortal.Fetch(typeof(T), criteria, hasCriteria), p => p.Fetch(typeof(T), criteria), r => FetchCompleted, this, userState);
        }

        public void BeginUpdate(T obj) { BeginUpdate(obj, null); }
        public void BeginUpdate(T obj, object userState)
        {
            LocalPortal.RunAsync("Update", () => LocalPortal.Update(ObjectCloner.Clone(obj)), p => p.Update(obj), r => UpdateCompleted, this, userState);
        }

        public void BeginDelete(object criteria) { BeginDelete(criteria, null); }
        public void BeginDelete(object criteria, object userState)
        {
            LocalPortal.RunAsync("Delete", () => { LocalPortal.Delete(typeof(T), criteria); return null; }, p => p.Delete(typeof(T), criteria), r => DeleteCompleted, this, userState);
        }

        public void BeginExecute(T command) { BeginExecute(command, null); }
        public void BeginExecute(T command, object userState)
        {
            LocalPortal.RunAsync("Execute", () => LocalPortal.Update(ObjectCloner.Clone(command)), p => p.Update(command), r => ExecuteCompleted, this, userState);
        }
    }

    /// <summary>The server side of the in-process data portal.</summary>
    internal static partial class LocalPortal
    {
        /// <summary>Runs a client call; a failure comes back as DataPortalException.</summary>
        internal static object Run(string operation, Func<object> call)
        {
            try
            {
                return call();
            }
            catch (Exception ex)
            {
                throw new DataPortalException("DataPortal." + operation + " failed (" + ex.Message + ")", ex);
            }
        }

        /// <summary>Runs the call on a worker thread with the caller's user and client context, and raises the
        /// completed event on the caller's synchronization context when it has one.</summary>
        internal static void RunAsync<T>(string operation, Func<object> call, Func<DataPortalClient.WcfProxy, object> remote, Func<object, EventHandler<DataPortalResult<T>>> completed, object sender, object userState)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            var principal = Thread.CurrentPrincipal;
            var clientContext = ApplicationContext.ClientContext;
            ThreadPool.QueueUserWorkItem(state =>
            {
                Thread.CurrentPrincipal = principal;
                ApplicationContext.SetClientContext(clientContext);
                T result = default(T);
                Exception error = null;
                try
                {
                    result = (T)Run(operation, call, remote);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                var args = new DataPortalResult<T>(result, error, userState);
                SendOrPostCallback raise = s =>
                {
                    var handler = completed(null);
                    if (handler != null)
                        handler(sender, args);
                };
                if (context != null)
                    context.Post(raise, null);
                else
                    raise(null);
            });
        }

        internal static Type ObjectTypeOf(object criteria)
        {
            var cb = criteria as CriteriaBase;
            if (cb != null && cb.ObjectType != null)
                return cb.ObjectType;
            return criteria.GetType().DeclaringType ?? criteria.GetType();
        }

        internal static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type, true);
        }

        internal static object Create(Type type, object criteria, bool hasCriteria)
        {
            object obj = CreateInstance(type);
            var bb = obj as Core.BusinessBase;
            OnServer(() =>
            {
                if (bb != null) bb.MarkNewInternal();
                Invoke(obj, "DataPortal_Create", hasCriteria ? new[] { criteria } : new object[0]);
                if (bb != null) bb.MarkNewInternal();
            });
            return obj;
        }

        internal static object Fetch(Type type, object criteria, bool hasCriteria)
        {
            object obj = CreateInstance(type);
            var bb = obj as Core.BusinessBase;
            OnServer(() =>
            {
                if (bb != null) bb.MarkOldInternal();
                Invoke(obj, "DataPortal_Fetch", hasCriteria ? new[] { criteria } : new object[0]);
                if (bb != null) bb.MarkOldInternal();
            });
            return obj;
        }

        /// <summary>Saves obj: a business object by its state (DeleteSelf, Insert or Update), a command by DataPortal_Execute, anything else by DataPortal_Update.</summary>
        internal static object Update(object obj)
        {
            OnServer(() =>
            {
                var bb = obj as Core.BusinessBase;
                if (bb != null)
                {
                    if (bb.IsDeleted)
                    {
                        if (!bb.IsNew)
                            Invoke(obj, "DataPortal_DeleteSelf", new object[0]);
                        bb.MarkNewInternal();
                    }
                    else if (bb.IsNew)
                    {
                        Invoke(obj, "DataPortal_Insert", new object[0]);
                        bb.MarkOldInternal();
                    }
                    else
                    {
                        Invoke(obj, "DataPortal_Update", new object[0]);
                        bb.MarkOldInternal();
                    }
                }
                else if (obj is CommandBase)
                    Invoke(obj, "DataPortal_Execute", new object[0]);
                else
                    Invoke(obj, "DataPortal_Update", new object[0]);
            });
            return obj;
        }

        internal static void Delete(Type type, object criteria)
        {
            object obj = CreateInstance(type);
            OnServer(() => Invoke(obj, "DataPortal_Delete", new[] { criteria }));
        }

        internal static object CreateChild(Type type, object[] parameters)
        {
            object obj = CreateInstance(type);
            var bb = obj as Core.BusinessBase;
            var child = obj as IEditableCollection;
            OnServer(() =>
            {
                if (bb != null) { bb.MarkAsChildInternal(); bb.MarkNewInternal(); }
                if (child != null) MethodCaller.CallMethod(obj, "MarkAsChild", new object[0]);
                Invoke(obj, "Child_Create", parameters ?? new object[0]);
                if (bb != null) bb.MarkNewInternal();
            });
            return obj;
        }

        internal static object FetchChild(Type type, object[] parameters)
        {
            object obj = CreateInstance(type);
            var bb = obj as Core.BusinessBase;
            var child = obj as IEditableCollection;
            OnServer(() =>
            {
                if (bb != null) { bb.MarkAsChildInternal(); bb.MarkOldInternal(); }
                if (child != null) MethodCaller.CallMethod(obj, "MarkAsChild", new object[0]);
                Invoke(obj, "Child_Fetch", parameters ?? new object[] { null });
                if (bb != null) bb.MarkOldInternal();
            });
            return obj;
        }

        internal static void UpdateChild(object obj, object[] parameters)
        {
            parameters = parameters ?? new object[] { null };
            OnServer(() =>
            {
                var bb = obj as Core.BusinessBase;
                if (bb == null)
                {
                    Invoke(obj, "Child_Update", parameters);
                    return;
                }
                if (bb.IsDeleted)
                {
                    if (!bb.IsNew)
                        Invoke(obj, "Child_DeleteSelf", parameters);
                    bb.MarkNewInternal();
                }
                else if (bb.IsNew)
                {
                    Invoke(obj, "Child_Insert", parameters);
                    bb.MarkOldInternal();
                }
                else if (bb.IsDirty)
                {
                    Invoke(obj, "Child_Update", parameters);
                    bb.MarkOldInternal();
                }
            });
        }

        /// <summary>Runs the action with the logical location switched to Server.</summary>
        private static void OnServer(Action action)
        {
            bool was = ApplicationContext.SetServer(true);
            try
            {
                action();
            }
            finally
            {
                ApplicationContext.SetServer(was);
            }
        }

        /// <summary>Calls the best-fitting overload of the method, inside a TransactionScope when it is marked so.</summary>
        private static void Invoke(object obj, string name, object[] args)
        {
            MethodInfo method = MethodCaller.FindMethod(obj.GetType(), name, args);
            if (method == null)
                throw new NotSupportedException(obj.GetType().Name + "." + name + " is not implemented");
            var tx = (TransactionalAttribute)Attribute.GetCustomAttribute(method, typeof(TransactionalAttribute));
            if (tx != null && tx.TransactionType == TransactionalTypes.TransactionScope)
            {
                using (var scope = new TransactionScope())
                {
                    MethodCaller.Invoke(obj, method, ParamsFor(method, args));
                    scope.Complete();
                }
            }
            else
                MethodCaller.Invoke(obj, method, ParamsFor(method, args));
        }

        private static object[] ParamsFor(MethodInfo method, object[] args)
        {
            var ps = method.GetParameters();
            if (ps.Length == 1 && ps[0].ParameterType == typeof(object[]) && ps[0].IsDefined(typeof(ParamArrayAttribute), false)
                && !(args.Length == 1 && args[0] is object[]))
                return new object[] { args };
            return args;
        }
    }
}
