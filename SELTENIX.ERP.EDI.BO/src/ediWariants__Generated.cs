/*
 * Holds an editable list of ediWariant objects built on BLBase and exposes its parent through
 * IChildParentMember. The factory methods create the list, or fetch it from all rows, from a
 * SqlQueryCriteria where-clause or from DAL arrays. They run the fetch in-process when the logical
 * location is the server and use DataPortal otherwise. Some overloads take a DaLinqDataContext,
 * which is stored in Ctx and reused instead of opening a new context. A criteria object passed to
 * a factory is copied to each item, and the child factories also store it on the list, where
 * AddNewCore passes it to each new item. Fetches turn off list change events while filling, and
 * saving goes through Child_Update inside a TransactionScope.
 */
namespace SELTENIX.ERP.EDI.BO
{
    using System;
    using Csla;
    using Csla.Data;
    using Csla.Rules;
    using Csla.Reflection;
    using SmartAssembly.Attributes;
    using SELTENIX.Core.Interfaces;
    using System.Linq;
	using Csla.Serialization;
    using SELTENIX.ERP.EDI.BO.DAL;
    using DataAccessLayer = SELTENIX.ERP.EDI.Interfaces;
    using SELTENIX.ERP.EDI.Interfaces;
    using System.Data.Linq;

	/// <summary>
    /// ediWariants (editable child list).<br/>
    ///  
    /// This is a collection of <see cref="ediWariant"/> business objects.
    /// </summary>
    [Serializable]
	public partial class ediWariants : BLBase<ediWariants, ediWariant>, IChildParentMember, ISavableExtended
	{
		#region Parent properties

	    /// <summary>
	    /// Returns the parent of the list.
	    /// </summary>

	    public object GetParent()
	    {
	      // Returns the parent that the base list keeps.
	      return Parent;
	    }

	    /// <summary>
	    /// Gets whether the list is a child object.
	    /// </summary>

        public new bool IsChild
	    {
	      // The new modifier hides the base member so that IsChild is exposed publicly for
	      // IChildParentMember.
	      get { return base.IsChild; }
	    }

		#endregion

        #region Factory Methods

        /// <summary>
        /// Creates a root list in-process by calling DataPortal_Create directly, without a data
        /// portal round trip.
        /// </summary>
        public static ediWariants New()
        {
            ediWariants returnValue = null;
            returnValue = new ediWariants();
			returnValue.DataPortal_Create();
		   return returnValue;

		}
        /// <summary>
        /// Ctx is assigned before DataPortal_Create, so it is already in place while the list is
        /// created.
        /// </summary>
        internal static ediWariants New(DaLinqDataContext ctx)
        {
            ediWariants returnValue = null;
            returnValue = new ediWariants();
			returnValue.Ctx = ctx;
			returnValue.DataPortal_Create();

		   return returnValue;
		}

        public static ediWariants NewChild()
        {
            ediWariants returnValue = null;
            returnValue = new ediWariants();
			returnValue.DataPortal_Create();
			// MarkAsChild runs after creation, so the list is saved through its parent rather than
			// on its own.
			returnValue.MarkAsChild();

		   return returnValue;

		}
        internal static ediWariants NewChild(DaLinqDataContext ctx)
        {
            ediWariants returnValue = null;
            returnValue = new ediWariants();
			returnValue.Ctx = ctx;
			returnValue.DataPortal_Create();
			returnValue.MarkAsChild();

		   return returnValue;
		}

        public static ediWariants NewChild(Csla.CriteriaBase criteria)
        {
            ediWariants returnValue = null;
            returnValue = new ediWariants();
			returnValue.DataPortal_Create();
          // Any items that DataPortal_Create produced receive the criteria, and the list keeps it
          // too so that AddNewCore hands it to items added later.
          foreach (var item in returnValue)
          {
             item.criteria = criteria;
		  }
          returnValue.criteria = criteria;
			returnValue.MarkAsChild();
		   return returnValue;

		}
        internal static ediWariants NewChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediWariants returnValue = null;
            returnValue = new ediWariants();
			returnValue.Ctx = ctx;
			// This overload passes the criteria into DataPortal_Create through MethodCaller,
			// whereas the public overload calls the parameterless create and only stores the
			// criteria afterwards.
			MethodCaller.CallMethod(returnValue, "DataPortal_Create", criteria);
          foreach (var item in returnValue)
          {
             item.criteria = criteria;
		  }
          returnValue.criteria = criteria;
			returnValue.MarkAsChild();

		   return returnValue;

		}

		#endregion

		#region Factory Methods from DAL

		/// <summary>
		/// Fills a root list straight from DAL rows through Child_Fetch, with no data portal;
		/// GetChild below does the same and then marks the list as a child.
		/// </summary>
		internal static ediWariants Get(SELTENIX.ERP.EDI.BO.DAL.ediWariant[] values)

		{
          var returnValue = new ediWariants();
          returnValue.Child_Fetch(values);
          return returnValue;
		}

        internal static ediWariants GetChild(SELTENIX.ERP.EDI.BO.DAL.ediWariant[] values)

		{
          var returnValue = new ediWariants();
          returnValue.Child_Fetch(values);
          returnValue.MarkAsChild();
          return returnValue;
		}

		#endregion

        #region Factory Methods to call generated code

        public static ediWariants Get()
        {
            ediWariants returnValue = null;
            // On the server the fetch runs directly on a new instance; anywhere else
            // DataPortal.Fetch performs the round trip.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediWariants();
               returnValue.DataPortal_Fetch();
            }
            else
                returnValue = DataPortal.Fetch<ediWariants>();
		    return returnValue;

		}

        internal static ediWariants Get(DaLinqDataContext ctx)
        {
            ediWariants returnValue = null;
            // The shared context is used only in the server branch; the client branch fetches
            // through the data portal and ignores ctx.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediWariants();
               returnValue.Ctx = ctx;
               returnValue.DataPortal_Fetch();
            }
            else
                returnValue = DataPortal.Fetch<ediWariants>();

		    return returnValue;
		}

        internal static ediWariants Get(Csla.CriteriaBase criteria)
        {
            ediWariants returnValue = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediWariants();
               // MethodCaller finds the DataPortal_Fetch overload by name and argument at run
               // time.
               MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
            }
            else
                returnValue = DataPortal.Fetch<ediWariants>(criteria);
          // Get copies the criteria only to the items, not to the list, so items added later
          // through AddNewCore are created without it; the GetChild overloads also store it on the
          // list.
          foreach (var item in returnValue)
          {
             item.criteria = criteria;
		  }
		    return returnValue;

		}

        internal static ediWariants Get(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediWariants returnValue = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediWariants();
               returnValue.Ctx = ctx;
               MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
            }
            else
                returnValue = DataPortal.Fetch<ediWariants>(criteria);
          foreach (var item in returnValue)
          {
             item.criteria = criteria;
		  }

		    return returnValue;

		}
		 
        public static ediWariants GetChild(Csla.CriteriaBase criteria)
        {
            ediWariants returnValue = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediWariants();
               MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
            }
            else
                returnValue = DataPortal.Fetch<ediWariants>(criteria);
          foreach (var item in returnValue)
          {
             item.criteria = criteria;
		  }
          // Storing the criteria on the list lets new items added to this child list share it.
          returnValue.criteria = criteria;
			returnValue.MarkAsChild();
		    return returnValue;

		}

        internal static ediWariants GetChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediWariants returnValue = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediWariants();
               returnValue.Ctx = ctx;
               MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
            }
            else
                returnValue = DataPortal.Fetch<ediWariants>(criteria);
          foreach (var item in returnValue)
          {
             item.criteria = criteria;
		  }
          returnValue.criteria = criteria;
			returnValue.MarkAsChild();

		    return returnValue;

		}


		#endregion
        #region Factory Methods from DAL async
		    public static void BeginGet(EventHandler<DataPortalResult<ediWariants>> handlercompleted)
		    {
			      var dp = new DataPortal<ediWariants>();
			      dp.FetchCompleted += handlercompleted;
			      // Fetches asynchronously through the data portal; handlercompleted receives the
			      // result.
			      dp.BeginFetch();
		    }

        public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<ediWariants>> handlercompleted)
		    {
			      var dp = new DataPortal<ediWariants>();
			      dp.FetchCompleted += handlercompleted;
			      dp.BeginFetch(criteria);
		    }
            public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<ediWariants>> handlercompleted)
		    {
			      var dp = new DataPortal<ediWariants>();
                  // This handler is subscribed before handlercompleted, and handlers run in
                  // subscription order, so the criteria and child marking are set before the
                  // caller sees the object.
                  dp.FetchCompleted += (sender, result) =>
                  {
                      if (result.Object != null)
                      {
                          var display = result.Object;
                          foreach (var item in display)
                          {
                              item.criteria = criteria;
		              }
                          display.criteria = criteria;
			              display.MarkAsChild();
                      }
                  };
			      dp.FetchCompleted += handlercompleted;
		        dp.BeginFetch(criteria);
		    }

        /// <summary>
        /// BeginCreate is called without the criteria; the criteria reaches the list and its items
        /// only in the handler after creation.
        /// </summary>
        public static void BeginNewChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<ediWariants>> handlercompleted)
		    {
			      var dp = new DataPortal<ediWariants>();
                  dp.CreateCompleted += (sender, result) =>
                  {
                      if (result.Object != null)
                      {
                          var display = result.Object;
                          foreach (var item in display)
                          {
                              item.criteria = criteria;
		              }
                          display.criteria = criteria;
			              display.MarkAsChild();
                      }
                  };
			      dp.CreateCompleted += handlercompleted;
			      dp.BeginCreate();
		    }
        #endregion
        #region Factory Methods from DAL

        /// <summary>
        /// Fetches by a SqlQueryCriteria where-clause and marks the result as a child in both the
        /// server and the client branch.
        /// </summary>
        public static ediWariants GetChild(SqlQueryCriteria value)
        {
				  ediWariants returnValue = null;
			    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			    {
				    returnValue = new ediWariants();
				    returnValue.DataPortal_Fetch(value);
				    returnValue.MarkAsChild();
          }
          else
          {
           returnValue = DataPortal.Fetch<ediWariants>(value);
           returnValue.MarkAsChild();
          }

			return returnValue;
		}

        /// <summary>
        /// The ctx is used only when running on the server.
        /// </summary>
        internal static ediWariants GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
				  ediWariants returnValue = null;
			    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			    {
				    returnValue = new ediWariants();
					returnValue.Ctx = ctx;
				    returnValue.DataPortal_Fetch(value);
				    returnValue.MarkAsChild();
          }
          else
           returnValue = DataPortal.Fetch<ediWariants>(value);

			returnValue.MarkAsChild();
			return returnValue;
		}

        /// <summary>
        /// Root version of the SqlQueryCriteria fetch; the list is not marked as a child.
        /// </summary>
        public static ediWariants Get(SqlQueryCriteria value)
        {
				  ediWariants returnValue = null;
			    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			    {
				    returnValue = new ediWariants();
				    returnValue.DataPortal_Fetch(value);
          }
          else
           returnValue = DataPortal.Fetch<ediWariants>(value);

			return returnValue;
		}

        internal static ediWariants Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
				  ediWariants returnValue = null;
			    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			    {
				    returnValue = new ediWariants();
					returnValue.Ctx = ctx;
				    returnValue.DataPortal_Fetch(value);
          }
          else
           returnValue = DataPortal.Fetch<ediWariants>(value);

			return returnValue;
		}
		 


		#endregion

		#region Constructor

		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Fetch(Object criteria)
	    {
          // Fetches with an object criteria are passed on unchanged to BLBase; the parameterless
          // and SqlQueryCriteria fetches are separate private overloads.
          base.DataPortal_Fetch(criteria);
       }

		ediWariants()
			: base() 
		{

		    // AllowNew lets binding add rows, which creates them through AddNewCore.
		    AllowNew = true;

		}

		#endregion

		#region Methods

        protected override object AddNewCore() {
            object newObject = null;
            newObject = AddNewCore_Generated();
            return newObject;
        }
        private object AddNewCore_Generated() {
            
            ediWariant item;
            
			// A new item inherits the list's criteria when one is stored, so added rows match the
			// list they were fetched with.
			if (criteria != null)
			    item = ediWariant.NewChild(criteria);
			else
			    item = ediWariant.NewChild();
            Add(item);
            return item;
        }

		#endregion

		#region Data Access

		#region Root Data Access
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch()
		{
		    // Without a shared context, one is opened and disposed around the fetch; a shared Ctx
		    // is left open for its owner.
		    if (_Ctx == null)
		    {
			    using (var dbctx = ConstantsBusinessEntities.NewLinqDataContext())
			    {
				    DataPortal_Fetch_Generated(dbctx);
			    }
		    }
            else
            {
			    DataPortal_Fetch_Generated(_Ctx);
		    }
		}
	    
		private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
		{
			// List change events are off while rows are added, so listeners are not notified once
			// per row, and they are turned back on after the loop.
			this.RaiseListChangedEvents = false;
            // Loads every row of the ediWariant table, with no filter.
            foreach(var item in ctx.ediWariants)
                Add(ediWariant.GetChild(item));
			this.RaiseListChangedEvents = true;
		  

		}

	    [SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
           if (_Ctx == null)
           {
           
           using (var dbctx = ConstantsBusinessEntities.NewLinqDataContext())
           {
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, dbctx);

              }
              }
              else
            {
               	DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);

              }
		}
	    
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
            // Storing the criteria lets AddNewCore pass it to items added after this fetch.
            criteria=value;
			this.RaiseListChangedEvents = false;
           // value.SqlQuery is added after where as raw SQL text, so it must be a complete
           // condition over the ediWariant columns.
           var result= ctx.ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediWariant>(@"select * from [dbo].[ediWariant] where " + value.SqlQuery);
            
            foreach(var item in result)
                Add(ediWariant.GetChild(item));
			this.RaiseListChangedEvents = true;
		  

		}

        #endregion

		#region Child Data Access

	    /// <summary>
	    /// Saves the collection of <see cref="ediWariant"/> child objects in transactional mode.
	    /// </summary>
	    [SmartAssembly.Attributes.DoNotObfuscate]
		[Transactional(TransactionalTypes.TransactionScope)]
	    protected override void DataPortal_Update()
	    {

		    this.RaiseListChangedEvents = false;
            // Child_Update writes the changed and removed items, and the TransactionScope
            // attribute makes them succeed or fail together.
            Child_Update();
		    this.RaiseListChangedEvents = true;
		}

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void Child_Fetch(DataAccessLayer.IediWariantDal[] values)
        {
			this.RaiseListChangedEvents = false;
            foreach(var item in values)
                Add(ediWariant.GetChild(item));
			this.RaiseListChangedEvents = true;
		  

		}
		#endregion
		#endregion

		#region Save overrides name changed

		#region ISavableExtended Members
		/// <summary>
		/// The explicit interface member passes straight through to the base BeginSave.
		/// </summary>
		void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> savedHandler)
		{ base.BeginSave(savedHandler); }
		#endregion
		#endregion
    }
}
