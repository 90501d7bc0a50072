/*
 * Loads, creates and edits a CSLA list of staStatus rows, either straight from a LINQ data context
 * when already running on the server or through the DataPortal from a client. Each factory builds
 * the list, optionally hands it a shared DaLinqDataContext through Ctx, fills it, and may copy a
 * criteria object onto the list and every row and mark the list as a child. The DataPortal_Fetch
 * variants open a fresh context only when none was supplied. New rows get the next sort index, and
 * removing a row renumbers the rest.
 */
using System;
using System.Linq;
using Csla;
using Csla.Core;
using Csla.Reflection;
using SELTENIX.ERP.Sta.BO.DAL;
using SELTENIX.ERP.Sta.Interfaces;
using System.Data.Linq;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;
namespace SELTENIX.ERP.Sta.BO
{
	[Serializable()]
	public partial class staStatuss : BLBase<staStatuss, staStatus>, IChildParentMember, ISavableExtended
	{
		/// <summary>
		/// Copied onto the IdTabeli of every row created by AddNewCore_Custom.
		/// </summary>
		private Nullable<long> idTabeli;

		#region Factory

		
		
		
		public static staStatuss New()
		{
			bool cancel = false;
			staStatuss result = null;
			
			if (cancel) return result;


			result = new staStatuss();
			// Runs the create step in-process, without going through the DataPortal.
			result.DataPortal_Create();

			return result;
		}

		internal static staStatuss New(DaLinqDataContext ctx)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;

			result = new staStatuss();
			// The context is set before DataPortal_Create so that any data access during creation
			// uses the caller's context rather than opening its own.
			result.Ctx = ctx;
			result.DataPortal_Create();

			
			return result;
		}

		
		
		
		public static staStatuss NewChild()
		{
			bool cancel = false;
			staStatuss result = null;
			
			if (cancel) return result;


			result = new staStatuss();
			result.DataPortal_Create();
			result.MarkAsChild();
			
			return result;
		}

		internal static staStatuss NewChild(DaLinqDataContext ctx)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;

			result = new staStatuss();
			result.Ctx = ctx;
			result.DataPortal_Create();
			result.MarkAsChild();
						
			return result;
		}


		public static staStatuss NewChild(CriteriaBase criteria)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;

			result = new staStatuss();
			result.DataPortal_Create();

			// Each row gets the same criteria as the list, so rows and list agree on the criteria
			// they were created under.
			foreach (staStatus child in result)
			{
				child.criteria = criteria;
			}

			result.criteria = criteria;
		
			result.MarkAsChild();
			return result;
		}

		internal static staStatuss NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;

			result = new staStatuss();
			result.Ctx = ctx;
			
			// MethodCaller picks the DataPortal_Create overload by name and by the criteria's
			// runtime type.
			MethodCaller.CallMethod(result, "DataPortal_Create", criteria);
			
			foreach (staStatus child in result)
			{
				child.criteria = criteria;
			}

			result.criteria = criteria;
		
			result.MarkAsChild();
			return result;
		}
		

		internal static staStatuss Get(DAL.staStatus[] values)
		{
			
			
			staStatuss result = new staStatuss();
			result.Child_Fetch(values);

			return result;
		}
		
		internal static staStatuss GetChild(DAL.staStatus[] values)
		{
			
			
			staStatuss result = new staStatuss();
			result.Child_Fetch(values);
			
			result.MarkAsChild();
			return result;
		}


		public static staStatuss Get()
		{
			bool cancel = false;
			staStatuss result = null;
			
			if (cancel) return result;
			

			// On the server the list is filled in-process; anywhere else the DataPortal runs the
			// fetch and returns the result.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				result.DataPortal_Fetch();
			}
			else
				result = DataPortal.Fetch<staStatuss>();

			return result;
		}
		
		internal static staStatuss Get(DaLinqDataContext ctx)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				result.Ctx = ctx;
				result.DataPortal_Fetch();
			}
			else
				result = DataPortal.Fetch<staStatuss>();

			return result;
		}


		internal static staStatuss Get(CriteriaBase criteria)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				// DataPortal_Fetch is resolved by reflection against the criteria's runtime type,
				// so a SqlQueryCriteria reaches the SQL overload and other criteria reach the
				// object overload.
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
				result = DataPortal.Fetch<staStatuss>(criteria);
			
			// Runs on both paths, so rows returned by the DataPortal also carry the criteria.
			foreach (staStatus child in result)
			{
				child.criteria = criteria;
			}

			return result;
		}

		internal static staStatuss Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				result.Ctx = ctx;
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
				result = DataPortal.Fetch<staStatuss>(criteria);
			
			foreach (staStatus child in result)
			{
				child.criteria = criteria;
			}

			return result;
		}
		
		public static staStatuss GetChild(CriteriaBase criteria)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
				result = DataPortal.Fetch<staStatuss>(criteria);
			
			foreach (staStatus child in result)
			{
				child.criteria = criteria;
			}
			
			result.criteria = criteria;
			
			result.MarkAsChild();
			
			return result;
		}

		internal static staStatuss GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				result.Ctx = ctx;
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
				result = DataPortal.Fetch<staStatuss>(criteria);
			
			foreach (staStatus child in result)
			{
				child.criteria = criteria;
			}
			
			result.criteria = criteria;
			
			result.MarkAsChild();
			
			return result;
		}
		#endregion
		
		#region AsynchGets
		
		
		public static void BeginGet(EventHandler<DataPortalResult<staStatuss>> handlercompleted)
		{
			DataPortal<staStatuss> dp = new DataPortal<staStatuss>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}

		
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<staStatuss>> handlercompleted)
		{
			DataPortal<staStatuss> dp = new DataPortal<staStatuss>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
		
		
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<staStatuss>> handlercompleted)
		{
			DataPortal<staStatuss> dp;

			dp = new DataPortal<staStatuss>();
			// Added before the caller's handler, so when the caller's handler runs the list
			// already carries the criteria and is marked as a child; if the fetch returned no
			// object this step is skipped, but the caller's handler still runs.
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object == null) return;
				staStatuss obj = result.Object;

				foreach (staStatus child in obj)
				{
					child.criteria = criteria;
				}

				obj.criteria = criteria;

				obj.MarkAsChild();
			};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
		
		
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<staStatuss>> handlercompleted)
		{
			DataPortal<staStatuss> dp;

			dp = new DataPortal<staStatuss>();
			// Same ordering as in BeginGetChild, but for the create; BeginCreate gets no criteria,
			// so the criteria is applied only after creation finishes.
			dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object == null) return;
				staStatuss obj = result.Object;

				foreach (staStatus child in obj)
				{
					child.criteria = criteria;
				}

				obj.criteria = criteria;

				obj.MarkAsChild();
			};
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}
		#endregion
		
		public static staStatuss GetChild(SqlQueryCriteria value)
		{
			staStatuss result = null;
			

			// On the server path the list is marked as a child inside this branch; the call after
			// the branch covers lists that come back from the DataPortal.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				result.DataPortal_Fetch(value);
				result.MarkAsChild();
			}
			else
				result = Csla.DataPortal.Fetch<staStatuss>(value);

			result.MarkAsChild();
			return result;
		}
		
		
		internal static staStatuss GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			staStatuss result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				result.Ctx = ctx;
				result.DataPortal_Fetch(value);
				result.MarkAsChild();
			}
			else
				result = Csla.DataPortal.Fetch<staStatuss>(value);

			result.MarkAsChild();
			return result;
		}
		
		
		public static staStatuss Get(SqlQueryCriteria value)
		{
			staStatuss result = null;
			

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				result.DataPortal_Fetch(value);
			}
			else
				result = Csla.DataPortal.Fetch<staStatuss>(value);

			return result;
		}
		
		
		internal static staStatuss Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			staStatuss result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				result.Ctx = ctx;
				result.DataPortal_Fetch(value);
			}
			else
				result = Csla.DataPortal.Fetch<staStatuss>(value);

			return result;
		}
		

		
		#region DAL Access

		[DoNotObfuscate]
		protected override void DataPortal_Fetch(object criteria)
		{
			base.DataPortal_Fetch(criteria);
		}
		/// <summary>
		/// AllowNew lets bound controls add rows, which routes through AddNewCore.
		/// </summary>
		private staStatuss()
		{ /* Require use of factory methods */
			AllowNew = true;
		}

		protected override object AddNewCore()
		{
			bool cancel = false;
			object result = null;

			// OnAddNewCoreBefore always sets cancel to true and supplies the row itself, so the
			// result comes from AddNewCore_Custom and AddNewCore_Generated is not reached from
			// here.
			OnAddNewCoreBefore(ref result, ref cancel);
			if (!cancel)
				result = AddNewCore_Generated();

			return result;
		}

		private object AddNewCore_Generated()
		{
			staStatus item;
			
			// A row created from criteria inherits the list's criteria; without criteria a plain
			// child row is created.
			if(criteria != null)
				item = staStatus.NewChild(criteria);
			else
				item = staStatus.NewChild();
			
			Add(item);
			
			return item;
		}
		

		
		[DoNotObfuscate]
		private void DataPortal_Fetch()
		{
			bool cancel = false;
			if (cancel) return;


			// With no shared context, a new one is opened just for this fetch and disposed
			// afterwards; a shared context is left open for its owner.
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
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
			// List-changed events are off while rows are added, so listeners get no notification
			// per row.
			RaiseListChangedEvents = false;

			// Loads every row of the staStatuss table, each wrapped as a child staStatus.
			foreach (var item in ctx.staStatuss)
				Add(staStatus.GetChild(item));

			RaiseListChangedEvents = true;
		}
		
		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool cancel = false;
			if (cancel) return;


			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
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
			// Stored first, so the list remembers its criteria and new rows built through
			// AddNewCore_Generated get it.
			this.criteria = value;
			RaiseListChangedEvents = false;


			// The SqlQuery text is appended as-is after "where", so it must be a complete SQL
			// condition over the staStatus columns.
			var items = ctx.ExecuteQuery<DAL.staStatus>(  "select * from [dbo].[staStatus] where " + value.SqlQuery );
			foreach (var item in items)
				Add(staStatus.GetChild(item));

			
			RaiseListChangedEvents = true;
		}


		/// <summary>
		/// Child_Update runs inside a TransactionScope, so all row inserts, updates and deletes are
		/// committed together or not at all.
		/// </summary>
		[DoNotObfuscate, Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			RaiseListChangedEvents = false;
			Child_Update();
			RaiseListChangedEvents = true;
		}


		[DoNotObfuscate]
		private void Child_Fetch(IstaStatusDal[] values)
		{
			RaiseListChangedEvents = false;

			foreach (var value in values )
				Add(staStatus.GetChild(value));

			RaiseListChangedEvents = true;
		}
		#endregion
		
		
		/// <summary>
		/// Criteria carrying a table name, fixed when the object is built, and a settable IdTabeli.
		/// </summary>
		[Serializable]
        public class NazwaTabelaCriteria : CriteriaBase
        {
            string _NazwaTabeli;
            long _IdTabeli;
            
            
            public NazwaTabelaCriteria(string nazwaTabeli)
                : base(typeof(staStatuss.NazwaTabelaCriteria))
            {
                _NazwaTabeli = nazwaTabeli;
            }
            
            
            public long IdTabeli
            {
            	get { return _IdTabeli; }
            	set { _IdTabeli = value; }
            }
            
            
            public string NazwaTabeli
            {
            	get { return _NazwaTabeli; }	
            }
        }


		public static void BeginGet(staStatuss.NazwaTabelaCriteria criteria, EventHandler<DataPortalResult<staStatuss>> handlercompleted)
		{
			DataPortal<staStatuss> dp;
			
			dp = new DataPortal<staStatuss>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
		
		public static staStatuss New(staStatuss.NazwaTabelaCriteria criteria)
		{
			// Always goes through the DataPortal, whatever the execution location.
			return (staStatuss) DataPortal.Create<staStatuss>(criteria);
		}

		public static staStatuss GetChild(staStatuss.NazwaTabelaCriteria criteria)
		{
			bool cancel = false;
			staStatuss result = null;

			if (cancel) return result;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new staStatuss();
				// The criteria's static type is NazwaTabelaCriteria, so this resolves to the
				// DataPortal_Fetch(object) overload, which forwards to the base class.
				result.DataPortal_Fetch(criteria);
			}
			else
				result = DataPortal.Fetch<staStatuss>(criteria);
			
			foreach (staStatus child in result)
			{
				child.criteria = criteria;
			}
			
			result.criteria = criteria;
			
			result.MarkAsChild();
			
			return result;
		}
		
		
		

/// <summary>
/// Exposes CSLA's parent and IsChild values to the IChildParentMember interface.
/// </summary>
public object  GetParent (){ return base.Parent; }
public Boolean  IsChild { get { return base.IsChild; }}

/// <summary>
/// Always supplies the new row and sets omit to true, so AddNewCore returns the custom row.
/// </summary>
private void OnAddNewCoreBefore(ref object obj, ref bool omit)
{
    obj = AddNewCore_Custom();
    omit = true;
}


/// <summary>
/// Builds a child row that takes the list's idTabeli and is flagged with CzyPropozycja, then
/// appends it to the list.
/// </summary>
private object  AddNewCore_Custom(){
    				staStatus row = staStatus.NewChild();
    				row.IdTabeli = idTabeli;
    				
    				// The new index is one more than the largest existing index, whatever the row
    				// order; for rows with indexes 1, 3 and 2 the new row gets 4. An empty list
    				// starts at 1.
    				if (Count > 0)
    				{
    					decimal idSortowania = 0;
    					
    					foreach (staStatus element in this)
    						if (element.IndexSortowania.Value > idSortowania)
    							idSortowania = element.IndexSortowania.Value;
    					
    					row.IndexSortowania = ++idSortowania;
    				}
    				else
    					row.IndexSortowania = 1;

                    row.CzyPropozycja = true;

    				Add(row);
    		
    				return row;
}
								protected override void RemoveItem(int index)
				{
					// Rows flagged CzySystemowy cannot be removed; the call returns quietly and
					// the list stays unchanged.
					if (this[index].CzySystemowy) return;
					
					base.RemoveItem(index);
					// After a removal the remaining rows are renumbered to close the gap.
					UstawIndexSortowania();
				}
				
				/// <summary>
				/// Sets IndexSortowania to 1, 2, 3 and so on in list order; removing the middle row
				/// of three leaves indexes 1 and 2, so the next added row gets 3.
				/// </summary>
				private void UstawIndexSortowania()
				{
					decimal indexSortowania = 0;
					
					foreach (staStatus statusDetal in this)
					{
						indexSortowania = indexSortowania + 1;
						statusDetal.IndexSortowania = indexSortowania;
					}
				}
/// <summary>
/// Forwards the interface call to the CSLA asynchronous save.
/// </summary>
void ISavableExtended.BeginSave(EventHandler<SavedEventArgs> e)
{
    base.BeginSave(e);
}




};// class staStatuss

};// namespace SELTENIX.ERP.Sta.BO
