/*
 * Holds an editable list of rapRodzajWygladuRaportu objects and provides the factory methods that
 * create, load and save it through the CSLA data portal. Loading goes through a LINQ to SQL data
 * context and reads either the whole table or the rows picked by a SqlQueryCriteria, whose
 * SqlQuery text becomes the where clause. When a context has been handed in through Ctx, every
 * fetch reuses it; otherwise a fresh context is opened and disposed around the read. Factory
 * methods that take a criteria object copy it onto the list and onto each child, so rows added
 * later through AddNewCore are created with the same criteria.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using SELTENIX.ERP.Report.BO.DAL;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Reflection;
using Csla.Rules.CommonRules;
using SmartAssembly.Attributes;
namespace SELTENIX.ERP.Report.BO
{
	/// <summary>
	/// The generic base BLBase is given the list type and its item type; the two SELTENIX
	/// interfaces are met by GetParent, IsChild and the explicit BeginSave at the end of the class.
	/// </summary>
	[Serializable]
	public class rapRodzajWygladuRaportus : BLBase<rapRodzajWygladuRaportus, rapRodzajWygladuRaportu>, SELTENIX.Core.Interfaces.ISavableExtended, SELTENIX.Core.Interfaces.IChildParentMember
	{
		
		
		/// <summary>
		/// Loads every row of the table. A context already held in _Ctx is used as is and left
		/// open, because whoever supplied it disposes it; only a context created here is wrapped in
		/// using.
		/// </summary>
		[DoNotObfuscate()]
		private void DataPortal_Fetch()
		{
			if ((this._Ctx == null))
			{
				using (global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.Report.BO.ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Generated(ctx);
				}
			}
			else
			{
				DataPortal_Fetch_Generated(this._Ctx);
			}
		}
		
		/// <summary>
		/// List change events are off while rows are added, so bound controls get no notification
		/// per row. There is no try/finally, so if GetChild throws, events stay switched off.
		/// </summary>
		private void DataPortal_Fetch_Generated(global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			this.RaiseListChangedEvents = false;
			foreach (global::SELTENIX.ERP.Report.BO.DAL.rapRodzajWygladuRaportu item in ctx.rapRodzajWygladuRaportus)
			{
				this.Add(rapRodzajWygladuRaportu.GetChild(item));
			}
			this.RaiseListChangedEvents = true;
		}
		
		/// <summary>
		/// Makes the same context choice as the parameterless fetch, but for rows selected by a
		/// SqlQueryCriteria.
		/// </summary>
		[DoNotObfuscate()]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			if ((this._Ctx == null))
			{
				using (global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.Report.BO.ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, this._Ctx);
			}
		}
		
		/// <summary>
		/// The criteria is stored before loading so that later AddNewCore calls pass it to new
		/// rows. The SqlQuery text is appended as is after "where", so it must be a complete SQL
		/// condition on this table's columns. ExecuteQuery maps the result columns onto the DAL
		/// type by name.
		/// </summary>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			this.criteria = value;
			this.RaiseListChangedEvents = false;
			System.Collections.Generic.IEnumerable<SELTENIX.ERP.Report.BO.DAL.rapRodzajWygladuRaportu> items = ctx.ExecuteQuery<SELTENIX.ERP.Report.BO.DAL.rapRodzajWygladuRaportu>(("select * from [dbo].[rapRodzajWygladuRaportu] where " + (value.SqlQuery)));
			foreach (global::SELTENIX.ERP.Report.BO.DAL.rapRodzajWygladuRaportu item in items)
			{
				this.Add(rapRodzajWygladuRaportu.GetChild(item));
			}
			this.RaiseListChangedEvents = true;
		}
		
		/// <summary>
		/// When run through the data portal, this runs inside one TransactionScope. An exception
		/// from any row in Child_Update therefore leaves the scope uncompleted and rolls back the
		/// writes of all rows.
		/// </summary>
		[DoNotObfuscate()]
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			this.RaiseListChangedEvents = false;
			Child_Update();
			this.RaiseListChangedEvents = true;
		}
		
		/// <summary>
		/// Builds children from DAL objects that are already loaded, without a database call. Array
		/// covariance lets the rapRodzajWygladuRaportu arrays from Get and GetChild bind to this
		/// interface-typed parameter.
		/// </summary>
		[DoNotObfuscate()]
		private void Child_Fetch(global::SELTENIX.ERP.Report.Interfaces.IrapRodzajWygladuRaportuDal[] values)
		{
			this.RaiseListChangedEvents = false;
			foreach (global::SELTENIX.ERP.Report.Interfaces.IrapRodzajWygladuRaportuDal value in values)
			{
				this.Add(rapRodzajWygladuRaportu.GetChild(value));
			}
			this.RaiseListChangedEvents = true;
		}
		
		/// <summary>
		/// Creates an empty root list in the current process by calling DataPortal_Create directly
		/// rather than going through the data portal.
		/// </summary>
		public static rapRodzajWygladuRaportus New()
		{
			rapRodzajWygladuRaportus item = new rapRodzajWygladuRaportus();
			item.DataPortal_Create();
			return item;
		}
		
		/// <summary>
		/// Sets Ctx before creation so the list shares the caller's data context.
		/// </summary>
		internal static rapRodzajWygladuRaportus New(global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			rapRodzajWygladuRaportus item = new rapRodzajWygladuRaportus();
			item.Ctx = ctx;
			item.DataPortal_Create();
			return item;
		}
		
		/// <summary>
		/// MarkAsChild makes the list a child object, so it is saved through its parent rather than
		/// on its own.
		/// </summary>
		public static rapRodzajWygladuRaportus NewChild()
		{
			rapRodzajWygladuRaportus item = new rapRodzajWygladuRaportus();
			item.DataPortal_Create();
			item.MarkAsChild();
			return item;
		}
		
		internal static rapRodzajWygladuRaportus NewChild(global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			rapRodzajWygladuRaportus item = new rapRodzajWygladuRaportus();
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkAsChild();
			return item;
		}
		
		/// <summary>
		/// The loop over children only has an effect if DataPortal_Create added rows. The criteria
		/// stored on the list is what AddNewCore later passes to new rows.
		/// </summary>
		public static rapRodzajWygladuRaportus NewChild(Csla.CriteriaBase criteria)
		{
			rapRodzajWygladuRaportus item = new rapRodzajWygladuRaportus();
			item.DataPortal_Create();
			foreach (rapRodzajWygladuRaportu child in item)
			{
				child.criteria = criteria;
			}
			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}
		
		internal static rapRodzajWygladuRaportus NewChild(Csla.CriteriaBase criteria, global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			rapRodzajWygladuRaportus item = new rapRodzajWygladuRaportus();
			item.Ctx = ctx;
			// Unlike the overload without a context, DataPortal_Create is reached by reflection
			// with the criteria as argument, so the overload that matches the criteria's type is
			// chosen.
			MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
			foreach (rapRodzajWygladuRaportu child in item)
			{
				child.criteria = criteria;
			}
			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}
		
		/// <summary>
		/// Wraps the given DAL rows as a root list without a database call.
		/// </summary>
		internal static rapRodzajWygladuRaportus Get(global::SELTENIX.ERP.Report.BO.DAL.rapRodzajWygladuRaportu[] values)
		{
			rapRodzajWygladuRaportus item = new rapRodzajWygladuRaportus();
			item.Child_Fetch(values);
			return item;
		}
		
		internal static rapRodzajWygladuRaportus GetChild(global::SELTENIX.ERP.Report.BO.DAL.rapRodzajWygladuRaportu[] values)
		{
			rapRodzajWygladuRaportus item = new rapRodzajWygladuRaportus();
			item.Child_Fetch(values);
			item.MarkAsChild();
			return item;
		}
		
		/// <summary>
		/// On the server the fetch runs directly in this process. Elsewhere DataPortal.Fetch routes
		/// the call, and it ends in the parameterless DataPortal_Fetch.
		/// </summary>
		public static rapRodzajWygladuRaportus Get()
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				item.DataPortal_Fetch();
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>();
			}
			return item;
		}
		
		/// <summary>
		/// ctx is applied only on the server path; the data portal branch does not receive it.
		/// </summary>
		internal static rapRodzajWygladuRaportus Get(global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				item.Ctx = ctx;
				item.DataPortal_Fetch();
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>();
			}
			return item;
		}
		
		internal static rapRodzajWygladuRaportus Get(Csla.CriteriaBase criteria)
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				// Reflection picks the DataPortal_Fetch overload that best matches the criteria's
				// runtime type. A type with no more specific overload lands on
				// DataPortal_Fetch(object), which hands it to the base class.
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>(criteria);
			}
			// Each loaded child gets the criteria so that its own later work can use it.
			foreach (rapRodzajWygladuRaportu child in item)
			{
				child.criteria = criteria;
			}
			return item;
		}
		
		internal static rapRodzajWygladuRaportus Get(Csla.CriteriaBase criteria, global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>(criteria);
			}
			foreach (rapRodzajWygladuRaportu child in item)
			{
				child.criteria = criteria;
			}
			return item;
		}
		
		/// <summary>
		/// Works like Get(criteria), but also stores the criteria on the list and marks the list as
		/// a child.
		/// </summary>
		public static rapRodzajWygladuRaportus GetChild(Csla.CriteriaBase criteria)
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>(criteria);
			}
			foreach (rapRodzajWygladuRaportu child in item)
			{
				child.criteria = criteria;
			}
			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}
		
		internal static rapRodzajWygladuRaportus GetChild(Csla.CriteriaBase criteria, global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>(criteria);
			}
			foreach (rapRodzajWygladuRaportu child in item)
			{
				child.criteria = criteria;
			}
			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}
		
		/// <summary>
		/// Fetches the whole list asynchronously. The result arrives in handlercompleted through
		/// FetchCompleted rather than as a return value.
		/// </summary>
		public static void BeginGet(System.EventHandler<DataPortalResult<rapRodzajWygladuRaportus>> handlercompleted)
		{
			DataPortal<rapRodzajWygladuRaportus> _DataPortal = new DataPortal<rapRodzajWygladuRaportus>();
			_DataPortal.FetchCompleted += handlercompleted;
			_DataPortal.BeginFetch();
		}
		
		public static void BeginGet(Csla.CriteriaBase criteria, System.EventHandler<DataPortalResult<rapRodzajWygladuRaportus>> handlercompleted)
		{
			DataPortal<rapRodzajWygladuRaportus> _DataPortal = new DataPortal<rapRodzajWygladuRaportus>();
			_DataPortal.FetchCompleted += handlercompleted;
			_DataPortal.BeginFetch(criteria);
		}
		
		public static void BeginGetChild(Csla.CriteriaBase criteria, System.EventHandler<DataPortalResult<rapRodzajWygladuRaportus>> handlercompleted)
		{DataPortal<rapRodzajWygladuRaportus> _DataPortal = new DataPortal<rapRodzajWygladuRaportus>();
			// This handler is subscribed before handlercompleted, so the criteria and child
			// marking are applied before the caller's handler sees the result. A null result, as
			// when the fetch fails, is passed on untouched.
			_DataPortal.FetchCompleted += delegate(object sender, DataPortalResult<rapRodzajWygladuRaportus> result) 
			{
if ((result.Object == null))
				{
					return;
				}
				rapRodzajWygladuRaportus item = result.Object;
				foreach (rapRodzajWygladuRaportu child in item)
				{
					child.criteria = criteria;
				}
				item.criteria = criteria;
				item.MarkAsChild();
			}
;
			_DataPortal.FetchCompleted += handlercompleted;
			_DataPortal.BeginFetch(criteria);
		}
		
		public static void BeginNewChild(Csla.CriteriaBase criteria, System.EventHandler<DataPortalResult<rapRodzajWygladuRaportus>> handlercompleted)
		{DataPortal<rapRodzajWygladuRaportus> _DataPortal = new DataPortal<rapRodzajWygladuRaportus>();
			// Follows the same pattern for creation, but BeginCreate is called without criteria.
			// The criteria reaches the list and its rows only through this completion handler.
			_DataPortal.CreateCompleted += delegate(object sender, DataPortalResult<rapRodzajWygladuRaportus> result) 
			{
if ((result.Object == null))
				{
					return;
				}
				rapRodzajWygladuRaportus item = result.Object;
				foreach (rapRodzajWygladuRaportu child in item)
				{
					child.criteria = criteria;
				}
				item.criteria = criteria;
				item.MarkAsChild();
			}
;
			_DataPortal.CreateCompleted += handlercompleted;
			_DataPortal.BeginCreate();
		}
		
		/// <summary>
		/// Loads the rows matching a SqlQueryCriteria as a child list, in process on the server and
		/// through the data portal elsewhere.
		/// </summary>
		public static rapRodzajWygladuRaportus GetChild(SqlQueryCriteria value)
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>(value);
			}
			item.MarkAsChild();
			return item;
		}
		
		internal static rapRodzajWygladuRaportus GetChild(SqlQueryCriteria value, global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>(value);
			}
			item.MarkAsChild();
			return item;
		}
		
		/// <summary>
		/// Loads the rows matching a SqlQueryCriteria as a root list; the criteria is stored on the
		/// list by the SQL fetch itself.
		/// </summary>
		public static rapRodzajWygladuRaportus Get(SqlQueryCriteria value)
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				item.DataPortal_Fetch(value);
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>(value);
			}
			return item;
		}
		
		internal static rapRodzajWygladuRaportus Get(SqlQueryCriteria value, global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
		{
			rapRodzajWygladuRaportus item = null;
			if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server))
			{
				item = new rapRodzajWygladuRaportus();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
			}
			else
			{
				item = DataPortal.Fetch<rapRodzajWygladuRaportus>(value);
			}
			return item;
		}
		
		/// <summary>
		/// Forwards the untyped fetch to BLBase; criteria types without their own overload end up
		/// here.
		/// </summary>
		[DoNotObfuscate()]
		protected override void DataPortal_Fetch(object criteria)
		{
			base.DataPortal_Fetch(criteria);
		}
		
		/// <summary>
		/// The constructor is private, so lists come only from the factories. AllowNew lets bound
		/// controls add rows, which calls AddNewCore.
		/// </summary>
		private rapRodzajWygladuRaportus() : 
				base()
		{
			AllowNew = true;
		}


		

		protected override object AddNewCore()
		{
			return AddNewCore_Generated();
		}
	
		/// <summary>
		/// New rows inherit the list's criteria when a criteria factory or the SQL fetch stored
		/// one; otherwise they are created without it. The row is added to the list before it is
		/// returned, so the caller gets an item that is already attached.
		/// </summary>
		private object AddNewCore_Generated()
		{
			rapRodzajWygladuRaportu item;
			if (((this.criteria != null) 
						== true))
			{
				item = rapRodzajWygladuRaportu.NewChild(this.criteria);
			}
			else
			{
				item = rapRodzajWygladuRaportu.NewChild();
			}
			this.Add(item);
			return item;
		}

	
		/// <summary>
		/// Exposes the CSLA Parent reference through the SELTENIX interface.
		/// </summary>
		public object GetParent()
		{
			return this.Parent;
		}
		
		/// <summary>
		/// A public wrapper over base.IsChild, which reports whether MarkAsChild was called on this
		/// list.
		/// </summary>
		public bool IsChild
		{
			get
			{
				return base.IsChild;
			}
		}

		/// <summary>
		/// This explicit interface implementation forwards to the list's own BeginSave with the
		/// same completion handler.
		/// </summary>
		void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(System.EventHandler<Csla.Core.SavedEventArgs> e)
		{
			this.BeginSave(e);
		}
	}

}
