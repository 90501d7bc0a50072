/*
 * Implements an editable list of rapTypRaportu child objects, loaded from the rapTypRaportu table
 * through a LINQ data context. Static factories either create the list or fetch it. A fetch runs
 * in-process when the logical location is already the server, and otherwise goes through the data
 * portal. Overloads taking a DaLinqDataContext store it in Ctx so the fetch uses that context
 * instead of opening and disposing its own. Criteria given to a factory are copied onto the items
 * and, in the child and SqlQueryCriteria paths, onto the list, and AddNewCore uses the list's copy
 * for items added later. Saving runs Child_Update inside a transaction scope.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Csla;
using Csla.Core.FieldManager;
using Csla.DataPortalClient;
using Csla.Validation;
using Csla.Serialization;
using SELTENIX.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Report.Interfaces;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.BO.Simple;
using System.Data.SqlTypes;

namespace SELTENIX.ERP.Report.BO
{
	[Serializable]
	public class rapTypRaportus : BLBase<rapTypRaportus, rapTypRaportu>, SELTENIX.Core.Interfaces.IChildParentMember, SELTENIX.Core.Interfaces.ISavableExtended
	{
		#region IChildParentMember Members

		public object GetParent()
		{
			// Null when this list is a root object rather than part of a parent.
			return Parent;
		}
		public bool IsChild
		{
			get
			{
				// Re-exposes the base flag so IChildParentMember callers can read it.
				return base.IsChild;
			}
		}

		#endregion
#region Metoda- factory
		public static rapTypRaportus New()
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			returnValue = new rapTypRaportus();
			// DataPortal_Create is called directly on the instance, so creation never makes a data
			// portal round trip.
			returnValue.DataPortal_Create();
			return returnValue;
		}
		internal static rapTypRaportus New(DaLinqDataContext ctx)
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			returnValue = new rapTypRaportus();
			returnValue.Ctx = ctx;
			returnValue.DataPortal_Create();
			return returnValue;
		}
		public static rapTypRaportus NewChild()
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			returnValue = new rapTypRaportus();
			returnValue.DataPortal_Create();
			// Marking as child means the list is saved as part of its parent rather than through
			// its own Save.
			returnValue.MarkAsChild();
			return returnValue;
		}
		internal static rapTypRaportus NewChild(DaLinqDataContext ctx)
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			returnValue = new rapTypRaportus();
			returnValue.Ctx = ctx;
			returnValue.DataPortal_Create();
			returnValue.MarkAsChild();
			return returnValue;
		}
		public static rapTypRaportus NewChild(CriteriaBase criteria)
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			returnValue = new rapTypRaportus();
			returnValue.DataPortal_Create();
			// Criteria go to any items present and then to the list, where AddNewCore reads them
			// for each new row.
			foreach (var item in returnValue)
			{
				item.criteria = criteria;
			}
			returnValue.criteria = criteria;
			returnValue.MarkAsChild();
			return returnValue;
		}
		internal static rapTypRaportus NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			returnValue = new rapTypRaportus();
			returnValue.Ctx = ctx;
			// Unlike the public overload, DataPortal_Create is invoked by reflection with the
			// criteria as its argument.
			Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Create", criteria);
			foreach (var item in returnValue)
			{
				item.criteria = criteria;
			}
			returnValue.criteria = criteria;
			returnValue.MarkAsChild();
			return returnValue;
		}
		internal static rapTypRaportus Get(DAL.rapTypRaportu[] values)
		{
			// Wraps rows that are already loaded, with no query; unlike GetChild the result is not
			// marked as child.
			rapTypRaportus returnValue = new rapTypRaportus();
			returnValue.Child_Fetch(values);
			return returnValue;
		}
		internal static rapTypRaportus GetChild(DAL.rapTypRaportu[] values)
		{
			rapTypRaportus returnValue = new rapTypRaportus();
			returnValue.Child_Fetch(values);
			returnValue.MarkAsChild();
			return returnValue;
		}
		public static rapTypRaportus Get()
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			// On the server the list is filled in-process; anywhere else DataPortal.Fetch performs
			// the fetch wherever the portal is configured to run it.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				returnValue.DataPortal_Fetch();
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus>();
			return returnValue;
		}
		internal static rapTypRaportus Get(DaLinqDataContext ctx)
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				returnValue.Ctx = ctx;
				returnValue.DataPortal_Fetch();
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus>();
			return returnValue;
		}
		internal static rapTypRaportus Get(CriteriaBase criteria)
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				// Reflection picks the DataPortal_Fetch overload by the criteria's type, so a
				// SqlQueryCriteria reaches the private query overload and other types reach the
				// protected override.
				Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus >(criteria);
			// Only the items receive the criteria here; the list's own criteria field is not set,
			// so rows added later through AddNewCore are created without it.
			foreach (var item in returnValue)
			{
				item.criteria = criteria;
			}
			return returnValue;
		}
		internal static rapTypRaportus Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				returnValue.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus >(criteria);
			foreach (var item in returnValue)
			{
				item.criteria = criteria;
			}
			return returnValue;
		}
		public static rapTypRaportus GetChild(CriteriaBase criteria)
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus >(criteria);
			foreach (var item in returnValue)
			{
				item.criteria = criteria;
			}
			returnValue.criteria = criteria;
			returnValue.MarkAsChild();
			return returnValue;
		}
		internal static rapTypRaportus GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			rapTypRaportus returnValue = null;
			bool useDefaultFactory = false;
			if (useDefaultFactory) return returnValue;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				returnValue.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus >(criteria);
			foreach (var item in returnValue)
			{
				item.criteria = criteria;
			}
			returnValue.criteria = criteria;
			returnValue.MarkAsChild();
			return returnValue;
		}
		public static void BeginGet(System.EventHandler<DataPortalResult<rapTypRaportus>> handlercompleted)
		{
			// Completes asynchronously; a failed fetch arrives in the handler with Error set.
			DataPortal<rapTypRaportus> dp = new DataPortal<rapTypRaportus>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}
		public static void BeginGet(CriteriaBase criteria, System.EventHandler<DataPortalResult<rapTypRaportus>> handlercompleted)
		{
			DataPortal<rapTypRaportus> dp = new DataPortal<rapTypRaportus>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		public static void BeginGetChild(CriteriaBase criteria, System.EventHandler<DataPortalResult<rapTypRaportus>> handlercompleted)
		{
			DataPortal<rapTypRaportus> dp = new DataPortal<rapTypRaportus>();
			// Subscribed before the caller's handler, and handlers run in subscription order, so
			// the caller receives a list already marked as child with its criteria assigned; when
			// Object is null nothing is changed and the caller's handler still runs.
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object == null) return;
				var typ = result.Object;
				foreach (var item in typ)
				{
					item.criteria = criteria;
				}
				typ.criteria = criteria;
                typ.MarkAsChild();
			};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
		public static void BeginNewChild(CriteriaBase criteria, System.EventHandler<DataPortalResult<rapTypRaportus>> handlercompleted)
		{
			DataPortal<rapTypRaportus> dp = new DataPortal<rapTypRaportus>();
			// Same ordering as in BeginGetChild: criteria and the child mark are applied before
			// the caller's handler sees the created list.
			dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object == null) return;
				var typ = result.Object;
				foreach (var item in typ)
				{
					item.criteria = criteria;
				}
				typ.criteria = criteria;
				typ.MarkAsChild();
			};
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}
		public static rapTypRaportus GetChild(SqlQueryCriteria value)
		{
			rapTypRaportus returnValue = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus>(value);
			// Both branches end with the list marked as child, including one returned by the data
			// portal.
			returnValue.MarkAsChild();
			return returnValue;
		}
		internal static rapTypRaportus GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			rapTypRaportus returnValue = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				returnValue.Ctx = ctx;
				returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus>(value);
			returnValue.MarkAsChild();
			return returnValue;
		}
		public static rapTypRaportus Get(SqlQueryCriteria value)
		{
			rapTypRaportus returnValue = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus>(value);
			return returnValue;
		}
		internal static rapTypRaportus Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			rapTypRaportus returnValue = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new rapTypRaportus();
				returnValue.Ctx = ctx;
				returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<rapTypRaportus>(value);
			return returnValue;
		}
		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Fetch(object criteria)
		{
			// Handles criteria types that have no dedicated overload here by passing them to
			// BLBase.
			base.DataPortal_Fetch(criteria);
		}
#endregion
#region Metoda- kontruktory
		/// <summary>
		/// A private constructor forces creation through the factories; AllowNew lets bound
		/// controls call AddNew, which ends in AddNewCore.
		/// </summary>
		private rapTypRaportus() { this.AllowNew = true; }
#endregion
#region Metoda- AddNewCore
		protected override object AddNewCore()
		{
			bool useDefaultFactory = false;
			object returnValue = null;
			if (!useDefaultFactory) returnValue = AddNewCore_Generated();
			return returnValue;
		}
		private object AddNewCore_Generated()
		{
			rapTypRaportu item;
			// New rows inherit the list's criteria when it has any; the item is added before it is
			// returned, so binding sees it in the list.
			if (criteria != null) item = rapTypRaportu.NewChild(criteria);
			else item =  rapTypRaportu.NewChild();
			Add(item);
			return item;
		}
#endregion
#region Metoda- DataPortal_Fetch
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch()
		{
			bool useDefaultFactory = false;
			if (useDefaultFactory) return;
			// Without Ctx a fresh context is opened and disposed after the fetch, so every row
			// must be read inside the using; a supplied Ctx stays owned by the caller.
			if (_Ctx == null) { using (var ctx = ConstantsBusinessEntities.NewLinqDataContext()) { DataPortal_Fetch_Generated(ctx); } }
			else { DataPortal_Fetch_Generated(_Ctx); }
		}
		private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
		{
			// Suppressing ListChanged during the bulk add avoids raising one event per row; events
			// are switched back on once every row has been added.
			this.RaiseListChangedEvents = false;
			// Each DAL row is wrapped as a child rapTypRaportu through rapTypRaportu.GetChild.
			foreach (DAL.rapTypRaportu ress in ctx.rapTypRaportus) this.Add(rapTypRaportu.GetChild(ress));
			this.RaiseListChangedEvents = true;
		}
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool useDefaultFactory = false;
			if (useDefaultFactory) return;
			if (_Ctx == null) { using (var ctx = ConstantsBusinessEntities.NewLinqDataContext()) { DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx); } }
			else { DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx); }
		}
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			// Stored so rows added later through AddNewCore share the same criteria.
			this.criteria = value;
			this.RaiseListChangedEvents = false;
			// SqlQuery is appended verbatim after "where", so it must be a complete predicate over
			// rapTypRaportu columns; ExecuteQuery maps result columns to DAL.rapTypRaportu members
			// by name.
			System.Collections.Generic.IEnumerable<DAL.rapTypRaportu> e = ctx.ExecuteQuery<DAL.rapTypRaportu>("select * from [dbo].[rapTypRaportu] where " + value.SqlQuery);
			foreach (var item in e)
				this.Add(rapTypRaportu.GetChild(item));
			this.RaiseListChangedEvents = true;
		}
#endregion
#region Metoda- DataPortal_Update
		/// <summary>
		/// The TransactionScope makes all inserts, updates and deletes done by Child_Update commit
		/// or roll back together.
		/// </summary>
		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			this.RaiseListChangedEvents = false;
			// Child_Update saves each changed child and each item removed from the list.
			Child_Update();
       		this.RaiseListChangedEvents = true;
		}
#endregion
#region Metoda- ChildFetch
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void Child_Fetch(SELTENIX.ERP.Report.Interfaces.IrapTypRaportuDal[] values)
		{
			this.RaiseListChangedEvents = false;
			// An empty array leaves the list empty; a null array throws when the loop starts.
			foreach (var item in values)
				this.Add(rapTypRaportu.GetChild(item));
			this.RaiseListChangedEvents = true;
		}
#endregion
#region ISavableExtended Members

		void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> callback)
		{
			// Exposes the base asynchronous save through the interface; the callback receives the
			// saved object or the error in its SavedEventArgs.
			base.BeginSave(callback);
		}

#endregion
}
}
