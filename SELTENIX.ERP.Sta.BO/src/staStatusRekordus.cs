/*
 * Holds a CSLA editable list of staStatusRekordu children loaded from the staStatusRekordus table
 * of a DaLinqDataContext. It can load every row, only the rows whose IdStatusu matches a
 * staStatusCriteria, or the rows matching a SQL where clause in a SqlQueryCriteria. The static
 * factories run the fetch in process when the logical execution location is already the server,
 * and go through the CSLA data portal otherwise. Each fetch uses the Ctx data context when a
 * factory overload assigned one, and otherwise opens its own and disposes it. The criteria used to
 * load the list is kept on the list and on each child, and AddNewCore hands it to newly added
 * children.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Csla;
using Csla.Core;
using Csla.Reflection;
using SmartAssembly.Attributes;
using SELTENIX.ERP.Sta.BO.DAL;
using SELTENIX.ERP.Sta.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Sta.BO
{
	/// <summary>
	/// Serializable is required so the data portal can move the list, and its criteria, between
	/// client and server.
	/// </summary>
	[Serializable()]
	public class staStatusRekordus : BLBase<staStatusRekordus, staStatusRekordu>,
		IChildParentMember
		, ISavableExtended
	{
		/// <summary>
		/// The constructor is private, so instances come only from the static factories below.
		/// Setting AllowNew lets a bound UI call AddNew, which reaches AddNewCore.
		/// </summary>
		private staStatusRekordus()
		{
			this.AllowNew = true;
		}

		#region System.Collections.Generic.BusinessListBase<SELTENIX.ERP.Sta.BO.staStatusRekordu>Methods
		/// <summary>
		/// Binding calls AddNewCore on AddNew. The returned object has already been added to the
		/// list, so the caller must not add it again.
		/// </summary>
		protected override object AddNewCore()
		{
			//this overide is used for setting references after a new object is inserted 
			//if flase we use the set the new value, true we want to use the default 
			bool useDefaultcore = false;
			object o = null;
			if (!useDefaultcore)
				o = AddNewCore_Generated();
			return o;
		}

		#region AddNewCore_Generated
		private object AddNewCore_Generated()
		{
			staStatusRekordu o;
			// criteria is set once the list has been loaded through a criteria fetch or created
			// through NewChild(criteria). New rows then receive the same criteria as the fetched
			// rows.
			if (this.criteria != null)
				o = staStatusRekordu.NewChild(this.criteria);
			else
				o = staStatusRekordu.NewChild();

			// Add appends the child at the end of the list and raises ListChanged, unless a fetch
			// has switched events off.
			this.Add(o);
			return o;
		} 
		#endregion
		#endregion

		#region classifier defined methods
		[DoNotObfuscate]
		protected override void DataPortal_Fetch(object criteria)
		{
			// The test is an exact type match, so a subclass of staStatusCriteria falls through to
			// the base fetch, and so does SqlQueryCriteria. criteria must not be null, because
			// GetType is called on it.
			if (criteria.GetType() == typeof(staStatusCriteria))
			{
				staStatusCriteria value = (staStatusCriteria)criteria;
				DataPortal_Fetch(value);
			}
			else
				base.DataPortal_Fetch(criteria);
		}

		#region DataPortal_Fetch
		/// <summary>
		/// Get() calls this parameterless fetch directly on the server path, and it loads the whole
		/// table.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch()
		{
			#region boolean useDefaultDataPortal_Fetch
			bool useDefault = false;
			if (useDefault)
				return;
			#endregion
			//else
			if (this.Ctx == null)
				using (DaLinqDataContext _ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
				// The using block disposes only the context it opened itself. A context supplied
				// through Ctx is not disposed here, so the caller can keep using it.
				DataPortal_Fetch_Generated(_ctx);
				}
			else
				DataPortal_Fetch_Generated(this.Ctx);
		}

		#region DataPortal_Fetch_Generated
private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
		{
			// List-changed events are off during the bulk load, so bound listeners get no notice
			// for each row. They are switched back on after the last Add.
			this.RaiseListChangedEvents = false;
		// Every row of the table is read. Children are built with GetChild(item), without passing
		// the context on.
		foreach (DAL.staStatusRekordu item in ctx.staStatusRekordus)
			this.Add(staStatusRekordu.GetChild(item));
		this.RaiseListChangedEvents = true;
		} 
		#endregion
		#endregion
		#region DataPortal_Fetch
		/// <summary>
		/// This is svae as the sata portal fetch but will filter by the critiera given the details are las in to this method
		/// </summary>
		/// <param name="value"></param>
		[DoNotObfuscate]
		private void DataPortal_Fetch(staStatusCriteria value)
		{
			#region boolean useDefaultDataPortal_Fetch
			bool useDefault = false;
			if (useDefault)
				return;
			#endregion
			//else
			if (this.Ctx == null)
				using (DaLinqDataContext _ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
				DataPortal_Fetch_staStatusCriteria_Generated(value, _ctx);
				}
			else
				DataPortal_Fetch_staStatusCriteria_Generated(value, this.Ctx);
		}

		#region DataPortal_Fetch_Generated
		private void DataPortal_Fetch_staStatusCriteria_Generated(staStatusCriteria value, DaLinqDataContext ctx)
		{
            // The criteria is stored before loading, so that AddNewCore later creates new children
            // with the same filter object.
            this.criteria = value;
			this.RaiseListChangedEvents = false;

			// The query runs when it is enumerated. For example, IdStatusu 5 loads only the rows
			// whose IdStatusu is 5, and an id with no rows leaves the list empty.
			var lstResults = ctx.staStatusRekordus.Where(item => item.IdStatusu == value.IdStatusu);
			// Unlike the other fetch paths, this one passes ctx to each child's GetChild.
			foreach (var item in lstResults)
				this.Add(staStatusRekordu.GetChild(item, ctx));
			this.RaiseListChangedEvents = true;
		}

		/// <summary>
		/// This class is a parameter for the staStatusRekorduDal
		/// </summary>
		[Serializable]
		public class staStatusCriteria : CriteriaBase, ICacheDependency
		{
			/// <summary>
			/// This field backs IdStatusu. It is copied by OnGetState and OnSetState for mobile
			/// serialization.
			/// </summary>
			private long _IdStatusu;

			/// <summary>
			/// THis paramete is a privete constructor that is not used
			/// beacuse we initialize the base to prevent Csla specific error and this is not used
			/// </summary>
			private staStatusCriteria()
				: base(typeof(staStatusCriteria))
			{ }

			/// <summary>
			/// initialize the objects variables using the properties
			/// </summary>
			public long IdStatusu
			{
				get { return this._IdStatusu; }
				set { this._IdStatusu = value; }
			}

			/// <summary>
			/// Initialize the variables and pass the values through properties
			/// </summary>
			/// <param name="idstatusu"></param>
			public staStatusCriteria(long idstatusu)
				: base(typeof(staStatusCriteria))
			{
				// The value is assigned through the property, so both constructors and
				// deserialization go through the same setter.
				IdStatusu = idstatusu;
			}

			/// <summary>
			/// Used for chacheing
			/// </summary>
			/// <returns></returns>
			public string GetCacheDepedencyCommand()
			{
				// The id is appended as text. For example, IdStatusu 42 produces a query that
				// selects RowVersion from the rows whose IdStatusu=42.
				return "select [RowVersion] from [dbo].[staStatusRekordu] where  IdStatusu=" + IdStatusu.ToString();
			}

			/// <summary>
			/// This method is used to serialze the state of the booleans, simple types
			/// This means used for validting business rules on the client and server minimal serialization
			/// </summary>
			/// <param name="info"></param>
			/// <param name="mode"></param>
			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				// The key "IdStatusu" must match the key read in OnGetState's counterpart
				// OnSetState, otherwise the value is lost when the criteria crosses the portal.
				info.AddValue("IdStatusu", IdStatusu);
				base.OnGetState(info, mode);
			}

			/// <summary>
			/// This method is used to initlaize the mode based on the serialized state of all objects including booleans and simple types
			/// This will be the latest version that is passeed for a server call
			/// </summary>
			/// <param name="info"></param>
			/// <param name="mode"></param>
			protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				// The Values indexer throws if the key is missing. The stored value is cast back
				// to long, which matches the type written by OnGetState.
				IdStatusu = (long)info.Values["IdStatusu"].Value;
				base.OnSetState(info, mode);
			}
		}
		#endregion
		#endregion


		#region DataPortal_Fetch
		#region Explanation DataPortal_Fetch(sqlquerycriteria)

		/// <summary>
		/// When overloading methods of the same signature we need to write libraries that have more than 1 method overload
		///  and require the _ctx we call a private method You could write 3 methods GetCategories(),
		///  GetCategories(given a critieria), GetCategories that accepts a a string of where  conditions
		/// </summary>
		/// <param name="value"></param>
		#endregion
		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			#region boolean useDefaultDataPortal_Fetch
			// This fetch serves the SqlQueryCriteria factories, which reach it directly or by
			// reflection through MethodCaller.
			bool useDefault = false;
			if (useDefault)
				return;
			#endregion
			//else
			if (this.Ctx == null)
				using (DaLinqDataContext _ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, _ctx);
				}
			else
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, this.Ctx);
		}


		#region DataPortal_Fetch_Generated
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			// The criteria is kept on the list in the same way as the staStatusCriteria fetch
			// keeps its criteria.
			this.criteria = value;

			this.RaiseListChangedEvents = false;
			// SqlQuery is appended after "where", so it must be a complete boolean condition such
			// as IdStatusu = 3. ExecuteQuery maps the returned columns onto DAL.staStatusRekordu
			// by name, which is why every column is selected.
			IEnumerable<DAL.staStatusRekordu> iqResults = ctx.ExecuteQuery<DAL.staStatusRekordu>("select * from [dbo].[staStatusRekordu] where " + value.SqlQuery);
            
			foreach (DAL.staStatusRekordu item in iqResults)
				this.Add(staStatusRekordu.GetChild(item));
				
			this.RaiseListChangedEvents = true;
		}
		#endregion
		#endregion

		#endregion		

		#region DataPortal_Update
		/// <summary>
		/// We are implmenting sqlclient transaction for the database updates
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		[DoNotObfuscate]
        protected override void DataPortal_Update()
		{
			// The TransactionScope attribute makes the whole save one ambient transaction, so a
			// failure in any child rolls back all of them. Child_Update in CSLA's list base
			// processes the deleted items and then saves each remaining child.
			this.RaiseListChangedEvents = false;
			this.Child_Update();
			this.RaiseListChangedEvents = true;
		}


		#endregion

		#region Children Methods

		#region Child_Fetch
		[DoNotObfuscate]
		private void Child_Fetch(IstaStatusRekorduDal[] values)
		{
			// This load is used by Get(values) and GetChild(values), which pass DAL rows as
			// IstaStatusRekorduDal items. An empty array yields an empty list, and a null array
			// throws in foreach.
			this.RaiseListChangedEvents = false;
			foreach (IstaStatusRekorduDal item in values)
				this.Add(staStatusRekordu.GetChild(item));
			this.RaiseListChangedEvents = true;
		} 
		#endregion
		#endregion

		#region Access Methods
		#region GetParent
		/// <summary>
		/// This returns null for a root list, and returns the owning object when the list is a
		/// child.
		/// </summary>
		public object GetParent()
		{ return this.Parent; }

		/// <summary>
		/// The base IsChild state is exposed as a public read-only property.
		/// </summary>
		public bool IsChild
		{
			get { return base.IsChild; }
		}

		#endregion

		#region NewObject
		#region New()
		/// <summary>
		/// DataPortal_Create is called in process rather than through the data portal, so it always
		/// runs wherever New is called. The result is a root list.
		/// </summary>
		public static staStatusRekordus New()
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
                obj = new staStatusRekordus();
			obj.DataPortal_Create();
			}
			return obj;
        }

        /// <summary>
        /// Ctx is assigned before DataPortal_Create, so creation and any later fetch work against
        /// the caller's context.
        /// </summary>
        internal static staStatusRekordus New(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
                obj = new staStatusRekordus();
			obj.Ctx = ctx;
			obj.DataPortal_Create();
			}
			return obj;
        }
        #endregion

		#region NewChild()
		/// <summary>
		/// MarkAsChild comes after creation. The list is then saved through its parent instead of
		/// by its own Save.
		/// </summary>
		public static staStatusRekordus NewChild()
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
                obj = new staStatusRekordus();
			obj.DataPortal_Create();
			obj.MarkAsChild();
			}
			return obj;
        }

        internal static staStatusRekordus NewChild(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
                obj = new staStatusRekordus();
			obj.Ctx = ctx;
			obj.DataPortal_Create();
			obj.MarkAsChild();
			}
			return obj;
        }

		/// <summary>
		/// The criteria is copied onto any items that DataPortal_Create produced, and onto the list
		/// so that later AddNew children receive it too.
		/// </summary>
		public static staStatusRekordus NewChild(Csla.CriteriaBase criteria)
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
                obj = new staStatusRekordus();
			obj.DataPortal_Create();
				foreach (staStatusRekordu item in obj)
				{
					item.criteria = criteria;
				}
				obj.criteria = criteria;
			obj.MarkAsChild();
			}
			return obj;
        }

        internal static staStatusRekordus NewChild(Csla.CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
                obj = new staStatusRekordus();
			obj.Ctx = ctx;
			// MethodCaller invokes by reflection a DataPortal_Create method that accepts the
			// criteria, resolved by name on the object's runtime type.
			MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);
				foreach (staStatusRekordu item in obj)
				{
					item.criteria = criteria;
				}
				obj.criteria = criteria;
			obj.MarkAsChild();
			}
			return obj;
        }

        #endregion

		#endregion

		#region Get()
		/// <summary>
		/// The list is built straight from rows already read, without a data portal call, and is
		/// returned as a root list.
		/// </summary>
		internal static staStatusRekordus Get(SELTENIX.ERP.Sta.BO.DAL.staStatusRekordu[] values)
		{
			staStatusRekordus obj = new staStatusRekordus();
			obj.Child_Fetch(values);
			return obj;
		}

		/// <summary>
		/// This is the same as Get(values), except that the list is marked as a child so its parent
		/// saves it.
		/// </summary>
		internal static staStatusRekordus GetChild(SELTENIX.ERP.Sta.BO.DAL.staStatusRekordu[] values)
		{
			staStatusRekordus obj = new staStatusRekordus();
			obj.Child_Fetch(values);
			obj.MarkAsChild();
			return obj;
		}
		#endregion

		#region Get()
		public static staStatusRekordus Get()
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
				// When the code already runs on the server, it fetches directly and avoids another
				// portal hop. On the client, DataPortal.Fetch carries the request to the server.
				if (Csla.ApplicationContext.LogicalExecutionLocation ==
                     Csla.ApplicationContext.LogicalExecutionLocations.Server)
				{
                obj = new staStatusRekordus();

				obj.DataPortal_Fetch();
			}
				else
                obj = DataPortal.Fetch<staStatusRekordus>();
			}
			return obj;
        }

        internal static staStatusRekordus Get(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation ==
                     Csla.ApplicationContext.LogicalExecutionLocations.Server)
				{
                obj = new staStatusRekordus();
				// ctx is used only on the server branch. The client branch fetches through the
				// portal and ignores it.
				obj.Ctx = ctx;
				obj.DataPortal_Fetch();
			}
				else
                obj = DataPortal.Fetch<staStatusRekordus>();
			}
			return obj;
        }

		internal static staStatusRekordus Get(Csla.CriteriaBase criteria)
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation ==
                     Csla.ApplicationContext.LogicalExecutionLocations.Server)
				{
                obj = new staStatusRekordus();
				// Reflection picks the DataPortal_Fetch overload that matches the runtime criteria
				// type. For example, a staStatusCriteria goes to the IdStatusu filter and a
				// SqlQueryCriteria goes to the where-clause fetch.
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
				else
                obj = DataPortal.Fetch<staStatusRekordus>(criteria);
				// This loop runs after either branch, so the children carry the criteria even when
				// the list came back from the portal.
				foreach (staStatusRekordu item in obj)
				{
					item.criteria = criteria;
				}
			}
			return obj;
        }

        internal static staStatusRekordus Get(Csla.CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation ==
                     Csla.ApplicationContext.LogicalExecutionLocations.Server)
				{
                obj = new staStatusRekordus();
				obj.Ctx = ctx;
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
				else
                obj = DataPortal.Fetch<staStatusRekordus>(criteria);
				foreach (staStatusRekordu item in obj)
				{
					item.criteria = criteria;
				}
			}
			return obj;
        }

		public static staStatusRekordus GetChild(Csla.CriteriaBase criteria)
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation ==
                     Csla.ApplicationContext.LogicalExecutionLocations.Server)
				{
                obj = new staStatusRekordus();
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
				else
                obj = DataPortal.Fetch<staStatusRekordus>(criteria);
				foreach (staStatusRekordu item in obj)
				{
					item.criteria = criteria;
				}
				// Unlike Get(criteria), this also stores the criteria on the list and marks it as
				// a child. AddNew then reuses the criteria, and saving goes through the parent.
				obj.criteria = criteria;
			obj.MarkAsChild();
			}
			return obj;
        }

        internal static staStatusRekordus GetChild(Csla.CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            staStatusRekordus obj = null;
            if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation ==
                     Csla.ApplicationContext.LogicalExecutionLocations.Server)
				{
                obj = new staStatusRekordus();
				obj.Ctx = ctx;
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
				else
                obj = DataPortal.Fetch<staStatusRekordus>(criteria);
				foreach (staStatusRekordu item in obj)
				{
					item.criteria = criteria;
				}
				obj.criteria = criteria;
			obj.MarkAsChild();
			}
			return obj;
        }
        #endregion

		#region BeginGet()
		public static void BeginGet(EventHandler<DataPortalResult<staStatusRekordus>> handlercompleted)
		{
			// The fetch is asynchronous, and the caller's handler receives the list or the error
			// through FetchCompleted.
			DataPortal<staStatusRekordus> dp = new DataPortal<staStatusRekordus>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}

		public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<staStatusRekordus>> handlercompleted)
		{
			DataPortal<staStatusRekordus> dp = new DataPortal<staStatusRekordus>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<staStatusRekordus>> handlercompleted)
		{
			DataPortal<staStatusRekordus> dp = new DataPortal<staStatusRekordus>();
			// This lambda is subscribed before the caller's handler. Because multicast delegates
			// run in subscription order, the caller sees a list that already has criteria set and
			// is marked as a child. A null result, as on error, is passed on untouched.
			dp.FetchCompleted += (o, result) =>
				{
					if (result.Object != null)
					{
						staStatusRekordus obj = result.Object;
				foreach (staStatusRekordu item in obj)
				{
					item.criteria = criteria;
				}
						obj.criteria = criteria;
						obj.MarkAsChild();
					}
				};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		public static void BeginNewChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<staStatusRekordus>> handlercompleted)
		{
			DataPortal<staStatusRekordus> dp = new DataPortal<staStatusRekordus>();
			// BeginCreate is called without criteria. The criteria is applied only afterward, to
			// the created list and its items.
			dp.CreateCompleted += (o, result) =>
			{
				if (result.Object != null)
				{
					staStatusRekordus obj = result.Object;
				foreach (staStatusRekordu item in obj)
				{
					item.criteria = criteria;
				}
					obj.criteria = criteria;
					obj.MarkAsChild();
				}
			};
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}


		#endregion
		#endregion

		#region Helper Methods
		/// <summary>
		/// The as cast returns null when the parent is some other type, so callers get null both
		/// for no parent and for a parent of a different type.
		/// </summary>
		public staStatus GetParentstaStatus()
		{
			if (Parent == null)
				return null;
			else
				return Parent as staStatus;
		}
		#endregion

		#region Get By

		#region GetChild(value)
		/// <summary>
		/// This method is used to get a collection of child objects based on given criteria
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static staStatusRekordus GetChild(staStatusCriteria value)
		{
            staStatusRekordus staStatusRekorduCollection = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == 
                Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
                // On the server the list is fetched in process and then marked as a child. The
                // client branch calls DataPortal.FetchChild with the criteria.
                staStatusRekorduCollection = new staStatusRekordus();
                staStatusRekorduCollection.DataPortal_Fetch(value);
				staStatusRekorduCollection.MarkAsChild();
			}
			else
                staStatusRekorduCollection = DataPortal.FetchChild<staStatusRekordus>(value);

			return staStatusRekorduCollection;
        }

        internal static staStatusRekordus GetChild(staStatusCriteria value, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            staStatusRekordus staStatusRekorduCollection = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == 
                Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				staStatusRekorduCollection = new staStatusRekordus();
				staStatusRekorduCollection.Ctx = ctx;
				staStatusRekorduCollection.DataPortal_Fetch(value);
				staStatusRekorduCollection.MarkAsChild();
			}
			else
                staStatusRekorduCollection = DataPortal.FetchChild<staStatusRekordus>(value);

			return staStatusRekorduCollection;
        }
		#endregion

		#region	Get(value)
		/// <summary>
		/// This method is used to get a collection of objects based on given criteria
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static staStatusRekordus Get(staStatusCriteria value)
		{
            // This is the root counterpart of GetChild(staStatusCriteria): the list is not marked
            // as a child, so it can be saved on its own.
            staStatusRekordus staStatusRekorduCollection = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == 
                Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
                staStatusRekorduCollection = new staStatusRekordus();
                staStatusRekorduCollection.DataPortal_Fetch(value);
			}
			else
				staStatusRekorduCollection = DataPortal.Fetch<staStatusRekordus>(value);

			return staStatusRekorduCollection;
        }

		/// <summary>
		/// Unlike the staStatusCriteria version, the client branch uses DataPortal.Fetch and marks
		/// the returned list as a child afterward.
		/// </summary>
		public static staStatusRekordus GetChild(SqlQueryCriteria value)
		{
			staStatusRekordus staRabatTypeCollection = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				staRabatTypeCollection = new staStatusRekordus();
				staRabatTypeCollection.DataPortal_Fetch(value);
				staRabatTypeCollection.MarkAsChild();
			}
			else
			{
				staRabatTypeCollection = DataPortal.Fetch<staStatusRekordus>(value);
				staRabatTypeCollection.MarkAsChild();
			}

			return staRabatTypeCollection;
		}

		

        /// <summary>
        /// As in Get(ctx), the context is attached only on the server branch.
        /// </summary>
        internal static staStatusRekordus Get(staStatusCriteria value, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            staStatusRekordus staStatusRekorduCollection = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == 
                Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				staStatusRekorduCollection = new staStatusRekordus();
				staStatusRekorduCollection.Ctx = ctx;
				staStatusRekorduCollection.DataPortal_Fetch(value);
			}
			else
                staStatusRekorduCollection = DataPortal.Fetch<staStatusRekordus>(value);

			return staStatusRekorduCollection;
        }

		/// <summary>
		/// This builds a root list filtered by a SQL where clause. It reaches
		/// DataPortal_Fetch(SqlQueryCriteria) either directly or through the portal.
		/// </summary>
		public static staStatusRekordus Get(SqlQueryCriteria value)
		{
			staStatusRekordus staStatusRekorduCollection = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation ==
				Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				staStatusRekorduCollection = new staStatusRekordus();
				staStatusRekorduCollection.DataPortal_Fetch(value);
			}
			else
				staStatusRekorduCollection = DataPortal.Fetch<staStatusRekordus>(value);

			return staStatusRekorduCollection;
		}

		/// <summary>
		/// This matches GetChild(SqlQueryCriteria), except that ctx is attached before the
		/// in-process fetch.
		/// </summary>
		internal static staStatusRekordus GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			staStatusRekordus staRabatTypeCollection = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				staRabatTypeCollection = new staStatusRekordus();
				staRabatTypeCollection.Ctx = ctx;
				staRabatTypeCollection.DataPortal_Fetch(value);
				staRabatTypeCollection.MarkAsChild();
			}
			else
			{
				staRabatTypeCollection = DataPortal.Fetch<staStatusRekordus>(value);
				staRabatTypeCollection.MarkAsChild();
			}

			return staRabatTypeCollection;
		}



		/// <summary>
		/// This matches Get(SqlQueryCriteria), except that ctx is attached on the server branch.
		/// </summary>
		internal static staStatusRekordus Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			staStatusRekordus staStatusRekorduCollection = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation ==
				Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				staStatusRekorduCollection = new staStatusRekordus();
				staStatusRekorduCollection.Ctx = ctx;
				staStatusRekorduCollection.DataPortal_Fetch(value);
			}
			else
				staStatusRekorduCollection = DataPortal.Fetch<staStatusRekordus>(value);

			return staStatusRekorduCollection;
		}


		#endregion

		
		/// <summary>
		/// The explicit interface member forwards to CSLA's asynchronous BeginSave, so callers that
		/// hold only ISavableExtended can start a save.
		/// </summary>
		void ISavableExtended.BeginSave(EventHandler<SavedEventArgs> e) =>  base.BeginSave(e);

		#endregion Get By
	}
}
