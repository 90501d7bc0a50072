/*
 * Holds an editable, bindable list of staKomentarz items on BLBase and the CSLA data portal,
 * loaded from the staKomentarz table through a DaLinqDataContext. The factories fetch in process
 * when already on the logical server and go through DataPortal otherwise. On the server path the
 * private DataPortal_Fetch overloads reuse _Ctx when set, or else open and dispose their own
 * context. Nested criteria filter on IdHistorii or Id, and SqlQueryCriteria supplies a raw WHERE
 * text. The criteria used is copied onto the list and its items, so AddNewCore creates new
 * children with it.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Data.Linq;
using Csla;
using Csla.Rules;
using System.ComponentModel;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using System.Data.SqlClient;
using System.Linq.Expressions;

#region Code Info 

// Description   : This class inherits BindingListBase<T>. It is a read write list 
//			      business class that contains staKomentarz business objects.
// Code starts

#endregion

namespace SELTENIX.ERP.Sta.BO {
	// begin class staKomentarzs
	// Data Portal operations are exposed here for convenience

	/// <summary>
	/// Generated base class for staKomentarzs business object (staKomentarzs).
	/// </summary>
	[Serializable()]
	public class staKomentarzs : SELTENIX.ERP.Sta.BO.BLBase<staKomentarzs, staKomentarz>, SELTENIX.Core.Interfaces.ISavableExtended, SELTENIX.Core.Interfaces.IChildParentMember {
		#region Criteria
	// begin class staStatusHistoriaCriteria

		/// <summary>
		/// Criteria for staStatusHistoriaCriteria of staKomentarzs (staKomentarzs).
		/// </summary>
		[Serializable()]
		public class staStatusHistoriaCriteria : CriteriaBase,  ICacheDependency {
			/// <summary>
			/// Key compared with the IdHistorii column of staKomentarz; every comment row with this
			/// value is selected.
			/// </summary>
			private long _IdHistorii;
		#region Properties
			public long IdHistorii {
				get {return _IdHistorii;}
				set {_IdHistorii = value;}
			}
		#endregion
		#region Constructors

        /// <summary>
        /// Must have a parameterless constructor.
        /// </summary>
		private staStatusHistoriaCriteria() : base(typeof(staStatusHistoriaCriteria)){}

		/// <summary>
        /// Initializes a new instance of the staStatusHistoriaCriteria class.
        /// </summary>
		public staStatusHistoriaCriteria(long idhistorii) : base(typeof(staStatusHistoriaCriteria)){
			IdHistorii = idhistorii;
		}
		#endregion

		#region ICacheDependency Members and Overrides

		/// <summary>
		/// Builds the cache dependency query from the key's digits, e.g. IdHistorii 42 gives a
		/// WHERE clause of IdHistorii=42, so the RowVersion values of all matching comments are
		/// watched.
		/// </summary>
		public string GetCacheDepedencyCommand() {
			return "select [RowVersion] from [dbo].[staKomentarz] where  IdHistorii=" + IdHistorii.ToString() + ""; ;
		}
		#endregion
		/// <summary>
		/// Writes the key into the CSLA mobile serialization state so the criteria keeps its value
		/// across a data portal round trip; the name must match the one read in OnSetState.
		/// </summary>
		protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode) {
			info.AddValue("IdHistorii", IdHistorii);
			base.OnGetState(info,mode);
		}

		protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode) {
			// Unboxes the stored value as long, so the value written under this name must be a
			// long.
			IdHistorii = (long)info.Values["IdHistorii"].Value;
			base.OnSetState(info,mode);
		}

	} 
	// end class staStatusHistoriaCriteria

	// begin class staStatusRekorduCriteria

		/// <summary>
		/// Criteria for staStatusRekorduCriteria of staKomentarzs (staKomentarzs).
		/// </summary>
		[Serializable()]
		public class staStatusRekorduCriteria : CriteriaBase,  ICacheDependency {
			/// <summary>
			/// Key compared with the Id column of staKomentarz; rows whose Id equals it are
			/// selected.
			/// </summary>
			private long _Id;
		#region Properties
			public long Id {
				get {return _Id;}
				set {_Id = value;}
			}
		#endregion
		#region Constructors

        /// <summary>
        /// Must have a parameterless constructor.
        /// </summary>
		private staStatusRekorduCriteria() : base(typeof(staStatusRekorduCriteria)){}

		/// <summary>
        /// Initializes a new instance of the staStatusRekorduCriteria class.
        /// </summary>
		public staStatusRekorduCriteria(long id) : base(typeof(staStatusRekorduCriteria)){
			Id = id;
		}
		#endregion

		#region ICacheDependency Members and Overrides

		/// <summary>
		/// Same pattern as the history criteria but filtered on Id, e.g. Id 7 gives a WHERE clause
		/// of Id=7.
		/// </summary>
		public string GetCacheDepedencyCommand() {
			return "select [RowVersion] from [dbo].[staKomentarz] where  Id=" + Id.ToString() + ""; ;
		}
		#endregion
		/// <summary>
		/// Stores Id under the name that OnSetState reads back, keeping both sides of the
		/// serialization in step.
		/// </summary>
		protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode) {
			info.AddValue("Id", Id);
			base.OnGetState(info,mode);
		}

		protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode) {
			// Unboxes as long, matching the long written in OnGetState.
			Id = (long)info.Values["Id"].Value;
			base.OnSetState(info,mode);
		}

	} 
	// end class staStatusRekorduCriteria

		#endregion

		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="staKomentarzs" /> class.
        /// </summary>
        /// <remarks> Do not use to create a Csla object using new operator. Use factory methods instead.</remarks>
		private staKomentarzs()
        { 
			/* Use factory methods and do not use direct creation. */ 
			AllowNew = true;
		}

		/// <summary>
		/// Called by the binding list when a caller or bound control asks for a new row; the item
		/// created by AddNewCore_Generated is what the list hands back.
		/// </summary>
		protected override object AddNewCore()
        {
			bool cancel = false;
			object e = null;
			if (!cancel) e = AddNewCore_Generated();
			return e;
		}
		/// <summary>
		/// Creates the new child with the list's criteria when a criteria fetch or factory recorded
		/// one, so a new comment is created with the same filter as the rows around it; otherwise
		/// it creates a plain child.
		/// </summary>
		private object AddNewCore_Generated()
        {
			staKomentarz addedBeginNewChild;
			if (this.criteria != null)
				addedBeginNewChild = staKomentarz.NewChild(this.criteria);
			else
				addedBeginNewChild = staKomentarz.NewChild();

			// Adding the item here makes it one of the list's children before it is returned to
			// the binding source.
			this.Add(addedBeginNewChild);
			return addedBeginNewChild;
		}


		#endregion
		#region Factory Methods

		/// <summary>
        /// Factory method. Creates a new <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the created <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs New() { 
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;
			 _staKomentarzs = new staKomentarzs();
			// Calls DataPortal_Create on the instance directly rather than through DataPortal, so
			// creation always runs in the current process.
			_staKomentarzs.DataPortal_Create();
			return _staKomentarzs;
		}
		internal static staKomentarzs New(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) { 
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;
			_staKomentarzs = new staKomentarzs();
			// Attaches the caller's data context before creation, so data access in this list can
			// share that context instead of opening its own.
			_staKomentarzs.Ctx = ctx;
			_staKomentarzs.DataPortal_Create();
			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Creates a new <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the created <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs NewChild() { 
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;
			 _staKomentarzs = new staKomentarzs();
			_staKomentarzs.DataPortal_Create();
			// MarkAsChild makes the list a child object, so it is saved through its parent rather
			// than on its own.
			_staKomentarzs.MarkAsChild();
			return _staKomentarzs;
		}
		internal static staKomentarzs NewChild(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) { 
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;
			_staKomentarzs = new staKomentarzs();
			_staKomentarzs.Ctx = ctx;
			_staKomentarzs.DataPortal_Create();
			_staKomentarzs.MarkAsChild();
			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Creates a new <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the created <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs NewChild(CriteriaBase criteria) { 
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;
			 _staKomentarzs = new staKomentarzs();
			_staKomentarzs.DataPortal_Create();
			// Runs over whatever DataPortal_Create added; for an empty new list it does nothing,
			// and the criteria is still stored on the list below for AddNewCore.
			foreach(staKomentarz _staKomentarz  in _staKomentarzs)
			{
				_staKomentarz.criteria = criteria;
			}

			_staKomentarzs.criteria = criteria;
			_staKomentarzs.MarkAsChild();
			return _staKomentarzs;
		}
		internal static staKomentarzs NewChild(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) { 
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;
			_staKomentarzs = new staKomentarzs();
			_staKomentarzs.Ctx = ctx;
			// Invokes DataPortal_Create by reflection with the criteria as argument, so the
			// overload is chosen at run time from the argument, unlike the parameterless call in
			// NewChild(criteria).
			Csla.Reflection.MethodCaller.CallMethod(_staKomentarzs, "DataPortal_Create", criteria);
			foreach(staKomentarz _staKomentarz  in _staKomentarzs)
			{
				_staKomentarz.criteria = criteria;
			}

			_staKomentarzs.criteria = criteria;
			_staKomentarzs.MarkAsChild();
			return _staKomentarzs;
		}
		/// <summary>
		/// Builds the list from already loaded DAL rows without a query; Child_Fetch wraps each row
		/// as an item. Unlike GetChild(values), the list itself is not marked as a child.
		/// </summary>
		internal static staKomentarzs Get(SELTENIX.ERP.Sta.BO.DAL.staKomentarz[] values) {
			staKomentarzs _staKomentarzs = new staKomentarzs();
			_staKomentarzs.Child_Fetch(values);
			return _staKomentarzs;
		}
		internal static staKomentarzs GetChild(SELTENIX.ERP.Sta.BO.DAL.staKomentarz[] values) {
			staKomentarzs _staKomentarzs = new staKomentarzs();
			_staKomentarzs.Child_Fetch(values);
			_staKomentarzs.MarkAsChild();
			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Loads a <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the fetched <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs Get() { 
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;

			// On the logical server DataPortal_Fetch runs directly on a new instance; anywhere
			// else DataPortal.Fetch sends the request through the configured portal, which creates
			// its own instance.
			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs(); 
				_staKomentarzs.DataPortal_Fetch(); 
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(); 
			}

			return _staKomentarzs;
		}

		internal static staKomentarzs Get(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) {
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;
			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs();
				// The context is attached only on the server path; through DataPortal the list is
				// created on the other side and ctx is not used.
				_staKomentarzs.Ctx = ctx;
				_staKomentarzs.DataPortal_Fetch();
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>();
			}
			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Asynchronously loads a <see cref="staKomentarzs" /> object.
        /// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<staKomentarzs>> handlercompleted)
		{
			// Each call builds its own DataPortal, so the handler is tied to exactly this one
			// fetch and receives either the list or the error in DataPortalResult.
			DataPortal<staKomentarzs> dp = new DataPortal<staKomentarzs>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}

		internal static staKomentarzs Get(CriteriaBase criteria) { 
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				 _staKomentarzs = new staKomentarzs(); 
				// Reaches DataPortal_Fetch by reflection with the criteria as argument, so the
				// matching overload is resolved at run time from the criteria passed in.
				Csla.Reflection.MethodCaller.CallMethod(_staKomentarzs, "DataPortal_Fetch", criteria); 
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(criteria); 
			}
			// Copies the criteria onto every fetched item on both paths, so each item carries the
			// criteria it was loaded with; the list's own criteria is set only by the typed fetch
			// overloads.
			foreach(staKomentarz _staKomentarz  in _staKomentarzs)
			{
				_staKomentarz.criteria = criteria;
			}

			return _staKomentarzs;
		}

		internal static staKomentarzs Get(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) {
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs();
				_staKomentarzs.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(_staKomentarzs, "DataPortal_Fetch", criteria);
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(criteria);
			}
			foreach(staKomentarz _staKomentarz  in _staKomentarzs)
			{
				_staKomentarz.criteria = criteria;
			}

			return _staKomentarzs;
		}
		/// <summary>
		/// Same as Get(criteria) but also stores the criteria on the list and marks it as a child,
		/// so rows added later through AddNewCore receive it.
		/// </summary>
		public static staKomentarzs GetChild(CriteriaBase criteria) { 
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				 _staKomentarzs = new staKomentarzs(); 
				Csla.Reflection.MethodCaller.CallMethod(_staKomentarzs, "DataPortal_Fetch", criteria); 
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(criteria); 
			}
			foreach(staKomentarz _staKomentarz  in _staKomentarzs)
			{
				_staKomentarz.criteria = criteria;
			}

			_staKomentarzs.criteria = criteria;
			_staKomentarzs.MarkAsChild();
			return _staKomentarzs;
		}
		internal static staKomentarzs GetChild(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) {
			staKomentarzs _staKomentarzs =  null;
			bool cancel = false;
			if (cancel) return _staKomentarzs;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs();
				_staKomentarzs.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(_staKomentarzs, "DataPortal_Fetch", criteria);
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(criteria);
			}
			foreach(staKomentarz _staKomentarz  in _staKomentarzs)
			{
				_staKomentarz.criteria = criteria;
			}

			_staKomentarzs.criteria = criteria;
			_staKomentarzs.MarkAsChild();
			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Asynchronously loads a <see cref="staKomentarzs" /> object.
        /// </summary>
		public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<staKomentarzs>> handlercompleted)
		{
			DataPortal<staKomentarzs> dp = new DataPortal<staKomentarzs>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<staKomentarzs>> handlercompleted)
		{
			DataPortal<staKomentarzs> dp = new DataPortal<staKomentarzs>();
			// This handler is subscribed before the caller's, and a multicast event calls handlers
			// in subscription order, so the caller already receives a list marked as a child with
			// its criteria set.
			dp.FetchCompleted += ((sender, result) =>
			{
				// if the fetch returned an object, mark it as a child
				if (result.Object == null) return;
				staKomentarzs _staKomentarzs = result.Object;
			
				foreach(staKomentarz _staKomentarz  in _staKomentarzs){
					_staKomentarz.criteria = criteria;
				}

				_staKomentarzs.criteria = criteria;
				_staKomentarzs.MarkAsChild();
			});
			// Subscribed after the marking handler above; reversing the two subscriptions would
			// let the caller see the list before it is marked.
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<staKomentarzs>> handlercompleted)
		{
			DataPortal<staKomentarzs> dp = new DataPortal<staKomentarzs>();
			// Same ordering as BeginGetChild; BeginCreate is called without the criteria, so the
			// criteria reaches the list and its items only inside this handler, after creation.
			dp.CreateCompleted += ((sender, result) =>
			{
				// if the create returned an object, mark it as a child
				if (result.Object == null) return;
				staKomentarzs _staKomentarzs = result.Object;
			
				foreach(staKomentarz _staKomentarz  in _staKomentarzs){
					_staKomentarz.criteria = criteria;
				}

				_staKomentarzs.criteria = criteria;
				_staKomentarzs.MarkAsChild();
			});
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}
		/// <summary>
		/// Returns null both when there is no parent and when the parent is of another type,
		/// because as yields null on a type mismatch.
		/// </summary>
		public staStatusHistoria GetParentstaStatusHistoria()
		{
			if (base.Parent == null) return null;
			return base.Parent as staStatusHistoria;
		}

		public staStatusRekordu GetParentstaStatusRekordu()
		{
			if (base.Parent == null) return null;
			return base.Parent as staStatusRekordu;
		}
		/// <summary>
        /// Factory method. Loads a <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the fetched <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs GetChild(staStatusHistoriaCriteria value) { 
			staKomentarzs _staKomentarzs =  null;

			// On the server the typed DataPortal_Fetch for history criteria runs directly and the
			// list is marked as a child afterwards; elsewhere DataPortal.FetchChild is used, and
			// this method does not call MarkAsChild on that path.
			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				 _staKomentarzs = new staKomentarzs(); 
				_staKomentarzs.DataPortal_Fetch(value); 
				_staKomentarzs.MarkAsChild();
			}
			else 
			{
				_staKomentarzs = DataPortal.FetchChild<staKomentarzs>(value); 
			}

			return _staKomentarzs;
		}
		internal static staKomentarzs GetChild(staStatusHistoriaCriteria value, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) {
			staKomentarzs _staKomentarzs =  null;

			// Context variant of the method above; ctx is attached only when the fetch runs on the
			// server.
			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs();
				_staKomentarzs.Ctx = ctx;
				_staKomentarzs.DataPortal_Fetch(value);
				_staKomentarzs.MarkAsChild();
			}
			else 
			{
				_staKomentarzs = DataPortal.FetchChild<staKomentarzs>(value);
			}

			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Loads a <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the fetched <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs Get(staStatusHistoriaCriteria value) { 
			staKomentarzs _staKomentarzs =  null;

			// Unlike GetChild, the result is never marked as a child here, so the list stays a
			// root that can be saved on its own.
			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs(); 
				_staKomentarzs.DataPortal_Fetch(value); 
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(value); 
			}

			return _staKomentarzs;
		}

		internal static staKomentarzs Get(staStatusHistoriaCriteria value, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) {
			staKomentarzs _staKomentarzs =  null;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs();
				_staKomentarzs.Ctx = ctx;
				_staKomentarzs.DataPortal_Fetch(value);
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(value);
			}

			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Loads a <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the fetched <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs GetChild(staStatusRekorduCriteria value) { 
			staKomentarzs _staKomentarzs =  null;

			// Same split as the history overload: direct fetch and MarkAsChild on the server,
			// DataPortal.FetchChild with no MarkAsChild call elsewhere.
			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				 _staKomentarzs = new staKomentarzs(); 
				_staKomentarzs.DataPortal_Fetch(value); 
				_staKomentarzs.MarkAsChild();
			}
			else 
			{
				_staKomentarzs = DataPortal.FetchChild<staKomentarzs>(value); 
			}

			return _staKomentarzs;
		}
		internal static staKomentarzs GetChild(staStatusRekorduCriteria value, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) {
			staKomentarzs _staKomentarzs =  null;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs();
				_staKomentarzs.Ctx = ctx;
				_staKomentarzs.DataPortal_Fetch(value);
				_staKomentarzs.MarkAsChild();
			}
			else 
			{
				_staKomentarzs = DataPortal.FetchChild<staKomentarzs>(value);
			}

			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Loads a <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the fetched <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs Get(staStatusRekorduCriteria value) { 
			staKomentarzs _staKomentarzs =  null;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs(); 
				_staKomentarzs.DataPortal_Fetch(value); 
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(value); 
			}

			return _staKomentarzs;
		}

		internal static staKomentarzs Get(staStatusRekorduCriteria value, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) {
			staKomentarzs _staKomentarzs =  null;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs();
				_staKomentarzs.Ctx = ctx;
				_staKomentarzs.DataPortal_Fetch(value);
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(value);
			}

			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Loads a <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the fetched <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs GetChild(SqlQueryCriteria value) { 
			staKomentarzs _staKomentarzs =  null;

			// Both paths call MarkAsChild here, and the client path uses DataPortal.Fetch rather
			// than FetchChild, unlike the typed criteria GetChild overloads.
			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				 _staKomentarzs = new staKomentarzs(); 
				_staKomentarzs.DataPortal_Fetch(value); 
				_staKomentarzs.MarkAsChild();
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(value); 
				_staKomentarzs.MarkAsChild();
			}

			return _staKomentarzs;
		}
		internal static staKomentarzs GetChild(SqlQueryCriteria value, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) {
			staKomentarzs _staKomentarzs =  null;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs();
				_staKomentarzs.Ctx = ctx;
				_staKomentarzs.DataPortal_Fetch(value);
				_staKomentarzs.MarkAsChild();
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(value);
				_staKomentarzs.MarkAsChild();
			}

			return _staKomentarzs;
		}
		/// <summary>
        /// Factory method. Loads a <see cref="staKomentarzs" /> collection.
        /// </summary>
		/// <returns>A reference to the fetched <see cref="staKomentarzs" /> collection.</returns>
		public static staKomentarzs Get(SqlQueryCriteria value) { 
			staKomentarzs _staKomentarzs =  null;

			// Root variant for SqlQueryCriteria; the result is not marked as a child on either
			// path.
			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs(); 
				_staKomentarzs.DataPortal_Fetch(value); 
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(value); 
			}

			return _staKomentarzs;
		}

		internal static staKomentarzs Get(SqlQueryCriteria value, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx) {
			staKomentarzs _staKomentarzs =  null;

			if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				_staKomentarzs = new staKomentarzs();
				_staKomentarzs.Ctx = ctx;
				_staKomentarzs.DataPortal_Fetch(value);
			}
			else 
			{
				_staKomentarzs = DataPortal.Fetch<staKomentarzs>(value);
			}

			return _staKomentarzs;
		}
		#endregion
		#region Data Access

		/// <summary>
		/// Entry point when the portal or reflection passes criteria as object. Exact type
		/// comparisons send the two nested criteria to their typed overloads, while any other type,
		/// including SqlQueryCriteria or a subclass of a nested criteria, goes to BLBase. A null
		/// criteria throws on GetType.
		/// </summary>
		protected override void DataPortal_Fetch(object criteria)
        {
			if (criteria.GetType() == typeof(staStatusHistoriaCriteria)) { staStatusHistoriaCriteria par = (staStatusHistoriaCriteria)criteria; DataPortal_Fetch(par); }
			else if (criteria.GetType() == typeof(staStatusRekorduCriteria)) { staStatusRekorduCriteria par = (staStatusRekorduCriteria)criteria; DataPortal_Fetch(par); }
			else base.DataPortal_Fetch(criteria);
		}
		/// <summary>
        /// Loads a <see cref="staKomentarzs" /> collection from the database.
        /// </summary>
		/// <remarks>Marks the collection as not dirty.</remarks>
		private void DataPortal_Fetch() { 
			bool cancel = false;
			if (cancel) return;
			// With no context attached, a fresh one is opened for this fetch and disposed by the
			// using block; an attached context is left open for its owner.
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Generated(ctx);
				}
			}
			else
			{
				DataPortal_Fetch_Generated(_Ctx);
			}
		}

		private void DataPortal_Fetch_Generated(DAL.DaLinqDataContext ctx) {
			// List change notifications are suspended while items are added, so bound controls are
			// not notified once per row; they are turned back on after the loop, also when no rows
			// came back.
			this.RaiseListChangedEvents = false;
			// Enumerates the whole staKomentarz table without a filter; items are built by
			// staKomentarz.GetChild without the context, unlike the Id and IdHistorii fetches.
			foreach (DAL.staKomentarz _staKomentarz in ctx.staKomentarzs)
				this.Add(staKomentarz.GetChild(_staKomentarz));

			this.RaiseListChangedEvents = true;
		}
		/// <summary>
		/// Loads a <see cref="staKomentarzs" /> collection from the database.
		/// </summary>
		/// <remarks>Marks the collection as not dirty.</remarks>
		private void DataPortal_Fetch(staStatusHistoriaCriteria value ) { 
			bool cancel = false;
			if (cancel) return;
			// Same context handling as the unfiltered fetch: a temporary context only when none is
			// attached.
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_staStatusHistoriaCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_staStatusHistoriaCriteria_Generated(value, _Ctx);
			}
		}

		private void DataPortal_Fetch_staStatusHistoriaCriteria_Generated(staStatusHistoriaCriteria value, DAL.DaLinqDataContext ctx) {
        // Records the criteria on the list before loading, so AddNewCore later creates children
        // with it even if no rows match.
        criteria = value;
			// The LINQ to SQL query is translated by the data context and runs only when the loop
			// below enumerates it; the IdHistorii value is sent as a query parameter.
			var q = from item in ctx.staKomentarzs
				where 
                item.IdHistorii == value.IdHistorii
				select item; 

			this.RaiseListChangedEvents = false;
			foreach (DAL.staKomentarz _staKomentarz in q)
				this.Add(staKomentarz.GetChild(_staKomentarz, ctx));

			this.RaiseListChangedEvents = true;
		}
		/// <summary>
		/// Loads a <see cref="staKomentarzs" /> collection from the database.
		/// </summary>
		/// <remarks>Marks the collection as not dirty.</remarks>
		private void DataPortal_Fetch(staStatusRekorduCriteria value ) { 
			bool cancel = false;
			if (cancel) return;
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_staStatusRekorduCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_staStatusRekorduCriteria_Generated(value, _Ctx);
			}
		}

		private void DataPortal_Fetch_staStatusRekorduCriteria_Generated(staStatusRekorduCriteria value, DAL.DaLinqDataContext ctx) {
        // Records the criteria first, as in the history fetch, so an empty result still leaves the
        // list with criteria for new rows.
        criteria = value;
			// Same flow as the history filter but comparing Id instead of IdHistorii; with no
			// matching row the list stays empty.
			var q = from item in ctx.staKomentarzs
				where 
                item.Id == value.Id
				select item; 

			this.RaiseListChangedEvents = false;
			foreach (DAL.staKomentarz _staKomentarz in q)
				this.Add(staKomentarz.GetChild(_staKomentarz, ctx));

			this.RaiseListChangedEvents = true;
		}
		/// <summary>
		/// Loads a <see cref="staKomentarzs" /> collection from the database.
		/// </summary>
		/// <remarks>Marks the collection as not dirty.</remarks>
		private void DataPortal_Fetch(SqlQueryCriteria value ) { 
			bool cancel = false;
			if (cancel) return;
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
			}
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DAL.DaLinqDataContext ctx) {
        // Stores the SqlQueryCriteria as the list's criteria, which AddNewCore then passes to new
        // children.
        criteria = value;

			this.RaiseListChangedEvents = false;
			// Appends value.SqlQuery as the WHERE condition, so it must be a complete boolean SQL
			// expression over staKomentarz columns, e.g. IdHistorii=5 gives select * from
			// [dbo].[staKomentarz] where IdHistorii=5.
			var commandString = "select * from [dbo].[staKomentarz] where " + value.SqlQuery;
			// ExecuteQuery maps result columns onto DAL.staKomentarz members by name; the empty
			// argument array means the command text holds no numbered placeholders.
			var q = ctx.ExecuteQuery<DAL.staKomentarz>(commandString ,new object[0]);
			foreach (DAL.staKomentarz _staKomentarz in q)
				this.Add(staKomentarz.GetChild(_staKomentarz));

			this.RaiseListChangedEvents = true;
		}


		/// <summary>
        /// Updates in the database all changes made to the <see cref="staKomentarzs" /> collection.
        /// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update() {
			// Because of the Transactional attribute the update runs in a TransactionScope, so the
			// child inserts, updates and deletes from Child_Update commit or roll back together;
			// notifications are suspended while children change state.
			this.RaiseListChangedEvents = false;

			Child_Update();

			this.RaiseListChangedEvents = true;
		}

		#endregion

		#region Child Data Access

		/// <summary>
		/// Wraps each already loaded DAL row as an item with no database access; an empty array
		/// gives an empty list, and a null array throws in the foreach.
		/// </summary>
		private void Child_Fetch(IstaKomentarzDal[] values)
		{
			this.RaiseListChangedEvents = false;
			foreach (IstaKomentarzDal value in values)
				this.Add(staKomentarz.GetChild(value));

			this.RaiseListChangedEvents = true;
		}

		#endregion

		/// <summary>
		/// Exposes the CSLA parent untyped for IChildParentMember; GetParentstaStatusHistoria and
		/// GetParentstaStatusRekordu return typed views of the same parent.
		/// </summary>
		public object GetParent()
		{
			return base.Parent;
		}

		/// <summary>
		/// Forwards to the base IsChild so callers holding the interface see the same flag, which
		/// is true after any MarkAsChild call above.
		/// </summary>
		public bool IsChild { get { return base.IsChild; } }

        /// <summary>
        /// Explicit interface implementation, so this BeginSave overload is reachable only through
        /// an ISavableExtended reference; it forwards the completion handler to the base
        /// asynchronous save.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> e) { base.BeginSave(e); }
    } 
	// end class staKomentarzs
} 
// end namespace
