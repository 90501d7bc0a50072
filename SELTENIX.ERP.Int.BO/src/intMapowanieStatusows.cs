/*
 * Loads, creates and saves a CSLA list of status mapping children, drawing rows either straight
 * from the intMapowanieStatusow table or from a status query that pairs every status with its
 * mapping, if any. Each DataPortal_Fetch overload either reuses the LINQ context supplied through
 * Ctx or opens and disposes its own. The static factories pick a direct in-process call when
 * running on the server and go through the DataPortal otherwise. The criteria stored on the list
 * and its items is passed on to new items by AddNewCore. Fetching by definition id is handed to
 * Pobierz, which fills the list with existing mappings and new blank entries for unmapped
 * statuses.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Serialization;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.Core.Interfaces;
using System.Data.Linq;
using Csla.Rules;
using System.Linq;
using System.Linq.Expressions;
using SELTENIX.ERP.Int.Interfaces;
using System.Data.SqlClient;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Int.BO
{
  /// <summary>
  /// CslaTypeName=intMapowanieStatusows
  /// </summary>
	[Serializable]
	public class intMapowanieStatusows : 
         BLBase<intMapowanieStatusows,intMapowanieStatusow>, IChildParentMember, ISavableExtended
	{
		/// <summary>
		/// Loads every row of the mapping table with no filter. A context supplied through Ctx is
		/// reused and left open; otherwise a new one is created and disposed once the rows have
		/// been added.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch()
		{
			const bool omit = false;
			if (omit) return;
			if(_Ctx == null)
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
			// List-changed events stay off while rows are added, so bound views are not notified
			// once per row; they are switched back on only after the last Add.
			RaiseListChangedEvents = false;
			foreach (DAL.intMapowanieStatusow item in ctx.intMapowanieStatusows)
			{
				this.Add(intMapowanieStatusow.GetChild(item));
			}
			RaiseListChangedEvents = true;
		}

		/// <summary>
		/// Fetch by definition id; the real work is done by OnDataPortal_FetchBefore, defined near
		/// the end of the class.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch(intDefinicjaCriteria value)
		{
			bool omit = false;
			// OnDataPortal_FetchBefore always sets omit to true after loading through Pobierz, so
			// this method returns here and the two calls below are not reached on this path.
			OnDataPortal_FetchBefore(value, ref omit);
			if (omit) return;
			
			if(_Ctx == null)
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
		/// <summary>
		/// Filters the table by IdDefinicji. Unlike the parameterless fetch, it passes ctx to each
		/// child's GetChild.
		/// </summary>
		private void DataPortal_Fetch_intDefinicjaCriteria_Generated(intDefinicjaCriteria value, DaLinqDataContext ctx)
		{
			// The criteria is stored before any row is added, so items created later by AddNew
			// receive it through AddNewCore.
			criteria = value;
			
			RaiseListChangedEvents = false;
			var data = (from item in ctx.intMapowanieStatusows
			               where item.IdDefinicji == value.IdDefinicji
			               select item);
			foreach (var item in data)
			{
				this.Add(intMapowanieStatusow.GetChild(item, ctx));
			}
			RaiseListChangedEvents = true;
		}
	
		/// <summary>
		/// Fetch by a caller-supplied SQL condition, with the same context reuse rule as the other
		/// fetches.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			const bool omit = false;
			if (omit) return;
			if(_Ctx == null)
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
			// The SqlQuery text is appended verbatim after "where", so it must be a complete
			// condition on this table's columns; for example "IdDefinicji = 3" yields "select *
			// from [dbo].[intMapowanieStatusow] where IdDefinicji = 3".
			var data = ctx.ExecuteQuery<DAL.intMapowanieStatusow>("select * from [dbo].[intMapowanieStatusow] where " + value.SqlQuery);
			foreach (var item in data)
			{
				this.Add(intMapowanieStatusow.GetChild(item));
			}
			RaiseListChangedEvents = true;
		}

    #region Ekstremalna optymalizacja
    #endregion //Ekstremalna optymalizacja


		/// <summary>
		/// Runs inside a TransactionScope, so the inserts, updates and deletes done by Child_Update
		/// for the items are committed together or not at all.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		[DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			RaiseListChangedEvents = false;
			Child_Update();
			RaiseListChangedEvents = true;
		}
		
		/// <summary>
		/// Builds the list from rows that have already been loaded and makes no database call; used
		/// by the Get and GetChild overloads that take DAL arrays.
		/// </summary>
		[DoNotObfuscate]
		private void Child_Fetch(IintMapowanieStatusowDal[] values)
		{
			RaiseListChangedEvents = false;
			foreach (IintMapowanieStatusowDal item in values)
			{
				this.Add(intMapowanieStatusow.GetChild(item));
			}
			RaiseListChangedEvents = true;
		}


		#region Child Store Implementation
		/// <summary>
		/// GetParent and IsChild expose the CSLA parent link and child flag through
		/// IChildParentMember.
		/// </summary>
		public object GetParent()
		{
			return Parent;
		}

        public bool IsChild
        {
            get
            {
                return base.IsChild;
            }
        }

        /// <summary>
        /// Creates an empty root list by calling DataPortal_Create in-process rather than through
        /// the data portal.
        /// </summary>
        public static intMapowanieStatusows New()
        {
            intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
            obj = new intMapowanieStatusows();
            obj.DataPortal_Create();
            return obj;
        }


        /// <summary>
        /// Same as New(), but later database work reuses the given context.
        /// </summary>
        internal static intMapowanieStatusows New(DaLinqDataContext ctx)
        {
            intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
            obj = new intMapowanieStatusows();
            obj.Ctx = ctx;
            obj.DataPortal_Create();
            return obj;
        }
        /// <summary>
        /// MarkAsChild makes the list a child, so it is saved through its parent rather than on its
        /// own.
        /// </summary>
        public static intMapowanieStatusows NewChild()
        {

        	intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			obj = new intMapowanieStatusows();
            obj.DataPortal_Create();
            obj.MarkAsChild();
            return obj;
        }
        internal static intMapowanieStatusows NewChild(DaLinqDataContext ctx)
        {

        	intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			obj = new intMapowanieStatusows();
            obj.Ctx = ctx;
            obj.DataPortal_Create();
            obj.MarkAsChild();
            return obj;
        }
        /// <summary>
        /// The criteria goes on every item created by DataPortal_Create and on the list; the list's
        /// copy is what AddNewCore later hands to new items.
        /// </summary>
        public static intMapowanieStatusows NewChild(CriteriaBase criteria)
        {
        	intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			obj = new intMapowanieStatusows();
            obj.DataPortal_Create();
            foreach(intMapowanieStatusow item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            
            obj.MarkAsChild();
            return obj;
        }
		
		internal static intMapowanieStatusows NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
        	intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			obj = new intMapowanieStatusows();
            obj.Ctx = ctx;
            // The DataPortal_Create overload is chosen by reflection from the criteria argument,
            // while the other New overloads call the parameterless DataPortal_Create directly.
            Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);
            foreach(intMapowanieStatusow item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            
            obj.MarkAsChild();
            return obj;
		}


		/// <summary>
		/// Wraps already loaded DAL rows as a root list; GetChild below does the same and then
		/// marks the list as a child.
		/// </summary>
		internal static intMapowanieStatusows Get(DAL.intMapowanieStatusow[] values)
		{
			var obj = new intMapowanieStatusows();
			obj.Child_Fetch(values);
			return obj;
		}
		internal static intMapowanieStatusows GetChild(DAL.intMapowanieStatusow[] values)
		{
			var obj = new intMapowanieStatusows();
			obj.Child_Fetch(values);
			obj.MarkAsChild();
			return obj;
		}

        public static intMapowanieStatusows Get()
        {
            intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
            // On the server the fetch runs in this process; anywhere else the call goes through
            // DataPortal.Fetch, which runs the same DataPortal_Fetch where the portal is
            // configured.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
//mobile factory/server
               	obj = new intMapowanieStatusows();
               	obj.DataPortal_Fetch();
            }
            else
            {
//mobile factory/client
              	obj = DataPortal.Fetch<intMapowanieStatusows>();
            }
            return obj;
        }

		internal static intMapowanieStatusows Get(DaLinqDataContext ctx)
		{
			intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
//mobile factory/server
				obj = new intMapowanieStatusows();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch();
			}
			else
			{
//mobile factory/client
				obj = DataPortal.Fetch<intMapowanieStatusows>();
			}
			return obj;
		}

		/// <summary>
		/// Loads by any criteria type and then stamps that criteria on each fetched item. The
		/// list's own criteria is whatever the chosen fetch stored, unlike GetChild, which sets it
		/// explicitly.
		/// </summary>
		internal static intMapowanieStatusows Get(CriteriaBase criteria)
		{
		    intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
				//mobile factory/server
            	obj = new intMapowanieStatusows();
               	// MethodCaller looks up a DataPortal_Fetch overload by name and by the argument's
               	// type, so intDefinicjaCriteria and SqlQueryCriteria reach their own overloads.
               	Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
               //mobile factory/client
                obj = DataPortal.Fetch<intMapowanieStatusows>(criteria);
            }
			foreach(intMapowanieStatusow item in obj)
            {
                item.criteria = criteria;
            }
            return obj;
		}

		internal static intMapowanieStatusows Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
		     intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
				//mobile factory/server
            	obj = new intMapowanieStatusows();
				obj.Ctx = ctx;
               	Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
               //mobile factory/client
                obj = DataPortal.Fetch<intMapowanieStatusows>(criteria);
            }
			foreach(intMapowanieStatusow item in obj)
            {
                item.criteria = criteria;
            }
            return obj;
		}

		/// <summary>
		/// Child version of Get(CriteriaBase): after the fetch it also stores the criteria on the
		/// list and marks it as a child, whichever branch ran.
		/// </summary>
		public static intMapowanieStatusows GetChild(CriteriaBase criteria)
		{
            intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            { //mobile factory/server
                obj = new intMapowanieStatusows();
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {//mobile factory/client
                obj = DataPortal.Fetch<intMapowanieStatusows>(criteria);
            }
			foreach(intMapowanieStatusow item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            obj.MarkAsChild();
            return obj;
		}

	
		internal static intMapowanieStatusows GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
            intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            { //mobile factory/server
                obj = new intMapowanieStatusows();
				obj.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {//mobile factory/client
                obj = DataPortal.Fetch<intMapowanieStatusows>(criteria);
            }
			foreach(intMapowanieStatusow item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            obj.MarkAsChild();
            return obj;
		}

		#endregion //Child Store Implementation

		#region Factory Methods

		/// <summary>
		/// Factory method. Asynchronously creates a new <see cref="intMapowanieStatusows"/> collection.
		/// </summary>
		/// <param name="handlercompleted">The completion handler.</param>
        public static void BeginGet(EventHandler<DataPortalResult<intMapowanieStatusows>> handlercompleted)
		{
			// Starts an asynchronous fetch through the data portal; handlercompleted receives the
			// result or the error.
			var dp = new DataPortal<intMapowanieStatusows>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}
		/// <summary>
		/// Factory method. Asynchronously creates a new <see cref="intMapowanieStatusows"/> object.
		/// </summary>
		/// <param name="handlercompleted">The completion handler.</param>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowanieStatusows>> handlercompleted)
		{
			var dp = new DataPortal<intMapowanieStatusows>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
				}

		/// <summary>
		/// Factory method. Asynchronously creates a new <see cref="intMapowanieStatusows"/> object.
		/// </summary>
		/// <param name="handlercompleted">The completion handler.</param>
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowanieStatusows>> handlercompleted)
		{
			var dp = new DataPortal<intMapowanieStatusows>();
			// This handler is subscribed before handlercompleted, so the fetched list already
			// holds the criteria and is marked as a child when the caller's handler runs.
			dp.FetchCompleted += (o, e) =>
				{
		// e.Object is null when the fetch failed, and then the list is left for the caller's
		// handler to deal with via the result's error.
		if (e.Object != null)
					{
						foreach(intMapowanieStatusow item in e.Object)
						{
							item.criteria = criteria;
						}
						e.Object.criteria = criteria;
						e.Object.MarkAsChild();
					}
				};
			dp.FetchCompleted += handlercompleted;
		dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Factory method. Asynchronously creates a new <see cref="intMapowanieStatusows"/> object.
		/// </summary>
		/// <param name="handlercompleted">The completion handler.</param>
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowanieStatusows>> handlercompleted)
		{
			var dp = new DataPortal<intMapowanieStatusows>();
			// BeginCreate is called without criteria, so the criteria reaches the list and its
			// items only afterwards, in this handler, which runs before handlercompleted.
			dp.CreateCompleted += (o, e) =>
				{
		if (e.Object != null)
					{
						foreach(intMapowanieStatusow item in e.Object)
						{
							item.criteria = criteria;
						}
						e.Object.criteria = criteria;
						e.Object.MarkAsChild();
					}
				};
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}

	


	
		#endregion //Factory Methods

		#region Foreign properties
		/// <summary>
		/// Returns null both when there is no parent and when the parent is not an intDefinicja.
		/// </summary>
		public intDefinicja GetParentintDefinicja()
		{
			if (Parent == null) return null;
			return Parent as intDefinicja;
		}

		/// <summary>
		/// On the server the list is fetched directly and then marked as a child; otherwise the
		/// data portal's FetchChild is used.
		/// </summary>
		public static intMapowanieStatusows GetChild(intDefinicjaCriteria value)
		{
		    intMapowanieStatusows obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
//mobile factory/server
				obj = new intMapowanieStatusows();
				obj.DataPortal_Fetch(value);
				obj.MarkAsChild();
            }
            else
            {
//mobile factory/client
				obj = DataPortal.FetchChild<intMapowanieStatusows>(value);
            }
		    return obj;
		}


		internal static intMapowanieStatusows GetChild(intDefinicjaCriteria value, DaLinqDataContext ctx)
		{
		    intMapowanieStatusows obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
//mobile factory/server
				obj = new intMapowanieStatusows();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(value);
				obj.MarkAsChild();
            }
            else
            {
//mobile factory/client
				obj = DataPortal.FetchChild<intMapowanieStatusows>(value);
            }
		    return obj;
		}
		
		/// <summary>
		/// Root version of the definition-id fetch; the list is not marked as a child.
		/// </summary>
		public static intMapowanieStatusows Get(intDefinicjaCriteria value)
		{
		    intMapowanieStatusows obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
//mobile factory/server
				obj = new intMapowanieStatusows();
				obj.DataPortal_Fetch(value);
            }
            else
            {
//mobile factory/client
				obj = DataPortal.Fetch<intMapowanieStatusows>(value);
            }
		    return obj;
		}

		internal static intMapowanieStatusows Get(intDefinicjaCriteria value, DaLinqDataContext ctx)
		{
		    intMapowanieStatusows obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
//mobile factory/server
				obj = new intMapowanieStatusows();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(value);
            }
            else
            {
//mobile factory/client
				obj = DataPortal.Fetch<intMapowanieStatusows>(value);
            }
		    return obj;
		}

		#endregion // Foreign properties

		#region SqlQuery

		/// <summary>
		/// Both branches mark the result as a child, including the one that went through
		/// DataPortal.Fetch.
		/// </summary>
		public static intMapowanieStatusows GetChild(SqlQueryCriteria value)
		{
		    intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
//mobile factory/server
				obj = new intMapowanieStatusows();
				obj.DataPortal_Fetch(value);
				obj.MarkAsChild();
            }
            else
            {
//mobile factory/client
				obj = DataPortal.Fetch<intMapowanieStatusows>(value);
				obj.MarkAsChild();
            }
		    return obj;
		}

		internal static intMapowanieStatusows GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
		    intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
//mobile factory/server
				obj = new intMapowanieStatusows();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(value);
				obj.MarkAsChild();
            }
            else
            {
//mobile factory/client
				obj = DataPortal.Fetch<intMapowanieStatusows>(value);
				obj.MarkAsChild();
            }
		    return obj;
		}
		
		public static intMapowanieStatusows Get(SqlQueryCriteria value)
		{
		    intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
//mobile factory/server
				obj = new intMapowanieStatusows();
				obj.DataPortal_Fetch(value);
            }
            else
            {
//mobile factory/client
				obj = DataPortal.Fetch<intMapowanieStatusows>(value);
            }
		    return obj;
		}

		internal static intMapowanieStatusows Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
		    intMapowanieStatusows obj = null;
			const bool omit = false;
			if (omit) return obj;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
//mobile factory/server
				obj = new intMapowanieStatusows();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(value);
            }
            else
            {
//mobile factory/client
				obj = DataPortal.Fetch<intMapowanieStatusows>(value);
            }
		    return obj;
		}

		#endregion //SqlQuery

		#region Pokrycie klas bazowych

		/// <summary>
		/// An exact type comparison is used, so only intDefinicjaCriteria itself is routed here;
		/// subclasses of it, like every other criteria type, go to the base implementation.
		/// </summary>
		[DoNotObfuscate]
		protected override void DataPortal_Fetch(object criteria)
		{
			if (criteria.GetType() == typeof(intDefinicjaCriteria))
			{
				var values = (intDefinicjaCriteria) criteria;
				DataPortal_Fetch(values);
			}
			else
			{
				base.DataPortal_Fetch(criteria);
			}
		}
		#endregion //Pokrycie klas bazowych

		#region Helper

		/// <summary>
		/// The private constructor leaves construction to the factories. AllowNew must be true for
		/// AddNew, which Pobierz uses for statuses that have no mapping yet.
		/// </summary>
		private intMapowanieStatusows()
		{
			AllowNew = true;
		}

		/// <summary>
		/// AddNewCore is the hook behind AddNew; the new item comes from AddNewCore_Generated.
		/// </summary>
		protected override object AddNewCore()
		{
			const bool omit = false;
			object result = null;
			if (omit) return result;
			result = AddNewCore_Generated();
			return result;
        }
		private object AddNewCore_Generated()
		{	
			intMapowanieStatusow newchild;
			// If the list holds criteria (set by a criteria fetch or factory), the new item is
			// created with it; otherwise it is created bare.
			if (criteria != null)
            {
			    newchild =intMapowanieStatusow.NewChild(criteria);
            }	
            else
            {
			    newchild = intMapowanieStatusow.NewChild();
            }
            // The item is added before it is returned, so AddNew's caller gets an object that is
            // already in the list.
            this.Add(newchild);
			return newchild;
		}

		/// <summary>
		/// Satisfies ISavableExtended by passing the handler to the base asynchronous save.
		/// </summary>
		void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)
		{
			base.BeginSave(handler);
		}

		#endregion //Helper

		#region Nested criteria class
		/// <summary>
		/// Criteria selecting mappings by definition id; also supplies a cache-dependency query for
		/// that id.
		/// </summary>
		[Serializable]
		public class intDefinicjaCriteria : CriteriaBase, ICacheDependency
		{
			private int _IdDefinicji;
			public int IdDefinicji
			{
				get { return _IdDefinicji; }
				set { _IdDefinicji = value; }
			}
			private intDefinicjaCriteria() : base(typeof(intDefinicjaCriteria)) 
			{
				
			}
			public intDefinicjaCriteria(int iddefinicji) : base(typeof(intDefinicjaCriteria)) 
			{
				IdDefinicji = iddefinicji;
			}

			/// <summary>
			/// Builds a query on RowVersion for this definition's rows; with IdDefinicji 12 it
			/// yields "select [RowVersion] from [dbo].[intMapowanieStatusow] where
			/// IdDefinicji=12".
			/// </summary>
			public string GetCacheDepedencyCommand()
			{
				return ("select [RowVersion] from [dbo].[intMapowanieStatusow] where " + " IdDefinicji=" + IdDefinicji.ToString());
			}

			/// <summary>
			/// The key "IdDefinicji" written here must match the one read in OnSetState, or the id
			/// is lost when the criteria is serialized.
			/// </summary>
			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
	        {
	            info.AddValue("IdDefinicji",  IdDefinicji);
				base.OnGetState(info, mode);
	        }

            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
                    IdDefinicji = (int)(info.Values["IdDefinicji"].Value);

                base.OnSetState(info, mode);
            }
        }
		#endregion //Nested criteria class

		/// <summary>
		/// Sets omit so the calling DataPortal_Fetch stops after this method, then loads the list
		/// through Pobierz, reusing Ctx when one was supplied.
		/// </summary>
		private void OnDataPortal_FetchBefore(intDefinicjaCriteria criteria, ref bool omit)
		{
			omit = true;
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_intDefinicjaCriteria(criteria, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_intDefinicjaCriteria(criteria, _Ctx);
			}
		}

        #region Pobierz

        /// <summary>
        /// One row of the Pobierz query; its properties match the query's column names. Id,
        /// IdStatusuWSklepie and NazwaStatusuWSklepie are null when the status has no mapping for
        /// the definition.
        /// </summary>
        public class StatusData
        {
            /// <summary>
            /// Id statusu zamówienia
            /// </summary>
            public long IdStatusu { get; set; }

            /// <summary>
            /// Nazwa statusu zamówienia
            /// </summary>
            public string Nazwa { get; set; }

            /// <summary>
            /// Typ statusu w sklepie
            /// </summary>
            public int? IdTypuIntegracji { get; set; }

            /// <summary>
            /// Sortowanie statusów
            /// </summary>
            public decimal Sortowanie { get; set; }

            /// <summary>
            /// Id mapowania
            /// </summary>
            public int? Id { get; set; }

            /// <summary>
            /// Id statusu w sklepie
            /// </summary>
            public string IdStatusuWSklepie { get; set; }

            /// <summary>
            /// Nazwa statusu w sklepie
            /// </summary>
            public string NazwaStatusuWSklepie { get; set; }
		}

		#endregion Pobierz

        #region Ekstremalna optymalizacja
        #endregion //Ekstremalna optymalizacja

        /// <summary>
        /// Fills the list with one item per status, existing mappings first loaded as they are and
        /// unmapped statuses added as new items, in the order given by the query.
        /// </summary>
        public void Pobierz(int? idDefinicji, DaLinqDataContext ctx)
        {
            // A missing definition id becomes -1, which the query compares against IdDefinicji in
            // both the join and the where clause.
            int tmpIdDef = idDefinicji.HasValue ? idDefinicji.GetValueOrDefault() : -1;

            // Every status with table id 6 or no table id is left-joined to its sort order and to
            // its mapping for this definition. A status with no sort row gets Sortowanie 1000, so
            // it is placed after statuses with a smaller sort value.
            var dane = (from row in ctx.ExecuteQuery<StatusData>(@"select ss.IdStatusu, ss.Nazwa, ims.IdTypuIntegracji, isnull(sss.Sortowanie,1000) as Sortowanie, 
ims.Id, ims.IdStatusuWSklepie, ims.NazwaStatusuWSklepie
from staStatus ss 
left join staStatusSortowanie sss on sss.IdTabeli = 6 and sss.IdStatusu = ss.IdStatusu
left join intMapowanieStatusow ims on ims.IdStatusu = ss.IdStatusu and ims.IdDefinicji = {0}
where (ss.idTabeli = 6 or ss.idTAbeli is null)
and (ims.IdDefinicji = {0} or ims.IdDefinicji is null)
order by isnull(sss.Sortowanie,1000)", tmpIdDef)
                        select row).ToList();

            
            RaiseListChangedEvents = false;
            foreach (var item in dane)
            {
				intMapowanieStatusow obj = null;
                // A non-null Id means a mapping row exists, so an entity is built from the row's
                // values and wrapped with GetChild instead of being created as new.
                if (item.Id.HasValue)
                {
                    DAL.intMapowanieStatusow o = new DAL.intMapowanieStatusow();
                    if (idDefinicji.HasValue) o.IdDefinicji = idDefinicji;

                    if (item.Id.HasValue) o.Id = item.Id.Value;
                    o.IdStatusu = item.IdStatusu;
                    o.NazwaStatusuWSklepie = item.NazwaStatusuWSklepie;
                    o.IdStatusuWSklepie = item.IdStatusuWSklepie;
                    o.IdTypuIntegracji = item.IdTypuIntegracji;
					// The entity is filled from the query row in memory and is not read again from
					// the database.
					obj = intMapowanieStatusow.GetChild(o);

					Add(obj);
				}
                else
                {
                    // No mapping exists yet, so AddNew creates a new item, which receives the
                    // criteria when DataPortal_Fetch_intDefinicjaCriteria has stored it first.
                    obj = this.AddNew();
                    if (idDefinicji.HasValue) obj.IdDefinicji = idDefinicji;
                    obj.IdStatusu = item.IdStatusu;
                }
				// The status name from staStatus is loaded into both kinds of item through
				// NazwaStatusuProperty.Load.
				intMapowanieStatusow.NazwaStatusuProperty.Load(obj, item.Nazwa);
                // Sortowanie comes from the query, so it is 1000 for statuses with no sort row.
                obj.Sortowanie = item.Sortowanie;
            }
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Stores the criteria before calling Pobierz; the items that Pobierz creates through
        /// AddNew depend on this order to receive it.
        /// </summary>
        private void DataPortal_Fetch_intDefinicjaCriteria(intDefinicjaCriteria value, DaLinqDataContext ctx)
        {
            criteria = value;
            Pobierz(value.IdDefinicji, ctx);
        }
    }
}
