/*
 * Loads, creates and saves a CSLA editable list of bibElement children, reading rows through a
 * LINQ to SQL data context. The static factories either run a fetch in-process when the logical
 * execution location is the server, or go through the CSLA data portal, which then calls the
 * DataPortal_Fetch overload that matches the criteria type. Each fetch reuses the shared _Ctx when
 * one was set through Ctx, and otherwise opens and disposes its own context. The criteria used for
 * a fetch is stored on the list and copied onto every child, and AddNewCore passes it on to items
 * added later. Saving runs Child_Update inside a transaction scope.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Csla;
using System.Data.Linq;
using System.Linq.Expressions;
using SELTENIX.ERP.Biblioteka.BO.DAL;
using Csla.Serialization;
using SELTENIX.ERP.Biblioteka.Interfaces;

using System.Transactions;
using SmartAssembly.Attributes;


namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// The two SELTENIX.Core interfaces let outside code ask for the parent, test IsChild and start
    /// an asynchronous save without knowing the concrete list type.
    /// </summary>
    [Serializable]
    public class bibElements : BLBase<bibElements, bibElement>, SELTENIX.Core.Interfaces.ISavableExtended, SELTENIX.Core.Interfaces.IChildParentMember
    {
        #region DataPortal

        #region Parametry

        /// <summary>
        /// Loads every row of the bibElements table. It does not assign criteria, so items added
        /// later through AddNewCore are created without criteria.
        /// </summary>
        [DoNotObfuscateAttribute]
        void DataPortal_Fetch()
        {
            // The using statement is the whole body of this if, so the else below belongs to the
            // null test. A context opened here is disposed at the end of the block, while a
            // caller's _Ctx is left open for the caller to close.
            if (_Ctx == null)
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                this.DataPortal_Fetch_Generated(ctx);
            }
            else this.DataPortal_Fetch_Generated(_Ctx);
        }

        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
            // List-changed notifications are switched off during the bulk Add, so bound controls
            // get no event for each row. If a child conversion throws, the loop exits before the
            // flag is set back to true.
            this.RaiseListChangedEvents = false;
            // Each LINQ row is cast to IbibElementDal and wrapped by bibElement.GetChild without a
            // context, unlike the criteria fetches below, which pass ctx along.
            foreach (var e in ctx.bibElements) this.Add(SELTENIX.ERP.Biblioteka.BO.bibElement.GetChild((IbibElementDal)e));
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Criteria that selects the elements of one group by IdGrupy. Through ICacheDependency it
        /// supplies SQL that reads the RowVersion of the matching rows.
        /// </summary>
        [Serializable]
        public class bibGrupaCriteria : Csla.CriteriaBase, ICacheDependency
        {
        
            public int IdGrupy { get; set; }

            /// <summary>
            /// The private parameterless constructor lets the serializer create an empty instance
            /// before OnSetState restores IdGrupy.
            /// </summary>
            private bibGrupaCriteria() : base(typeof(bibGrupaCriteria)) { }

            public bibGrupaCriteria(int idgrupy) : base(typeof(bibGrupaCriteria)) 
            {
                this.IdGrupy = idgrupy;

            }

            /// <summary>
            /// Builds the text by plain concatenation. For example, IdGrupy 7 gives "select
            /// [RowVersion] from [dbo].[bibElement] where  IdGrupy=7", with a doubled space because
            /// both literals carry one.
            /// </summary>
            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[bibElement] where " + " IdGrupy=" + this.IdGrupy.ToString();
            }

            /// <summary>
            /// Writes IdGrupy under the key "IdGrupy". OnSetState reads that same key back, so the
            /// two strings must stay identical.
            /// </summary>
            protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
                info.AddValue("IdGrupy", this.IdGrupy);				
                base.OnGetState(info, mode);
            }

            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
    			// The unboxing cast requires the stored value to be an int. A missing key or a
    			// value of another type makes restoring the state fail.
    			this.IdGrupy = (int)info.Values["IdGrupy"].Value;							
                base.OnSetState(info, mode);
            }

        }

        /// <summary>
        /// Fetches by group and picks the context the same way as the parameterless fetch.
        /// </summary>
        [DoNotObfuscateAttribute]
        void DataPortal_Fetch(bibGrupaCriteria value)
        {
            if (_Ctx == null)
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                this.DataPortal_Fetch_bibGrupaCriteria_Generated(value, ctx);
            }
            else this.DataPortal_Fetch_bibGrupaCriteria_Generated(value, _Ctx);
        }

		
        private void DataPortal_Fetch_bibGrupaCriteria_Generated(bibGrupaCriteria value, DaLinqDataContext ctx)
        {
            // Storing the criteria lets AddNewCore create new items with the same group criteria.
            criteria = value;
            this.RaiseListChangedEvents = false;
    		// The query is deferred, so it only runs against the database when the foreach below
    		// enumerates it, while ctx is still open.
    		var q = ctx.bibElements.Where(item => item.IdGrupy == value.IdGrupy);
    		      
            // Unlike the parameterless fetch, this passes the open context on to each child.
            foreach (var e in q) this.Add(bibElement.GetChild((IbibElementDal)e, ctx));
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Criteria that selects elements by IdTypu. It follows the same serialization and
        /// cache-dependency pattern as bibGrupaCriteria.
        /// </summary>
        [Serializable]
        public class bibTypElementuCriteria : Csla.CriteriaBase, ICacheDependency
        {
        
            public int IdTypu { get; set; }

            private bibTypElementuCriteria() : base(typeof(bibTypElementuCriteria)) { }

            public bibTypElementuCriteria(int idtypu) : base(typeof(bibTypElementuCriteria)) 
            {
                this.IdTypu = idtypu;

            }

            /// <summary>
            /// For example, IdTypu 3 gives "select [RowVersion] from [dbo].[bibElement] where
            /// IdTypu=3".
            /// </summary>
            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[bibElement] where " + " IdTypu=" + this.IdTypu.ToString();
            }

            protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
                info.AddValue("IdTypu", this.IdTypu);				
                base.OnGetState(info, mode);
            }

            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
    			// The key must match "IdTypu" as written in OnGetState, and the stored value must
    			// be an int.
    			this.IdTypu = (int)info.Values["IdTypu"].Value;							
                base.OnSetState(info, mode);
            }

        }

        /// <summary>
        /// Fetches by element type and uses the same context selection as the other fetch
        /// overloads.
        /// </summary>
        [DoNotObfuscateAttribute]
        void DataPortal_Fetch(bibTypElementuCriteria value)
        {
            if (_Ctx == null)
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                this.DataPortal_Fetch_bibTypElementuCriteria_Generated(value, ctx);
            }
            else this.DataPortal_Fetch_bibTypElementuCriteria_Generated(value, _Ctx);
        }

		
        private void DataPortal_Fetch_bibTypElementuCriteria_Generated(bibTypElementuCriteria value, DaLinqDataContext ctx)
        {
            criteria = value;
            this.RaiseListChangedEvents = false;
    		// The filter compares the IdTypuElementu column against the criteria's IdTypu value.
    		var q = ctx.bibElements.Where(item => item.IdTypuElementu == value.IdTypu);
    		      
            foreach (var e in q) this.Add(bibElement.GetChild((IbibElementDal)e, ctx));
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Fetches with a free-form WHERE condition taken from SqlQueryCriteria.SqlQuery.
        /// </summary>
        [DoNotObfuscateAttribute]
        void DataPortal_Fetch(SqlQueryCriteria value)
        {
            if (_Ctx == null)
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                this.DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
            }
            else this.DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
        }

        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            criteria = value;
            this.RaiseListChangedEvents = false;
            // SqlQuery is appended verbatim after "where", so it must be a complete SQL condition
            // over bibElement columns. For example, "IdElementu=12" gives "select * from
            // [dbo].[bibElement] where IdElementu=12". ExecuteQuery maps the result columns onto
            // DAL.bibElement by name.
            var list = ctx.ExecuteQuery<DAL.bibElement>("select * from [dbo].[bibElement] where " + value.SqlQuery);
            // Children built here receive no context, unlike in the group and type fetches.
            foreach (var e in list) this.Add(bibElement.GetChild((IbibElementDal)e));               
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// The Transactional attribute makes the data portal wrap the call in a TransactionScope,
        /// so all child inserts, updates and deletes done by Child_Update commit or roll back
        /// together.
        /// </summary>
        [DoNotObfuscateAttribute]
        [Transactional(TransactionalTypes.TransactionScope)]
        override protected void DataPortal_Update()
        {
            this.RaiseListChangedEvents = false;
            Child_Update();
            this.RaiseListChangedEvents = true;
        }
        #endregion
        #region Parametry

        /// <summary>
        /// Builds the list from DAL rows that are already in memory. It makes no database call and
        /// sets no criteria.
        /// </summary>
        [DoNotObfuscateAttribute]
        void Child_Fetch(IbibElementDal[] values)
        {
            this.RaiseListChangedEvents = false;
            foreach (var e in values) this.Add(bibElement.GetChild(e));
            this.RaiseListChangedEvents = true;
        }

        #endregion

        #region Metody podstawowe

        /// <summary>
        /// Runs DataPortal_Create directly in the current process rather than through the data
        /// portal, and returns a root list.
        /// </summary>
        public static bibElements New()
        {
            bibElements item = null;

            item = new bibElements();
            item.DataPortal_Create();
            return item;
        }

        /// <summary>
        /// Setting Ctx before DataPortal_Create means the new list shares the caller's context from
        /// the start instead of opening its own.
        /// </summary>
        internal static bibElements New(DaLinqDataContext ctx)
        {
            bibElements item = null;

            item = new bibElements();
            item.Ctx = ctx;
            item.DataPortal_Create();
            return item;
        }

        /// <summary>
        /// MarkAsChild makes the list save through its parent object instead of on its own.
        /// </summary>
        public static bibElements NewChild()
        {
            bibElements item = null;

            item = new bibElements();
            item.DataPortal_Create();
            item.MarkAsChild();
            return item;
        }

        internal static bibElements NewChild(DaLinqDataContext ctx)
        {
            bibElements item = null;

            item = new bibElements();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// Copies the criteria onto any items the create produced and onto the list itself, so rows
        /// added later through AddNewCore inherit it.
        /// </summary>
        public static bibElements NewChild(CriteriaBase criteria)
        {
            bibElements item = null;

            item = new bibElements();
            item.DataPortal_Create();
            foreach (var child in (Collection<bibElement>)item)
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        internal static bibElements NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibElements item = null;

            item = new bibElements();
            item.Ctx = ctx;
            // MethodCaller finds the DataPortal_Create overload that takes the criteria by name at
            // runtime, not at compile time.
            Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", new object[] { criteria });
            foreach (var child in (Collection<bibElement>)item)
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// Casting DAL.bibElement[] to IbibElementDal[] relies on array covariance. Child_Fetch
        /// only reads the array, so the cast array is never written to.
        /// </summary>
        internal static bibElements Get(DAL.bibElement[] values)
        {
            bibElements item = new bibElements();
            item.Child_Fetch((IbibElementDal[])values);
            return item;
        }        

        internal static bibElements GetChild(DAL.bibElement[] values)
        {
            bibElements item = new bibElements();
            item.Child_Fetch((IbibElementDal[])values);
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// On the server the parameterless fetch runs in place. Elsewhere DataPortal.Fetch carries
        /// the call to the server, which runs the same parameterless DataPortal_Fetch.
        /// </summary>
        public static bibElements Get()
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.DataPortal_Fetch();
            }
            else item = DataPortal.Fetch<bibElements>();
            return item;
        }

        /// <summary>
        /// The caller's context is only attached on the server branch. The data-portal branch
        /// builds a new list whose _Ctx is null, so that fetch opens its own context.
        /// </summary>
        internal static bibElements Get(DaLinqDataContext ctx)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.Ctx = ctx;
                item.DataPortal_Fetch();
            }
            else item = DataPortal.Fetch<bibElements>();
            return item;
        }

        /// <summary>
        /// MethodCaller picks the DataPortal_Fetch overload that matches the runtime type of
        /// criteria. After either branch, the criteria is copied onto every child, but the list's
        /// own criteria is set only by the fetch overload that ran.
        /// </summary>
        internal static bibElements Get(CriteriaBase criteria)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
            }
            else item = DataPortal.Fetch<bibElements>(criteria);
            foreach (var child in (Collection<bibElement>)item)
            {
                child.criteria = criteria;
            }
            return item;
        }

        internal static bibElements Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.Ctx = ctx;                
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
            }
            else item = DataPortal.Fetch<bibElements>(criteria);
            foreach (var child in (Collection<bibElement>)item)
            {
                child.criteria = criteria;
            }
            return item;
        }

        /// <summary>
        /// Same as Get(CriteriaBase), but it also stores the criteria on the list and marks the
        /// list as a child, on both branches.
        /// </summary>
        public static bibElements GetChild(CriteriaBase criteria)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
            }
            else item = DataPortal.Fetch<bibElements>(criteria);
            foreach (var child in (Collection<bibElement>)item)
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        internal static bibElements GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.Ctx = ctx;                
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
            }
            else item = DataPortal.Fetch<bibElements>(criteria);
            foreach (var child in (Collection<bibElement>)item)
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// A new DataPortal is created on every call, so handlers never pile up on a shared
        /// instance. The handler is attached before BeginFetch so the completion cannot be missed.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<bibElements>> handlercompleted)
        {

            DataPortal<bibElements> dp = new DataPortal<bibElements>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
            
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<bibElements>> handlercompleted)
        {

            DataPortal<bibElements> dp = new DataPortal<bibElements>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
            
        }

        /// <summary>
        /// The lambda is subscribed before the caller's handler, and multicast events run in
        /// subscription order. The caller therefore receives a list that already carries the
        /// criteria and is marked as a child. When result.Object is null, the lambda returns and
        /// the caller's handler still runs.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibElements>> handlercompleted)
        {
            DataPortal<bibElements> dp = new DataPortal<bibElements>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object == null) return;
                var item = result.Object;
                foreach (var child in (ICollection<bibElement>)item)
                {
                    child.criteria = criteria;
                }
                item.criteria = criteria;
                item.MarkAsChild();
            };

            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// BeginCreate is called without the criteria. The criteria reaches the list and its items
        /// only through the completion lambda, which runs before the caller's handler.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibElements>> handlercompleted)
        {
            DataPortal<bibElements> dp = new DataPortal<bibElements>();
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object == null) return;
                var item = result.Object;
                foreach (var child in (ICollection<bibElement>)item)
                {
                    child.criteria = criteria;
                }
                item.criteria = criteria;
                item.MarkAsChild();
            };

            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }

        /// <summary>
        /// The as cast returns null when the parent is some other type, such as bibTypElementu,
        /// just as it does when there is no parent.
        /// </summary>
        public SELTENIX.ERP.Biblioteka.BO.bibGrupa GetParentbibGrupa()
        {
            if (this.Parent == null) return null;
            return this.Parent as SELTENIX.ERP.Biblioteka.BO.bibGrupa;
        }

        public SELTENIX.ERP.Biblioteka.BO.bibTypElementu GetParentbibTypElementu()
        {
            if (this.Parent == null) return null;
            return this.Parent as SELTENIX.ERP.Biblioteka.BO.bibTypElementu;
        }

        /// <summary>
        /// On the server the list is fetched and marked as a child in place. Elsewhere
        /// DataPortal.FetchChild builds it.
        /// </summary>
        public static bibElements GetChild(bibGrupaCriteria value)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else item = Csla.DataPortal.FetchChild<bibElements>(value);
            return item;
        }

        internal static bibElements GetChild(bibGrupaCriteria value, DaLinqDataContext ctx)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else item = Csla.DataPortal.FetchChild<bibElements>(value);
            return item;
        }

        /// <summary>
        /// Returns a root list for the group. The list is not marked as a child on either branch.
        /// </summary>
        public static bibElements Get(bibGrupaCriteria value)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.DataPortal_Fetch(value);
            }
            else item = Csla.DataPortal.Fetch<bibElements>(value);
            return item;
        }

        internal static bibElements Get(bibGrupaCriteria value, DaLinqDataContext ctx)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else item = Csla.DataPortal.Fetch<bibElements>(value);
            return item;
        }
        /// <summary>
        /// Mirrors the group version for element types: an in-process fetch on the server,
        /// DataPortal.FetchChild elsewhere.
        /// </summary>
        public static bibElements GetChild(bibTypElementuCriteria value)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else item = Csla.DataPortal.FetchChild<bibElements>(value);
            return item;
        }

        internal static bibElements GetChild(bibTypElementuCriteria value, DaLinqDataContext ctx)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else item = Csla.DataPortal.FetchChild<bibElements>(value);
            return item;
        }

        public static bibElements Get(bibTypElementuCriteria value)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.DataPortal_Fetch(value);
            }
            else item = Csla.DataPortal.Fetch<bibElements>(value);
            return item;
        }

        internal static bibElements Get(bibTypElementuCriteria value, DaLinqDataContext ctx)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else item = Csla.DataPortal.Fetch<bibElements>(value);
            return item;
        }
        /// <summary>
        /// The client branch uses DataPortal.Fetch rather than FetchChild. The MarkAsChild after
        /// the if/else covers that branch, so the server branch is marked twice.
        /// </summary>
        public static bibElements GetChild(SqlQueryCriteria value)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else item = Csla.DataPortal.Fetch<bibElements>(value);
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// This is the overload that DataPortal_Fetch(ElementyPrzypisaneDoObiektuCriteria) calls
        /// for each link row, passing its open context.
        /// </summary>
        internal static bibElements GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else item = Csla.DataPortal.Fetch<bibElements>(value);
            item.MarkAsChild();
            return item;
        }

        public static bibElements Get(SqlQueryCriteria value)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.DataPortal_Fetch(value);
            }
            else item = Csla.DataPortal.Fetch<bibElements>(value);
            return item;
        }

        internal static bibElements Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            bibElements item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibElements();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else item = Csla.DataPortal.Fetch<bibElements>(value);
            return item;
        }

        /// <summary>
        /// Dispatches on the exact runtime type. Only bibGrupaCriteria and bibTypElementuCriteria
        /// are routed here, and any other type, subclasses of these two included, goes to the base
        /// implementation.
        /// </summary>
        [DoNotObfuscateAttribute]
        protected override void DataPortal_Fetch(object criteria)
        {
            if (criteria.GetType() == typeof(bibGrupaCriteria))
            {
                var crit = (bibGrupaCriteria)criteria;
                DataPortal_Fetch(crit);
            }

            else if (criteria.GetType() == typeof(bibTypElementuCriteria))
            {
                var crit = (bibTypElementuCriteria)criteria;
                DataPortal_Fetch(crit);
            }
            else base.DataPortal_Fetch(criteria);
        }

        #endregion
        #region Constructors

        /// <summary>
        /// The private constructor forces callers to use the factories. AllowNew = true lets
        /// IBindingList.AddNew work, which CSLA routes to AddNewCore.
        /// </summary>
        private bibElements()
        {
            this.AllowNew = true;
        }

        #endregion
        /// <summary>
        /// Called when a bound control or code adds a new row. It returns the created item, which
        /// has already been added to the list.
        /// </summary>
        protected override object AddNewCore()
        {
            object item = null;
            item = AddNewCore_Generated();
            return item;
        }

        private object AddNewCore_Generated()
        {
            bibElement item;
            // A list fetched with bibGrupaCriteria(7), for example, creates its new items with
            // that same criteria object. A list with no criteria uses the parameterless NewChild.
            if (this.criteria != null) item = bibElement.NewChild(criteria); 
            else item = bibElement.NewChild();
            this.Add(item);

            return item;
        }

        /// <summary>
        /// Criteria for the elements linked to one object through the bibInterElementObiekt table.
        /// The object is identified by its Id together with its TableId.
        /// </summary>
        [Serializable]
        public class ElementyPrzypisaneDoObiektuCriteria : Csla.CriteriaBase
        {                   
		    public long IdObiektu { get; set; }
		    public long IdTabeli { get; set; }
            public ElementyPrzypisaneDoObiektuCriteria(long idobiektu, long idTabeli) : base(typeof(ElementyPrzypisaneDoObiektuCriteria))
		    {    
                this.IdObiektu = idobiektu;
			    this.IdTabeli = idTabeli;
                
            }
		}

        public static void BeginGet(ElementyPrzypisaneDoObiektuCriteria criteria, EventHandler<DataPortalResult<bibElements>> handlercompleted)
        {
            DataPortal<bibElements> dp = new DataPortal<bibElements>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Goes through the data portal, which resolves a DataPortal_Create overload that takes
        /// this criteria.
        /// </summary>
        public static bibElements New(ElementyPrzypisaneDoObiektuCriteria criteria)
        {
            return Csla.DataPortal.Create<bibElements>(criteria);
        }

        /// <summary>
        /// Always fetches in the current process, whatever the execution location, and copies the
        /// criteria onto the list and every element before marking the list as a child.
        /// </summary>
        public static bibElements GetChild(ElementyPrzypisaneDoObiektuCriteria criteria)
        {
            bibElements item = null;

            item = new bibElements();
            item.DataPortal_Fetch(criteria);
          
            foreach (var child in (Collection<bibElement>)item)
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// Runs one link query, then one element query per matching link row. It always opens its
        /// own context and ignores _Ctx.
        /// </summary>
        void DataPortal_Fetch(ElementyPrzypisaneDoObiektuCriteria criteria)
        {
            this.criteria = criteria;
            this.RaiseListChangedEvents = false;

            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // The anonymous wrapper only carries the link row. Rows are matched on Id equal to
                // IdObiektu and TableId equal to IdTabeli.
                var q = ctx.bibInterElementObiekts.Where(item => item.Id == criteria.IdObiektu && item.TableId == criteria.IdTabeli)
                    .Select(item => new { InterElementObiekt = item });
                foreach (var p in q)
                {
                    // For a link with IdElementu 12, the nested fetch runs "select * from
                    // [dbo].[bibElement] where IdElementu=12" on the same context. Single throws
                    // InvalidOperationException unless exactly one element matches, so every link
                    // must point to exactly one existing element.
                    var p1 = GetChild(new SqlQueryCriteria("IdElementu=" + p.InterElementObiekt.IdElementu), ctx).Single();
                    // Only the single element is kept. The one-item list that held it is not used
                    // after this line.
                    this.Add(p1);
                }
                               
            }

            this.RaiseListChangedEvents = true;
            
        }
        #endregion

        #region Parent

        /// <summary>
        /// Returns the CSLA parent, which stays null for a root list.
        /// </summary>
        public object GetParent()
        {
            return this.Parent;
       }

        /// <summary>
        /// Exposes the base IsChild flag publicly so the IChildParentMember interface can read it.
        /// </summary>
        public bool IsChild
        {
            get { return base.IsChild; }
        }


        /// <summary>
        /// The explicit interface implementation forwards to the CSLA BeginSave, so the handler
        /// receives the standard saved event arguments.
        /// </summary>
        void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> e)
        {
            this.BeginSave(e);
        }

        #endregion




    }


    


}
