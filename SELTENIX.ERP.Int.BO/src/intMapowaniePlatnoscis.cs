/*
 * Holds the payment mappings that belong to one integration definition as a CSLA list of
 * intMapowaniePlatnosci children, and lets callers create, load and save that list. Loads come in
 * three kinds: every row, rows for one definition id, or rows matching a caller-supplied WHERE
 * clause. The static factories either fetch directly when already running on the server or go
 * through the CSLA DataPortal, and the ctx overloads reuse a caller's LINQ data context instead of
 * opening and disposing their own. Loading by definition id also fills each item's cash point name
 * from finKasa and marks the item clean. The criteria used for a load is stored on the list and
 * its items so that AddNewCore can create new children with the same criteria.
 */
using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.Interfaces;
using SELTENIX.ERP.Int.BO.DAL;
using Csla;
using Csla.Core;
using Csla.Serialization;
using System.Data.SqlClient;
using Csla.Serialization.Mobile;
using System.Data;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Dynamic;
using Csla.Reflection;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Int.BO
{
[Serializable]
public class intMapowaniePlatnoscis: BLBase<intMapowaniePlatnoscis,intMapowaniePlatnosci>, IChildParentMember, ISavableExtended
{
#region Pola
#endregion

#region Wlasciwosci
/// <summary>
/// Exposes the base IsChild flag through a public member of this type.
/// </summary>
public new bool IsChild
		{
			get { return base.IsChild; }
		}
#endregion

#region Zdarzenia
#endregion

#region Konstruktory
/// <summary>
/// Private so the factory methods are the only way to get an instance; AllowNew lets AddNew and
/// data binding create rows through AddNewCore.
/// </summary>
private intMapowaniePlatnoscis ()
	{
		
				AllowNew = true;
		
	}
	#endregion
#region DataPortal

/// <summary>
/// Returns the CSLA parent, which is null while the list is not attached to a parent object.
/// </summary>
public object GetParent()
		{
			return base.Parent;
		}
#endregion
#region Pobranie danych
/// <summary>
/// Selects mapping rows by definition id; the same id is also used to build the cache-dependency
/// query.
/// </summary>
[Serializable]
public class intDefinicjaCriteria : CriteriaBase , ICacheDependency
{
int _iddefinicji;
private intDefinicjaCriteria(): base (typeof(intMapowaniePlatnoscis.intDefinicjaCriteria)){}


public intDefinicjaCriteria(int iddefinicji): base (typeof(intMapowaniePlatnoscis.intDefinicjaCriteria))
		{
_iddefinicji=iddefinicji;
}
public int IdDefinicji
		{
			get{return _iddefinicji;}
			set{ _iddefinicji = value;  }
		}

/// <summary>
/// Builds a query over the RowVersion column for this definition's rows; for IdDefinicji 5 it
/// yields "select [RowVersion] from [dbo].[intMapowaniePlatnosci] where  IdDefinicji=5". The value
/// is an int, so only digits and a sign can reach the text.
/// </summary>
public string GetCacheDepedencyCommand()
{
return "select [RowVersion] from [dbo].[intMapowaniePlatnosci] where " + " IdDefinicji=" + IdDefinicji;
}
		 /// <summary>
		 /// Writes IdDefinicji into the serialization state so the id survives the trip across the
		 /// data portal; the key must match the one read in OnSetState.
		 /// </summary>
		 protected override void OnGetState(SerializationInfo info, StateMode mode)
         	{
            		info.AddValue("IdDefinicji", this.IdDefinicji);
            		base.OnGetState(info, mode);
         	}

        	/// <summary>
        	/// Restores IdDefinicji under the same key that OnGetState used, then lets the base
        	/// class restore its own state.
        	/// </summary>
        	protected override void OnSetState(SerializationInfo info, StateMode mode)
        	{
             		IdDefinicji = (int)info.Values["IdDefinicji"].Value;
              		base.OnSetState(info, mode);
        	}

}
[DoNotObfuscate]
		protected override void DataPortal_Fetch(object criteria)
{
			// The check is an exact type match, so a subclass of intDefinicjaCriteria goes to the
			// base fetch and not to the typed overload.
			if (criteria.GetType() == typeof(intMapowaniePlatnoscis.intDefinicjaCriteria))
			{
intMapowaniePlatnoscis.intDefinicjaCriteria crit = (intMapowaniePlatnoscis.intDefinicjaCriteria)criteria;
				DataPortal_Fetch(crit);

			}
			else
			{
				base.DataPortal_Fetch(criteria);
			}
}

		[DoNotObfuscate]
		private void DataPortal_Fetch()
		{
			bool omit = false;
			if (omit) return;

			// With no shared context, a new one is created here and disposed after the fetch;
			// otherwise the existing one is used and left open for its owner.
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

		private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
		{
			// Turns off ListChanged notifications while rows are added in bulk, so listeners don't
			// get one event per row; they are turned back on afterwards.
			RaiseListChangedEvents = false;
			foreach (var child in ctx.intMapowaniePlatnoscis)
				Add(intMapowaniePlatnosci.GetChild(child));
			RaiseListChangedEvents = true;
		}
		[DoNotObfuscate]
		private void DataPortal_Fetch(intDefinicjaCriteria value)
		{
			bool omit = false;
			// The hook always sets omit to true and does the whole load itself, so the code after
			// this return never runs and definition loads always go through
			// OnDataPortal_FetchBefore.
			OnDataPortal_FetchBefore(value, ref omit);
			if (omit) return;
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{

					DataPortal_Fetch_intDefinicjaCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_intDefinicjaCriteria_Generated(value, _Ctx);
			}
		}

		private void DataPortal_Fetch_intDefinicjaCriteria_Generated(intDefinicjaCriteria value, DaLinqDataContext ctx)
		{
			// Remembering the criteria lets AddNewCore give rows added later the same criteria.
			criteria = value;

			RaiseListChangedEvents = false;
			var result = from item in ctx.intMapowaniePlatnoscis
						 where
						 item.IdDefinicji == value.IdDefinicji
						 select item;
			foreach (var child in result)
				Add(intMapowaniePlatnosci.GetChild(child,ctx));
			RaiseListChangedEvents = true;
		}
		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool omit = false;
			if (omit) return;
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

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			criteria = value;
			RaiseListChangedEvents = false;
			// The caller's SqlQuery text is appended after WHERE as it is, so it must be a
			// complete SQL condition over columns of intMapowaniePlatnosci.
			var result = ctx.ExecuteQuery<DAL.intMapowaniePlatnosci>("select * from [dbo].[intMapowaniePlatnosci] where " + value.SqlQuery);
			foreach (var child in result)
				Add(intMapowaniePlatnosci.GetChild(child));
			RaiseListChangedEvents = true;
		}

/// <summary>
/// Runs the child saves inside one TransactionScope, so the inserts, updates and deletes of the
/// rows commit or roll back together.
/// </summary>
[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
                      [DoNotObfuscate]
                        protected override void DataPortal_Update()
		{
			RaiseListChangedEvents = false;
			// update child objects
			Child_Update();
			RaiseListChangedEvents = true;
		}
/// <summary>
/// Builds the list from DAL objects already in memory, without touching the database; used by the
/// Get and GetChild overloads that take arrays.
/// </summary>
[DoNotObfuscate]
		    private void Child_Fetch(IintMapowaniePlatnosciDal[] values)
{
RaiseListChangedEvents = false;
			foreach (var item in values)
				Add(intMapowaniePlatnosci.GetChild(item));
			RaiseListChangedEvents = true;
}


		/// <summary>
		/// Loads the rows for the definition and then resolves cash point names with ExecAfterFetch
		/// on the same context. It sets omit so the caller skips its own generated fetch and the
		/// rows are not added twice.
		/// </summary>
		void OnDataPortal_FetchBefore(intDefinicjaCriteria criteria, ref bool omit)
		{
			omit = true;
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{

					DataPortal_Fetch_intDefinicjaCriteria_Generated(criteria, ctx);
					ExecAfterFetch(ctx);
				}
			}
			else
			{
				DataPortal_Fetch_intDefinicjaCriteria_Generated(criteria, _Ctx);
				ExecAfterFetch(_Ctx);
			}
		}

		/// <summary>
		/// Row shape for the finKasa query; the property names must match the selected column names
		/// for ExecuteQuery to fill them.
		/// </summary>
		private class finKasaRet
		{
			public long IdKasy { get; set; }
			public string Nazwa { get; set; }
		}
		/// <summary>
		/// Reads every finKasa row once and matches items in memory. Example: an item with IdKasy 7
		/// and a finKasa row (7, "Main") gets NazwaPunktuFinansowego "Main". If there is no row 7,
		/// or IdKasy is null, IdKasy is set to null and the name to an empty string.
		/// </summary>
		private void ExecAfterFetch(DaLinqDataContext ctx)
		{
			var finKasaRetList = ctx.ExecuteQuery<finKasaRet>("select IdKasy, Nazwa from finKasa").ToList();
			foreach (var item in this)
			{
				var finKasaRet = finKasaRetList.Where(k => k.IdKasy == item.IdKasy).FirstOrDefault();
				if (finKasaRet == null)
				{
					item.IdKasy = null;
					item.NazwaPunktuFinansowego = "";
				}
				else
					item.NazwaPunktuFinansowego = finKasaRet.Nazwa;

				// The values above were set by code, not by the user, so the item is marked clean;
				// otherwise every loaded item would look changed and be saved again.
				item.MarkClean();
			}
		}




/// <summary>
/// Creates an empty root list through DataPortal_Create, called directly on this object rather than
/// through the DataPortal.
/// </summary>
public static intMapowaniePlatnoscis New()
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			result = new intMapowaniePlatnoscis();
			result.DataPortal_Create();
			return result;
		}

          internal static intMapowaniePlatnoscis New(DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			result = new intMapowaniePlatnoscis();
			// Ctx is set before DataPortal_Create so that creation and any later fetch use the
			// caller's context.
			result.Ctx = ctx;
			result.DataPortal_Create();
			return result;
		}

public static intMapowaniePlatnoscis NewChild()
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			result = new intMapowaniePlatnoscis();
			result.DataPortal_Create();
			// Marked as child so the list is saved through its parent object and not on its own.
			result.MarkAsChild();
			return result;
		}

		 internal static intMapowaniePlatnoscis NewChild(DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			result = new intMapowaniePlatnoscis();
			result.Ctx = ctx;
			result.DataPortal_Create();
			result.MarkAsChild();
			return result;
		}

		public static intMapowaniePlatnoscis NewChild(CriteriaBase criteria)
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			result = new intMapowaniePlatnoscis();
			result.DataPortal_Create();
			// Right after creation the list normally holds only what DataPortal_Create added; each
			// of those items and the list get the criteria that AddNewCore will use later.
			foreach (var child in result)
			{ child.criteria = criteria; }
			result.criteria = criteria;
			result.MarkAsChild();
			return result;
		}

		 internal static intMapowaniePlatnoscis NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			result = new intMapowaniePlatnoscis();
			result.Ctx = ctx;
			// Uses reflection to call the DataPortal_Create overload that takes a criteria
			// argument, so the overload is chosen by the criteria's runtime type.
			MethodCaller.CallMethod(result, "DataPortal_Create", criteria);
			foreach (var child in result)
			{ child.criteria = criteria; }
			result.criteria = criteria;
			result.MarkAsChild();
			return result;
		}

	 /// <summary>
	 /// Wraps rows that were already loaded into a root list; no database access happens here.
	 /// </summary>
	 internal static intMapowaniePlatnoscis Get(DAL.intMapowaniePlatnosci[] values)
		{
			var result = new intMapowaniePlatnoscis();
			result.Child_Fetch(values);
			return result;
		}
	 internal static intMapowaniePlatnoscis GetChild(DAL.intMapowaniePlatnosci[] values)
		{
			var result = new intMapowaniePlatnoscis();
			result.Child_Fetch(values);
			result.MarkAsChild();
			return result;
		}

public static intMapowaniePlatnoscis Get()
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			 // On the server the fetch runs in this process; anywhere else it goes through the
			 // DataPortal, which calls DataPortal_Fetch on the server and returns the list.
			 if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new intMapowaniePlatnoscis();
				result.DataPortal_Fetch();
			}
			else
			{
				result = DataPortal.Fetch<intMapowaniePlatnoscis>();
			}
			return result;
		}

          internal static intMapowaniePlatnoscis Get(DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			 if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new intMapowaniePlatnoscis();
				result.Ctx = ctx;
				result.DataPortal_Fetch();
			}
			else
			{
				// On the client the supplied ctx is not used; the server side opens its own
				// context.
				result = DataPortal.Fetch<intMapowaniePlatnoscis>();
			}
			return result;
		}
 internal static intMapowaniePlatnoscis Get(CriteriaBase criteria)
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new intMapowaniePlatnoscis();
				// Reflection picks the DataPortal_Fetch overload that matches the criteria's
				// runtime type, for example intDefinicjaCriteria or SqlQueryCriteria.
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
			{
				result = DataPortal.Fetch<intMapowaniePlatnoscis>(criteria);
			}
			// Copies the criteria onto every loaded item; the list's own criteria field is set by
			// the typed fetch methods and not here.
			foreach (var child in result)
			{ child.criteria = criteria; }
			return result;
		}
  internal static intMapowaniePlatnoscis Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new intMapowaniePlatnoscis();
				result.Ctx = ctx;
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
			{
				result = DataPortal.Fetch<intMapowaniePlatnoscis>(criteria);
			}
			foreach (var child in result)
			{ child.criteria = criteria; }
			return result;
		}
 public static intMapowaniePlatnoscis GetChild(CriteriaBase criteria)
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new intMapowaniePlatnoscis();
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
			{
				result = DataPortal.Fetch<intMapowaniePlatnoscis>(criteria);
			}
			foreach (var child in result)
			{ child.criteria = criteria; }
			result.criteria = criteria;
			result.MarkAsChild();
			return result;
		}

 internal static intMapowaniePlatnoscis GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis result = null;
			bool omit = false;
			if (omit) return result;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new intMapowaniePlatnoscis();
				result.Ctx = ctx;
				MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
			}
			else
			{
				result = DataPortal.Fetch<intMapowaniePlatnoscis>(criteria);
			}
			foreach (var child in result)
			{ child.criteria = criteria; }
			result.criteria = criteria;
			result.MarkAsChild();
			return result;
		}

 /// <summary>
 /// Asynchronous fetch of all rows; handlercompleted receives the list or the error when the portal
 /// finishes.
 /// </summary>
 public static void BeginGet(EventHandler<DataPortalResult<intMapowaniePlatnoscis>> handlercompleted)
		{
			var dp = new DataPortal<intMapowaniePlatnoscis>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}
		
		public static void BeginGet(CriteriaBase criteria,EventHandler<DataPortalResult<intMapowaniePlatnoscis>> handlercompleted)
		{
			var dp = new DataPortal<intMapowaniePlatnoscis>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

 public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowaniePlatnoscis>> handlercompleted)
		{
			var dp = new DataPortal<intMapowaniePlatnoscis>();
			// Registered before the caller's handler, so the criteria and the child flag are
			// already set on the list when handlercompleted runs. A null Object, as after a failed
			// fetch, is passed on unchanged.
			dp.FetchCompleted += (sender,result)=>
			{
				if (result.Object==null) return;
				var child = result.Object;
				foreach (var item in child)
				{ item.criteria = criteria; }
				child.criteria = criteria;
				child.MarkAsChild();
			};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
 

	public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowaniePlatnoscis>> handlercompleted)
		{
			var dp = new DataPortal<intMapowaniePlatnoscis>();
			dp.CreateCompleted += (sender,result)=>
			{
				if (result.Object==null) return;
				var child = result.Object;
				foreach (var item in child)
				{ item.criteria = criteria; }
				child.criteria = criteria;
				child.MarkAsChild();
			};
			dp.CreateCompleted += handlercompleted;
			// The criteria is not passed to BeginCreate; it is only copied onto the created list
			// and its items afterwards.
			dp.BeginCreate();
		}

		#endregion

		#region AddSet


		#region Operacje na ParentList

/// <summary>
/// Returns null both when there is no parent and when the parent is not an intDefinicja.
/// </summary>
public intDefinicja GetParentintDefinicja()
		{
			if (Parent == null) return null;
			return Parent as intDefinicja;
		}
#endregion

public static intMapowaniePlatnoscis GetChild(intDefinicjaCriteria value)
		{
			intMapowaniePlatnoscis item = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					{
				item = new intMapowaniePlatnoscis();
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
			{
				// On the client FetchChild is used, so the returned list is already a child and is
				// not marked again here.
				item = DataPortal.FetchChild<intMapowaniePlatnoscis>(value);
			}
			return item;
		}

 internal static intMapowaniePlatnoscis GetChild(intDefinicjaCriteria value, DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis item = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					{
				item = new intMapowaniePlatnoscis();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
			{
				item = DataPortal.FetchChild<intMapowaniePlatnoscis>(value);
			}
			return item;
		}
 public static intMapowaniePlatnoscis Get(intDefinicjaCriteria value)
		{
			intMapowaniePlatnoscis item = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					{
				item = new intMapowaniePlatnoscis();
				item.DataPortal_Fetch(value);
			}
			else
			{
				item = DataPortal.Fetch<intMapowaniePlatnoscis>(value);
			}
			return item;
		}
internal static intMapowaniePlatnoscis Get(intDefinicjaCriteria value, DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis item = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					{
				item = new intMapowaniePlatnoscis();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
			}
			else
			{
				item = DataPortal.Fetch<intMapowaniePlatnoscis>(value);
			}
			return item;
		} 

 /// <summary>
 /// Unlike the intDefinicjaCriteria overload, the client branch uses Fetch and then marks the
 /// result as a child after it comes back.
 /// </summary>
 public static intMapowaniePlatnoscis GetChild(SqlQueryCriteria value)
		{
			intMapowaniePlatnoscis item = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					{
				item = new intMapowaniePlatnoscis();
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
			{
				item = DataPortal.Fetch<intMapowaniePlatnoscis>(value);
				item.MarkAsChild();
			}
			return item;
		}

 internal static intMapowaniePlatnoscis GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis item = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					{
				item = new intMapowaniePlatnoscis();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
			{
				item = DataPortal.Fetch<intMapowaniePlatnoscis>(value);
				item.MarkAsChild();
			}
			return item;
		}
 public static intMapowaniePlatnoscis Get(SqlQueryCriteria value)
		{
			intMapowaniePlatnoscis item = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					{
				item = new intMapowaniePlatnoscis();
				item.DataPortal_Fetch(value);
			}
			else
			{
				item = DataPortal.Fetch<intMapowaniePlatnoscis>(value);
			}
			return item;
		}
internal static intMapowaniePlatnoscis Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			intMapowaniePlatnoscis item = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					{
				item = new intMapowaniePlatnoscis();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
			}
			else
			{
				item = DataPortal.Fetch<intMapowaniePlatnoscis>(value);
			}
			return item;
		}

		
 // override of AddNewCore (factory method)
protected override object AddNewCore()
		{
			bool omit = false;
			object result = null;
			if (!omit)
				result = AddNewCore_Generated();
			return result;
		}

		private object AddNewCore_Generated()
		{
			
			intMapowaniePlatnosci item;
			// Rows added to a list that was loaded or created with criteria get that criteria, so
			// they belong to the same definition as the loaded rows.
			if (criteria!=null)
			item = intMapowaniePlatnosci.NewChild(criteria);
			else
                        item = intMapowaniePlatnosci.NewChild();
			Add(item);
			return item;
		}

		
		#endregion

/// <summary>
/// Explicit ISavableExtended implementation that forwards to the base asynchronous save, which
/// reports the outcome through handler.
/// </summary>
void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)
{
base.BeginSave(handler);
}
}
}
