/*
 * Holds a bindable list of intDefinicja business objects and fills it either from the whole
 * intDefinicja table, from a caller-supplied SQL condition, or from rows already loaded. The
 * static factories decide whether to load in-process or through the data portal, depending on
 * whether the call is already on the server. Two pieces of state tie the flow together. The Ctx
 * data context must be set before DataPortal_Create or DataPortal_Fetch runs, so that the caller's
 * context is reused instead of a new one being opened. The criteria object is copied onto the list
 * and its items, so items added later through AddNewCore are built with the same criteria.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.SqlClient;

using Csla;
using Csla.Validation;
using Csla.Reflection;
using Csla.Serialization;
using Csla.Data;
using SELTENIX.ERP.CslaExtensions;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.ERP.Int.Interfaces;


using SmartAssembly.Attributes;




namespace SELTENIX.ERP.Int.BO
{
	/// <summary>
	/// Editable list of intDefinicja children; GetParent and IsChild below expose base state
	/// publicly for IChildParentMember.
	/// </summary>
	[Serializable()]
	public class intDefinicjas:BLBase<intDefinicjas,intDefinicja>, ISavableExtended, IChildParentMember
	{

		#region // Data Access - Fetch

		/// <summary>
		/// Without a shared Ctx, a fresh data context is opened for this fetch only and disposed by
		/// the using block; a context supplied by a factory is used as-is and left open for its
		/// owner.
		/// </summary>
		[DoNotObfuscate()]
		private void  DataPortal_Fetch()
		{
			if (Ctx == null)
			{
				using(DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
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
			// Change notifications are suspended while rows are added in bulk, so bound views get
			// no event per row, and are switched back on afterwards.
			RaiseListChangedEvents = false;
			// Every row of the table is read; each becomes a child object through
			// intDefinicja.GetChild.
			foreach(DAL.intDefinicja tintDefinicja in ctx.intDefinicjas)
				Add(intDefinicja.GetChild(tintDefinicja)); 
			RaiseListChangedEvents = true;
		}

		[DoNotObfuscate()]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			if (Ctx == null)
			{
				using(DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, Ctx);
			}
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
 			// Stored so AddNewCore can hand the same criteria to items the user adds later.
 			this.criteria = value;
			RaiseListChangedEvents = false;
			// The condition text is appended verbatim after where, so a SqlQuery holding condition
			// C sends "select * from [dbo].[intDefinicja] where C"; the rows map onto
			// DAL.intDefinicja by column name.
			IEnumerable<DAL.intDefinicja> tintDefinicjaSet = ctx.ExecuteQuery<DAL.intDefinicja>("select * from [dbo].[intDefinicja] where " + value.SqlQuery);
			foreach (DAL.intDefinicja tintDefinicja in tintDefinicjaSet) 
				Add(intDefinicja.GetChild(tintDefinicja)); 
			RaiseListChangedEvents = true;
		}

		#endregion

		#region // Data Access - Update

		[DoNotObfuscate()]
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// Runs inside a transaction scope, so all child inserts, updates and deletes saved by
			// Child_Update commit or roll back together.
			RaiseListChangedEvents = false;
			Child_Update();
			RaiseListChangedEvents = true;
		}

		#endregion

		#region // Data Access - Child methods

		/// <summary>
		/// Builds the list from rows the caller already holds, without touching the database; Get
		/// and GetChild pass DAL.intDefinicja arrays here as IintDefinicjaDal.
		/// </summary>
		[DoNotObfuscate()]
		private void Child_Fetch(IintDefinicjaDal[] values)
		{
			RaiseListChangedEvents = false;
			foreach (IintDefinicjaDal item in values)
				Add(intDefinicja.GetChild(item)); 
			RaiseListChangedEvents = true;
		}

		#endregion

		#region // Factory Methods

		/// <summary>
		/// Root and child factories differ only in MarkAsChild: a child list is saved through its
		/// parent rather than on its own.
		/// </summary>
		public static intDefinicjas New()
		{
			intDefinicjas item = new intDefinicjas();
			item.DataPortal_Create();
			return item;
		}

		internal static intDefinicjas New(DaLinqDataContext ctx)
		{
			intDefinicjas item = new intDefinicjas();
			// Ctx is assigned before DataPortal_Create so creation can see the shared context.
			item.Ctx = ctx;
			item.DataPortal_Create();
			return item;
		}

		public static intDefinicjas NewChild()
		{
			intDefinicjas item = new intDefinicjas();
			item.DataPortal_Create();
			item.MarkAsChild();
			return item;
		}

		internal static intDefinicjas NewChild(DaLinqDataContext ctx)
		{
			intDefinicjas item = new intDefinicjas();
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkAsChild();
			return item;
		}

		/// <summary>
		/// Criteria is pushed onto any items DataPortal_Create produced and onto the list, so new
		/// rows added later inherit it.
		/// </summary>
		public static intDefinicjas NewChild(CriteriaBase criteria)
		{
			intDefinicjas item = new intDefinicjas();
			item.DataPortal_Create(); 
			foreach (intDefinicja tintDefinicja in item) {
 			tintDefinicja.criteria = criteria;
			}
 			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}

		internal static intDefinicjas NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			intDefinicjas item = new intDefinicjas();
			item.Ctx = ctx;
			// Unlike the overload above, this passes criteria into DataPortal_Create by
			// reflection, so a create overload accepting it is chosen.
			MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
 			foreach (intDefinicja tintDefinicja in item) {
 			tintDefinicja.criteria = criteria;
			}
 			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}

		/// <summary>
		/// Same as GetChild below but leaves the list a root object.
		/// </summary>
		internal static intDefinicjas Get(DAL.intDefinicja[] values)
		{
			intDefinicjas item = new intDefinicjas();
			item.Child_Fetch(values);
			return item;
		}

		internal static intDefinicjas GetChild(DAL.intDefinicja[] values)
		{
			intDefinicjas item = new intDefinicjas();
			item.Child_Fetch(values);
			item.MarkAsChild();
			return item;
		}
		/// <summary>
		/// When already executing on the server, the fetch runs directly in this process; otherwise
		/// DataPortal.Fetch carries it to wherever the data portal runs DataPortal_Fetch.
		/// </summary>
		public static intDefinicjas Get()
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				item.DataPortal_Fetch();
			}
			else
			{
				item = DataPortal.Fetch<intDefinicjas>();
			}
			return item;
		}

		internal static intDefinicjas Get(DaLinqDataContext ctx)
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				item.Ctx = ctx;
				item.DataPortal_Fetch();
			}
			else
			{
				// The ctx argument only applies on the server branch; a data-portal fetch starts
				// with no Ctx and so opens its own context.
				item = DataPortal.Fetch<intDefinicjas>();
			}
			return item;
		}

		internal static intDefinicjas Get(CriteriaBase criteria)
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				// MethodCaller picks the DataPortal_Fetch overload matching the runtime type of
				// criteria, so a SqlQueryCriteria reaches the private SQL overload and other
				// criteria reach the override below.
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
			{
				item = DataPortal.Fetch<intDefinicjas>(criteria);
			}
 			// Here only the items receive criteria; the list's own criteria stays whatever the
 			// fetch set.
 			foreach (intDefinicja tintDefinicja in item) {
 			tintDefinicja.criteria = criteria;
			}
 			return item;
		}

		internal static intDefinicjas Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
			{
				item = DataPortal.Fetch<intDefinicjas>(criteria);
			}
 			foreach (intDefinicja tintDefinicja in item) {
 			tintDefinicja.criteria = criteria;
			}
 			return item;
		}

		public static intDefinicjas GetChild(CriteriaBase criteria)
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
			{
				item = DataPortal.Fetch<intDefinicjas>(criteria);
			}
 			foreach (intDefinicja tintDefinicja in item) {
 			tintDefinicja.criteria = criteria;
			}
 			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}

		internal static intDefinicjas GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
			{
				item = DataPortal.Fetch<intDefinicjas>(criteria);
			}
 			foreach (intDefinicja tintDefinicja in item) {
 			tintDefinicja.criteria = criteria;
			}
 			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}

		#endregion

		#region // Factory Method Asynchronous Support

		/// <summary>
		/// Returns immediately; handlercompleted receives the loaded list or the error through
		/// FetchCompleted.
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<intDefinicjas>> handlercompleted)
		{
			DataPortal<intDefinicjas> dp = new DataPortal<intDefinicjas>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}

		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<intDefinicjas>> handlercompleted)
		{
			DataPortal<intDefinicjas> dp = new DataPortal<intDefinicjas>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<intDefinicjas>> handlercompleted)
		{
			DataPortal<intDefinicjas> dp;
			dp = new DataPortal<intDefinicjas>();
			// Subscribed before handlercompleted, so the criteria and child marking are applied
			// before the caller's handler sees the result; a null result object is passed through
			// untouched.
			dp.FetchCompleted += (o,result) => { if (result.Object == null) return; intDefinicjas item = result.Object; 
 			foreach (intDefinicja tintDefinicja in item) {
 			tintDefinicja.criteria = criteria;
			}
 			item.criteria = criteria;
			item.MarkAsChild();};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<intDefinicjas>> handlercompleted)
		{
			DataPortal<intDefinicjas> dp;
			dp = new DataPortal<intDefinicjas>();
			dp.CreateCompleted += (o,result) => { if (result.Object == null) return; intDefinicjas item = result.Object; 
 			foreach (intDefinicja tintDefinicja in item) {
 			tintDefinicja.criteria = criteria;
			}
 			item.criteria = criteria;
			item.MarkAsChild();};
			dp.CreateCompleted += handlercompleted;
			// Creation runs without criteria; criteria is attached only after completion by the
			// handler above.
			dp.BeginCreate();
		}

		#endregion
		#region // SQL Query Support

		/// <summary>
		/// Both branches mark the result as a child, whether it was fetched in-process or through
		/// the data portal.
		/// </summary>
		public static intDefinicjas GetChild(SqlQueryCriteria value)
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
			{
				item = DataPortal.Fetch<intDefinicjas>(value);
				item.MarkAsChild();
			}
			return item;
		}

		internal static intDefinicjas GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
			{
				item = DataPortal.Fetch<intDefinicjas>(value);
				item.MarkAsChild();
			}
			return item;
		}


		/// <summary>
		/// Root-list counterpart of GetChild(SqlQueryCriteria); the where condition is applied by
		/// the SQL fetch overload.
		/// </summary>
		public static intDefinicjas Get(SqlQueryCriteria value)
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				item.DataPortal_Fetch(value);
			}
			else
				item = DataPortal.Fetch<intDefinicjas>(value);
			return item;
		}

		internal static intDefinicjas Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			intDefinicjas item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				item = new intDefinicjas();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
			}
			else
				item = DataPortal.Fetch<intDefinicjas>(value);
			return item;
		}


		#endregion
		#region // Private constructors
		[DoNotObfuscate()]
		protected override void DataPortal_Fetch(object criteria)
		{
			base.DataPortal_Fetch(criteria);
		}

		/// <summary>
		/// Private, so instances come only from the factories; AllowNew lets bound grids call
		/// AddNew.
		/// </summary>
		private intDefinicjas()
		{
			AllowNew = true;
		}


		#endregion
		#region // Custom code



		protected override object AddNewCore()
		{
			return AddNewCore_Generated();
		}

		/// <summary>
		/// The new row is built with the list's criteria when one was stored, then added before
		/// being returned so binding sources can track it.
		/// </summary>
		private object AddNewCore_Generated()
		{
			intDefinicja item;

			if (criteria != null)
				item = intDefinicja.NewChild(criteria);
			else
				item = intDefinicja.NewChild();
			Add(item);
			return item;
		}

		/// <summary>
		/// Gives callers through the interface access to the owning parent of this list.
		/// </summary>
		public object GetParent()
		{
			return Parent;
		}

		public bool IsChild { get { return base.IsChild; } }

		#endregion

	}
}
