/*
 * Holds a CSLA list of intInterDefinicjaWariantTowaru children, with factories that either create
 * an empty list or load rows from the whole table, from a caller-written where clause, or from an
 * already loaded DAL array. On the server location the factories call the fetch methods directly;
 * anywhere else they go through DataPortal, and any ctx argument is not used on that path.
 * Overloads that take a DaLinqDataContext set Ctx first, so the fetch reuses the caller's context
 * instead of opening and disposing its own. A criteria handed to a factory is copied onto the list
 * and its items, and AddNewCore passes it on to every row added later.
 */
using System;
using Csla;
using Csla.Reflection;
using SELTENIX.Core;
using SELTENIX.Core.Interfaces;
using System.Data.Linq;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.ERP.Int.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable()]
    public class intInterDefinicjaWariantTowarus : BLBase<intInterDefinicjaWariantTowarus, intInterDefinicjaWariantTowaru>, ISavableExtended, IChildParentMember
    {
        #region Factory Methods

        /// <summary>
        /// Creates a root list, not a child, by calling DataPortal_Create in-process rather than
        /// through DataPortal.
        /// </summary>
        public static intInterDefinicjaWariantTowarus New()
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            val = new intInterDefinicjaWariantTowarus();
            val.DataPortal_Create();
            return val;
        }
        
		/// <summary>
		/// Same as New(), except that Ctx is set first so data work done by this instance uses the
		/// caller's context.
		/// </summary>
		internal static intInterDefinicjaWariantTowarus New(DaLinqDataContext ctx)
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            val = new intInterDefinicjaWariantTowarus();
			val.Ctx = ctx;
            val.DataPortal_Create();
            return val;
        }
        
        /// <summary>
        /// MarkAsChild makes the list a child, which CSLA saves through its parent's update rather
        /// than on its own.
        /// </summary>
        public static intInterDefinicjaWariantTowarus NewChild()
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            val = new intInterDefinicjaWariantTowarus();
            val.DataPortal_Create();
            val.MarkAsChild();
            return val;
        }
        
        internal static intInterDefinicjaWariantTowarus NewChild(DaLinqDataContext ctx)
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            val = new intInterDefinicjaWariantTowarus();
			val.Ctx = ctx;
            val.DataPortal_Create();
            val.MarkAsChild();
            return val;
        }
		
		/// <summary>
		/// After creation the criteria is written to every item DataPortal_Create may have added
		/// and to the list itself, so AddNewCore later creates items with the same criteria.
		/// </summary>
		public static intInterDefinicjaWariantTowarus NewChild(Csla.CriteriaBase criteria)
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            val = new intInterDefinicjaWariantTowarus();
            val.DataPortal_Create();
            foreach (var item in val)
            {
                item.criteria = criteria;
            }
            val.criteria = criteria;
            val.MarkAsChild();
            return val;
        }

        internal static intInterDefinicjaWariantTowarus NewChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            val = new intInterDefinicjaWariantTowarus();
			val.Ctx = ctx;
            // DataPortal_Create is reached by reflection through MethodCaller with criteria as the
            // argument, whereas NewChild(criteria) calls the parameterless overload.
            MethodCaller.CallMethod(val, "DataPortal_Create", criteria);
            foreach (var item in val)
            {
                item.criteria = criteria;
            }
            val.criteria = criteria;
            val.MarkAsChild();
            return val;
        }

        /// <summary>
        /// Builds a root list straight from DAL rows that are already loaded, with no data portal
        /// and no database access. The DAL array reaches Child_Fetch's interface-typed parameter
        /// through array covariance.
        /// </summary>
        internal static intInterDefinicjaWariantTowarus Get(DAL.intInterDefinicjaWariantTowaru[] values)
        {
            var result = new intInterDefinicjaWariantTowarus();
            result.Child_Fetch(values);
            return result;
        }
        
        internal static intInterDefinicjaWariantTowarus GetChild(DAL.intInterDefinicjaWariantTowaru[] values)
        {
            var result = new intInterDefinicjaWariantTowarus();
            result.Child_Fetch(values);
            result.MarkAsChild();
            return result;
        }

        /// <summary>
        /// On the server location the list is built here and filled from the whole table. From
        /// anywhere else the request goes through DataPortal.Fetch, which runs the fetch on the
        /// configured side.
        /// </summary>
        public static intInterDefinicjaWariantTowarus Get()
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                val = new intInterDefinicjaWariantTowarus();
                val.DataPortal_Fetch();
            }
            else
            {
                val = DataPortal.Fetch<intInterDefinicjaWariantTowarus>();
            }
            return val;
        }
        
        /// <summary>
        /// Ctx is set only on the server path. Through DataPortal a fresh instance does the fetch,
        /// so ctx has no effect there.
        /// </summary>
        internal static intInterDefinicjaWariantTowarus Get(DaLinqDataContext ctx)
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                val = new intInterDefinicjaWariantTowarus();
				val.Ctx = ctx;
                val.DataPortal_Fetch();
            }
            else
            {
                val = DataPortal.Fetch<intInterDefinicjaWariantTowarus>();
            }
            return val;
        }
        
        internal static intInterDefinicjaWariantTowarus Get(Csla.CriteriaBase criteria)
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                val = new intInterDefinicjaWariantTowarus();
                // MethodCaller picks the DataPortal_Fetch overload whose parameter fits the
                // runtime type of criteria.
                MethodCaller.CallMethod(val, "DataPortal_Fetch", criteria);
            }
            else
            {
                val = DataPortal.Fetch<intInterDefinicjaWariantTowarus>(criteria);
            }
            // Every fetched item gets the criteria, so work an item does later runs with the same
            // one as the load.
            foreach (var item in val)
            {
                item.criteria = criteria;
            }
            return val;
        }
        
        internal static intInterDefinicjaWariantTowarus Get(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                val = new intInterDefinicjaWariantTowarus();
				val.Ctx = ctx;
                MethodCaller.CallMethod(val, "DataPortal_Fetch", criteria);
            }
            else
            {
                val = DataPortal.Fetch<intInterDefinicjaWariantTowarus>(criteria);
            }
            foreach (var item in val)
            {
                item.criteria = criteria;
            }
            return val;
        }
        
        /// <summary>
        /// Loads the same way as Get(criteria). The list then also stores criteria, which
        /// AddNewCore reads, and is marked as a child.
        /// </summary>
        public static intInterDefinicjaWariantTowarus GetChild(Csla.CriteriaBase criteria)
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                val = new intInterDefinicjaWariantTowarus();
                MethodCaller.CallMethod(val, "DataPortal_Fetch", criteria);
            }
            else
            {
                val = DataPortal.Fetch<intInterDefinicjaWariantTowarus>(criteria);
            }
            foreach (var item in val)
            {
                item.criteria = criteria;
            }
            val.criteria = criteria;
            val.MarkAsChild();
            return val;
        }

        internal static intInterDefinicjaWariantTowarus GetChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intInterDefinicjaWariantTowarus val = null;
            if ((val != null)) { return val; }
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                val = new intInterDefinicjaWariantTowarus();
				val.Ctx = ctx;
                MethodCaller.CallMethod(val, "DataPortal_Fetch", criteria);
            }
            else
            {
                val = DataPortal.Fetch<intInterDefinicjaWariantTowarus>(criteria);
            }
            foreach (var item in val)
            {
                item.criteria = criteria;
            }
            val.criteria = criteria;
            val.MarkAsChild();
            return val;
        }

        /// <summary>
        /// Starts an asynchronous fetch of the whole table. The caller's handler receives the list
        /// or the error in DataPortalResult.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<intInterDefinicjaWariantTowarus>> handlercompleted)
        {
            DataPortal<intInterDefinicjaWariantTowarus> dp = new DataPortal<intInterDefinicjaWariantTowarus>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<intInterDefinicjaWariantTowarus>> handlercompleted)
        {
            DataPortal<intInterDefinicjaWariantTowarus> dp = new DataPortal<intInterDefinicjaWariantTowarus>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<intInterDefinicjaWariantTowarus>> handlercompleted)
        {
            DataPortal<intInterDefinicjaWariantTowarus> dp = new DataPortal<intInterDefinicjaWariantTowarus>();
            // This handler is subscribed before the caller's, and event handlers run in
            // subscription order, so by the time the caller's handler runs the criteria is already
            // copied and the list is marked as a child. When Object is null this handler does
            // nothing, and the caller's handler still runs.
            dp.FetchCompleted += (sender, result) =>
            {
                if ((result.Object == null)) { return; }
                var val = result.Object;
                foreach (var item in val)
                {
                    item.criteria = criteria;
                }
                val.criteria = criteria;
                val.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// BeginCreate is called without criteria. The criteria reaches the list and its items only
        /// afterwards, in the CreateCompleted handler, which runs before the caller's handler.
        /// </summary>
        public static void BeginNewChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<intInterDefinicjaWariantTowarus>> handlercompleted)
        {
            DataPortal<intInterDefinicjaWariantTowarus> dp = new DataPortal<intInterDefinicjaWariantTowarus>();
            dp.CreateCompleted += (sender, result) =>
            {
                if ((result.Object == null)) { return; }
                var val = result.Object;
                foreach (var item in val)
                {
                    item.criteria = criteria;
                }
                val.criteria = criteria;
                val.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }
        
        /// <summary>
        /// On the server location this calls the where-clause fetch directly, using a new context
        /// or Ctx. MarkAsChild is applied on both paths.
        /// </summary>
        public static intInterDefinicjaWariantTowarus GetChild(SqlQueryCriteria value)
        {
            intInterDefinicjaWariantTowarus result = null;
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                result = new intInterDefinicjaWariantTowarus();
                result.DataPortal_Fetch(value);
                result.MarkAsChild();
            }
            else
            {
                result = DataPortal.Fetch<intInterDefinicjaWariantTowarus>(value);
                result.MarkAsChild();
            }
            return result;
        }
        
        internal static intInterDefinicjaWariantTowarus GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            intInterDefinicjaWariantTowarus result = null;
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                result = new intInterDefinicjaWariantTowarus();
				result.Ctx = ctx;
				result.DataPortal_Fetch(value);
                result.MarkAsChild();
            }
            else
            {
                result = DataPortal.Fetch<intInterDefinicjaWariantTowarus>(value);
                result.MarkAsChild();
            }
            return result;
        }
        
        public static intInterDefinicjaWariantTowarus Get(SqlQueryCriteria value)
        {
            intInterDefinicjaWariantTowarus result = null;
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                result = new intInterDefinicjaWariantTowarus();
                result.DataPortal_Fetch(value);
            }
            else
            {
                result = DataPortal.Fetch<intInterDefinicjaWariantTowarus>(value);
            }
            return result;
        }
        
        /// <summary>
        /// Ctx matters only on the server path; the DataPortal path fetches with its own context.
        /// </summary>
        internal static intInterDefinicjaWariantTowarus Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            intInterDefinicjaWariantTowarus result = null;
            if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
            {
                result = new intInterDefinicjaWariantTowarus();
				result.Ctx = ctx;
				result.DataPortal_Fetch(value);
            }
            else
            {
                result = DataPortal.Fetch<intInterDefinicjaWariantTowarus>(value);
            }
            return result;
        }
        
        /// <summary>
        /// The constructor is private, so instances come only from the factories and the data
        /// portal. AllowNew lets a bound list add rows, and those go through AddNewCore.
        /// </summary>
        private intInterDefinicjaWariantTowarus()
        {
            this.AllowNew = true;
        }

        #endregion

        [DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            base.DataPortal_Fetch(criteria);
        }

        /// <summary>
        /// Called by BindingList.AddNew. The new child is built and added by _AddNewCore.
        /// </summary>
        protected override object AddNewCore()
        {
            object result = null;
            if ((result != null)) { return result; }
            result = _AddNewCore();
            return result;
        }

        private object _AddNewCore()
        {
            intInterDefinicjaWariantTowaru val;
            // A list that holds criteria passes it to each new item, so rows a user adds get the
            // same criteria as the loaded rows. Without criteria a plain child is created.
            if ((this.criteria != null))
            {
                val = intInterDefinicjaWariantTowaru.NewChild(this.criteria);
            }
            else
            {
                val = intInterDefinicjaWariantTowaru.NewChild();
            }
            // The item is added before it is returned so that AddNew finds it already in the list.
            this.Add(val);
            return val;
        }
		
        #region Data Access

        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {            
            // Without a shared context, a new one is opened and the using block disposes it when
            // the fetch ends. A context set through Ctx belongs to the caller and is left open.
            if ((_Ctx == null))
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    this.DataPortal_Fetch_Generated(ctx);
                }
            }
            else
            {
                this.DataPortal_Fetch_Generated(_Ctx);
            }
            
        }
        
        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
			// Change events are switched off during the bulk add so bound views get no notice for
			// each row, and switched back on at the end.
			this.RaiseListChangedEvents = false;
            
            // Enumerating the table loads every row with no filter. Each entity is cast to the DAL
            // interface that GetChild takes.
            foreach (var d in ctx.intInterDefinicjaWariantTowarus)
            {
                this.Add(intInterDefinicjaWariantTowaru.GetChild((IintInterDefinicjaWariantTowaruDal)d));
            }
            this.RaiseListChangedEvents = true;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {            
            if ((_Ctx == null))
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    this.DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                }
            }
            else
            {
                this.DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
            }
        }
        
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            // Keeping the criteria lets AddNewCore pass it to rows added later.
            criteria = value;
            this.RaiseListChangedEvents = false;
            // SqlQuery is placed right after where, so it must be a bare condition. For example,
            // SqlQuery "1 = 1" gives "select * from [dbo].[intInterDefinicjaWariantTowaru] where 1
            // = 1", which loads every row.
            var items = ctx.ExecuteQuery<DAL.intInterDefinicjaWariantTowaru>("select * from [dbo].[intInterDefinicjaWariantTowaru] where " + value.SqlQuery);
            foreach (var item in items)
            {
                this.Add(intInterDefinicjaWariantTowaru.GetChild((IintInterDefinicjaWariantTowaruDal)item));
            }
            this.RaiseListChangedEvents = true;
        }
        
        /// <summary>
        /// The attribute makes the data portal run the update inside one System.Transactions scope,
        /// so if any child's update throws, the changes of all children roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {            
			this.RaiseListChangedEvents = false;
            // Child_Update walks the children, including the deleted ones the list keeps aside,
            // and saves each according to its state.
            this.Child_Update();
            this.RaiseListChangedEvents = true;
        }
        
        /// <summary>
        /// Used by Get(values) and GetChild(values). It adds one child per DAL row in array order,
        /// with change events off meanwhile. An empty array gives an empty list, and a null array
        /// throws.
        /// </summary>
        [DoNotObfuscate]
        private void Child_Fetch(IintInterDefinicjaWariantTowaruDal[] values)
        {
            this.RaiseListChangedEvents = false;
            foreach (IintInterDefinicjaWariantTowaruDal dal in values)
            {
                this.Add(intInterDefinicjaWariantTowaru.GetChild(dal));
            }
            this.RaiseListChangedEvents = true;
        }

        #endregion

        #region IChildParent Members

        /// <summary>
        /// Returns the CSLA Parent for IChildParentMember callers that need the owning object.
        /// </summary>
        public object GetParent()
        {
            return base.Parent;
        }

        /// <summary>
        /// True after MarkAsChild, which the child factories call.
        /// </summary>
        public bool IsChild
        {
            get { return base.IsChild; }
        }

        #endregion

        #region ISavableExtended Members

        /// <summary>
        /// Explicit implementation that forwards to CSLA's BeginSave, so a caller holding
        /// ISavableExtended can save asynchronously and get a Saved callback.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> a) { base.BeginSave(a);}

        #endregion
    }
}
