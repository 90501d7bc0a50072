/*
 * Loads and creates lists of rapRaport children over the rapRaport table, following the CSLA
 * business-list pattern. The static factories choose how to fetch. When the logical execution
 * location is Server, they run the fetch in-process on a new instance; otherwise they go through
 * the CSLA DataPortal, whose untyped DataPortal_Fetch(object) override dispatches on the
 * criteria's exact type to one of the typed fetch methods. Each typed fetch filters on one key
 * column, or on a where-clause for SqlQueryCriteria, using either a caller-supplied data context
 * or a fresh one. It wraps each row with rapRaport.GetChild while list-change events are paused.
 * The criteria is kept in the criteria field so AddNewCore can create new children tied to the
 * same key, and the nested criteria classes carry that key through CSLA mobile serialization and
 * build a RowVersion query for cache dependency.
 */
using System;
using Csla;
using Csla.Data;
using SELTENIX.ERP.Report.BO.DAL;
using SmartAssembly.Attributes;
using SELTENIX.ERP.Report.Interfaces;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Csla.Core;
using SELTENIX.SerializationTypes;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.BO
{
/// <summary>
/// Holds rapRaport children and can be used two ways: as a root list, saved through
/// DataPortal_Update, or as a child list under a parent object, which the GetChild and NewChild
/// factories flag with MarkAsChild.
/// </summary>
[Serializable]
public class rapRaports : BLBase<rapRaports, rapRaport>, IChildParentMember , ISavableExtended
{


        #region IChildParentMember
        /// <summary>
        /// Get Parent object
        /// </summary>
        /// <returns>Parent object</returns>
        public object GetParent()
        {
            // Returns null for a list that has no parent, so callers of GetParent must handle a
            // null result.
            return Parent;
        }

        /// <summary>
        /// Is Child
        /// </summary>
        public new bool IsChild
        {
            get
            {
                // Hides the base member only to expose it through IChildParentMember; the value is
                // whatever the base holds, which is true for lists built by the GetChild and
                // NewChild factories after MarkAsChild.
                return base.IsChild;
            }
        }
        #endregion
         
	#region DataAccess
        
	/// <summary>
	/// Loads every rapRaport row with no filter. Get() calls it directly on the server; elsewhere
	/// it is reached through DataPortal.Fetch&lt;rapRaports&gt;() with no criteria.
	/// </summary>
	[DoNotObfuscate]
        private void DataPortal_Fetch()
        {
		// When fake is set, the list stays empty and no query is issued.
		if (fake) return;


              // Decides who owns the data context. If no context has been supplied (_Ctx is null),
              // a fresh one is created for this load only; otherwise the caller's context is
              // reused.
              if (_Ctx == null)
              {
                  // The using block disposes the fresh context as soon as the load ends, so only
                  // rows already wrapped into children outlive it.
                  using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                  {
                      this.DataPortal_Fetch_Generated(ctx);
                  }
              }
              else
              {
                 // A supplied context is neither created nor disposed here; it stays owned by the
                 // caller, so several lists can be loaded through one context.
                 this.DataPortal_Fetch_Generated(_Ctx);
              }

				

        }

	/// <summary>
	/// Enumerating ctx.rapRaports runs the query, and each row is wrapped by
	/// rapRaport.GetChild(item). This overload passes no context to the child, unlike the filtered
	/// fetches below.
	/// </summary>
	private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
		// Events are switched off so that adding N rows does not raise N ListChanged notifications
		// to bound controls; they are switched back on once the loop ends.
		RaiseListChangedEvents = false;
            foreach (var item in ctx.rapRaports)
Add (rapRaport.GetChild(item));

            RaiseListChangedEvents = true;
        }
        
	/// <summary>
	/// Loads the reports of one report group. DataPortal_Fetch(object) chooses it when the criteria
	/// is exactly rapGrupaRaportowCriteria, and the server-side Get/GetChild factories call it
	/// directly.
	/// </summary>
	[DoNotObfuscate]
        private void DataPortal_Fetch(rapGrupaRaportowCriteria value)
		{
		if (fake) return;


              if (_Ctx == null)
              {
                  using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                  {
                      this.DataPortal_Fetch_rapGrupaRaportowCriteria_Generated(value,ctx);
                  }
              }
              else
              {
                 this.DataPortal_Fetch_rapGrupaRaportowCriteria_Generated(value,_Ctx);
              }

		

		}

	private void DataPortal_Fetch_rapGrupaRaportowCriteria_Generated(rapGrupaRaportowCriteria value, DaLinqDataContext ctx)
        {
		// Stored before loading so that AddNewCore later passes this same criteria to
		// rapRaport.NewChild, giving new rows the same group key. The other typed fetches store
		// their own criteria the same way.
		criteria = value;

		RaiseListChangedEvents = false;
            // The where clause is translated to SQL, so the filtering runs in the database. For
            // IdGrupyRaportow 12, only rows whose IdGrupyRaportow is 12 come back; if nothing
            // matches, the list stays empty.
            var resultSet = from item in ctx.rapRaports where item.IdGrupyRaportow == value.IdGrupyRaportow select item;
            // Each row is wrapped together with ctx, so rapRaport.GetChild receives the same
            // context that ran this query.
            foreach (var item in resultSet)
Add (rapRaport.GetChild(item, ctx));

            RaiseListChangedEvents = true;
		}


	/// <summary>
	/// Loads the reports of one module; it is dispatched for an exact rapModulCriteria and follows
	/// the same context rules as the group fetch.
	/// </summary>
	[DoNotObfuscate]
        private void DataPortal_Fetch(rapModulCriteria value)
		{
		if (fake) return;


              if (_Ctx == null)
              {
                  using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                  {
                      this.DataPortal_Fetch_rapModulCriteria_Generated(value,ctx);
                  }
              }
              else
              {
                 this.DataPortal_Fetch_rapModulCriteria_Generated(value,_Ctx);
              }

		

		}

	private void DataPortal_Fetch_rapModulCriteria_Generated(rapModulCriteria value, DaLinqDataContext ctx)
        {
		// Kept so that children added later through AddNewCore start with the same IdModulu.
		criteria = value;

		RaiseListChangedEvents = false;
            // Filters on IdModulu in the database. For example, IdModulu 3 keeps only rows whose
            // IdModulu is 3.
            var resultSet = from item in ctx.rapRaports where item.IdModulu == value.IdModulu select item;
            foreach (var item in resultSet)
Add (rapRaport.GetChild(item, ctx));

            RaiseListChangedEvents = true;
		}


	/// <summary>
	/// Loads the reports of one layout kind, keyed by the int IdRodzajuWygladuRaportu; it is
	/// dispatched for an exact rapRodzajWygladuRaportuCriteria.
	/// </summary>
	[DoNotObfuscate]
        private void DataPortal_Fetch(rapRodzajWygladuRaportuCriteria value)
		{
		if (fake) return;


              if (_Ctx == null)
              {
                  using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                  {
                      this.DataPortal_Fetch_rapRodzajWygladuRaportuCriteria_Generated(value,ctx);
                  }
              }
              else
              {
                 this.DataPortal_Fetch_rapRodzajWygladuRaportuCriteria_Generated(value,_Ctx);
              }

		

		}

	private void DataPortal_Fetch_rapRodzajWygladuRaportuCriteria_Generated(rapRodzajWygladuRaportuCriteria value, DaLinqDataContext ctx)
        {
		// Kept so that children added later through AddNewCore are created with this layout-kind
		// criteria.
		criteria = value;

		RaiseListChangedEvents = false;
            // Filters on IdRodzajuWygladuRaportu. This key is an int, while the other criteria
            // keys are long.
            var resultSet = from item in ctx.rapRaports where item.IdRodzajuWygladuRaportu == value.IdRodzajuWygladuRaportu select item;
            foreach (var item in resultSet)
Add (rapRaport.GetChild(item, ctx));

            RaiseListChangedEvents = true;
		}


	/// <summary>
	/// Loads the reports of one report type; it is dispatched for an exact rapTypRaportuCriteria.
	/// </summary>
	[DoNotObfuscate]
        private void DataPortal_Fetch(rapTypRaportuCriteria value)
		{
		if (fake) return;


              if (_Ctx == null)
              {
                  using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                  {
                      this.DataPortal_Fetch_rapTypRaportuCriteria_Generated(value,ctx);
                  }
              }
              else
              {
                 this.DataPortal_Fetch_rapTypRaportuCriteria_Generated(value,_Ctx);
              }

		

		}

	private void DataPortal_Fetch_rapTypRaportuCriteria_Generated(rapTypRaportuCriteria value, DaLinqDataContext ctx)
        {
		// Kept so that children added later through AddNewCore are created with this report-type
		// criteria.
		criteria = value;

		RaiseListChangedEvents = false;
            // Filters on IdTypuRaportu; for example, IdTypuRaportu 5 keeps only rows with
            // IdTypuRaportu 5.
            var resultSet = from item in ctx.rapRaports where item.IdTypuRaportu == value.IdTypuRaportu select item;
            foreach (var item in resultSet)
Add (rapRaport.GetChild(item, ctx));

            RaiseListChangedEvents = true;
		}


	/// <summary>
	/// Loads the reports bound to one data view; it is dispatched for an exact
	/// rapWidokDanychCriteria.
	/// </summary>
	[DoNotObfuscate]
        private void DataPortal_Fetch(rapWidokDanychCriteria value)
		{
		if (fake) return;


              if (_Ctx == null)
              {
                  using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                  {
                      this.DataPortal_Fetch_rapWidokDanychCriteria_Generated(value,ctx);
                  }
              }
              else
              {
                 this.DataPortal_Fetch_rapWidokDanychCriteria_Generated(value,_Ctx);
              }

		

		}

	private void DataPortal_Fetch_rapWidokDanychCriteria_Generated(rapWidokDanychCriteria value, DaLinqDataContext ctx)
        {
		// Kept so that children added later through AddNewCore are created with this data-view
		// criteria.
		criteria = value;

		RaiseListChangedEvents = false;
            // Filters on IdWidokuDanych in the database, using the same single-key pattern as the
            // other typed fetches.
            var resultSet = from item in ctx.rapRaports where item.IdWidokuDanych == value.IdWidokuDanych select item;
            foreach (var item in resultSet)
Add (rapRaport.GetChild(item, ctx));

            RaiseListChangedEvents = true;
		}

	/// <summary>
	/// Loads rows matching a condition given as text in value.SqlQuery instead of a single key; the
	/// Get and GetChild overloads that take SqlQueryCriteria call it directly on the server.
	/// </summary>
	[DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
		if (fake) return;


              if (_Ctx == null)
              {
                  using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                  {
                      this.DataPortal_Fetch_SqlQueryCriteria_Generated(value,ctx);
                  }
              }
              else
              {
                 this.DataPortal_Fetch_SqlQueryCriteria_Generated(value,_Ctx);
              }

		

        }

	private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {

		// Kept like the other criteria, so AddNewCore hands this SqlQueryCriteria to
		// rapRaport.NewChild.
		criteria = value;

		RaiseListChangedEvents = false;
            // value.SqlQuery is placed straight after where, so it must be a complete condition
            // over rapRaport columns, for example IdModulu = 3. ExecuteQuery maps result columns
            // onto DAL.rapRaport properties by name.
            var resultSet = ctx.ExecuteQuery<DAL.rapRaport>("select * from [dbo].[rapRaport] where " + value.SqlQuery);
            // Rows are wrapped with rapRaport.GetChild(item), without passing the context on, as
            // in the unfiltered fetch.
            foreach (var item in resultSet)
Add (rapRaport.GetChild(item));

            RaiseListChangedEvents = true;
        }

	/// <summary>
	/// Saves a root list. Child_Update writes each child's pending inserts, updates and deletions.
	/// The TransactionScope attribute makes the data portal run all of that in one transaction, so
	/// a failure on one child rolls back the others.
	/// </summary>
	[DoNotObfuscate]
	[Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
              // Events are paused while children are saved, so bound controls are not notified for
              // each child as its state changes.
              RaiseListChangedEvents = false;
              Child_Update();
              RaiseListChangedEvents = true;
        }



	/// <summary>
	/// Builds the list from rows already in memory instead of querying. Get and GetChild pass
	/// DAL.rapRaport arrays here, which works only because each DAL.rapRaport converts to
	/// IrapRaportDal. An empty array gives an empty list.
	/// </summary>
	[DoNotObfuscate]
        private void Child_Fetch(IrapRaportDal[] values)
		{
		// Paused for the same reason as in the fetches: one refresh after the loop instead of one
		// per added row.
		RaiseListChangedEvents = false;

            foreach (var item in values)
Add (rapRaport.GetChild(item));

            RaiseListChangedEvents = true;
		}


	#endregion

	#region Factory Methods

		/// <summary>
		/// Private, so instances come only from the factories in this class or from the data
		/// portal.
		/// </summary>
		private rapRaports()
		{ 
			// AllowNew lets a bound grid call AddNew, which the binding list routes to AddNewCore
			// below.
			AllowNew = true;
		}

		protected override object AddNewCore()
		{
			// When fake is set, nothing is added and null is returned to the binding caller.
			if (fake) return null;

			return AddNewCore_Generated();
		}

		private object AddNewCore_Generated()
		{
                  rapRaport item;


			// If a typed fetch or a NewChild/GetChild factory recorded a criteria, the new child
			// is created with it, so it starts linked to the key the list was loaded by; otherwise
			// a plain new child is made.
			if (criteria != null)
				item = rapRaport.NewChild(criteria);
			else
				item = rapRaport.NewChild();

			// The child is attached to this list before being returned, so the binding caller
			// receives an item that is already a member.
			Add(item);

			return item;
		}


        /// <summary>
        /// Creates an empty root list in-process by calling DataPortal_Create directly, without
        /// going through the data portal.
        /// </summary>
        public static rapRaports New()
        {
            if (fake) return null;
            rapRaports item = null;


		item = new rapRaports();
            item.DataPortal_Create();
            return item;
        }
        /// <summary>
        /// Like New(), but ctx is stored on the list before DataPortal_Create, so later work that
        /// reads the list's context uses the caller's one.
        /// </summary>
        internal static rapRaports New(DaLinqDataContext ctx)
        {
            if (fake) return null;
            rapRaports item = null;


		item = new rapRaports(); 
		item.Ctx = ctx;
            item.DataPortal_Create();
            return item;
        }

        /// <summary>
        /// Creates a list and marks it as a child, so it is saved through its parent rather than
        /// through DataPortal_Update.
        /// </summary>
        public static rapRaports NewChild()
        {
            if (fake) return null;
            rapRaports item = null;


		item = new rapRaports();
            item.DataPortal_Create();
		item.MarkAsChild();
            return item;
        }
        internal static rapRaports NewChild(DaLinqDataContext ctx)
        {
            if (fake) return null;
            rapRaports item = null;


		item = new rapRaports(); 
		item.Ctx = ctx;
            item.DataPortal_Create();
		item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// Creates a child list bound to criteria. The criteria goes to every item and to the list,
        /// so both existing items and items added later by AddNewCore carry it.
        /// </summary>
        public static rapRaports NewChild(Csla.CriteriaBase criteria)
        {
            if (fake) return null;
            rapRaports item = null;

		item = new rapRaports();
            item.DataPortal_Create();
		// Covers any items DataPortal_Create may have added; the loop does nothing when the new
		// list is empty.
		foreach (rapRaport c in item) { c.criteria = criteria; };
		item.criteria = criteria;
		item.MarkAsChild();
            return item;
        }
        internal static rapRaports NewChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (fake) return null;
            rapRaports item = null;

		item = new rapRaports(); 
		item.Ctx = ctx;
            // Unlike the overload without ctx, DataPortal_Create is invoked through MethodCaller
            // with criteria as its argument, so the method is chosen at run time from the
            // criteria's type.
            Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
		foreach (rapRaport c in item) { c.criteria = criteria; };
		item.criteria = criteria;
		item.MarkAsChild();
            return item;
        }


        /// <summary>
        /// Wraps rows that were loaded elsewhere into a root list. It does not check fake and does
        /// not use the data portal.
        /// </summary>
        internal static rapRaports Get(DAL.rapRaport[] values)
        {
            rapRaports item = new rapRaports();
            item.Child_Fetch(values);
            return item;
        }
        /// <summary>
        /// Same as Get(DAL.rapRaport[]), but the result is marked as a child so it is saved through
        /// its parent.
        /// </summary>
        internal static rapRaports GetChild(DAL.rapRaport[] values)
        {
            rapRaports item = new rapRaports();
            item.Child_Fetch(values);
            item.MarkAsChild();
            return item;
        }


        /// <summary>
        /// Loads all rows. On the server the fetch runs in-process on a new instance; anywhere else
        /// DataPortal.Fetch sends the request through the data portal, which ends in the
        /// parameterless DataPortal_Fetch.
        /// </summary>
        public static rapRaports Get()
        {
            if (fake) return null;

            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch();
            }
            else
                item = DataPortal.Fetch<rapRaports>();

            return item;
        }
        /// <summary>
        /// ctx is used only in the server branch; a non-server call goes through the data portal,
        /// which does not receive it.
        /// </summary>
        internal static rapRaports Get(DaLinqDataContext ctx)
        {
            if (fake) return null;

            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch();
            }
            else
                item = DataPortal.Fetch<rapRaports>();

            return item;
        }

        /// <summary>
        /// The criteria's run-time type chooses the fetch. On the server, MethodCaller calls the
        /// matching DataPortal_Fetch overload; elsewhere the portal request reaches
        /// DataPortal_Fetch(object), which dispatches on the exact type.
        /// </summary>
        internal static rapRaports Get(Csla.CriteriaBase criteria)
        {
            if (fake) return null;

            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaports>(criteria);

            // Copies the criteria to each loaded child, so children fetched this way behave like
            // those created by AddNewCore.
            foreach (rapRaport c in item) { c.criteria = criteria; };
            return item;
        }
        /// <summary>
        /// Same as Get(criteria), except that on the server the list keeps ctx and the fetch uses
        /// it rather than a fresh context.
        /// </summary>
        internal static rapRaports Get(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (fake) return null;

            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaports>(criteria);

            foreach (rapRaport c in item) { c.criteria = criteria; };
            return item;
        }

        /// <summary>
        /// Unlike Get, this also stores the criteria on the list and marks it as a child after
        /// loading, on both branches, so AddNewCore and saving through the parent work on the
        /// result.
        /// </summary>
        public static rapRaports GetChild(Csla.CriteriaBase criteria)
        {
            if (fake) return null;

            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaports>(criteria);

            foreach (rapRaport c in item) { c.criteria = criteria; };
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }
        /// <summary>
        /// Same as GetChild(criteria), but the server branch fetches through the caller's ctx.
        /// </summary>
        internal static rapRaports GetChild(Csla.CriteriaBase criteria,DaLinqDataContext ctx)
        {
            if (fake) return null;

            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<rapRaports>(criteria);

            foreach (rapRaport c in item) { c.criteria = criteria; };
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }
        /// <summary>
        /// Starts an asynchronous fetch of all rows and returns at once; handlercompleted later
        /// receives either the list or the error.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<rapRaports>> handlercompleted)
        {
            DataPortal<rapRaports> dp = new DataPortal<rapRaports>();
            dp.FetchCompleted += handlercompleted;

            dp.BeginFetch();
        }

        /// <summary>
        /// Asynchronous counterpart of Get(criteria). Unlike the synchronous one, it does not copy
        /// the criteria to the loaded children.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<rapRaports>> handlercompleted)
        {
            DataPortal<rapRaports> dp = new DataPortal<rapRaports>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapRaports>> handlercompleted)
        {
            DataPortal<rapRaports> dp = new DataPortal<rapRaports>();
            // Subscribed before handlercompleted, so it runs first and the caller's handler
            // already sees the criteria applied and the list marked as child. A null Object, as
            // after a failed fetch, is skipped.
            dp.FetchCompleted += (sender, result) => { if (result.Object == null)  return ;foreach (rapRaport c in result.Object) { c.criteria = criteria; }; result.Object.criteria = criteria; result.Object.MarkAsChild(); };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapRaports>> handlercompleted)
        {
            DataPortal<rapRaports> dp = new DataPortal<rapRaports>();
            // BeginCreate is called without criteria, so the criteria reaches the list and its
            // items only here, after creation completes.
            dp.CreateCompleted += (sender, result) => { if (result.Object == null)  return ;foreach (rapRaport c in result.Object) { c.criteria = criteria; }; result.Object.criteria = criteria; result.Object.MarkAsChild(); };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }
	#endregion

	#region Condensed interfaces	

        /// <summary>
        /// Returns null both when there is no parent and when the parent is not a rapGrupaRaportow.
        /// The four methods below behave the same way for their own parent types.
        /// </summary>
        public rapGrupaRaportow GetParentrapGrupaRaportow()
        {

            if (Parent == null) return null;

            return Parent as rapGrupaRaportow;
        }
        public rapModul GetParentrapModul()
        {

            if (Parent == null) return null;

            return Parent as rapModul;
        }
        public rapRodzajWygladuRaportu GetParentrapRodzajWygladuRaportu()
        {

            if (Parent == null) return null;

            return Parent as rapRodzajWygladuRaportu;
        }
        public rapTypRaportu GetParentrapTypRaportu()
        {

            if (Parent == null) return null;

            return Parent as rapTypRaportu;
        }
        public rapWidokDanych GetParentrapWidokDanych()
        {

            if (Parent == null) return null;

            return Parent as rapWidokDanych;
        }

	#endregion
	#region Generated Criteria
        /// <summary>
        /// Selects reports by report group. It is also the value kept in the criteria field and
        /// handed to new children, and it builds the RowVersion query used as a cache dependency.
        /// </summary>
        [Serializable]
        public class rapGrupaRaportowCriteria : CriteriaBase, ICacheDependency
        {
		private long _idgrupyraportow;
            #region Constructors
		/// <summary>
		/// Parameterless and private so serialization can create the instance before OnSetState
		/// fills in the id; code should use the public constructor.
		/// </summary>
		private rapGrupaRaportowCriteria() : base(typeof (rapRaports.rapGrupaRaportowCriteria)) { }

		public long IdGrupyRaportow { get { return _idgrupyraportow; } set { _idgrupyraportow = value; } }

            public rapGrupaRaportowCriteria(long idgrupyraportow) : base(typeof (rapRaports.rapGrupaRaportowCriteria))
            {
                 	 IdGrupyRaportow = idgrupyraportow;
            }
            #endregion

            #region ICacheDependency

            /// <summary>
            /// Builds a query over the RowVersion of every matching row. For IdGrupyRaportow 12 the
            /// text is select [RowVersion] from [dbo].[rapRaport] where  IdGrupyRaportow=12.
            /// </summary>
            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[rapRaport] where  IdGrupyRaportow=" + IdGrupyRaportow.ToString() + "";
            }
            #endregion
            #region GetState / SetState
            protected override void OnGetState(SerializationInfo info, StateMode mode)
            {
 // The key written here must match the one read in OnSetState, or the id is lost when the criteria
 // crosses the data portal.
 info.AddValue("IdGrupyRaportow", IdGrupyRaportow);
                base.OnGetState(info, mode);

            }

            protected override void OnSetState(SerializationInfo info, StateMode mode)
            {
 // The stored value is a boxed long, so it must be unboxed as long; unboxing it as any other type
 // throws InvalidCastException.
 IdGrupyRaportow = (long)info.Values["IdGrupyRaportow"].Value;
                base.OnSetState(info, mode);
            }
            #endregion
        }
        /// <summary>
        /// Selects reports by module, following the same serialization and cache-dependency pattern
        /// as rapGrupaRaportowCriteria.
        /// </summary>
        [Serializable]
        public class rapModulCriteria : CriteriaBase, ICacheDependency
        {
		private long _idmodulu;
            #region Constructors
		private rapModulCriteria() : base(typeof (rapRaports.rapModulCriteria)) { }

		public long IdModulu { get { return _idmodulu; } set { _idmodulu = value; } }

            public rapModulCriteria(long idmodulu) : base(typeof (rapRaports.rapModulCriteria))
            {
                 	 IdModulu = idmodulu;
            }
            #endregion

            #region ICacheDependency

            public string GetCacheDepedencyCommand()
            {
                // For IdModulu 3 the text ends with where  IdModulu=3, which selects the
                // RowVersion of every report in that module.
                return "select [RowVersion] from [dbo].[rapRaport] where  IdModulu=" + IdModulu.ToString() + "";
            }
            #endregion
            #region GetState / SetState
            protected override void OnGetState(SerializationInfo info, StateMode mode)
            {
 info.AddValue("IdModulu", IdModulu);
                base.OnGetState(info, mode);

            }

            protected override void OnSetState(SerializationInfo info, StateMode mode)
            {
 // Must stay in step with the key and the long type written in OnGetState.
 IdModulu = (long)info.Values["IdModulu"].Value;
                base.OnSetState(info, mode);
            }
            #endregion
        }
        /// <summary>
        /// Selects reports by layout kind. Unlike the other criteria, its key is an int.
        /// </summary>
        [Serializable]
        public class rapRodzajWygladuRaportuCriteria : CriteriaBase, ICacheDependency
        {
		private int _idrodzajuwygladuraportu;
            #region Constructors
		private rapRodzajWygladuRaportuCriteria() : base(typeof (rapRaports.rapRodzajWygladuRaportuCriteria)) { }

		public int IdRodzajuWygladuRaportu { get { return _idrodzajuwygladuraportu; } set { _idrodzajuwygladuraportu = value; } }

            public rapRodzajWygladuRaportuCriteria(int idrodzajuwygladuraportu) : base(typeof (rapRaports.rapRodzajWygladuRaportuCriteria))
            {
                 	 IdRodzajuWygladuRaportu = idrodzajuwygladuraportu;
            }
            #endregion

            #region ICacheDependency

            public string GetCacheDepedencyCommand()
            {
                // For IdRodzajuWygladuRaportu 2 the query ends with IdRodzajuWygladuRaportu=2.
                return "select [RowVersion] from [dbo].[rapRaport] where  IdRodzajuWygladuRaportu=" + IdRodzajuWygladuRaportu.ToString() + "";
            }
            #endregion
            #region GetState / SetState
            protected override void OnGetState(SerializationInfo info, StateMode mode)
            {
 info.AddValue("IdRodzajuWygladuRaportu", IdRodzajuWygladuRaportu);
                base.OnGetState(info, mode);

            }

            protected override void OnSetState(SerializationInfo info, StateMode mode)
            {
 // Unboxed as int because OnGetState stored an int; a long cast here would throw
 // InvalidCastException.
 IdRodzajuWygladuRaportu = (int)info.Values["IdRodzajuWygladuRaportu"].Value;
                base.OnSetState(info, mode);
            }
            #endregion
        }
        /// <summary>
        /// Selects reports by report type, with a long key, using the same pattern as the other
        /// criteria.
        /// </summary>
        [Serializable]
        public class rapTypRaportuCriteria : CriteriaBase, ICacheDependency
        {
		private long _idtypuraportu;
            #region Constructors
		private rapTypRaportuCriteria() : base(typeof (rapRaports.rapTypRaportuCriteria)) { }

		public long IdTypuRaportu { get { return _idtypuraportu; } set { _idtypuraportu = value; } }

            public rapTypRaportuCriteria(long idtypuraportu) : base(typeof (rapRaports.rapTypRaportuCriteria))
            {
                 	 IdTypuRaportu = idtypuraportu;
            }
            #endregion

            #region ICacheDependency

            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[rapRaport] where  IdTypuRaportu=" + IdTypuRaportu.ToString() + "";
            }
            #endregion
            #region GetState / SetState
            protected override void OnGetState(SerializationInfo info, StateMode mode)
            {
 info.AddValue("IdTypuRaportu", IdTypuRaportu);
                base.OnGetState(info, mode);

            }

            protected override void OnSetState(SerializationInfo info, StateMode mode)
            {
 // Must use the same key and the same long type as OnGetState above.
 IdTypuRaportu = (long)info.Values["IdTypuRaportu"].Value;
                base.OnSetState(info, mode);
            }
            #endregion
        }
        /// <summary>
        /// Selects reports by data view, with a long key, using the same pattern as the other
        /// criteria.
        /// </summary>
        [Serializable]
        public class rapWidokDanychCriteria : CriteriaBase, ICacheDependency
        {
		private long _idwidokudanych;
            #region Constructors
		private rapWidokDanychCriteria() : base(typeof (rapRaports.rapWidokDanychCriteria)) { }

		public long IdWidokuDanych { get { return _idwidokudanych; } set { _idwidokudanych = value; } }

            public rapWidokDanychCriteria(long idwidokudanych) : base(typeof (rapRaports.rapWidokDanychCriteria))
            {
                 	 IdWidokuDanych = idwidokudanych;
            }
            #endregion

            #region ICacheDependency

            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[rapRaport] where  IdWidokuDanych=" + IdWidokuDanych.ToString() + "";
            }
            #endregion
            #region GetState / SetState
            protected override void OnGetState(SerializationInfo info, StateMode mode)
            {
 info.AddValue("IdWidokuDanych", IdWidokuDanych);
                base.OnGetState(info, mode);

            }

            protected override void OnSetState(SerializationInfo info, StateMode mode)
            {
 // Must use the same key and the same long type as OnGetState above.
 IdWidokuDanych = (long)info.Values["IdWidokuDanych"].Value;
                base.OnSetState(info, mode);
            }
            #endregion
        }
	#endregion
        #region GetChild Methods with GRA dependencies


        /// <summary>
        /// On the server, the typed group fetch runs directly and the list is then marked as a
        /// child; elsewhere DataPortal.FetchChild performs the child fetch.
        /// </summary>
        public static rapRaports GetChild(rapGrupaRaportowCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Same as GetChild(rapGrupaRaportowCriteria), but the server branch loads through the
        /// caller's ctx and leaves it open.
        /// </summary>
        internal static rapRaports GetChild(rapGrupaRaportowCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root variant: it loads the group's reports without MarkAsChild, so the list can be saved
        /// on its own through DataPortal_Update.
        /// </summary>
        public static rapRaports Get(rapGrupaRaportowCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root variant that loads through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports Get(rapGrupaRaportowCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
	#endregion

        #region GetChild Methods with MLA dependencies


        /// <summary>
        /// Child list of one module's reports; on the server it is loaded in-process, otherwise
        /// through DataPortal.FetchChild.
        /// </summary>
        public static rapRaports GetChild(rapModulCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Module child list loaded through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports GetChild(rapModulCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root list of one module's reports; it is not marked as a child.
        /// </summary>
        public static rapRaports Get(rapModulCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root module list loaded through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports Get(rapModulCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
	#endregion

        #region GetChild Methods with MMA dependencies


        /// <summary>
        /// Child list of one layout kind's reports; same branching as the other GetChild factories.
        /// </summary>
        public static rapRaports GetChild(rapRodzajWygladuRaportuCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Layout-kind child list loaded through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports GetChild(rapRodzajWygladuRaportuCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root list of one layout kind's reports.
        /// </summary>
        public static rapRaports Get(rapRodzajWygladuRaportuCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root layout-kind list loaded through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports Get(rapRodzajWygladuRaportuCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
	#endregion

        #region GetChild Methods with MVA dependencies


        /// <summary>
        /// Child list of one report type's reports; same branching as the other GetChild factories.
        /// </summary>
        public static rapRaports GetChild(rapTypRaportuCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Report-type child list loaded through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports GetChild(rapTypRaportuCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root list of one report type's reports.
        /// </summary>
        public static rapRaports Get(rapTypRaportuCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root report-type list loaded through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports Get(rapTypRaportuCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
	#endregion

        #region GetChild Methods with MZA dependencies


        /// <summary>
        /// Child list of one data view's reports; same branching as the other GetChild factories.
        /// </summary>
        public static rapRaports GetChild(rapWidokDanychCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Data-view child list loaded through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports GetChild(rapWidokDanychCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = DataPortal.FetchChild<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root list of one data view's reports.
        /// </summary>
        public static rapRaports Get(rapWidokDanychCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports();
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root data-view list loaded through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports Get(rapWidokDanychCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapRaports(); 
		    item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
	#endregion

 #region GetOneChild Methods  with dependencies
        /// <summary>
        /// Unlike the other GetChild overloads, the non-server branch uses DataPortal.Fetch rather
        /// than FetchChild, and the list is marked as a child after either branch.
        /// </summary>
        public static rapRaports GetChild(SqlQueryCriteria value) 
        {
             rapRaports item = null;
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             { 
		item = new rapRaports(); 
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
	      }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

             item.MarkAsChild();
             return item;
        }
        /// <summary>
        /// Same as GetChild(SqlQueryCriteria), but on the server the where-clause query runs
        /// through the caller's ctx.
        /// </summary>
        internal static rapRaports GetChild(SqlQueryCriteria value,DaLinqDataContext ctx) 
        {
             rapRaports item = null;
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             { 
		item = new rapRaports();
		item.Ctx = ctx; 
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
	      }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

             item.MarkAsChild();
             return item;
        }
        /// <summary>
        /// Root list of the rows matching value.SqlQuery; it is not marked as a child.
        /// </summary>
        public static rapRaports Get(SqlQueryCriteria value)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            { 
		item = new rapRaports(); 
                item.DataPortal_Fetch(value);
	      }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
        /// <summary>
        /// Root where-clause list that runs through the caller's ctx on the server.
        /// </summary>
        internal static rapRaports Get(SqlQueryCriteria value,DaLinqDataContext ctx)
        {
            rapRaports item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            { 
		item = new rapRaports();
		item.Ctx = ctx; 
                item.DataPortal_Fetch(value);
	      }
            else
                item = DataPortal.Fetch<rapRaports>(value); 

            return item;
        }
#endregion


        #region IrapRaportDal DataPortal
        /// <summary>
        /// Entry point for data-portal fetches that carry criteria. criteria must not be null,
        /// because GetType is called on it first.
        /// </summary>
        [DoNotObfuscate] 
        protected override  void DataPortal_Fetch(object criteria)
        {
            // The comparison is on the exact run-time type, so a subclass of a criteria class does
            // not match here; like any other unlisted type, it falls through to
            // base.DataPortal_Fetch.
            if (criteria.GetType() == typeof(rapGrupaRaportowCriteria))
            {
                var _value = (rapGrupaRaportowCriteria)criteria;

                this.DataPortal_Fetch(_value);
                return;
            }
            if (criteria.GetType() == typeof(rapModulCriteria))
            {
                var _value = (rapModulCriteria)criteria;

                this.DataPortal_Fetch(_value);
                return;
            }
            if (criteria.GetType() == typeof(rapRodzajWygladuRaportuCriteria))
            {
                var _value = (rapRodzajWygladuRaportuCriteria)criteria;

                this.DataPortal_Fetch(_value);
                return;
            }
            if (criteria.GetType() == typeof(rapTypRaportuCriteria))
            {
                var _value = (rapTypRaportuCriteria)criteria;

                this.DataPortal_Fetch(_value);
                return;
            }
            if (criteria.GetType() == typeof(rapWidokDanychCriteria))
            {
                var _value = (rapWidokDanychCriteria)criteria;

                this.DataPortal_Fetch(_value);
                return;
            }

           // Reached only when none of the five typed criteria matched.
           base.DataPortal_Fetch(criteria);
        }
        #endregion

        #region ISavableExtended 
        /// <summary>
        /// Explicit interface implementation that forwards to the inherited BeginSave, so callers
        /// holding only an ISavableExtended can start an asynchronous save with a completion
        /// handler.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)
        {
 	        BeginSave(handler);
        }
        #endregion

}
}
