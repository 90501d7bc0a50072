/*
 * Keeps a bindable list of admPodmiot child objects loaded from the admPodmiot table. Each factory
 * builds the list on the server by calling its data portal method directly, or on the client
 * through the CSLA data portal, then may store criteria in the list and its children and mark the
 * list as a child. A LINQ data context passed in through Ctx is reused for fetching instead of a
 * new one, so several objects can share it. Saving runs Child_Update in one transaction, and rows
 * added through binding inherit the list's criteria.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using Csla.Core;
using SELTENIX.ADM.Interfaces;
using SELTENIX.ADM.BO.DAL;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ADM.BO
{
    [Serializable]
    public class admPodmiots : BLBase<admPodmiots, admPodmiot>, IChildParentMember, Core.Interfaces.ISavableExtended
    {
        #region FetchSavable
        #region DataPortal_Fetch
        [DoNotObfuscate] // For Test and .NET Reflector direct call
        private void DataPortal_Fetch()
        {
            // With no shared context a fresh one is created and disposed after the fetch; a
            // context set through Ctx is used but left for its owner to dispose.
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_Generated(ctx);
                }
            }
            else
                DataPortal_Fetch_Generated(_Ctx);
        }

        /// <summary>
        /// Reads every row of admPodmiot through the given context and wraps each as a child
        /// object, in the order the query returns them.
        /// </summary>
        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
            // Turned off during the bulk add so bound controls get no event per row, and switched
            // back on afterwards.
            RaiseListChangedEvents = false;
            foreach (var item in ctx.admPodmiots)
                this.Add(admPodmiot.GetChild(item));
            RaiseListChangedEvents = true;
        }
        #endregion
        #region DataPortal_Fetch(SqlQueryCriteria value)
        [DoNotObfuscate] // For Test and .NET Reflector direct call
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                }
            }
            else
                DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
        }

        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            // Stored so that AddNewCore later creates new rows with the same criteria.
            criteria = value;
            RaiseListChangedEvents = false;
            // value.SqlQuery is appended after "where", so it must be a condition; for example
            // "1=1" returns every row of the table, and each row becomes one child.
            IEnumerable<SELTENIX.ADM.BO.DAL.admPodmiot> items = ctx.ExecuteQuery<SELTENIX.ADM.BO.DAL.admPodmiot>("select * from [dbo].[admPodmiot] where " + value.SqlQuery);
            foreach (SELTENIX.ADM.BO.DAL.admPodmiot item in items)
                this.Add(admPodmiot.GetChild(item));
            RaiseListChangedEvents = true;
        }
        #endregion
        #endregion
        #region Update
        /// <summary>
        /// The TransactionScope makes Child_Update save all children, deleted ones included, in one
        /// transaction, so a failure on one row undoes the others.
        /// </summary>
        [DoNotObfuscate] // For Test and .NET Reflector direct call
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }
        #endregion
        #region Child_DataPortal Methods
        [DoNotObfuscate] // For Test and .NET Reflector direct call
        private void Child_Fetch(IadmPodmiotDal[] values)
        {
            // Builds one child per DAL record in array order; an empty array gives an empty list.
            RaiseListChangedEvents = false;
            foreach (IadmPodmiotDal item in values)
                this.Add(admPodmiot.GetChild(item));
            RaiseListChangedEvents = true;
        }
        #endregion
        #region Parent
        /// <summary>
        /// Returns the CSLA Parent, which is set only when this list belongs to another object.
        /// </summary>
        public object GetParent()
        {
            return this.Parent;
        }

        /// <summary>
        /// Exposes the base IsChild publicly; the factories below set it through MarkAsChild.
        /// </summary>
        public bool IsChild
        {
            get { return base.IsChild; }
        }
        #endregion
        #region Factory Methods
        #region NEW
        public static admPodmiots New()
        {
            admPodmiots item = null;
            // On the server the portal method runs in-process on a new instance; elsewhere the
            // request goes through the data portal, which may pass it to a server.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.DataPortal_Create();
            }
            else
                item = Csla.DataPortal.Create<admPodmiots>();
            return item;
        }
        #endregion
        #region NEW SET Context
        /// <summary>
        /// The context is set only on the server path; a client call ignores ctx, because the
        /// request then goes through the data portal.
        /// </summary>
        internal static admPodmiots New(DaLinqDataContext ctx)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.Ctx = ctx;
                item.DataPortal_Create();
            }
            else
                item = Csla.DataPortal.Create<admPodmiots>();
            return item;
        }
        #endregion
        #region NEW Child
        public static admPodmiots NewChild()
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.DataPortal_Create();
            }
            else
                item = Csla.DataPortal.Create<admPodmiots>();
            // Marked as child after creation, so it is saved through its parent rather than on its
            // own.
            item.MarkAsChild();
            return item;
        }
        #endregion
        #region NEW Child SET Context
        internal static admPodmiots NewChild(DaLinqDataContext ctx)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.Ctx = ctx;
                item.DataPortal_Create();
            }
            else
                item = Csla.DataPortal.Create<admPodmiots>();
            item.MarkAsChild();
            return item;
        }
        #endregion
        #region NEW Child Criteria
        public static admPodmiots NewChild(CriteriaBase criteria)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                // On this path the parameterless DataPortal_Create runs, so the criteria reaches
                // the list only through the assignments below.
                item.DataPortal_Create(); // VC 2241
            }
            else
                item = Csla.DataPortal.Create<admPodmiots>(criteria);  // VC 2241
            // Each created child and the list itself get the criteria, so rows added later through
            // AddNewCore use it as well.
            foreach (admPodmiot child in item)
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }
        #endregion
        #region NEW Child Criteria
        internal static admPodmiots NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.Ctx = ctx;
                // MethodCaller calls the non-public DataPortal_Create by name and picks the
                // overload that accepts the runtime type of criteria.
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria); // VC 2241
            }
            else
                item = Csla.DataPortal.Create<admPodmiots>(criteria);  // VC 2241
            foreach (admPodmiot child in item)
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }
        #endregion
        #region Get
        /// <summary>
        /// Builds a root list straight from DAL records without the data portal; GetChild below
        /// does the same and marks the list as child.
        /// </summary>
        internal static admPodmiots Get(SELTENIX.ADM.BO.DAL.admPodmiot[] values)
        {
            admPodmiots item = new admPodmiots();
            item.Child_Fetch(values);
            return item;
        }
        internal static admPodmiots GetChild(SELTENIX.ADM.BO.DAL.admPodmiot[] values)
        {
            admPodmiots item = new admPodmiots();
            item.Child_Fetch(values);
            item.MarkAsChild();
            return item;
        }
        #endregion
        #region Get Method
        public static admPodmiots Get()
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                // Calls the parameterless fetch directly, so the whole table is loaded using a
                // context the list opens for itself.
                item.DataPortal_Fetch();
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>();
            return item;
        }
        #endregion
        #region Get Method Context
        internal static admPodmiots Get(DaLinqDataContext ctx)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.Ctx = ctx;
                // Setting the context before the fetch makes DataPortal_Fetch use it instead of
                // opening its own.
                item.DataPortal_Fetch();
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>();
            return item;
        }
        #endregion
        #region Get Method Criteria
        internal static admPodmiots Get(CriteriaBase criteria)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                // Reflection picks the DataPortal_Fetch overload by the runtime type of criteria,
                // so a SqlQueryCriteria passed as CriteriaBase reaches the SqlQueryCriteria
                // overload.
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); // VC 2241
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>(criteria);  // VC 2241
            // Only the children receive the criteria here; the list's own criteria is whatever the
            // fetch stored.
            foreach (admPodmiot child in item)
            {
                child.criteria = criteria;
            }
            return item;
        }
        #endregion
        #region Get Method Criteria Context
        internal static admPodmiots Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); // VC 2241
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>(criteria);  // VC 2241
            foreach (admPodmiot child in item)
            {
                child.criteria = criteria;
            }
            return item;
        }
        #endregion
        #region Get Child
        /// <summary>
        /// Same as Get with criteria, but the list also keeps the criteria and is marked as child,
        /// so new rows take the criteria and saving goes through the parent.
        /// </summary>
        public static admPodmiots GetChild(CriteriaBase criteria)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); // VC 2241
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>(criteria);  // VC 2241
            foreach (admPodmiot child in item)
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }
        #endregion
        #region Get Child Context
        internal static admPodmiots GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); // VC 2241
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>(criteria);  // VC 2241
            foreach (admPodmiot child in item)
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }
        #endregion
        #region Get Multiple
        #region SqlQueryCriteria
        /// <summary>
        /// The SqlQueryCriteria fetch stores the criteria in the list itself; unlike the
        /// CriteriaBase overloads, no loop copies it to the children.
        /// </summary>
        public static admPodmiots GetChild(SqlQueryCriteria value)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>(value);
            // Runs on both paths, so a list returned by the data portal is marked as child as
            // well.
            item.MarkAsChild();
            return item;
        }

        internal static admPodmiots GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>(value);
            item.MarkAsChild();
            return item;
        }
        #endregion
        #region SqlQueryCriteria
        /// <summary>
        /// Root version of the SqlQueryCriteria fetch: the list is not marked as child and can be
        /// saved by itself.
        /// </summary>
        public static admPodmiots Get(SqlQueryCriteria value)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.DataPortal_Fetch(value);
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>(value);
            return item;
        }

        internal static admPodmiots Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            admPodmiots item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new admPodmiots();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else
                item = Csla.DataPortal.Fetch<admPodmiots>(value);
            return item;
        }
        #endregion
        #endregion
        #endregion
        #region Methods Dual Type
        [DoNotObfuscate] // For Test and .NET Reflector direct call
        protected override void DataPortal_Fetch(object criteria)
        {
            base.DataPortal_Fetch(criteria);
        }
        #endregion
        #region Async Commands
        #region Get
        public static void BeginGet(EventHandler<DataPortalResult<admPodmiots>> handlercompleted)
        {
            // A new DataPortal per call, so the handler subscribed here belongs to this one fetch
            // only.
            DataPortal<admPodmiots> dp = new DataPortal<admPodmiots>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }
        /// <summary>
        /// The runtime type of criteria chooses the DataPortal_Fetch overload on the server;
        /// nothing copies the criteria to the children before the handler runs.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<admPodmiots>> handlercompleted)
        {
            DataPortal<admPodmiots> dp = new DataPortal<admPodmiots>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        #region Get Child
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<admPodmiots>> handlercompleted)
        {
            DataPortal<admPodmiots> dp = new DataPortal<admPodmiots>();
            // Subscribed before the caller's handler, and delegates run in subscription order, so
            // the caller sees the list already marked as child and carrying the criteria; a null
            // result, as after a failed fetch, is passed on untouched.
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object == null)
                    return;
                foreach (admPodmiot child in result.Object)
                {
                    child.criteria = criteria;
                }
                result.Object.criteria = criteria;
                result.Object.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        #endregion
        #region New Child
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<admPodmiots>> handlercompleted)
        {
            DataPortal<admPodmiots> dp = new DataPortal<admPodmiots>();
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object == null)
                    return;
                foreach (admPodmiot child in result.Object)
                {
                    child.criteria = criteria;
                }
                result.Object.criteria = criteria;
                result.Object.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            // BeginCreate gets no criteria; the criteria reaches the list and its children only in
            // the handler above.
            dp.BeginCreate();
        }
        #endregion
        #endregion
        #endregion
        #region Constructors
        private admPodmiots()
        {
            // Lets bound controls add rows, which are created through AddNewCore.
            this.AllowNew = true;
        }
        #endregion
        #region Private Methods
        protected override object AddNewCore()
        {
            return AddNewCore_Generated();
        }

        private object AddNewCore_Generated()
        {
            admPodmiot item;
            // A list that holds criteria passes it to each new row, otherwise the row is created
            // without it; the row is added to the list before being returned to the binding
            // caller.
            if (criteria != null)
                item = admPodmiot.NewChild(criteria);
            else
                item = admPodmiot.NewChild();
            Add(item);
            return item;
        }
        #endregion
        #region ISavableExtended
        /// <summary>
        /// Routes the interface's BeginSave to the base class BeginSave with the same handler.
        /// </summary>
        void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler) => BeginSave(handler);
        #endregion
    }
}
