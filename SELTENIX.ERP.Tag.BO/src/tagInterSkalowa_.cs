/*
 * Holds a bindable list of tagInterWertykalny child objects loaded from the LINQ to SQL table of
 * the same name. Each factory method either runs the create or fetch in-process, when the logical
 * execution location is the client, or hands it to the CSLA DataPortal. A fetch loads all rows,
 * rows whose IdTagu matches a tagTagCriteria, or rows matching a raw SQL condition from a
 * SqlQueryCriteria. Each of these three fetches uses the context already set on the list, or else
 * opens its own context and disposes it afterwards. The criteria is stored on the list so that
 * rows added through AddNew are created with it. Saving goes through Child_Update inside a
 * transaction scope.
 */
using System;
using System.Linq;

using SELTENIX.ERP.Tag.BO.DAL;

using System.Data.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO
{
    [Serializable()]
    public  class tagInterWertykalnys:BLBase<tagInterWertykalnys,tagInterWertykalny>,SELTENIX.Core.Interfaces.IChildParentMember,SELTENIX.Core.Interfaces.ISavableExtended
    {
		/// <summary>
		/// Returns the CSLA parent through the IChildParentMember interface; it is null while the
		/// list belongs to no parent.
		/// </summary>
		public Object GetParent()
        {
            return this.Parent;
        }
        

        /// <summary>
        /// Re-exposes the base IsChild flag as a public member so the interface can read it.
        /// </summary>
        public bool IsChild
        {
            get { return base.IsChild; }
        }

        #region Factory Methods

        /// <summary>
        /// On the client logical location the list is built locally and DataPortal_Create runs
        /// in-process; anywhere else DataPortal.Create decides where the create runs. The result is
        /// a root list, not marked as a child.
        /// </summary>
        public static tagInterWertykalnys New()
        {
                          
            tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.DataPortal_Create();
            }
			else
			{

				ret = DataPortal.Create<tagInterWertykalnys>();

			}

            return ret;
        }
        /// <summary>
        /// Same as New(), but the caller's context is set before DataPortal_Create so the create
        /// shares it; on the DataPortal path the ctx argument is not applied.
        /// </summary>
        internal static tagInterWertykalnys New(DaLinqDataContext ctx)
        {
            
            tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.Ctx = ctx;
                ret.DataPortal_Create();
            }
			else
			{

				ret = DataPortal.Create<tagInterWertykalnys>();

			}

            return ret;
        }
        
        /// <summary>
        /// Creates the list as New() does and then calls MarkAsChild, so the list is saved through
        /// its parent rather than on its own.
        /// </summary>
        public static tagInterWertykalnys NewChild()
        {
            tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.DataPortal_Create();
            }
			else
			{

				ret = DataPortal.Create<tagInterWertykalnys>();

			}

            ret.MarkAsChild();
            return ret;
        }
        
        /// <summary>
        /// Child variant of New(ctx); the context reaches the list only on the client path.
        /// </summary>
        internal static tagInterWertykalnys NewChild(DaLinqDataContext ctx)
        {
            tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.Ctx = ctx;
                ret.DataPortal_Create();
            }
			else
			{

				ret = DataPortal.Create<tagInterWertykalnys>();

			}

            ret.MarkAsChild();
            return ret;
        }
        
		/// <summary>
		/// Only the DataPortal path forwards criteria to Create. Both paths then stamp the criteria
		/// onto the list and onto every item, so later AddNew calls create items with the same
		/// criteria.
		/// </summary>
		public static tagInterWertykalnys NewChild(CriteriaBase criteria)
		{
		tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.DataPortal_Create();
            }
			else
			{

				ret = DataPortal.Create<tagInterWertykalnys>(criteria);

			}
			// Each existing item gets the same criteria instance, so list and items share one
			// reference.
			foreach(var item in ret)
			{
				item.criteria = criteria;
			}
            ret.criteria = criteria;
            ret.MarkAsChild();
            return ret;
		}
        internal static tagInterWertykalnys NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
        tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.Ctx = ctx;
                ret.DataPortal_Create();
            }
			else
			{

				ret = DataPortal.Create<tagInterWertykalnys>(criteria);

			}
			foreach(var item in ret)
			{
				item.criteria = criteria;
			}
            ret.criteria = criteria;
            ret.MarkAsChild();
            return ret;
        }
        /// <summary>
        /// Wraps DAL rows that are already loaded, with no portal call and no context; the list
        /// stays a root list.
        /// </summary>
        internal static tagInterWertykalnys Get(DAL.tagInterWertykalny[] values)
        {
            tagInterWertykalnys ret = new tagInterWertykalnys();
            ret.Child_Fetch(values);
            return ret;

        }
        
        /// <summary>
        /// Same as Get(values), but the list is marked as a child of the caller's object graph.
        /// </summary>
        internal static tagInterWertykalnys GetChild(DAL.tagInterWertykalny[] values)
        {
            tagInterWertykalnys ret=new tagInterWertykalnys();
            ret.Child_Fetch(values);
            ret.MarkAsChild();
            return ret;
                        
        }
        /// <summary>
        /// Loads every row of the table, in-process on the client or through DataPortal.Fetch
        /// elsewhere.
        /// </summary>
        public static tagInterWertykalnys Get()
        {
            tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.DataPortal_Fetch();
            }
			else
			{

				ret = DataPortal.Fetch<tagInterWertykalnys>();

			}

            return ret;
        }
        /// <summary>
        /// The context is used only on the client path; DataPortal.Fetch builds its own list
        /// without it.
        /// </summary>
        internal static tagInterWertykalnys Get(DaLinqDataContext ctx)
        {
            
            tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.Ctx = ctx;
                ret.DataPortal_Fetch();
            }
			else
			{

				ret = DataPortal.Fetch<tagInterWertykalnys>();

			}

            return ret;
        }
		/// <summary>
		/// The client path calls the object overload of DataPortal_Fetch, because criteria is typed
		/// CriteriaBase. That overload sends a tagTagCriteria to the IdTagu query and any other
		/// type to the base fetch. Only the items get the criteria here; the list's own criteria is
		/// set inside the fetch routines.
		/// </summary>
		internal static tagInterWertykalnys Get(CriteriaBase criteria)
		{
		tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.DataPortal_Fetch(criteria);
            }
			else
			{

				ret = DataPortal.Fetch<tagInterWertykalnys>(criteria);

			}
			foreach(var item in ret)
			{
				item.criteria = criteria;
			}
            return ret;
		}
        /// <summary>
        /// Like Get(criteria), with the caller's context applied on the client path only.
        /// </summary>
        internal static tagInterWertykalnys Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
        tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.Ctx = ctx;
                ret.DataPortal_Fetch(criteria);
            }
			else
			{

				ret = DataPortal.Fetch<tagInterWertykalnys>(criteria);

			}
			foreach(var item in ret)
			{
				item.criteria = criteria;
			}
            return ret;
        }

        /// <summary>
        /// Fetches as Get(criteria) does, then sets the list criteria and marks the list as a child
        /// so a parent saves it.
        /// </summary>
        public static tagInterWertykalnys GetChild(CriteriaBase criteria)
        {
            tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.DataPortal_Fetch(criteria);
            }
			else
			{

				ret = DataPortal.Fetch<tagInterWertykalnys>(criteria);

			}
			foreach(var item in ret)
			{
				item.criteria = criteria;
			}
            ret.criteria = criteria;
            ret.MarkAsChild();
            return ret;
        }
        internal static tagInterWertykalnys GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
        tagInterWertykalnys ret=null;
			bool IgnorePortal = false;

			if(IgnorePortal)
				return ret;
                      
			if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
            {
                ret= new tagInterWertykalnys();
                ret.Ctx = ctx;
                ret.DataPortal_Fetch(criteria);
            }
			else
			{

				ret = DataPortal.Fetch<tagInterWertykalnys>(criteria);

			}
			foreach(var item in ret)
			{
				item.criteria = criteria;
			}
            ret.criteria = criteria;
            ret.MarkAsChild();
            return ret;
        }

        #region async Factory Methods
        /// <summary>
        /// Asynchronous fetch of all rows; the caller's handler receives the DataPortalResult when
        /// the fetch completes.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<tagInterWertykalnys>> handlercompleted)
        {
            DataPortal<tagInterWertykalnys> dp = new DataPortal<tagInterWertykalnys>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }
        /// <summary>
        /// Asynchronous fetch; criteria is passed to BeginFetch, but the result is not stamped with
        /// it.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<tagInterWertykalnys>> handlercompleted)
        {
            DataPortal<tagInterWertykalnys> dp = new DataPortal<tagInterWertykalnys>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        
/// <summary>
/// Subscribes its own handler first because multicast events fire in subscription order. The
/// criteria and the child mark are therefore in place before the caller's handler sees the list. A
/// result with a null Object, such as after a failed fetch, is left untouched.
/// </summary>
public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<tagInterWertykalnys>> handlercompleted)
{
		DataPortal<tagInterWertykalnys> dp = new DataPortal<tagInterWertykalnys>();
		dp.FetchCompleted += (sender, result) =>
		{
			if (result.Object == null) return;
			tagInterWertykalnys obj = result.Object;
			foreach(var item in obj)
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
/// BeginCreate is called without criteria; the criteria and the child mark are applied only in the
/// completion handler, which runs before the caller's handler.
/// </summary>
public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<tagInterWertykalnys>> handlercompleted)
{
		DataPortal<tagInterWertykalnys> dp = new DataPortal<tagInterWertykalnys>();
		dp.CreateCompleted += (sender, result) =>
		{
			if (result.Object == null) return;
			tagInterWertykalnys obj = result.Object;
			foreach(var item in obj)
			{
				item.criteria = criteria;
			}
            obj.criteria = criteria;
            obj.MarkAsChild();
		};    
        dp.CreateCompleted += handlercompleted;
        dp.BeginCreate();
}
		#endregion
		/// <summary>
		/// Returns the parent cast to tagTag, or null when there is no parent or the parent is of
		/// another type.
		/// </summary>
		public tagTag GetParenttagTag()
		{      
		    if (this.Parent == null) return null;
		
		    return this.Parent as tagTag;
			
		}public static tagInterWertykalnys GetChild(tagTagCriteria value)
{
	// The client path resolves to the private DataPortal_Fetch(tagTagCriteria), because value is
	// statically typed. The other path uses DataPortal.FetchChild, and that path does not call
	// MarkAsChild here.
	tagInterWertykalnys ret = null;
	if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
	{
		ret = new tagInterWertykalnys();
		ret.DataPortal_Fetch(value);
		ret.MarkAsChild();
	}
	else
	{

		ret = DataPortal.FetchChild<tagInterWertykalnys>(value);


	}
	
	return ret;
	
}
internal static tagInterWertykalnys GetChild(tagTagCriteria value, DaLinqDataContext ctx)
{
	tagInterWertykalnys ret = null;
	// Same as GetChild(value), with the caller's context shared on the client path.
	if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
	{
		ret = new tagInterWertykalnys();
		ret.Ctx = ctx;
		ret.DataPortal_Fetch(value);
		ret.MarkAsChild();
	}
	else
	{

		ret = DataPortal.FetchChild<tagInterWertykalnys>(value);


	}
	return ret;
}

/// <summary>
/// Root fetch of the rows whose IdTagu equals value.IdTagu.
/// </summary>
public static tagInterWertykalnys Get(tagTagCriteria value)
{
	tagInterWertykalnys ret = null;
	if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
	{
		ret = new tagInterWertykalnys();
		ret.DataPortal_Fetch(value);
	}
	else
	{

		ret = DataPortal.Fetch<tagInterWertykalnys>(value);


	}
	
	return ret;

}
/// <summary>
/// Root fetch by IdTagu; the context is applied on the client path only.
/// </summary>
internal static tagInterWertykalnys Get(tagTagCriteria value, DaLinqDataContext ctx)
{
	tagInterWertykalnys ret = null;
	if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
	{
		ret = new tagInterWertykalnys();
		ret.Ctx = ctx;
		ret.DataPortal_Fetch(value);
	}
	else
	{

		ret = DataPortal.Fetch<tagInterWertykalnys>(value);


	}
	return ret;
}



    

/// <summary>
/// Fetches through the raw SQL condition in value.SqlQuery and returns the list marked as a child.
/// </summary>
public static tagInterWertykalnys GetChild(SqlQueryCriteria value)
{
	tagInterWertykalnys ret = null;
	if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
	{
		ret = new tagInterWertykalnys();
		ret.DataPortal_Fetch(value);
		ret.MarkAsChild();
	}
	else
	{

		ret = DataPortal.Fetch<tagInterWertykalnys>(value);


	}
	
	// Marks the list as a child on both paths, including the DataPortal.Fetch path, which returns
	// a root list.
	ret.MarkAsChild();
	return ret;
	
}
/// <summary>
/// Same as GetChild(value), sharing the caller's context on the client path.
/// </summary>
internal static tagInterWertykalnys GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
{
	tagInterWertykalnys ret = null;
	if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
	{
		ret = new tagInterWertykalnys();
		ret.Ctx = ctx;
		ret.DataPortal_Fetch(value);
		ret.MarkAsChild();
	}
	else
	{

		ret = DataPortal.Fetch<tagInterWertykalnys>(value);


	}
	ret.MarkAsChild();
	return ret;
}

/// <summary>
/// Root fetch by the SQL condition in value.SqlQuery.
/// </summary>
public static tagInterWertykalnys Get(SqlQueryCriteria value)
{
	tagInterWertykalnys ret = null;
	if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
	{
		ret = new tagInterWertykalnys();
		ret.DataPortal_Fetch(value);
	}
	else
	{

		ret = DataPortal.Fetch<tagInterWertykalnys>(value);


	}
	
	return ret;

}
/// <summary>
/// Root fetch by SQL condition with the caller's context on the client path.
/// </summary>
internal static tagInterWertykalnys Get(SqlQueryCriteria value, DaLinqDataContext ctx)
{
	tagInterWertykalnys ret = null;
	if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Client)
	{
		ret = new tagInterWertykalnys();
		ret.Ctx = ctx;
		ret.DataPortal_Fetch(value);
	}
	else
	{

		ret = DataPortal.Fetch<tagInterWertykalnys>(value);


	}
	return ret;
}



        #endregion
        #region Load /Save
        /// <summary>
        /// Dispatch uses an exact type match, so a subclass of tagTagCriteria or a SqlQueryCriteria
        /// goes to the base fetch instead. A null criteria throws NullReferenceException at
        /// GetType.
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
        
        
if(criteria.GetType() == typeof(tagTagCriteria))
{
tagTagCriteria crit = (tagTagCriteria)criteria;
this.DataPortal_Fetch(crit);
}
 else
        base.DataPortal_Fetch(criteria);
        }

        #endregion
        #region Data Access tagInterWertykalnys

    /// <summary>
    /// The private constructor forces creation through the factories; AllowNew enables AddNew for
    /// data-bound grids.
    /// </summary>
    private tagInterWertykalnys()
    {
        AllowNew = true;
    }
    

    /// <summary>
    /// AddNew from binding ends here and always delegates to AddNewCore_Generated.
    /// </summary>
    protected override object AddNewCore()
    {
    bool DoDefaultMethod = false;
    object ret = null;

    if (!DoDefaultMethod)
    ret = AddNewCore_Generated();

    return ret;
}

    /// <summary>
    /// Creates a child item with the list's stored criteria when one exists, appends it, and
    /// returns it so the binding source can edit it.
    /// </summary>
    private object AddNewCore_Generated()
{
		tagInterWertykalny item;

		

		if(criteria!=null)
			item= tagInterWertykalny.NewChild(criteria);
		else
			item= tagInterWertykalny.NewChild();

		

		this.Add(item);
		return item;
}
    
    



    
    /// <summary>
    /// Loads all rows. Without a supplied context it opens one and keeps it inside the using block,
    /// because the LINQ to SQL query only runs when the loop enumerates it.
    /// </summary>
    private void DataPortal_Fetch()
    {
     bool IgnorePortal = false;

	        if(IgnorePortal)
	            return;
    if (_Ctx == null)
    {
    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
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
    /// List-changed notifications are switched off during the bulk add so bound controls are not
    /// notified once per row, and are switched back on afterwards.
    /// </summary>
    private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
{
	this.RaiseListChangedEvents = false;
	
	

	
	

    // Enumerating the table property sends an unfiltered select; each DAL row is wrapped as a
    // child item.
    foreach (var item in ctx.tagInterWertykalnys)
	{
		this.Add(tagInterWertykalny.GetChild (item));
	}

	this.RaiseListChangedEvents = true; 
}
    /// <summary>
    /// Same context handling as DataPortal_Fetch(), for the IdTagu query.
    /// </summary>
    private void DataPortal_Fetch(tagTagCriteria value)
    {
     bool IgnorePortal = false;

	        if(IgnorePortal)
	            return;
    if (_Ctx == null)
    {
    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
    {
        DataPortal_Fetch_tagTagCriteria_Generated(value, ctx);
    }
    }
    else
    {
        DataPortal_Fetch_tagTagCriteria_Generated(value, _Ctx);
    }
}

    /// <summary>
    /// The criteria is stored first so rows added later through AddNew get it. For example, IdTagu
    /// 5 loads only the rows whose IdTagu is 5.
    /// </summary>
    private void DataPortal_Fetch_tagTagCriteria_Generated(tagTagCriteria value, DaLinqDataContext ctx)
{
    this.criteria = value;
	this.RaiseListChangedEvents = false;
	
	// LINQ to SQL turns this Where into a SQL WHERE clause; the query runs when the foreach below
	// enumerates it.
	var q = ctx.tagInterWertykalnys.Where(item => item.IdTagu  ==value.IdTagu );

	
	

	foreach (var item in q)
	{
		this.Add(tagInterWertykalny.GetChild (item));
	}

	this.RaiseListChangedEvents = true; 
}
    


    

    /// <summary>
    /// Same context handling, for the raw SQL condition query.
    /// </summary>
    private void DataPortal_Fetch(SqlQueryCriteria value)
    {
     bool IgnorePortal = false;

	        if(IgnorePortal)
	            return;
    if (_Ctx == null)
    {
    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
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
    /// value.SqlQuery is appended after the word where as it stands. For example, "IdTagu = 5"
    /// gives "select * from [dbo].[tagInterWertykalny] where IdTagu = 5". ExecuteQuery maps the
    /// result columns onto DAL.tagInterWertykalny by name.
    /// </summary>
    private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
{
    this.criteria = value;
	this.RaiseListChangedEvents = false;
	
	var q = ctx.ExecuteQuery<DAL.tagInterWertykalny>("select * from [dbo].[tagInterWertykalny] where "+value.SqlQuery);

	
	

	foreach (var item in q)
	{
		this.Add(tagInterWertykalny.GetChild (item));
	}

	this.RaiseListChangedEvents = true; 
}
    

        /// <summary>
        /// The Transactional attribute runs the whole save in one TransactionScope, so a failure in
        /// any child's update rolls back the others. Notifications are off while CSLA's
        /// Child_Update saves deleted and current children.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
protected override void DataPortal_Update()
{
    
    this.RaiseListChangedEvents = false;
    Child_Update();
    this.RaiseListChangedEvents = true;
}

    /// <summary>
    /// Used by Get(values) and GetChild(values); it wraps each supplied DAL row without touching
    /// the database.
    /// </summary>
    private void Child_Fetch(DAL.tagInterWertykalny[] values)
    {
        this.RaiseListChangedEvents = false;
        foreach (var item in values)
		{
			this.Add(tagInterWertykalny.GetChild (item));
		} 
       this.RaiseListChangedEvents = true; 
    }

        #endregion

        #region ISavableExtended Members

        /// <summary>
        /// Explicit interface method that forwards to CSLA's BeginSave; the handler receives the
        /// SavedEventArgs when the save finishes.
        /// </summary>
        void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> e)
        {
            this.BeginSave(e);
        }

        #endregion
        #region Root Criteria
/// <summary>
/// Criteria that selects rows by IdTagu. It is serializable and copies its field through the mobile
/// serializer hooks so it can cross the data portal.
/// </summary>
[Serializable()]
public class tagTagCriteria : CriteriaBase,ICacheDependency
{

    /// <summary>
    /// The parameterless constructor is private, for the serializer to use; code builds the
    /// criteria with an IdTagu.
    /// </summary>
    private tagTagCriteria()
        : base(typeof(tagTagCriteria))
    {
    }


    private Int64  _IdTagu;
 
 public Int64  IdTagu
            {
                get { return _IdTagu; }
                set { _IdTagu=value; }
            }
            
   

        public tagTagCriteria( Int64  idtagu)
            : base(typeof(tagTagCriteria))
        {

            this.IdTagu = idtagu;           
        }



    /// <summary>
    /// Returns the command used as a cache dependency: the RowVersion values of the matching rows.
    /// For example, IdTagu 42 gives "select [RowVersion] from [dbo].[tagInterWertykalny] where
    /// IdTagu=42".
    /// </summary>
    public string GetCacheDepedencyCommand()
    {
        return "select [RowVersion] from [dbo].[tagInterWertykalny] where  IdTagu="+this.IdTagu.ToString();
    }

    /// <summary>
    /// Stores IdTagu under the key "IdTagu"; OnSetState reads the same key, so the two must match.
    /// </summary>
    protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
    {
        info.AddValue("IdTagu", IdTagu);

        base.OnGetState(info, mode);
    }

    protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
    {
        // The cast unboxes straight to Int64, so the stored value must be an Int64.
        IdTagu=(Int64 )info.Values["IdTagu"].Value ;

        base.OnSetState(info, mode);
    }
}
        #endregion
    }
}
