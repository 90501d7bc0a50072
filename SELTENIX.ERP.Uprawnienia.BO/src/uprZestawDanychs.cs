/*
 * Collection of uprZestawDanych business objects built on BLBase and the CSLA data portal. Static
 * factories either create an empty list or load one. Each loader checks whether it already runs in
 * the server's logical execution location: if so it calls a private DataPortal_Fetch overload
 * directly, otherwise it goes through DataPortal.Fetch. Loads use _Ctx when it is set, or open and
 * dispose their own context; factories that take a DaLinqDataContext assign it through Ctx first.
 * Child variants also call MarkAsChild, and criteria passed in are copied onto the list and its
 * items, so later AddNew calls create items with the same criteria.
 */
using System;
using Csla;
using System.Linq;
using Csla.Data;
using Csla.Reflection;
using SELTENIX.ERP.Uprawnienia.BO.DAL;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    #region uprZestawDanychs Definition
    [Serializable]
    public partial class uprZestawDanychs : BLBase<uprZestawDanychs, uprZestawDanych>, ISavableExtended, IChildParentMember
    {
#region Factory Methods

        /// <summary>
        /// Prevents a default instance of the <see cref="uprZestawDanychs"/> class from being created.
        /// </summary>
        private uprZestawDanychs() 
        {
            // AllowNew lets data-bound lists call AddNew, which the BindingList machinery routes
            // to the AddNewCore override below.
            this.AllowNew = true;
        }

        /// <summary>
        /// Adds the new core.
        /// </summary>
        /// <returns></returns>
        protected override object AddNewCore()
        {
            // cancel is always false in this method, so every call reaches AddNewCore_Generated
            // and returns the item it added.
            bool cancel = false;
            object newChild = null;
            if (!cancel)
                newChild = AddNewCore_Generated();
            return newChild;
        }

        /// <summary>
        /// Create a new child.
        /// </summary>
        /// <returns></returns>
        private object AddNewCore_Generated()
        {
            uprZestawDanych newChild;
            // The list-level criteria, set by the criteria-based factories and by the SQL-filtered
            // fetch, is handed to each new item. When none was set, the parameterless NewChild is
            // used.
            if(criteria != null)
                newChild = uprZestawDanych.NewChild(criteria);
            else
                newChild = uprZestawDanych.NewChild();
            // The item is already in the list when AddNew returns it, so the caller must not add
            // it again.
            this.Add(newChild);
            return newChild;
        }
        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <returns></returns>
		public object GetParent()
        {
            return this.Parent;
        }

		/// <summary>
		/// Gets a value indicating whether this instance is child.
		/// </summary>
		/// <value><c>true</c> if this instance is child; otherwise, <c>false</c>.</value>
		public new bool IsChild
		{
			// Publicly re-exposes the base IsChild through a new member; it becomes true once
			// MarkAsChild has been called by one of the child factories.
			get { return base.IsChild; }
		}
#endregion

#region Data Access
        
#region DriverData

        /// <summary>
        /// Data portalfetch.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            // The untyped criteria fetch is passed unchanged to the BLBase implementation.
            base.DataPortal_Fetch(criteria);
        }

        /// <summary>
        /// Data portalfetch.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            // OnDataPortal_FetchBefore may load the rows itself and set omit. Returning then is
            // required, because the load below would add every row a second time.
            bool omit = false;
            OnDataPortal_FetchBefore(ref omit);
            if (omit)
                return;
            // Without an assigned _Ctx, a fresh context is opened and disposed when the load ends.
            // With one, the shared context is used and left open for whoever owns it.
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_Generated(ctx);
                }
            }
            else
            {
                DataPortal_Fetch_Generated(_Ctx);
            }
        }

        /// <summary>
        /// Data portalfetch.
        /// </summary>
        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
            // Change notifications are paused during the bulk add so bound controls are not
            // notified once per row, then turned back on.
            this.RaiseListChangedEvents = false;
            // Every row of the table is read with no filter, and each DAL row is wrapped by
            // GetChild into a child item.
            foreach (DAL.uprZestawDanych item in ctx.uprZestawDanychs)
                this.Add(uprZestawDanych.GetChild(item));
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Data portalfetch.
        /// </summary>
        /// <param name="value">The criteria.</param>
		[SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            // This overload has no pre-fetch hook, so omit stays false and the load always runs.
            bool omit = false;
            if (omit)
                return;
            // Same context rule as the parameterless fetch: use _Ctx when present, otherwise open
            // and dispose a private one.
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                }
            }
            else
            {
                DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
            }
        }

        /// <summary>
        /// Data portalfetch.
        /// </summary>
        /// <param name="value">The criteria.</param>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            // The criteria is stored before the query runs, so AddNewCore_Generated later creates
            // items with the same criteria.
            this.criteria = value;
            this.RaiseListChangedEvents = false;
            // SqlQuery is appended as-is after where, with no parameters. For example, the text 1
            // = 0 produces select * from [dbo].[uprZestawDanych] where 1 = 0 and an empty list, so
            // the text must be a complete SQL condition.
            var items = ctx.ExecuteQuery<DAL.uprZestawDanych>(@"select * from [dbo].[uprZestawDanych] where " + value.SqlQuery, new object[0] { });
            foreach (DAL.uprZestawDanych item in items)
                this.Add(uprZestawDanych.GetChild(item));
            this.RaiseListChangedEvents = true;
        }
        #endregion
#region NonDriverData

        /// <summary>
        /// Data portalupdate.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        [Csla.Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // The Transactional attribute runs this inside a TransactionScope, so everything
            // Child_Update saves for the items shares one transaction and rolls back together if
            // an exception escapes.
            this.RaiseListChangedEvents = false;
            Child_Update(new object[] {});
            this.RaiseListChangedEvents = true;
        }


        /// <summary>
        /// Childfetch.
        /// </summary>
        /// <param name="values">The values.</param>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void Child_Fetch(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal[] values)
        {
            // The DAL.uprZestawDanych arrays from Get and GetChild arrive here through array
            // covariance as interface arrays. Each element becomes one child item, in array order.
            this.RaiseListChangedEvents = false;
            foreach (SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal item in values)
                this.Add(uprZestawDanych.GetChild(item));
            this.RaiseListChangedEvents = true;
        }
        #endregion

        #region Factory

        /// <summary>
        /// Creates a new instance of <see cref="uprZestawDanychs"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="uprZestawDanychs"/> collection.</returns>
        public static uprZestawDanychs New()
        {
            // Builds an empty root list in the current process. DataPortal_Create is called
            // directly, with no data portal round trip.
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            obj = new uprZestawDanychs();
            obj.DataPortal_Create();
            return obj;
        }

        /// <summary>
        /// Creates a new instance of <see cref="uprZestawDanychs"/> collection with specific datacontext.
        /// </summary>
        /// <returns>A reference to the created <see cref="uprZestawDanychs"/> collection.</returns>
        internal static uprZestawDanychs New(DaLinqDataContext ctx)
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            // Same as New(), but the caller's data context is attached through Ctx before
            // DataPortal_Create runs.
            obj = new uprZestawDanychs();
            obj.Ctx = ctx;
            obj.DataPortal_Create();
            return obj;
        }

        /// <summary>
        /// Creates a new instance of <see cref="uprZestawDanychs"/> collection as a child object.
        /// </summary>
        /// <returns>A reference to the created <see cref="uprZestawDanychs"/> collection.</returns>
        public static uprZestawDanychs NewChild()
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            obj = new uprZestawDanychs();
            obj.DataPortal_Create();
            // Marking the list as a child means it is saved through its parent object, not by
            // calling Save on it directly.
            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Creates a new instance of <see cref="uprZestawDanychs"/> collection as a child object with specific datacontext.
        /// </summary>
        /// <returns>A reference to the created <see cref="uprZestawDanychs"/> collection.</returns>
        internal static uprZestawDanychs NewChild(DaLinqDataContext ctx)
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            obj = new uprZestawDanychs();
            obj.Ctx = ctx;
            obj.DataPortal_Create();
            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Creates a new instance of <see cref="uprZestawDanychs"/> collection as a child object.
        /// </summary>
        /// <param name="criteria">An object containing criteria values to pass to the Child_Create method.</param>
        public static uprZestawDanychs NewChild(CriteriaBase criteria)
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            obj = new uprZestawDanychs();
            obj.DataPortal_Create();
            // AssignProperties
            foreach (var item in obj)
            {
                // Any items already present after creation get the criteria. The list-level
                // assignment below is the one AddNewCore_Generated reads for later items.
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Creates a new instance of <see cref="uprZestawDanychs"/> collection as a child object with specific datacontext.
        /// </summary>
        /// <param name="criteria">An object containing criteria values to pass to the Child_Create method.</param>
        internal static uprZestawDanychs NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            obj = new uprZestawDanychs();
            obj.Ctx = ctx;
            // Unlike the other NewChild overloads, the criteria is passed to DataPortal_Create,
            // which MethodCaller finds by reflection to match the criteria argument.
            MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);
            // AssignProperties
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;

            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Fetches a <see cref="uprZestawDanychs"/> collection.
        /// </summary>
        /// <param name="values">An array of IuprZestawDanychDal objects used to
        /// load the list.</param>
        internal static uprZestawDanychs Get(DAL.uprZestawDanych[] values)
        {
            // Builds the list straight from DAL rows already in memory, with no data portal call
            // and no data context.
            var obj = new uprZestawDanychs();

            obj.Child_Fetch(values);

            return obj;
        }

        /// <summary>
        /// Fetches a <see cref="uprZestawDanychs"/> collection as a child object.
        /// </summary>
        /// <param name="values">An array of IuprZestawDanychDal objects used to
        /// load the list.</param>
        internal static uprZestawDanychs GetChild(DAL.uprZestawDanych[] values)
        {
            var obj = new uprZestawDanychs();

            obj.Child_Fetch(values);

            // Same as Get(values) but marked as a child, for lists owned by a parent object.
            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Fetches a <see cref="uprZestawDanychs"/> collection.
        /// </summary>
        public static uprZestawDanychs Get()
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            // On the server the private fetch is called directly, skipping another data-portal
            // hop. Anywhere else, DataPortal.Fetch carries the request to the server, where the
            // parameterless DataPortal_Fetch runs.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                obj.DataPortal_Fetch();
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>();
            return obj;
        }

        /// <summary>
        /// Fetches a <see cref="uprZestawDanychs"/> collection.
        /// </summary>
        internal static uprZestawDanychs Get(DaLinqDataContext ctx)
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            // ctx is used only on the server path; a client-side call fetches through the data
            // portal and does not pass the context along.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                obj.Ctx = ctx;
                obj.DataPortal_Fetch();
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>();
            return obj;
        }

        /// <summary>
        /// Fetches a <see cref="uprZestawDanychs"/> collection.
        /// </summary>
        /// <param name="criteria">An object containing criteria values to pass to the
        /// Child_Fetch method.</param>
        internal static uprZestawDanychs Get(CriteriaBase criteria)
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                // MethodCaller selects, by reflection, the DataPortal_Fetch overload whose
                // parameter matches the runtime type of criteria.
                MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>(criteria);

            // AssignProperties
            foreach (var item in obj)
            {
                // Only the items receive the criteria here. The list-level criteria is left as the
                // fetch set it, unlike the GetChild variants, which also assign it.
                item.criteria = criteria;
            }

            return obj;
        }

        /// <summary>
        /// Fetches a <see cref="uprZestawDanychs"/> collection.
        /// </summary>
        /// <param name="criteria">An object containing criteria values to pass to the
        /// Child_Fetch method.</param>
        internal static uprZestawDanychs Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                // As in Get(ctx), the context reaches only the server path.
                obj.Ctx = ctx;
                MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>(criteria);

            // AssignProperties
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }

            return obj;
        }
        
        /// <summary>
        /// Fetches a <see cref="uprZestawDanychs"/> collection as a child object.
        /// </summary>
        /// <param name="criteria">An object containing criteria values to pass to the
        /// Child_Fetch method.</param>
        public static uprZestawDanychs GetChild(CriteriaBase criteria)
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>(criteria);

            // AssignProperties
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            // Assigning the list-level criteria makes later AddNew calls on this child list create
            // items with the same criteria.
            obj.criteria = criteria;
            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Fetches a <see cref="uprZestawDanychs"/> collection as a child object.
        /// </summary>
        /// <param name="criteria">An object containing criteria values to pass to the
        /// Child_Fetch method.</param>
        internal static uprZestawDanychs GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            uprZestawDanychs obj = null;
            bool cancel = false;
            if (cancel)
                return obj;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                obj.Ctx = ctx;
                MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>(criteria);

            // AssignProperties
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;

            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Asynchronously creates a new <see cref="uprZestawDanychs"/> collection.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<uprZestawDanychs>> handlercompleted)
        {
            var dp = new DataPortal<uprZestawDanychs>();
            dp.FetchCompleted += handlercompleted;
            // Returns at once. handlercompleted is raised when the fetch finishes, and its
            // DataPortalResult carries either the list or the error.
            dp.BeginFetch();
        }

        /// <summary>
        /// Asynchronously creates a new <see cref="uprZestawDanychs"/> collection.
        ///<param name="criteria">An object containing criteria values to be passed
        ///to DataPortal_Fetch.</param>
        /// </summary>
        public static void BeginGet(
                        CriteriaBase criteria,
                        EventHandler<DataPortalResult<uprZestawDanychs>> handlercompleted)
        {
            var dp = new DataPortal<uprZestawDanychs>();
            dp.FetchCompleted += handlercompleted;
            // Same as BeginGet, except the criteria is forwarded, so the data portal calls the
            // fetch overload that matches it.
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Asynchronously creates a new <see cref="uprZestawDanychs"/> collection as a child object.
        /// <param name="criteria">An object containing criteria values to be passed
        /// to DataPortal_Fetch through Child_Fetch.</param>
        /// </summary>
        public static void BeginGetChild(
                        CriteriaBase criteria,
                        EventHandler<DataPortalResult<uprZestawDanychs>> handlercompleted)
        {
            var dp = new DataPortal<uprZestawDanychs>();
            // This handler is subscribed before handlercompleted, and multicast handlers run in
            // subscription order. So the list is given the criteria and marked as a child before
            // the caller's handler sees it. A null result is skipped here but still passed on to
            // the caller.
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object == null) return;
                uprZestawDanychs obj = result.Object;

                // Assign data
                foreach (var item in obj)
                {
                    item.criteria = criteria;
                }
                obj.criteria = criteria;
                obj.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }


        /// <summary>
        /// Asynchronously creates a new <see cref="uprZestawDanychs"/> collection as a child object.
        /// <param name="criteria">An object containing criteria values to be passed
        /// to DataPortal_Fetch through Child_Fetch.</param>
        /// </summary>
        public static void BeginNewChild(
                        CriteriaBase criteria,
                        EventHandler<DataPortalResult<uprZestawDanychs>> handlercompleted)
        {
            var dp = new DataPortal<uprZestawDanychs>();
            dp.CreateCompleted += (sender, result) =>
            {
                // As in BeginGetChild, a null result is left untouched and the caller's handler
                // still receives it.
                if (result.Object == null) return;
                uprZestawDanychs obj = result.Object;

                // Assign data
                foreach (var item in obj)
                {
                    item.criteria = criteria;
                }
                obj.criteria = criteria;
                obj.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            // BeginCreate gets no criteria; the criteria reaches the list only through the
            // completion handler above, after creation.
            dp.BeginCreate();
        }
        
        public static  uprZestawDanychs GetChild(SqlQueryCriteria value)
        {
            uprZestawDanychs obj = null;
            // On the server, the SQL-filtered fetch runs directly and also stores the criteria on
            // the list. The client path sends the same criteria through the data portal.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                obj.DataPortal_Fetch(value);
                obj.MarkAsChild();
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>(value);
            // A list returned by the client-side data portal call is marked as a child here too,
            // so both paths return a child list.
            obj.MarkAsChild();
            return obj;
        }
        
        internal static  uprZestawDanychs GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            uprZestawDanychs obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                obj.Ctx = ctx;
                obj.DataPortal_Fetch(value);
                obj.MarkAsChild();
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>(value);
            obj.MarkAsChild();
            return obj;
        }
        
        /// <summary>
        /// Root counterpart of GetChild(SqlQueryCriteria): the same filtered load, but this method
        /// makes no MarkAsChild call.
        /// </summary>
        public static uprZestawDanychs Get(SqlQueryCriteria value)
        {
            uprZestawDanychs obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                obj.DataPortal_Fetch(value);
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>(value);
            return obj;
        }
                
        internal static uprZestawDanychs Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            uprZestawDanychs obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new uprZestawDanychs();
                // As in the other context overloads, ctx is applied only on the server path.
                obj.Ctx = ctx;
                obj.DataPortal_Fetch(value);
            }
            else
                obj = DataPortal.Fetch<uprZestawDanychs>(value);
            return obj;
        }
        #endregion
        #endregion
    }
    #endregion
}
