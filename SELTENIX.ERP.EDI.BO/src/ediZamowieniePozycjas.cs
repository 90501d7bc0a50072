/*
 * Holds an order's positions as a CSLA list and builds or loads it. On the server, the factory
 * methods call the data-access methods directly; elsewhere they go through the data portal. A load
 * takes all rows, the rows of one document id, or rows matching a raw SQL condition. It reuses Ctx
 * when one is set and otherwise opens a context that is disposed afterwards. The factories copy
 * the criteria onto the list and each child, so items added later are created with the same
 * criteria. A new item receives the parent order's IdDokumentu, or -1 while that order is new.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Data;
using Csla.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
	[Serializable()]
	public class ediZamowieniePozycjas : BLBase<ediZamowieniePozycjas, ediZamowieniePozycja>, ISavableExtended, IChildParentMember
	{
		#region Factory Methods
		/// <summary>
		/// AddNewCore calls this first; because omit is set to true, the generated add logic is
		/// skipped and this child is returned instead.
		/// </summary>
		private void OnAddNewCoreBefore  (ref object obj, ref bool omit)
		{
			obj = AddNewCore_Custom();
			omit = true;
		}

		/// <summary>
		/// Creates a child with the list's criteria when there are any, then copies the parent
		/// order's document id into it. While the parent is new, the child gets -1 instead.
		/// </summary>
		private object AddNewCore_Custom()
		{ 
			ediZamowieniePozycja child = null;
			if (criteria != null)
				child = ediZamowieniePozycja.NewChild(criteria);
			else
				child = ediZamowieniePozycja.NewChild();

			// Without an ediZamowienie parent, IdDokumentu stays as NewChild set it.
			if (GetParentediZamowienie() != null)
			{
				ediZamowienie item = GetParentediZamowienie();
				if (item.IsNew)
				{
					child.IdDokumentu = -1;
				}
				else
				{
					var ac = item.IdDokumentu;
					child.IdDokumentu = ac;
				}
			}

			// The child is added before it is returned, so the item that AddNew hands back is
			// already in the list.
			Add(child);

			return child; 
		}

		public static ediZamowieniePozycjas New()
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			ret = new ediZamowieniePozycjas();
			// DataPortal_Create runs in-process here rather than through the portal, so it runs
			// wherever the caller is.
			ret.DataPortal_Create();
			return ret;
		}

		internal static ediZamowieniePozycjas New(DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			ret = new ediZamowieniePozycjas();
			// Setting Ctx first lets the later data access reuse the caller's data context instead
			// of opening its own.
			ret.Ctx = ctx;
			ret.DataPortal_Create();
			return ret;
		}

		public static ediZamowieniePozycjas NewChild()
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			ret = new ediZamowieniePozycjas();
			ret.DataPortal_Create();
			// MarkAsChild makes the list part of its parent's object graph, so it is saved through
			// the parent and not on its own.
			ret.MarkAsChild();
			return ret;
		}

		internal static ediZamowieniePozycjas NewChild(DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			ret = new ediZamowieniePozycjas();
			ret.Ctx = ctx;
			ret.DataPortal_Create();
			ret.MarkAsChild();
			return ret;
		}

		public static ediZamowieniePozycjas NewChild(CriteriaBase criteria)
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			ret = new ediZamowieniePozycjas();
			ret.DataPortal_Create();
			// Items that DataPortal_Create may have produced also get the criteria, so every child
			// carries the same filter as the list.
			foreach (ediZamowieniePozycja child in ret)
			{
				child.criteria = criteria;
			}
        
			ret.criteria = criteria;
			ret.MarkAsChild();
			return ret;
		}

		internal static ediZamowieniePozycjas NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			ret = new ediZamowieniePozycjas();
			ret.Ctx = ctx;
			// MethodCaller calls DataPortal_Create by name through reflection and passes the
			// criteria to the matching overload.
			MethodCaller.CallMethod(ret, "DataPortal_Create", criteria);
			foreach (ediZamowieniePozycja child in ret)
			{
				child.criteria = criteria;
			}
        
			ret.criteria = criteria;
			ret.MarkAsChild();
			return ret;
		}

		/// <summary>
		/// Builds the list from DAL rows that are already loaded, with no query; Get leaves it as a
		/// root, while GetChild marks it as a child.
		/// </summary>
		internal static ediZamowieniePozycjas Get(SELTENIX.ERP.EDI.BO.DAL.ediZamowieniePozycja[] values)
		{
			ediZamowieniePozycjas ret = new ediZamowieniePozycjas();
			ret.Child_Fetch(values);
			return ret;
		}

        internal static ediZamowieniePozycjas GetChild(SELTENIX.ERP.EDI.BO.DAL.ediZamowieniePozycja[] values)
        {
			ediZamowieniePozycjas ret = new ediZamowieniePozycjas();
			ret.Child_Fetch(values);
			ret.MarkAsChild();
			return ret;
		}

		public static ediZamowieniePozycjas Get()
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			// On the server the fetch runs in-process; anywhere else the data portal routes it and
			// returns the fetched list.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.DataPortal_Fetch();
			}
			else
				ret = DataPortal.Fetch<ediZamowieniePozycjas>();
			return ret;
		}

		internal static ediZamowieniePozycjas Get(DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.Ctx = ctx;
				ret.DataPortal_Fetch();
			}
			else
				ret = DataPortal.Fetch<ediZamowieniePozycjas>();
			return ret;
		}

		internal static ediZamowieniePozycjas Get(CriteriaBase criteria)
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
			if (cancel) return ret;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
			}
			else
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(criteria);
			// Children get the criteria on both paths, but the list's own criteria stays as the
			// fetch left it; the GetChild overloads set it explicitly.
			foreach (ediZamowieniePozycja child in ret)
			{
				child.criteria = criteria;
			}
			return ret;
		}

		internal static ediZamowieniePozycjas Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
			if (cancel) return ret;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.Ctx = ctx;
				MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
			}
			else
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(criteria);
			foreach (ediZamowieniePozycja child in ret)
			{
				child.criteria = criteria;
			}
			return ret;
		}

		public static ediZamowieniePozycjas GetChild(CriteriaBase criteria)
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
			}
			else
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(criteria);
			foreach (ediZamowieniePozycja child in ret)
			{
				child.criteria = criteria;
			}
			// Unlike Get, this stores the criteria on the list and marks it as a child after
			// loading.
			ret.criteria = criteria;
			ret.MarkAsChild();
			return ret;
		}

		internal static ediZamowieniePozycjas GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			bool cancel = false;
        	
			if (cancel) return ret;
        	
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.Ctx = ctx;
				MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
			}
			else
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(criteria);
			foreach (ediZamowieniePozycja child in ret)
			{
				child.criteria = criteria;
			}
			ret.criteria = criteria;
			ret.MarkAsChild();
			return ret;
		}

		/// <summary>
		/// Asynchronous load: the portal calls handlercompleted when the fetch ends, with either
		/// the list or an error in the result.
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<ediZamowieniePozycjas>> handlercompleted)
		{
			DataPortal<ediZamowieniePozycjas> dp = new DataPortal<ediZamowieniePozycjas>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}

		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowieniePozycjas>> handlercompleted)
		{
			DataPortal<ediZamowieniePozycjas> dp = new DataPortal<ediZamowieniePozycjas>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowieniePozycjas>> handlercompleted)
		{
			DataPortal<ediZamowieniePozycjas> dp;
			dp = new DataPortal<ediZamowieniePozycjas>();
			// Subscribed before handlercompleted, so the list already carries the criteria and is
			// marked as a child when the caller's handler runs. When Object is null, for example
			// after a failed fetch, nothing is changed.
			dp.FetchCompleted += delegate(object sender, DataPortalResult<ediZamowieniePozycjas> result)
				{
					if (result.Object == null) return;
					ediZamowieniePozycjas obj = result.Object;
					foreach (ediZamowieniePozycja child in obj)
					{
						child.criteria = criteria;
					}
					obj.criteria = criteria;
					obj.MarkAsChild();
				};
					
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowieniePozycjas>> handlercompleted)
		{
			DataPortal<ediZamowieniePozycjas> dp;
			dp = new DataPortal<ediZamowieniePozycjas>();
			// Same sequence for creation: BeginCreate receives no criteria, so the criteria is
			// applied only here, once the list exists.
			dp.CreateCompleted += delegate(object sender, DataPortalResult<ediZamowieniePozycjas> result)
				{
					if (result.Object == null) return;
					ediZamowieniePozycjas obj = result.Object;
					foreach (ediZamowieniePozycja child in obj)
					{
						child.criteria = criteria;
					}
					obj.criteria = criteria;
					obj.MarkAsChild();
				};
					
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}

        /// <summary>
        /// Returns null when there is no parent or when the parent is not an ediZamowienie.
        /// </summary>
        public ediZamowienie GetParentediZamowienie()
        {
        	if (this.Parent == null) return null;
        	
        	return this.Parent as ediZamowienie;
        }

		/// <summary>
		/// On the server, the fetch and MarkAsChild run locally; elsewhere FetchChild is used.
		/// </summary>
		public static ediZamowieniePozycjas GetChild(ediZamowienieCriteria value)
		{
			ediZamowieniePozycjas ret = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.DataPortal_Fetch(value);
				ret.MarkAsChild();
			}
			else
			{
				ret = DataPortal.FetchChild<ediZamowieniePozycjas>(value);
			}
			return ret;
		}

		internal static ediZamowieniePozycjas GetChild(ediZamowieniePozycjas.ediZamowienieCriteria value, DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.Ctx = ctx;
				ret.DataPortal_Fetch(value);
				ret.MarkAsChild();
			}
			else
			{
				ret = DataPortal.FetchChild<ediZamowieniePozycjas>(value);
			}
			return ret;
		}

		public static ediZamowieniePozycjas Get(ediZamowieniePozycjas.ediZamowienieCriteria value)
		{
			ediZamowieniePozycjas ret = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.DataPortal_Fetch(value);
			}
			else
			{
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(value);
			}
			return ret;
		}

		internal static ediZamowieniePozycjas Get(ediZamowieniePozycjas.ediZamowienieCriteria value, DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.Ctx = ctx;
				ret.DataPortal_Fetch(value);
			}
			else
			{
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(value);
			}
			return ret;
		}

		public static ediZamowieniePozycjas GetChild(SqlQueryCriteria value)
		{
			ediZamowieniePozycjas ret = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.DataPortal_Fetch(value);
				ret.MarkAsChild();
			}
			else
			{
				// Here the list the portal returns is marked as a child on the calling side.
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(value);
				ret.MarkAsChild();
			}
			return ret;
		}

		internal static ediZamowieniePozycjas GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.Ctx = ctx;
				ret.DataPortal_Fetch(value);
				ret.MarkAsChild();
			}
			else
			{
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(value);
				ret.MarkAsChild();
			}
			return ret;
		}

		public static ediZamowieniePozycjas Get(SqlQueryCriteria value)
		{
			ediZamowieniePozycjas ret = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.DataPortal_Fetch(value);
			}
			else
			{
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(value);
			}
			return ret;
		}

		internal static ediZamowieniePozycjas Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			ediZamowieniePozycjas ret = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				ret = new ediZamowieniePozycjas();
				ret.Ctx = ctx;
				ret.DataPortal_Fetch(value);
			}
			else
			{
				ret = DataPortal.Fetch<ediZamowieniePozycjas>(value);
			}
			return ret;
		}
		#endregion

		#region Data Access
		[DoNotObfuscate()]
		protected override void DataPortal_Fetch(object criteria)
		{
			// Uses an exact type match, so a subclass of ediZamowienieCriteria goes to the base
			// method; criteria must not be null, or GetType throws.
			if (criteria.GetType() == typeof(ediZamowieniePozycjas.ediZamowienieCriteria))
			{
				ediZamowieniePozycjas.ediZamowienieCriteria realCriteria = (ediZamowieniePozycjas.ediZamowienieCriteria)criteria;
				DataPortal_Fetch(realCriteria);
			}
			else
				base.DataPortal_Fetch(criteria);
		}
        
		#endregion

		#region Constructor
		/// <summary>
		/// The private constructor forces creation through the factory methods; AllowNew lets bound
		/// controls add rows, which goes through AddNewCore.
		/// </summary>
		private ediZamowieniePozycjas()
		{
			AllowNew = true;
		}
		#endregion


		#region Factory custom method regions

		#endregion

		#region Factory generated methods
		/// <summary>
		/// OnAddNewCoreBefore always sets cancel to true, so AddNewCore_Generated is never reached
		/// and the item from AddNewCore_Custom is returned.
		/// </summary>
		protected override object AddNewCore()
		{
			bool cancel = false;
			object item = null;
			OnAddNewCoreBefore(ref item, ref cancel);
			
			if (!cancel) 
			    item = AddNewCore_Generated();
    		return item;
		}

		/// <summary>
		/// Creates a new child item and adds it to the list.
		/// </summary>
		private object AddNewCore_Generated()
		{
			ediZamowieniePozycja child = null;
			if (criteria != null)
				child = ediZamowieniePozycja.NewChild(criteria);
			else
				child = ediZamowieniePozycja.NewChild();

			Add(child);

			return child;

		}
		#endregion

		#region DataAccess methods

		[DoNotObfuscate()]
		private void DataPortal_Fetch()
		{
			bool cancel = false;
        	
			if (cancel) return;
        	
			// With no shared context, a context is opened for this fetch and disposed when the
			// using block ends.
			if (this._Ctx == null)
			{
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Generated(ctx);
				}
			}
			else
			{
				DataPortal_Fetch_Generated(this._Ctx);
			}
		}

		private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
		{
			// Change notifications are off while rows are added, so listeners get no event per
			// row; they are switched back on after the loop.
			RaiseListChangedEvents = false;
			// No filter is applied: every row of the table becomes a child.
			foreach (SELTENIX.ERP.EDI.BO.DAL.ediZamowieniePozycja linqItem in ctx.ediZamowieniePozycjas)
				Add(ediZamowieniePozycja.GetChild(linqItem));
			 
			RaiseListChangedEvents = true;
		}

		[DoNotObfuscate()]
		private void DataPortal_Fetch(ediZamowieniePozycjas.ediZamowienieCriteria value)
		{
			bool cancel = false;
        	
			if (cancel) return;
        	
			if (this._Ctx == null)
			{
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_ediZamowienieCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_ediZamowienieCriteria_Generated(value, this._Ctx);
			}
		}

		private void DataPortal_Fetch_ediZamowienieCriteria_Generated(ediZamowieniePozycjas.ediZamowienieCriteria value, DaLinqDataContext ctx)
		{
			// Stored so that AddNewCore_Custom passes this criteria to new children.
			this.criteria = value;
			RaiseListChangedEvents = false;
			IQueryable<SELTENIX.ERP.EDI.BO.DAL.ediZamowieniePozycja> linqQuery = from item in ctx.ediZamowieniePozycjas
							where item.IdDokumentu == value.IdDokumentu 
							select item;
			foreach (SELTENIX.ERP.EDI.BO.DAL.ediZamowieniePozycja linqItem in linqQuery)
				Add(ediZamowieniePozycja.GetChild(linqItem, ctx));
			 
			RaiseListChangedEvents = true;
		}

		[DoNotObfuscate()]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool cancel = false;
        	
			if (cancel) return;
        	
			if (this._Ctx == null)
			{
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, this._Ctx);
			}
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			this.criteria = value;
			RaiseListChangedEvents = false;
			// SqlQuery is appended after "where" as raw text, so it must be a complete condition
			// on the table's columns, for example "IdDokumentu = 5".
			IEnumerable<SELTENIX.ERP.EDI.BO.DAL.ediZamowieniePozycja> linqQuery = ctx.ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediZamowieniePozycja>("select * from [dbo].[ediZamowieniePozycja] where " + value.SqlQuery);
			foreach (SELTENIX.ERP.EDI.BO.DAL.ediZamowieniePozycja linqItem in linqQuery)
				Add(ediZamowieniePozycja.GetChild(linqItem));
			 
			RaiseListChangedEvents = true;
		}

		/// <summary>
		/// Updates the info when saved to the data base.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		[DoNotObfuscate()]
		protected override void DataPortal_Update()
		{
			RaiseListChangedEvents = false;
			
			// Child_Update saves the new, changed and deleted children; the TransactionScope
			// attribute runs the whole save as one transaction.
			Child_Update();
			RaiseListChangedEvents = true;
		}
		#endregion

		#region Child DataAccess Methods
		[DoNotObfuscate()]
		private void Child_Fetch(IediZamowieniePozycjaDal[] values)
		{
			RaiseListChangedEvents = false;
			foreach (IediZamowieniePozycjaDal linqItem in values)
				this.Add(ediZamowieniePozycja.GetChild(linqItem));

			 
			RaiseListChangedEvents = true;
		}
		#endregion
		#region Criteria

        /// <summary>
        /// Selects the positions of one document by IdDokumentu.
        /// </summary>
        [Serializable()]
        public class ediZamowienieCriteria : CriteriaBase, ICacheDependency
        {
        	/// <summary>
        	/// Parameterless so that serialization can build an empty instance before OnSetState
        	/// fills in IdDokumentu.
        	/// </summary>
        	private ediZamowienieCriteria() 
				: base(typeof(ediZamowieniePozycjas.ediZamowienieCriteria))
			{
			}
			
			private Int64 _iddokumentu;
			
			public Int64 IdDokumentu
			{
				get { return _iddokumentu;}
				set { _iddokumentu = value;}
			}
			
			public ediZamowienieCriteria(Int64 iddokumentu)
				: base(typeof(ediZamowieniePozycjas.ediZamowienieCriteria))
			{
				this.IdDokumentu = iddokumentu;
			}

			
			#region Cache Support

			public string GetCacheDepedencyCommand()
			{
				// The query reads RowVersion for every position of the document, so a change to
				// any of those rows changes its result; IdDokumentu 42 gives "... where
				// IdDokumentu=42".
				return "select [RowVersion] from [dbo].[ediZamowieniePozycja] where  IdDokumentu=" + this.IdDokumentu.ToString();
			}
			#endregion
            #region Serialization Handling

			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				// OnGetState and OnSetState must use the same key; OnSetState casts the stored
				// value back to Int64.
				info.AddValue("IdDokumentu", IdDokumentu);
				base.OnGetState(info, mode);
			}

			protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				IdDokumentu = (Int64)info.Values["IdDokumentu"].Value;
				base.OnSetState(info, mode);
			}
			#endregion

        }
		#endregion





		/// <summary>
		/// Returns the raw Parent for IChildParentMember, without the ediZamowienie cast that
		/// GetParentediZamowienie applies.
		/// </summary>
		public object GetParent()
		{
			return this.Parent;
		}

		public bool IsChild
		{
			// Makes the inherited IsChild flag public for the interface this class implements.
			get { return base.IsChild; }
		}

		void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> e)
		{
			// The ISavableExtended save is forwarded to the list's own asynchronous BeginSave.
			BeginSave(e);
		}

}

}
