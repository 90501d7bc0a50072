#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
using System;
using System.Linq;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Reflection;
using Csla.Serialization.Mobile;
using SELTENIX.Core.Interfaces;
using Csla.Security;
using SmartAssembly.Attributes;

using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.EDI.Interfaces;
using SELTENIX.ERP.EDI.BO.DAL;

namespace SELTENIX.ERP.EDI.BO
{
	/// <summary>
	/// ediZamowienies (business object list)
	/// </summary>
	#if !Smartphone && !STANDARD
	[System.ComponentModel.DesignerCategory("Code")]
	#endif
	[Serializable]
	public class ediZamowienies : BLBase<ediZamowienies, ediZamowienie>, ISavableExtended, IChildParentMember
	{
		[DoNotObfuscate]
		private void DataPortal_Fetch()
		{
#if !SILVERLIGHT && UseLockWCFSPEED
if (LockWCFSPEED.SERVICETT) return;
#endif
			if ((Ctx) == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Generated(ctx);
				}
			}
			else
			{
				DataPortal_Fetch_Generated(Ctx);
			}
		}
		
		private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
		{
		    RaiseListChangedEvents = false;




            foreach (var qry in ctx.ediZamowienies)
		            this.Add(ediZamowienie.GetChild(qry));


			RaiseListChangedEvents = true;
		}


		[DoNotObfuscate]
		private void DataPortal_Fetch(ediWariantCriteria value)
		{
#if !SILVERLIGHT && UseLockWCFSPEED
if (LockWCFSPEED.SERVICETT) return;
#endif
			if ((Ctx) == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_ediWariantCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_ediWariantCriteria_Generated(value, Ctx);
			}
		}
		
		private void DataPortal_Fetch_ediWariantCriteria_Generated(ediWariantCriteria value, DaLinqDataContext ctx)
		{
		    this.criteria = value;
			RaiseListChangedEvents = false;
		    IQueryable<DAL.ediZamowienie> tquery;

            tquery =
                ctx.ediZamowienies.Where(item => item.IdWariantu == value.IdWariantu);

            foreach (var qry in tquery)
			    this.Add(ediZamowienie.GetChild(qry, ctx));
			RaiseListChangedEvents = true;
		}


		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
#if !SILVERLIGHT && UseLockWCFSPEED
if (LockWCFSPEED.SERVICETT) return;
#endif
			if ((Ctx) == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value,ctx);
				}
			}
			else
			{
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, Ctx);
			}
		}
		
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
		    this.criteria = value;
			RaiseListChangedEvents = false;

			var tquery = ctx.ExecuteQuery<DAL.ediZamowienie>( "select * from [dbo].[ediZamowienie] where " + value.SqlQuery);

            foreach (var qry in tquery)
			    this.Add(ediZamowienie.GetChild(qry));

			RaiseListChangedEvents = true;
		}
#pragma warning restore 618
		
		[DoNotObfuscate]
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			RaiseListChangedEvents = false;
			Child_Update();
			RaiseListChangedEvents = true;
		}


		[DoNotObfuscate]
		private void Child_Fetch(IediZamowienieDal[] values)
		{
			RaiseListChangedEvents = false;
			foreach (var dal in values)
				this.Add(ediZamowienie.GetChild(dal));
			RaiseListChangedEvents = true;
		}
		
		#region Factory Methods

		/// <summary>
		/// Factory method. Create new object.
		/// </summary>
		public static ediZamowienies New()
		{

            ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
            obj = new ediZamowienies();
			obj.DataPortal_Create();
			return obj;
		}
	
		/// <summary>
		/// Factory method. Create new object.
		/// </summary>
		internal static ediZamowienies New(DaLinqDataContext ctx)
		{

            ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
            obj = new ediZamowienies();
		    obj.Ctx = ctx;
			obj.DataPortal_Create();
			return obj;
		}
	
		/// <summary>
		/// Factory method. Create new child object.
		/// </summary>
		public static ediZamowienies NewChild()
		{

            ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
            obj = new ediZamowienies();
			obj.DataPortal_Create();
			obj.MarkAsChild();
			return obj;
		}
	
		/// <summary>
		/// Factory method. Create new child object.
		/// </summary>
		internal static ediZamowienies NewChild(DaLinqDataContext ctx)
		{

            ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
            obj = new ediZamowienies();
		    obj.Ctx = ctx;
			obj.DataPortal_Create();
			obj.MarkAsChild();
			return obj;
		}
	
		/// <summary>
		/// Factory method. Create new child object.
		/// </summary>
		public static ediZamowienies NewChild(CriteriaBase criteria)
		{

            ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
            obj = new ediZamowienies();
			obj.DataPortal_Create();
			foreach (var i in obj)
            {i.criteria = criteria;}
            obj.criteria = criteria;
		    obj.MarkAsChild();
			return obj;
		}
	
		/// <summary>
		/// Factory method. Create new child object.
		/// </summary>
		internal static ediZamowienies NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{

            ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
            obj = new ediZamowienies();
		    obj.Ctx = ctx;
			MethodCaller.CallMethod(obj, "DataPortal_Create", new object[]{ criteria });
			foreach (var i in obj)
            {i.criteria = criteria;}
            obj.criteria = criteria;
		    obj.MarkAsChild();
			return obj;
		}

		internal static ediZamowienies Get(DAL.ediZamowienie[] values)
		{
			ediZamowienies obj = new ediZamowienies();
			obj.Child_Fetch(values);
			return obj;
		}
		
		internal static ediZamowienies GetChild(DAL.ediZamowienie[] values)
		{
			ediZamowienies obj = new ediZamowienies();
			obj.Child_Fetch(values);
			obj.MarkAsChild();
			return obj;
		}
		
		/// <summary>
		/// Factory method. Loads a <see cref="ediZamowienies"/> object.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="ediZamowienies"/> object.</returns>
		public static ediZamowienies Get()
		{
			ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new ediZamowienies();
#if !SILVERLIGHT
				obj.DataPortal_Fetch();
#else
				obj.DataPortal_Fetch();
#endif
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>();
			return obj;
		}
	
		/// <summary>
		/// Factory method. Loads a <see cref="ediZamowienies"/> object.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="ediZamowienies"/> object.</returns>
		internal static ediZamowienies Get(DaLinqDataContext ctx)
		{
			ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new ediZamowienies();
			    obj.Ctx = ctx;
#if !SILVERLIGHT
				obj.DataPortal_Fetch();
#else
				obj.DataPortal_Fetch();
#endif
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>();
			return obj;
		}


		/// <summary>
		/// Factory method. Loads a <see cref="ediZamowienies"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="ediZamowienies"/> object.</returns>
		internal static ediZamowienies Get(CriteriaBase criteria)
		{
			ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new ediZamowienies();
#if !SILVERLIGHT
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[]{  criteria });
#else
				obj.DataPortal_Fetch(criteria);
#endif
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>(criteria);
			foreach (var i in obj)
            {i.criteria = criteria;}
			return obj;
		}


		/// <summary>
		/// Factory method. Loads a <see cref="ediZamowienies"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="ediZamowienies"/> object.</returns>
		internal static ediZamowienies Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new ediZamowienies();
			    obj.Ctx = ctx;
#if !SILVERLIGHT
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[]{  criteria });
#else
				obj.DataPortal_Fetch(criteria);
#endif
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>(criteria);
			foreach (var i in obj)
            {i.criteria = criteria;}
			return obj;
		}
	
		/// <summary>
		/// Factory method. Loads a <see cref="ediZamowienies"/> object.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="ediZamowienies"/> object.</returns>
		public static ediZamowienies GetChild(CriteriaBase criteria)
		{
			ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new ediZamowienies();
#if !SILVERLIGHT
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[]{  criteria });
#else
				obj.DataPortal_Fetch(criteria);
#endif
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>(criteria);
			foreach (var i in obj)
            {i.criteria = criteria;}
			obj.criteria = criteria;
			obj.MarkAsChild();
			return obj;
		}
	
		/// <summary>
		/// Factory method. Loads a <see cref="ediZamowienies"/> object.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="ediZamowienies"/> object.</returns>
		internal static ediZamowienies GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediZamowienies obj = null;
#if !SILVERLIGHT && UseLockWCFSPEED
            if (LockWCFSPEED.SERVICETT) return obj;
#endif
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new ediZamowienies();
			    obj.Ctx = ctx;
#if !SILVERLIGHT
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[]{  criteria });
#else
				obj.DataPortal_Fetch(criteria);
#endif
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>(criteria);
			foreach (var i in obj)
            {i.criteria = criteria;}
			obj.criteria = criteria;
			obj.MarkAsChild();
			return obj;
		}



		public static void BeginGet(EventHandler<DataPortalResult<ediZamowienies>> handlercompleted)//PROPNETWORK
		{
#if !SILVERLIGHT
            DataPortal<ediZamowienies> dp = new DataPortal<ediZamowienies>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
#endif
		}
	
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowienies>> handlercompleted)//PROPNETWORK
		{
#if !SILVERLIGHT
DataPortal<ediZamowienies> dp = new DataPortal<ediZamowienies>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
#endif
		}
	
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowienies>> handlercompleted)//PROPNETWORK
		{
#if !SILVERLIGHT
DataPortal<ediZamowienies> dp = new DataPortal<ediZamowienies>();
			dp.FetchCompleted += 
				delegate(object sender, DataPortalResult<ediZamowienies> result)
				{
                    if (result.Object == null) return;
					var obj = result.Object;
					foreach (var i in obj)
                    {i.criteria = criteria;}
			        obj.criteria = criteria;
        		    obj.MarkAsChild();
				};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
#endif
		}
	
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowienies>> handlercompleted)//PROPNETWORK
		{
#if !SILVERLIGHT
DataPortal<ediZamowienies> dp = new DataPortal<ediZamowienies>();
			dp.CreateCompleted += 
				delegate(object sender, DataPortalResult<ediZamowienies> result)
				{
                    if (result.Object == null) return;
					var obj = result.Object;
					foreach (var i in obj)
                    {i.criteria = criteria;}
			        obj.criteria = criteria;
        		    obj.MarkAsChild();
				};
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
#endif
		}
		#endregion //Factory Methods
		
		public ediWariant GetParentediWariant()
		{
			if (base.Parent == null) return null;
			return base.Parent as ediWariant;
		}		
		
		
		#region Factory Methods custom
			
		public static ediZamowienies GetChild(ediWariantCriteria value)
		{
			ediZamowienies obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
                obj = new ediZamowienies();
		        obj.DataPortal_Fetch(value);
				obj.MarkAsChild();
			}
			else
				obj = DataPortal.FetchChild<ediZamowienies>( new object[] { value});
			return obj;
		}
		
		internal static ediZamowienies GetChild(ediWariantCriteria value, DaLinqDataContext ctx)
		{
			ediZamowienies obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
                obj = new ediZamowienies();
                obj.Ctx = ctx;
		        obj.DataPortal_Fetch(value);
				obj.MarkAsChild();
			}
			else
				obj = DataPortal.FetchChild<ediZamowienies>( new object[] { value});
			return obj;
		}
		
		
		public static ediZamowienies Get(ediWariantCriteria value)
		{
			ediZamowienies obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
                obj = new ediZamowienies();
		        obj.DataPortal_Fetch(value);
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>(value);
			return obj;
		}
			
		internal static ediZamowienies Get(ediWariantCriteria value, DaLinqDataContext ctx)
		{
			ediZamowienies obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
                obj = new ediZamowienies();
                obj.Ctx = ctx;
		        obj.DataPortal_Fetch(value);
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>(value);
			return obj;
		}
		
		
		
		public static ediZamowienies GetChild(SqlQueryCriteria value)
		{
			ediZamowienies obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
                obj = new ediZamowienies();
		        obj.DataPortal_Fetch(value);
				obj.MarkAsChild();
			}
			else
			{
				obj = DataPortal.Fetch<ediZamowienies>(value);
				obj.MarkAsChild();
			}
			return obj;
		}
		
		internal static ediZamowienies GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			ediZamowienies obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
                obj = new ediZamowienies();
                obj.Ctx = ctx;
		        obj.DataPortal_Fetch(value);
				obj.MarkAsChild();
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>(value);
			obj.MarkAsChild();
			return obj;
		}
		
		
		public static ediZamowienies Get(SqlQueryCriteria value)
		{
			ediZamowienies obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
                obj = new ediZamowienies();
		        obj.DataPortal_Fetch(value);
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>(value);
			return obj;
		}
			
		internal static ediZamowienies Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			ediZamowienies obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
                obj = new ediZamowienies();
                obj.Ctx = ctx;
		        obj.DataPortal_Fetch(value);
			}
			else
				obj = DataPortal.Fetch<ediZamowienies>(value);
			return obj;
		}
		#endregion		

		[DoNotObfuscate]
		protected override void DataPortal_Fetch(object criteria)
		{
		    if(criteria.GetType() == typeof(ediZamowienies.ediWariantCriteria))
		    {
                ediWariantCriteria tcriteria = (ediWariantCriteria)criteria;
		        DataPortal_Fetch(tcriteria);
			}
			else
			    base.DataPortal_Fetch(criteria);
		}		
		
		#region Constructors
		
		/// <summary>
		/// Creates a new instance of the <see cref="ediZamowienies"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		private ediZamowienies() 
		{
			// Use factory methods and do not use direct creation.
			AllowNew = true;
		}
		#endregion

        protected override object AddNewCore() 
	    { 
		    return AddNewCore_Generated();
		}

		private object AddNewCore_Generated() 
	    { 
		    ediZamowienie item;
			if (this.criteria != null)
				item = ediZamowienie.NewChild(criteria);
			else
				item = ediZamowienie.NewChild();
			Add(item); 
			return item; 
		}  

		public object GetParent()
		{
			return base.Parent;
		}

		public new bool IsChild
		{
			get { return base.IsChild; }
		}

		void ISavableExtended.BeginSave(EventHandler<SavedEventArgs> handler)
		{
			base.BeginSave(handler);
		}
		/*CustomCriteria*/
		
		
		[Serializable]
		public class ediWariantCriteria : CriteriaBase, ICacheDependency
		{


		    private int _IdWariantu = 0;
		    
		    private ediWariantCriteria():base(typeof(ediZamowienies.ediWariantCriteria)) { }
		    
            public Int32 IdWariantu
            {
                get {  return _IdWariantu; }
                set {  _IdWariantu = value; }
            }
		    public ediWariantCriteria(Int32 idwariantu):base(typeof(ediZamowienies.ediWariantCriteria))
			{
                IdWariantu = idwariantu;
			}

            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[ediZamowienie] where " +  
					" IdWariantu=" + IdWariantu.ToString() 
;             }

		    protected override void OnGetState(SerializationInfo info, StateMode mode)
		    {
		        info.AddValue("IdWariantu", IdWariantu);
		        base.OnGetState(info, mode);				
		    }
		    protected override void OnSetState(SerializationInfo info, StateMode mode)
		    {
		        IdWariantu = (int)info.Values["IdWariantu"].Value;
		        base.OnSetState(info, mode);
		    }
		}//ENDCLASS
	}

}
