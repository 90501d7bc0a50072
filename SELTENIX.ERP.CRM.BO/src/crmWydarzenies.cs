/*
 * Keeps a bindable, editable CSLA list of crmWydarzenie business objects and fills it from a LINQ
 * to SQL data context. The static factories either create an empty list or fetch rows. When the
 * logical execution location is the server, they run the private DataPortal_Fetch overloads in
 * process; otherwise they go through the CSLA DataPortal. Each fetch overload reuses the context
 * in Ctx when the caller passed one in, or else opens and disposes its own, and turns every row
 * into a child crmWydarzenie. The criteria a list was loaded with is stored on the list and often
 * on each item, so items added later through AddNewCore get the same criteria. Saving runs
 * Child_Update inside a transaction scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Core;
using SELTENIX.Core.Interfaces;
using ReadOnlyAttribute = Csla.DataAnnotations.ReadOnlyAttribute;
using KeyAttribute = Csla.DataAnnotations.KeyAttribute;
using SELTENIX.ERP.CRM.BO.DAL;
using SELTENIX.ERP.CRM.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.CRM.BO
{
	/// <summary>
	/// crmWydarzenies is an editable list of crmWydarzenie objects.
	/// </summary>
	[Serializable]
	public class crmWydarzenies : BLBase<crmWydarzenies, crmWydarzenie>, SELTENIX.Core.Interfaces.ISavableExtended, IChildParentMember
    {
        #region Create

        /// <summary>
        /// Creates a new collection of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the created collection.</returns>
        public static crmWydarzenies New()
        {
            // Runs DataPortal_Create in process instead of through the DataPortal and leaves Ctx
            // unset, so any later data access opens its own context.
            crmWydarzenies retVal = null;

            retVal = new crmWydarzenies();
            retVal.DataPortal_Create();
            return retVal;
        }

        /// <summary>
        /// Creates a new collection of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the created collection.</returns>
        internal static crmWydarzenies New(DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;

            // The caller hands in the context and it is kept in Ctx. The fetch methods reuse it
            // and never dispose it, so its lifetime stays with the caller.
            retVal = new crmWydarzenies() { Ctx = ctx };
            retVal.DataPortal_Create();
            return retVal;
        }
        /// <summary>
        /// Creates a new child collection of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the created collection.</returns>
        public static crmWydarzenies NewChild()
        {
            crmWydarzenies retVal = null;

            retVal = new crmWydarzenies();
            retVal.DataPortal_Create();
            // MarkAsChild puts the list into a parent's object graph, so it is saved through that
            // parent rather than on its own.
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Creates a new child collection of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the created collection.</returns>
        internal static crmWydarzenies NewChild(DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;

            retVal = new crmWydarzenies() { Ctx = ctx };
            retVal.DataPortal_Create();
            retVal.MarkAsChild();
            return retVal;
        }
        
        /// <summary>
        /// Creates a new child collection of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the created collection.</returns>
        public static crmWydarzenies NewChild(CriteriaBase criteria)
        {
            crmWydarzenies retVal = null;

            retVal = new crmWydarzenies();
            retVal.DataPortal_Create();
            // Copies the criteria onto any items that DataPortal_Create put into the list. It is
            // then set on the list itself so that AddNewCore passes it to items added later.
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Creates a new child collection of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the created collection.</returns>
        internal static crmWydarzenies NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;

            retVal = new crmWydarzenies() { Ctx = ctx };
            // Reaches DataPortal_Create through reflection by name with the criteria as argument,
            // unlike NewChild(criteria), which calls it with no arguments.
            Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Create", criteria);
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Wraps rows that were already loaded elsewhere; Child_Fetch turns each one into a child
        /// item without touching a data context.
        /// </summary>
        internal static crmWydarzenies Get(DAL.crmWydarzenie[] values)
        {
            var obj = new crmWydarzenies();
            obj.Child_Fetch(values);
            return obj;

        }
        /// <summary>
        /// Same as Get(values), except that the resulting list is also marked as a child.
        /// </summary>
        internal static crmWydarzenies GetChild(DAL.crmWydarzenie[] values)
        {
            var obj = new crmWydarzenies();
            obj.Child_Fetch(values);
            obj.MarkAsChild();
            return obj;

        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Returns a list of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the list.</returns>
        public static crmWydarzenies Get()
        {
            crmWydarzenies retVal = null;

            // On the server the private fetch runs directly. Elsewhere DataPortal.Fetch sends the
            // request through the data portal, which runs the fetch on the server side and returns
            // the list.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new crmWydarzenies();
                retVal.DataPortal_Fetch();
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>();
            
            return retVal;
        }

        /// <summary>
        /// Factory method. Returns a list of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the list.</returns>
        internal static crmWydarzenies Get(DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                // The ctx only matters on the server path; the client path builds its list through
                // the DataPortal and ignores ctx.
                retVal = new crmWydarzenies() {Ctx = ctx};
                retVal.DataPortal_Fetch();
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>();
            
            return retVal;
        }

        internal static crmWydarzenies Get(CriteriaBase criteria)
        {
            crmWydarzenies retVal = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new crmWydarzenies();
                // MethodCaller finds the private DataPortal_Fetch by name and the type of the
                // argument, so the overload matching the criteria's type does the loading.
                Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>(criteria);
            // Only the items are stamped with the criteria here; the list keeps whatever criteria
            // the fetch stored, if any.
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }
            return retVal;
        }

        internal static crmWydarzenies Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new crmWydarzenies() {Ctx = ctx};
                Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>(criteria);
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }
            return retVal;
        }

        /// <summary>
        /// Factory method. Returns a child list of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the list.</returns>
        public static crmWydarzenies GetChild(CriteriaBase criteria)
        {
            crmWydarzenies retVal = null;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new crmWydarzenies();
                Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>(criteria);
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }
            // Stamps the list as well, so AddNewCore creates new items with this criteria, then
            // marks the list as a child of the caller's parent object.
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Factory method. Returns a child list of crmWydarzenia.
        /// </summary>
        /// <returns>A reference to the list.</returns>
        internal static crmWydarzenies GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new crmWydarzenies() {Ctx = ctx};
                Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>(criteria);
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Asynchronously fetches a collection of crmWydarzenia.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<crmWydarzenies>> handlercompleted)
        {
            // Returns at once. handlercompleted is called when the fetch ends and receives the
            // list or the error in its DataPortalResult.
            var dp = new DataPortal<crmWydarzenies>();
            dp.FetchCompleted += handlercompleted ;
            dp.BeginFetch();
        }

        /// <summary>
        /// Asynchronously fetches a collection of crmWydarzenia.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<crmWydarzenies>> handlercompleted)
        {
            var dp = new DataPortal<crmWydarzenies>();
            dp.FetchCompleted += handlercompleted ;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Asynchronously fetches a child collection of crmWydarzenia.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmWydarzenies>> handlercompleted)
        {
            var dp = new DataPortal<crmWydarzenies>();
            // This handler is subscribed before handlercompleted, so it runs first and the caller
            // receives a list that is already stamped with the criteria and marked as a child.
            dp.FetchCompleted += (sender, result) =>
			{
				// A failed fetch leaves Object null. The stamping is then skipped, and
				// handlercompleted still runs with the error.
				if (result.Object == null) return;
                var outValue = result.Object;
				foreach(var item in outValue)
				{
                    item.criteria = criteria;
				}
				outValue.criteria = criteria;
				outValue.MarkAsChild();
			};
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        /// <summary>
        /// Asynchronously creates a new child collection of crmWydarzenia.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmWydarzenies>> handlercompleted)
        {
            var dp = new DataPortal<crmWydarzenies>();
            // BeginCreate is started without the criteria, so the criteria reaches the new list
            // and its items only through this handler.
            dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object == null) return;
                var outValue = result.Object;
				foreach(var item in outValue)
				{
                    item.criteria = criteria;
				}
				outValue.criteria = criteria;
				outValue.MarkAsChild();
			};
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }



        #endregion
        #region Parent Child Search
        /// <summary>
        /// Returns null when the list has no parent and also when the parent is not a crmKalendarz,
        /// because of the as cast.
        /// </summary>
        public crmKalendarz GetParentcrmKalendarz()
        {
            if (this.Parent == null)
                return null;

            return this.Parent as crmKalendarz;

        }
        /// <summary>
        /// On the server the list is fetched in process and marked as a child here; on any other
        /// location the request goes through DataPortal.FetchChild instead.
        /// </summary>
        public static crmWydarzenies GetChild(crmKalendarzCriteria value)
        {
            crmWydarzenies retVal = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               retVal = new crmWydarzenies();
               retVal.DataPortal_Fetch(value);
               retVal.MarkAsChild();
            }
            else
                retVal = DataPortal.FetchChild<crmWydarzenies>(value);
            return retVal;
        }
        internal static crmWydarzenies GetChild(crmKalendarzCriteria value, DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               retVal = new crmWydarzenies() { Ctx = ctx };
               retVal.DataPortal_Fetch(value);
               retVal.MarkAsChild();
            }
            else
                retVal = DataPortal.FetchChild<crmWydarzenies>(value);
            return retVal;
        }

        public static crmWydarzenies Get(crmKalendarzCriteria value)
        {
            crmWydarzenies retVal = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               retVal = new crmWydarzenies();
               retVal.DataPortal_Fetch(value);
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>(value);
            return retVal;
        }
        internal static crmWydarzenies Get(crmKalendarzCriteria value, DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               retVal = new crmWydarzenies() { Ctx = ctx };
               retVal.DataPortal_Fetch(value);
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>(value);
            return retVal;
        }

        /// <summary>
        /// Unlike the crmKalendarzCriteria overloads, the non-server path uses DataPortal.Fetch and
        /// marks the returned list as a child afterwards.
        /// </summary>
        public static crmWydarzenies GetChild(SqlQueryCriteria value)
        {
            crmWydarzenies retVal = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               retVal = new crmWydarzenies();
               retVal.DataPortal_Fetch(value);
               retVal.MarkAsChild();
            }
            else
            {
                retVal = DataPortal.Fetch<crmWydarzenies>(value);
                retVal.MarkAsChild();
            }
            return retVal;
        }
        internal static crmWydarzenies GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               retVal = new crmWydarzenies() { Ctx = ctx };
               retVal.DataPortal_Fetch(value);
               retVal.MarkAsChild();
            }
            else
            {
                retVal = DataPortal.Fetch<crmWydarzenies>(value);
                retVal.MarkAsChild();
            }
            return retVal;
        }

        public static crmWydarzenies Get(SqlQueryCriteria value)
        {
            crmWydarzenies retVal = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               retVal = new crmWydarzenies();
               retVal.DataPortal_Fetch(value);
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>(value);
            return retVal;
        }
        internal static crmWydarzenies Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               retVal = new crmWydarzenies() { Ctx = ctx };
               retVal.DataPortal_Fetch(value);
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>(value);
            return retVal;
        }
        #endregion
        #region Overrides
        [DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
   			                    // An exact type test: only a crmKalendarzCriteria goes to the
   			                    // filtered calendar fetch, while any other criteria, a subclass
   			                    // included, falls through to the base fetch. GetType is called on
   			                    // criteria, so it must not be null.
   			                    if (criteria.GetType() == typeof(crmKalendarzCriteria))
                {
                    var cri = (crmKalendarzCriteria) criteria;
                    DataPortal_Fetch(cri);
                    return;
                }
            
            			base.DataPortal_Fetch(criteria);

        }
        /// <summary>
        /// Creates an instance of the type.
        /// </summary>
        private crmWydarzenies()
        {
            // AllowNew lets data binding add rows; such additions go through AddNewCore.
            AllowNew = true;
        }
		
        /// <summary>
        /// Called by AddNew, for example from a grid; the item is created and appended by
        /// AddNewCore_Generated.
        /// </summary>
        protected override object AddNewCore()
        {
            return AddNewCore_Generated();
        }
		
        /// <summary>
        /// Adds a new crmWydarzenia to the end of the collection.
        /// </summary>
        /// <returns>The added object(s).</returns>
		private object AddNewCore_Generated()
		{
			crmWydarzenie obj;
			// A list loaded with criteria passes it on. For example, a list fetched with
			// crmKalendarzCriteria(7) creates the item with crmWydarzenie.NewChild(that criteria);
			// without criteria a plain child is created.
			if (criteria != null)
				obj = crmWydarzenie.NewChild(criteria);
			else
				obj = crmWydarzenie.NewChild(); 
			// The item is appended before it is returned, so the caller receives an item that is
			// already part of the list.
			Add(obj);
			return obj;
		}
        /// <summary>
        /// Exposes Parent for IChildParentMember; it is null for a root list.
        /// </summary>
        public  object GetParent()
        {
            return Parent;
        }
        /// <summary>
        /// Makes the protected base IsChild readable from outside; it is true after MarkAsChild.
        /// </summary>
        public bool IsChild
        {
            get
            {
                return base.IsChild;
            }
        }

        #endregion
		#region Data Access

        /// <summary>
        /// Loads all crmWydarzenie objects in to the collection.        /// </summary>
        
        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            // With no shared context, a temporary one is opened and disposed once the fetch ends.
            // A context set through Ctx is used as it is and left open for its owner.
            if (_Ctx == null)
                using (DaLinqDataContext tmp = ConstantsBusinessEntities.NewLinqDataContext())
                    DataPortal_Fetch_Generated(tmp);
            else
                DataPortal_Fetch_Generated(_Ctx);
        }



        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
		    // ListChanged notifications are switched off while rows are added one by one, so bound
		    // controls are not refreshed per row. They are switched back on after the loop.
		    RaiseListChangedEvents = false;
		    // Reads every row of the table with no filter, and each row becomes a child item.
		    foreach (var dto in ctx.crmWydarzenies)
            {
                Add(crmWydarzenie.GetChild(dto));
		    }
            RaiseListChangedEvents = true;
        }
        
        [DoNotObfuscate]
        private void DataPortal_Fetch(crmKalendarzCriteria value)
        {
            if (_Ctx == null)
                using (DaLinqDataContext tmp = ConstantsBusinessEntities.NewLinqDataContext())
                    DataPortal_Fetch_crmKalendarzCriteria_Generated(value, tmp);
            else
                DataPortal_Fetch_crmKalendarzCriteria_Generated(value, _Ctx);
        }



        private void DataPortal_Fetch_crmKalendarzCriteria_Generated(crmKalendarzCriteria value, DaLinqDataContext ctx)
        {
            // Storing the criteria lets AddNewCore hand it to items added later.
            this.criteria = value;
            RaiseListChangedEvents = false;
            // Only rows whose IdKalendarza equals the criteria's value are read. For example,
            // crmKalendarzCriteria(7) loads the rows with IdKalendarza 7.
            IQueryable<DAL.crmWydarzenie> result = from item in ctx.crmWydarzenies
			                                   where (item.IdKalendarza == value.IdKalendarza)
                                               select item;
            foreach (var dto in result)
            {
                // Unlike the unfiltered fetch, the context is passed on to each item.
                Add(crmWydarzenie.GetChild(dto,ctx));
            }
            RaiseListChangedEvents = true;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            if (_Ctx == null)
                using (DaLinqDataContext tmp = ConstantsBusinessEntities.NewLinqDataContext())
                    DataPortal_Fetch_SqlQueryCriteria_Generated(value, tmp);
            else
                DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
        }



        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            criteria = value;
		    RaiseListChangedEvents = false;
            // value.SqlQuery is appended after where as raw SQL text, so it must be a whole
            // condition on crmWydarzenie columns. For example, "IdKalendarza=3" runs select * from
            // [dbo].[crmWydarzenie] where IdKalendarza=3, and ExecuteQuery maps the returned
            // columns onto DAL.crmWydarzenie by name.
            IEnumerable<DAL.crmWydarzenie> result =
                ctx.ExecuteQuery<DAL.crmWydarzenie>("select * from [dbo].[crmWydarzenie] where " + value.SqlQuery);
            foreach (var dto in result)
            {
                Add(crmWydarzenie.GetChild(dto));
		    }
            RaiseListChangedEvents = true;
        }
        
        
        /// <summary>
        /// The TransactionScope attribute makes the data portal run the update inside a
        /// System.Transactions scope, so the changes to all children commit together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;


            // Child_Update saves the deleted and changed items through their own child update
            // methods.
            Child_Update();
            RaiseListChangedEvents = true;
        }
		
        [DoNotObfuscate]
        private void Child_Fetch(IcrmWydarzenieDal[] values)
        {
		    // Builds items from rows that were already loaded, without a data context; Get and
		    // GetChild use it for their row-array overloads.
		    RaiseListChangedEvents = false;
            foreach (var dto in values)
            {
                Add(crmWydarzenie.GetChild(dto));
            }
            RaiseListChangedEvents = true;
        }

        #endregion
        #region Criteria
        [Serializable]
        public class crmKalendarzCriteria : CriteriaBase, ICacheDependency
        {
            public int IdKalendarza
			      {
			        get;
			        set;
			    }
            /// <summary>
            /// Allows the criteria to be created without an id, leaving IdKalendarza at 0 until it
            /// is set, for example by OnSetState.
            /// </summary>
            private crmKalendarzCriteria() : base(typeof (crmKalendarzCriteria))
            {}
            public crmKalendarzCriteria(int idkalendarza) : base(typeof (crmKalendarzCriteria))
            {
                this.IdKalendarza = idkalendarza;
            }

            /// <summary>
            /// Builds the query that reads RowVersion for the same rows this criteria loads. For
            /// example, IdKalendarza 7 gives select [RowVersion] from [dbo].[crmWydarzenie] where
            /// IdKalendarza=7.
            /// </summary>
            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[crmWydarzenie] where  IdKalendarza=" + IdKalendarza.ToString();
            }
            /// <summary>
            /// Writes IdKalendarza under the key that OnSetState reads back. The two keys must stay
            /// equal, or the id is lost when the criteria crosses the data portal.
            /// </summary>
            protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
            {
                info.AddValue("IdKalendarza", IdKalendarza);

                base.OnGetState(info, mode);
            }
            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, StateMode mode)
            {
                // The cast to int fails if the key is missing from the serialized state.
                IdKalendarza = (int)info.Values["IdKalendarza"].Value;

                base.OnSetState(info, mode);
            }
        }

        /// <summary>
        /// Carries no values. Its type alone selects the joined fetch below, which keeps only rows
        /// whose CzyUsuniete is false.
        /// </summary>
        [Serializable]
        public class PominUsunieteCriteria : CriteriaBase
        {
            public PominUsunieteCriteria() : base(typeof (PominUsunieteCriteria))
            {}
        }

        #endregion
        #region BeginGet do znajdywania rzeczy po value
        /// <summary>
        /// Returns at once. The DataPortal fetch with this criteria ends by calling
        /// handlercompleted with the list or the error.
        /// </summary>
        public static void BeginGet(PominUsunieteCriteria criteria, EventHandler<DataPortalResult<crmWydarzenies>> handlercompleted)
        {
            var dp = new DataPortal<crmWydarzenies>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        internal static crmWydarzenies GetChild(PominUsunieteCriteria criteria, DaLinqDataContext ctx)
        {
            crmWydarzenies retVal = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new crmWydarzenies() {Ctx = ctx};
                retVal.DataPortal_Fetch(criteria);
            }
            else
                retVal = DataPortal.Fetch<crmWydarzenies>(criteria);
            // The list is marked as a child and stamped with the criteria on both paths; on the
            // server path the fetch has already stored the same criteria.
            retVal.MarkAsChild();
            retVal.criteria = criteria;
            return retVal;
        }
        [DoNotObfuscate]
        private void DataPortal_Fetch(PominUsunieteCriteria criteria)
        {
            // Same context rule as the other fetches: a temporary context is opened and disposed
            // when Ctx is null, otherwise the caller's context is used and left open.
            if (Ctx == null)
                using (DaLinqDataContext tmp = ConstantsBusinessEntities.NewLinqDataContext())
                    DataPortal_Fetch(criteria, tmp);
            else
                DataPortal_Fetch(criteria, Ctx);
        }
        [DoNotObfuscate]
        private void DataPortal_Fetch(PominUsunieteCriteria criteria, DaLinqDataContext ctx)
        {
            this.criteria = criteria;
            RaiseListChangedEvents = false;

            // An inner join with crmKalendarzs on IdKalendarza, so a row whose calendar row is
            // missing is left out. The Where then keeps only rows whose CzyUsuniete is false.
            var allV = (from crmWydarzenie in ctx.crmWydarzenies
                join crmKalendarz in ctx.crmKalendarzs on crmWydarzenie.IdKalendarza equals crmKalendarz.IdKalendarza
                        select new { item = crmWydarzenie, kalendarz = crmKalendarz }).Where(h => h.item.CzyUsuniete == false);
            var projected = from item in allV select new { Wydarzenie = item.item, Kalendarz = item.kalendarz };
            foreach (var dto in projected)
            {
                // Each row becomes a child item that shares the context used for the query.
                var bblItem = crmWydarzenie.GetChild(dto.Wydarzenie, ctx);
                var bblKalendarz = crmKalendarz.GetChild(dto.Kalendarz, ctx);
                Add(bblItem);
            }
            RaiseListChangedEvents = true;
        }
        #endregion

        /// <summary>
        /// Explicit ISavableExtended member that forwards to the base BeginSave; the handler passed
        /// in receives the result of the asynchronous save.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<SavedEventArgs> value)
        {
            base.BeginSave(value);
        }
    }

}
