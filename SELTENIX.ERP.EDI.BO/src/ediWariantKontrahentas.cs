/*
 * Holds a CSLA list of ediWariantKontrahenta items, loaded either from every row of the
 * ediWariantKontrahenta table or from the rows that match a caller-supplied SQL condition. Factory
 * methods run the fetch in-process when already executing on the server and otherwise go through
 * the DataPortal. They then stamp the criteria on the items and the list, and mark the list as a
 * child where asked. A supplied DaLinqDataContext is stored in Ctx and reused instead of opening a
 * new context. Stored criteria also flow into items added later through AddNewCore.
 */
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using SmartAssembly.Attributes;
using Csla.Core;
using Csla.Reflection;
using SELTENIX.ERP.EDI.BO.DAL;

namespace SELTENIX.ERP.EDI.BO
{
	[Serializable()]
	public class ediWariantKontrahentas : BLBase<ediWariantKontrahentas, ediWariantKontrahenta>, ISavableExtended, IChildParentMember
	{
	
	#region criteria

		#region GetAllCriteria

		/// <summary>
		/// Uses the context set through Ctx when a factory supplied one, so the load shares the
		/// caller's context; otherwise it opens its own context and disposes it when the fetch
		/// ends.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch()
		{
			var b = false;
			if (b) return;

			if (_Ctx == null)
				using (DaLinqDataContext __ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Generated(__ctx);
				}
			else
				{
					DataPortal_Fetch_Generated(_Ctx);
				}
		}

		/// <summary>
		/// List change notifications are switched off during the bulk add so that bound views get
		/// no event per row, then turned back on.
		/// </summary>
		private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
		{
			RaiseListChangedEvents = false;
			// Every row of the table is loaded, with no filter.
			foreach (SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta tmp in ctx.ediWariantKontrahentas)
				Add(ediWariantKontrahenta.GetChild(tmp));
			RaiseListChangedEvents = true;
		}

		#endregion

		#region SqlQueryCriteria

		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			var b = false;
			if (b) return;

			if (_Ctx == null)
				using (DaLinqDataContext __ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value, __ctx);
				}
			else
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
				}
		}

		/// <summary>
		/// Keeps the criteria so that items added later through AddNewCore get it. SqlQuery is
		/// appended verbatim after "where", so it must be a complete condition; an empty SqlQuery
		/// leaves the statement ending in "where" and the query fails.
		/// </summary>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			criteria = value;
			RaiseListChangedEvents = false;
			var list = ctx.ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta>("select * from [dbo].[ediWariantKontrahenta] where " + value.SqlQuery + "");
			foreach (SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta tmp in list)
				Add(ediWariantKontrahenta.GetChild(tmp));
			RaiseListChangedEvents = true;
		}

		#endregion

	#endregion

	#region update

		/// <summary>
		/// TransactionScope makes all inserts, updates and deletes done by the children in
		/// Child_Update commit or roll back together.
		/// </summary>
		[DoNotObfuscate]
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			RaiseListChangedEvents = false;
			Child_Update();
			RaiseListChangedEvents = true;
		}

	#endregion


		#region Child_Fetch

		/// <summary>
		/// Builds the list from rows the caller already holds, without touching the database.
		/// </summary>
		[DoNotObfuscate]
		private void Child_Fetch(SELTENIX.ERP.EDI.Interfaces.IediWariantKontrahentaDal[] values)
		{
			RaiseListChangedEvents = false;
			foreach (SELTENIX.ERP.EDI.Interfaces.IediWariantKontrahentaDal tmp in values)
				Add(ediWariantKontrahenta.GetChild(tmp));
			RaiseListChangedEvents = true;
		}

		#endregion


	#region Factory Methods

		#region New

		/// <summary>
		/// Creates an empty root list directly, without the DataPortal.
		/// </summary>
		public static ediWariantKontrahentas New()
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;

			if (callFactory) return result;

			result = new ediWariantKontrahentas();
			result.DataPortal_Create();
			return result;
		}
		/// <summary>
		/// Ctx is set before DataPortal_Create so that creation can use the caller's context.
		/// </summary>
		internal static ediWariantKontrahentas New(DaLinqDataContext ctx)
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;
			if (callFactory) return result;

			result = new ediWariantKontrahentas();
			result.Ctx = ctx;
			result.DataPortal_Create();

			return result;
		}
		#endregion

		#region NewChild

		/// <summary>
		/// MarkAsChild makes the list part of a parent object that saves it, rather than a root
		/// saved on its own.
		/// </summary>
		public static ediWariantKontrahentas NewChild()
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;

			if (callFactory) return result;

			result = new ediWariantKontrahentas();
			result.DataPortal_Create();
			result.MarkAsChild();
			return result;
		}
		internal static ediWariantKontrahentas NewChild(DaLinqDataContext ctx)
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;
			if (callFactory) return result;

			result = new ediWariantKontrahentas();
			result.Ctx = ctx;
			result.DataPortal_Create();
			result.MarkAsChild();
			return result;
		}

		/// <summary>
		/// Uses the parameterless DataPortal_Create, then gives the criteria to any created items
		/// and to the list, so that items added later get it too.
		/// </summary>
		public static ediWariantKontrahentas NewChild(CriteriaBase criteria)
		{
			ediWariantKontrahentas result = null;			var callFactory = false;

			if (callFactory) return result;

			result = new ediWariantKontrahentas();
			result.DataPortal_Create();
			foreach (ediWariantKontrahenta tmp in result)
			{
			    tmp.criteria = criteria;
			}
			result.criteria = criteria;
			result.MarkAsChild();
			return result;
		}

		internal static ediWariantKontrahentas NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;
			if (callFactory) return result;

			result = new ediWariantKontrahentas();
			result.Ctx = ctx;
			// MethodCaller picks, by reflection, the DataPortal_Create overload that accepts this
			// criteria.
			MethodCaller.CallMethod(result, "DataPortal_Create", criteria);
			foreach (ediWariantKontrahenta tmp in result)
			{
			    tmp.criteria = criteria;
			}
			result.criteria = criteria;
			result.MarkAsChild();
			return result;
		}

		#endregion

		#region Get

		/// <summary>
		/// The DAL rows are passed as the interface array that Child_Fetch takes; the list stays a
		/// root here but becomes a child in GetChild below.
		/// </summary>
		internal static ediWariantKontrahentas Get(SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta[] values)
		{
			ediWariantKontrahentas result = new ediWariantKontrahentas();
			result.Child_Fetch(values);
			return result;
		}
		internal static ediWariantKontrahentas GetChild(SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta[] values)
		{
			ediWariantKontrahentas result = new ediWariantKontrahentas();
			result.Child_Fetch(values);
			result.MarkAsChild();
			return result;
		}

		/// <summary>
		/// On the server DataPortal_Fetch runs in this process; elsewhere DataPortal.Fetch creates
		/// the list where the data portal runs and calls its fetch there.
		/// </summary>
		public static ediWariantKontrahentas Get()
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;
			if (callFactory) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				result.DataPortal_Fetch();
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>();
			}
			return result;
		}
		/// <summary>
		/// Only the server branch uses ctx; the client branch fetches through the DataPortal, which
		/// does not receive it.
		/// </summary>
		internal static ediWariantKontrahentas Get(DaLinqDataContext ctx)
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;
			if (callFactory) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				result.Ctx = ctx;
				result.DataPortal_Fetch();
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>();
			}
			return result;
		}
		/// <summary>
		/// The DataPortal_Fetch overload is chosen by reflection from the criteria's runtime type.
		/// Only the items receive the criteria here; the list keeps whatever the fetch stored.
		/// </summary>
		internal static ediWariantKontrahentas Get(CriteriaBase criteria)
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;

			if (callFactory) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>(criteria);
			}
			foreach (ediWariantKontrahenta tmp in result)
			{
			    tmp.criteria = criteria;
			}
		
			return result;
		}

		internal static ediWariantKontrahentas Get(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;

			if (callFactory) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				result.Ctx = ctx;
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>(criteria);
			}
			foreach (ediWariantKontrahenta tmp in result)
			{
			    tmp.criteria = criteria;
			}
			
			return result;
		}

		/// <summary>
		/// Works like Get(criteria), but the list also stores the criteria, so AddNewCore passes it
		/// to new items, and the list is marked as a child.
		/// </summary>
		public static ediWariantKontrahentas GetChild(CriteriaBase criteria)
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;

			if (callFactory) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>(criteria);
			}
			foreach (ediWariantKontrahenta tmp in result)
			{
			    tmp.criteria = criteria;
			}

			result.criteria = criteria;
			result.MarkAsChild();
			return result;
		}
		internal static ediWariantKontrahentas GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediWariantKontrahentas result = null;
			var callFactory = false;

			if (callFactory) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				result.Ctx = ctx;
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>(criteria);
			}
			foreach (ediWariantKontrahenta tmp in result)
			{
			    tmp.criteria = criteria;
			}

			result.criteria = criteria;
			result.MarkAsChild();
			return result;
		}

		/// <summary>
		/// Asynchronous fetch; the loaded list or the error arrives in handlercompleted through
		/// DataPortalResult.
		/// </summary>
		public static void BeginGet(System.EventHandler<DataPortalResult<ediWariantKontrahentas>> handlercompleted)
		{
			DataPortal<ediWariantKontrahentas> dp = new DataPortal<ediWariantKontrahentas>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}

		public static void BeginGet(CriteriaBase criteria, System.EventHandler<DataPortalResult<ediWariantKontrahentas>> handlercompleted)
		{
			DataPortal<ediWariantKontrahentas> dp = new DataPortal<ediWariantKontrahentas>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		/// <summary>
		/// The lambda is subscribed before handlercompleted, so it runs first and the caller's
		/// handler already sees a child list carrying the criteria. When the fetch returns no
		/// object, the lambda does nothing.
		/// </summary>
		public static void BeginGetChild(CriteriaBase criteria, System.EventHandler<DataPortalResult<ediWariantKontrahentas>> handlercompleted)
		{
			DataPortal<ediWariantKontrahentas> dp = new DataPortal<ediWariantKontrahentas>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object == null)
					return;
				foreach (ediWariantKontrahenta tmp in result.Object)
				{
				    tmp.criteria = criteria;
				}
		
				result.Object.criteria = criteria;
				result.Object.MarkAsChild();
			};

			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Creation itself gets no criteria; the criteria is applied to the list and any created
		/// items only after creation completes.
		/// </summary>
		public static void BeginNewChild(CriteriaBase criteria, System.EventHandler<DataPortalResult<ediWariantKontrahentas>> handlercompleted)
		{
			DataPortal<ediWariantKontrahentas> dp = new DataPortal<ediWariantKontrahentas>();
			dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object == null)
					return;
				foreach (ediWariantKontrahenta tmp in result.Object)
				{
				    tmp.criteria = criteria;
				}
		
				result.Object.criteria = criteria;
				result.Object.MarkAsChild();
			};

			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}

		#endregion

		/// <summary>
		/// Calls the SqlQueryCriteria fetch directly, so no reflection lookup is needed; the list
		/// is marked as a child in both branches.
		/// </summary>
		public static ediWariantKontrahentas GetChild(SqlQueryCriteria value)
		{
			ediWariantKontrahentas result = null;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				result.DataPortal_Fetch(value);
				result.MarkAsChild();
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>(value);
				result.MarkAsChild();
			}

			return result;
		}

		internal static ediWariantKontrahentas GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			ediWariantKontrahentas result = null;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				result.Ctx = ctx;
				result.DataPortal_Fetch(value);
				result.MarkAsChild();
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>(value);
			}

			result.MarkAsChild();
			return result;
		}

		/// <summary>
		/// Root version, so the result is not marked as a child.
		/// </summary>
		public static ediWariantKontrahentas Get(SqlQueryCriteria value)
		{
			ediWariantKontrahentas result = null;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				result.DataPortal_Fetch(value);
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>(value);
			}

			return result;
		}

		internal static ediWariantKontrahentas Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			ediWariantKontrahentas result = null;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new ediWariantKontrahentas();
				result.Ctx = ctx;
				result.DataPortal_Fetch(value);
			}
			else
			{
				result = DataPortal.Fetch<ediWariantKontrahentas>(value);
			}

			return result;
		}

		#endregion


		[DoNotObfuscate]
		protected override void DataPortal_Fetch(object criteria)
		{
			base.DataPortal_Fetch(criteria);
		}



		/// <summary>
		/// Private, so instances come only from the factory methods; AllowNew lets bound controls
		/// add rows, which calls AddNewCore.
		/// </summary>
		private ediWariantKontrahentas()
		{
			AllowNew = true;

		}

		protected override object AddNewCore()
		{
			var callMethodTry = false;
			object result = null;

			if (!callMethodTry)
				result = AddNewCore_Generated();
			
			return result;
		}

		/// <summary>
		/// A new item gets the list's stored criteria when there is one and is otherwise created
		/// without criteria; either way it is added to the list before being returned.
		/// </summary>
		private object AddNewCore_Generated()
		{
			ediWariantKontrahenta newitem;
			
			if (criteria != null)
				newitem = ediWariantKontrahenta.NewChild(criteria);
			else
		        newitem = ediWariantKontrahenta.NewChild();
			Add(newitem);
			return newitem;
		}


		/// <summary>
		/// Exposes the protected Parent for IChildParentMember.
		/// </summary>
		public object GetParent()
		{
			return Parent;
		}

		public bool IsChild
		{
			get { return base.IsChild; }
		}

		/// <summary>
		/// Explicit ISavableExtended member that forwards to the base asynchronous save; e is
		/// called when saving finishes.
		/// </summary>
		void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> e)
		{
			base.BeginSave(e);
		}

	}
}
