/*
 * Represents one row of the extRozwiazanie table as a CSLA business object with fourteen scalar
 * fields and a lazily loaded child collection, extElementRozwiazanias. Factories check
 * ApplicationContext: on the server they call the DataPortal_* methods in-process, optionally on a
 * caller's DaLinqDataContext, and elsewhere they go through the CSLA DataPortal. Insert, update
 * and delete reuse the context held in _Ctx or open their own transaction scope and context, then
 * check BoServerPermissions. ConstantsBusinessEntities.CRUDbyProcedures chooses stored procedures
 * or LINQ entity tracking for writes, and Save copies the returned object back into this instance.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Konfiguracje.BO
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;
	using System.Transactions;
	using System.Xml.Serialization;
	using Csla;
	using Csla.Serialization;
	using Csla.Data;
	using SELTENIX.ERP.CslaExtensions.Validation;
	using SELTENIX.Core.Interfaces;

	#region Parent

	/// <summary>
	/// The class implements both the business interface and the DAL interface, so an instance can
	/// be passed wherever an IextRozwiazanieDal data source is expected, including to its own Get
	/// and LoadProperties overloads. Every scalar value lives in the CSLA field manager behind a
	/// registered property, so SetProperty marks the object dirty and runs the rules from
	/// AddBusinessRules, while LoadProperty stores a value without doing either.
	/// </summary>
	[Serializable]
	public class extRozwiazanie : BOBase<extRozwiazanie>, 
																															IBusinessElement, IUid, IFieldsProvider, 
																															SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanie, SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal
	{


		#region Business Properties and Methods

		#region Properties

		/// <summary>
		/// Primary key of the row; it is 0 on a new object until an insert loads the value the
		/// database assigned.
		/// </summary>
		public static BusinessPropertyInfo<System.Int64> IdRozwiazaniaProperty = RegisterBusinessProperty<System.Int64>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.Int64>("IdRozwiazania"));
		public static BusinessPropertyInfo<System.Nullable<System.Guid>> GuidProperty = RegisterBusinessProperty<System.Nullable<System.Guid>>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.Nullable<System.Guid>>("Guid"));
		public static BusinessPropertyInfo<System.String> NazwaProperty = RegisterBusinessProperty<System.String>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.String>("Nazwa"));
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataUtworzeniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataUtworzenia"));
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataModyfikacjiProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataModyfikacji"));
		public static BusinessPropertyInfo<System.String> TworcaProperty = RegisterBusinessProperty<System.String>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.String>("Tworca"));
		public static BusinessPropertyInfo<System.String> TypProperty = RegisterBusinessProperty<System.String>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.String>("Typ"));
		public static BusinessPropertyInfo<System.String> KonfiguracjaProperty = RegisterBusinessProperty<System.String>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.String>("Konfiguracja"));
		public static BusinessPropertyInfo<System.String> OpisProperty = RegisterBusinessProperty<System.String>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.String>("Opis"));
		public static BusinessPropertyInfo<System.Nullable<System.Boolean>> CzyAktywneProperty = RegisterBusinessProperty<System.Nullable<System.Boolean>>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.Nullable<System.Boolean>>("CzyAktywne"));
		public static BusinessPropertyInfo<System.String> WersjaProperty = RegisterBusinessProperty<System.String>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.String>("Wersja"));
		public static BusinessPropertyInfo<System.String> NazwaKodowaProperty = RegisterBusinessProperty<System.String>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.String>("NazwaKodowa"));
		public static BusinessPropertyInfo<System.String> KonfiguracjaClientProperty = RegisterBusinessProperty<System.String>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.String>("KonfiguracjaClient"));
		public static BusinessPropertyInfo<System.String> KonfiguracjaServerProperty = RegisterBusinessProperty<System.String>(typeof(extRozwiazanie), new BusinessPropertyInfo<System.String>("KonfiguracjaServer"));

		
		
		/// <summary>
		/// There is no setter, so the key changes only through LoadProperty or SetProperty in the
		/// fetch, copy and insert paths.
		/// </summary>
		public System.Int64 IdRozwiazania
		{
			get { return GetProperty(IdRozwiazaniaProperty); }
		}

		public System.Nullable<System.Guid> Guid
		{
			get { return GetProperty(GuidProperty); }
			set { SetProperty(GuidProperty, value); }
		}

		public System.String Nazwa
		{
			get { return GetProperty(NazwaProperty); }
			set { SetProperty(NazwaProperty, value); }
		}

		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get { return GetProperty(DataUtworzeniaProperty); }
			// The value keeps its clock time but loses its DateTimeKind, so a Utc value of 12:00
			// is stored as 12:00 Unspecified. Only this setter normalises the kind; values put in
			// through LoadProperty or the property's Load method bypass it.
			set { SetProperty(DataUtworzeniaProperty, value.HasValue ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Unspecified) : value); }
		}

		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get { return GetProperty(DataModyfikacjiProperty); }
			// Same normalisation as DataUtworzenia; OnDataPortal_UpdateBefore assigns through this
			// setter, so the timestamp written on every update reaches the field with Unspecified
			// kind.
			set { SetProperty(DataModyfikacjiProperty, value.HasValue ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Unspecified) : value); }
		}

		public System.String Tworca
		{
			get { return GetProperty(TworcaProperty); }
			set { SetProperty(TworcaProperty, value); }
		}

		public System.String Typ
		{
			get { return GetProperty(TypProperty); }
			set { SetProperty(TypProperty, value); }
		}

		public System.String Konfiguracja
		{
			get { return GetProperty(KonfiguracjaProperty); }
			set { SetProperty(KonfiguracjaProperty, value); }
		}

		public System.String Opis
		{
			get { return GetProperty(OpisProperty); }
			set { SetProperty(OpisProperty, value); }
		}

		public System.Nullable<System.Boolean> CzyAktywne
		{
			get { return GetProperty(CzyAktywneProperty); }
			set { SetProperty(CzyAktywneProperty, value); }
		}

		public System.String Wersja
		{
			get { return GetProperty(WersjaProperty); }
			set { SetProperty(WersjaProperty, value); }
		}

		public System.String NazwaKodowa
		{
			get { return GetProperty(NazwaKodowaProperty); }
			set { SetProperty(NazwaKodowaProperty, value); }
		}

		public System.String KonfiguracjaClient
		{
			get { return GetProperty(KonfiguracjaClientProperty); }
			set { SetProperty(KonfiguracjaClientProperty, value); }
		}

		public System.String KonfiguracjaServer
		{
			get { return GetProperty(KonfiguracjaServerProperty); }
			set { SetProperty(KonfiguracjaServerProperty, value); }
		}

		/// <summary>
		/// Wraps CSLA's RegisterProperty and casts the result back, so each static field keeps the
		/// BusinessPropertyInfo type whose Load method is used by LoadProperties and
		/// OnDataPortal_CreateAfter.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(System.Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
		}

		#endregion Properties

		#region Methods
		/// <summary>
		/// Matches the fourteen scalar columns, which the SqlDataReader fetch reads at offsets 0 to
		/// 13 after startindex; a reader that holds several tables side by side would start the
		/// next table at startindex + FieldCount.
		/// </summary>
		public const Int32 FieldCount = 14;

		/// <summary>
		/// String.Format puts a table alias in place of {0} and every column is aliased as
		/// alias_Column; with alias r the first entry reads "r.IdRozwiazania r_IdRozwiazania". The
		/// column order matches the reader offsets used by Get(SqlDataReader, int), so a select
		/// built from this list can be read back positionally.
		/// </summary>
		public const string FieldListSqlFormated = @"
{0}.IdRozwiazania {0}_IdRozwiazania
,{0}.Guid {0}_Guid
,{0}.Nazwa {0}_Nazwa
,{0}.DataUtworzenia {0}_DataUtworzenia
,{0}.DataModyfikacji {0}_DataModyfikacji
,{0}.Tworca {0}_Tworca
,{0}.Typ {0}_Typ
,{0}.Konfiguracja {0}_Konfiguracja
,{0}.Opis {0}_Opis
,{0}.CzyAktywne {0}_CzyAktywne
,{0}.Wersja {0}_Wersja
,{0}.NazwaKodowa {0}_NazwaKodowa
,{0}.KonfiguracjaClient {0}_KonfiguracjaClient
,{0}.KonfiguracjaServer {0}_KonfiguracjaServer";

		/// <summary>
		/// Exposes the CSLA field manager so outside code can enumerate the stored field values.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			return FieldManager;
		}
        
		/// <summary>
		/// Makes CSLA's protected MarkAsChild callable from outside, as the child factories do
		/// after creating or fetching an item.
		/// </summary>
		public void MarkAsChild()
		{
			base.MarkAsChild();
		}

		[System.ComponentModel.Browsable(false)]
		/// <summary>
		/// Czy obiekt jest obiektem podrzędnym
		/// </summary>
		public bool IsChild { get { return base.IsChild; } }

		/// <summary>
		/// Returns the boxed IdRozwiazania via GetIdValue, so an unsaved object reports 0.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		/// <summary>
		/// Identyfikator BO
		/// </summary>
		public object Uid { get { return GetIdValue(); } }

        /// <summary>
        /// Display text for lookups; it is Nazwa alone and is null when Nazwa is null.
        /// </summary>
        public string LookupText
		{          
			get
			{
				#region LookupText

				var result = Nazwa;

				#endregion

				return result;
			}
		}

		/// <summary>
		/// Goes through the static Delete(item), which deletes at once on the server and through
		/// DataPortal.Delete elsewhere.
		/// </summary>
		public void DeleteEntity()
		{
			Delete(this);
		}

		/// <summary>
		/// Calls the Save override, so the instance is refreshed with the saved values as well as
		/// the saved object being returned.
		/// </summary>
		public IBusinessElement SaveEntity()
		{
			return Save();
		}

		public IBusinessElement CloneEntity()
		{
			return Clone();
		}

		/// <summary>
		/// Reloads by IdRozwiazania and overwrites the current values; if the row no longer exists
		/// the fetch throws a LocalizationKeyException for lkElementNotFound.
		/// </summary>
		public void ReFetchEntity()
		{
			this.Fetch();
		}

		public bool IsEntityValid()
		{
			return this.IsValid;
		}

		/// <summary>
		/// Always true; validity and dirtiness are checked elsewhere, by IsEntityValid,
		/// IsEntityDirty and the save path itself.
		/// </summary>
		public bool IsEntitySavable()
		{
			return true;
		}

		public bool IsEntityDirty()
		{
			return this.IsDirty;
		}

		public void BeginSave(System.EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			// Adapts the untyped handler to the typed BeginSave below, so the not-dirty shortcut,
			// the validation step and the copy-back of the saved object all apply before the
			// caller's handler runs.
			BeginSave(new System.EventHandler<DataPortalResult<extRozwiazanie>>((o, r) => handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState))));
		}

		public void BeginReFetchEntity(System.EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			// BeginFetch copies the fetched values into this instance before the wrapped handler
			// is called, so the handler receives the returned object while this object is already
			// refreshed.
			BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState)));
		}

		[System.ComponentModel.Browsable(false)]
		public SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanie IBusiness
		{ get { return (SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanie)this; } }

		#endregion Methods

		
		#endregion Business Properties and Methods

		#region Constructors

		/// <summary>
		/// Private so instances are created only by the factory methods, which also decide the new,
		/// old, child and clean state.
		/// </summary>
		private extRozwiazanie()
		{
			/* require use of factory methods */
		}

		#endregion Constructors

		#region Factory Methods

		/// <summary>
		/// DataPortal_Create runs in-process here even off the server, loading the defaults and
		/// checking rules; MarkClean then keeps those defaults from counting as user edits while
		/// the object stays new, so Save inserts it.
		/// </summary>
		public static extRozwiazanie New()
		{
                extRozwiazanie item = new extRozwiazanie();
                item.DataPortal_Create();
                item.MarkClean();

                return item;
		}

		internal static extRozwiazanie New(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
                extRozwiazanie item = new extRozwiazanie();
                // The context is stored before DataPortal_Create so any later lazy load of the
                // child collection on the server uses the caller's context.
                item.Ctx = ctx;
                item.DataPortal_Create();
                item.MarkClean();

                return item;
		}

		/// <summary>
		/// Same as New but marked as a child, so CSLA saves it through its parent instead of as a
		/// root.
		/// </summary>
		public static extRozwiazanie NewChild()
		{
                extRozwiazanie item = new extRozwiazanie();
                item.DataPortal_Create();
                item.MarkAsChild();
                item.MarkClean();

                return item;
		}

		internal static extRozwiazanie NewChild(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
                extRozwiazanie item = new extRozwiazanie();
                item.Ctx = ctx;
                item.DataPortal_Create();
                item.MarkAsChild();
                item.MarkClean();

                return item;
		}

		internal static extRozwiazanie NewChild(CriteriaBase criteria)
		{
                var item = new extRozwiazanie();
                // Reflection reaches the DataPortal_Create(CriteriaBase) overload, whose body is
                // empty, so unlike the parameterless factories no defaults are loaded, no rules
                // run and the object is not marked clean; the criteria are kept on the item.
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
                item.MarkAsChild();
                item.criteria = criteria;
                return item;
		}

		internal static extRozwiazanie NewChild(CriteriaBase criteria, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
                var item = new extRozwiazanie();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
                item.MarkAsChild();
                item.criteria = criteria;
                return item;
		}

		public static void BeginNew(System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
                var dp = new DataPortal<extRozwiazanie>();
                // The handler marks the created object clean before passing it on, so defaults set
                // during creation do not make it dirty; when creation failed and Object is null
                // the result is passed through unchanged.
                dp.CreateCompleted += (sender, result) => {
                    if (result.Object != null)
                        result.Object.MarkClean();
                    handlercompleted(sender, result);
                };
                dp.BeginCreate();
		}

		public static void BeginNewChild(System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
                var dp = new DataPortal<extRozwiazanie>();
                // As BeginNew, with the object also marked as a child before the caller sees it.
                dp.CreateCompleted += (sender, result) => {
                    if (result.Object != null) {
                        result.Object.MarkAsChild();
                        result.Object.MarkClean();
                    }
                    handlercompleted(sender, result);
                };
                dp.BeginCreate();
		}

		public static void BeginNewChild(CriteriaBase criteria, System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
                var dp = new DataPortal<extRozwiazanie>();
                dp.CreateCompleted += (sender, result) =>
                {
                    if (result.Object != null)
                    {
                        result.Object.MarkAsChild();
                        result.Object.MarkClean();
                    }
                    handlercompleted(sender, result);
                };
                // BeginCreate with criteria reaches the empty DataPortal_Create(CriteriaBase), so
                // the object arrives without the defaults that the parameterless create loads.
                dp.BeginCreate(criteria);
		}

		public static extRozwiazanie Get(CriteriaBase criteria)
		{
			extRozwiazanie item = null;
                // On the server the private DataPortal_Fetch overload is invoked by reflection,
                // chosen by the runtime type of the criteria; a SingleCriteria of Int64 ends in a
                // lookup by key. Elsewhere the call goes through the DataPortal.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(criteria);

                // The criteria are stored and MarkOld marks the object as existing and clean, so a
                // later Save updates the row instead of inserting it.
                item.criteria = criteria;
                item.MarkOld();
                return item;
		}

		public static extRozwiazanie Get(CriteriaBase criteria, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			extRozwiazanie item = null;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    // The context is applied only on the server path; a client-side call ignores
                    // it and the portal uses its own.
                    item.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(criteria);

                item.criteria = criteria;
                item.MarkOld();
                return item;
		}

		internal static extRozwiazanie GetChild(CriteriaBase criteria)
		{
			extRozwiazanie item = null;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(criteria);
                // Marked as a child before MarkOld, so the item is both existing and saved only
                // through its parent.
                item.MarkAsChild();
                item.criteria = criteria;
                item.MarkOld();
                return item;
		}

		internal static extRozwiazanie GetChild(CriteriaBase criteria, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			extRozwiazanie item = null;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    item.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(criteria);
                item.MarkAsChild();
                item.criteria = criteria;
                item.MarkOld();
                return item;
		}

		/// <summary>
		/// Ends in DataPortal_Fetch(SqlQueryCriteria), which loads the first row matching the
		/// criteria's SqlQuery and throws lkElementNotFound when nothing matches.
		/// </summary>
		public static extRozwiazanie Get(SqlQueryCriteria criteria)
		{
			extRozwiazanie item = null;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(criteria);

                item.criteria = criteria;
                item.MarkOld();
                return item;
		}

		internal static extRozwiazanie Get(SqlQueryCriteria criteria, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			extRozwiazanie item = null;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    item.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(criteria);

                item.criteria = criteria;
                item.MarkOld();
                return item;
		}

		public static void Delete(extRozwiazanie item)
		{
                // On the server the row is deleted at once through DataPortal_DeleteSelf,
                // including its permission check; elsewhere DataPortal.Delete sends the item to
                // the portal.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item.DataPortal_DeleteSelf();
                }
                else
                    DataPortal.Delete<extRozwiazanie>(item);
		}

		internal static void Delete(extRozwiazanie item, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    // The caller's context is set only on the server path, so the delete joins
                    // whatever unit of work that context belongs to instead of opening its own
                    // transaction scope.
                    item.Ctx = ctx;
                    item.DataPortal_DeleteSelf();
                }
                else
                    DataPortal.Delete<extRozwiazanie>(item);
		}

		internal static void Delete(CriteriaBase criteria)
		{
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    // A blank item is created only to host the private DataPortal_Delete; with a
                    // SingleCriteria it fetches the row by key and deletes that fetched object.
                    var item = new extRozwiazanie();
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
                }
                else
                    DataPortal.Delete<extRozwiazanie>(criteria);
		}

		internal static void Delete(CriteriaBase criteria, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    var item = new extRozwiazanie();
                    item.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
                }
                else
                    DataPortal.Delete<extRozwiazanie>(criteria);
		}

		/// <summary>
		/// Save_Generated may return a different object than this one, for example the copy coming
		/// back from the DataPortal; Fetch copies its values, including a newly assigned
		/// IdRozwiazania and its WasNew flag, into this instance so callers holding this reference
		/// see the saved state.
		/// </summary>
		public override extRozwiazanie Save()
		{
			extRozwiazanie result = null;
                result = Save_Generated();
                this.Fetch(result);

                return result;
		}

		public extRozwiazanie Save_Generated()
		{
                // On the server the insert or update runs directly on this object and this is
                // returned; no validity check is made on this path.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    if (base.IsNew) DataPortal_Insert();
                    else DataPortal_Update();

                    return this;
                }

                extRozwiazanie result = null;
                // A root goes through the base Save, while a child is sent to the portal with
                // DataPortal.Update directly.
                if (!IsChild)
                    result = base.Save();
                else
                    result = DataPortal.Update<extRozwiazanie>(this);
                return result;
		}

		/// <summary>
		/// Unlike a mark-for-deletion, calling Delete removes the row immediately through
		/// Delete_Generated.
		/// </summary>
		public override void Delete()
		{
                Delete_Generated();
		}

		public void Delete_Generated()
		{
                // On the server DataPortal_DeleteSelf runs in-process; otherwise the whole object
                // is sent to the portal for deletion.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    DataPortal_DeleteSelf();
                    return;
                }
                DataPortal.Delete<extRozwiazanie>(this);
		}

		/// <summary>
		/// Loads by key; unlike Get(CriteriaBase) it does not store the criteria on the item.
		/// </summary>
		public static extRozwiazanie Get(System.Int64 id)
		{
			extRozwiazanie item = null;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    // DataPortal_Fetch is private but callable here because this is the same
                    // class, so no reflection is needed on this path.
                    item.DataPortal_Fetch(new SingleCriteria<extRozwiazanie, System.Int64>(id));
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(new SingleCriteria<extRozwiazanie, System.Int64>(id));

                item.MarkOld();
                return item;
		}

		
		public static extRozwiazanie Get(System.Int64 id, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			extRozwiazanie item = null;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    item.Ctx = ctx;
                    // Reflection is used here because the caller's context must be set first and
                    // the fetch must then read _Ctx; DataPortal_Fetch_Generated reuses that
                    // context instead of opening its own.
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new SingleCriteria<extRozwiazanie, System.Int64>(id));
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(new SingleCriteria<extRozwiazanie, System.Int64>(id));

                item.MarkOld();
                return item;
		}
		
		public static extRozwiazanie GetChild(System.Int64 id)
		{
			extRozwiazanie item = null;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new SingleCriteria<extRozwiazanie, System.Int64>(id));
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(new SingleCriteria<extRozwiazanie, System.Int64>(id));
                    
                item.MarkAsChild();
                item.MarkOld();
                return item;
		}
		
		internal static extRozwiazanie GetChild(System.Int64 id, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			extRozwiazanie item = null;
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new extRozwiazanie();
                    item.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new SingleCriteria<extRozwiazanie, System.Int64>(id));
                }
                else
                    item = DataPortal.Fetch<extRozwiazanie>(new SingleCriteria<extRozwiazanie, System.Int64>(id));
                
                item.MarkAsChild();
                item.MarkOld();
                return item;
		}

		public static extRozwiazanie Get(object dataObject)
		{
			// The cast throws InvalidCastException when the object does not implement
			// IextRozwiazanieDal; the values are copied without any database access.
			var data = (SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal)dataObject;
			var item = new extRozwiazanie();
			// Copies all fourteen scalar values, including the key, so the result behaves as an
			// existing row.
			item.DataPortal_Fetch(data);
			item.MarkOld();
			return item;
		}

		internal static extRozwiazanie Get(SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal data)
		{
			var item = new extRozwiazanie();
			item.DataPortal_Fetch(data);
			item.MarkOld();
			return item;
		}

		internal static extRozwiazanie Get(SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal data, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			// The context matters only for later lazy loads of the child collection, since the
			// values themselves come from data.
			var item = new extRozwiazanie();
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkOld();
			return item;
		}

		internal static extRozwiazanie GetChild(SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal data)
		{
			var item = new extRozwiazanie();
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		internal static extRozwiazanie GetChild(SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal data, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			var item = new extRozwiazanie();
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		public void BeginSave(System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
			// A clean object is not sent anywhere; the handler receives this object with no error
			// straight away.
			if (!this.IsDirty)
			{
				handlercompleted(this, new DataPortalResult<extRozwiazanie>(this, null, null));
				return;
			}

			// When Validate returns false the save stops here and the portal is never called.
			if (!Validate(handlercompleted))
				return;

			var dp = new DataPortal<extRozwiazanie>();
			// Handlers run in the order they are added, so this copy-back into this instance
			// happens before the caller's handler, which then sees the refreshed object and its
			// new key.
			dp.UpdateCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					this.Fetch(result.Object);
				}
			};
			dp.UpdateCompleted += handlercompleted;
			dp.BeginUpdate(this);
		}

		public static void BeginGet(CriteriaBase criteria, System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
			DataPortal<extRozwiazanie> dp = new DataPortal<extRozwiazanie>();
			// Every async fetch marks the returned object old before the caller sees it, so saving
			// it later updates instead of inserting.
			dp.FetchCompleted += (o, e) =>
				{
					if (e.Object != null)
					{
						e.Object.MarkOld();
					}
					handlercompleted(o, e);
				};
			dp.BeginFetch(criteria);
		}

		public static void BeginGet(SqlQueryCriteria criteria, System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
			var dp = new DataPortal<extRozwiazanie>();
			dp.FetchCompleted += (o, e) =>
				{
					if (e.Object != null)
					{
						e.Object.MarkOld();
					}
					handlercompleted(o, e);
				};
			dp.BeginFetch(criteria);
		}


		public static void BeginDelete(extRozwiazanie item, System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
			// Sends the given item to the portal, which reaches DataPortal_Delete(extRozwiazanie)
			// and so DataPortal_DeleteSelf with its permission check.
			DataPortal.BeginDelete(item, handlercompleted);
		}
   
		public static void BeginDelete(System.Int64 id, System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
			DataPortal<extRozwiazanie> dp = new DataPortal<extRozwiazanie>();
			dp.DeleteCompleted += handlercompleted;
			// The portal side reaches DataPortal_Delete with the key criteria, which fetches the
			// row first and then deletes it.
			dp.BeginDelete(new SingleCriteria<extRozwiazanie, System.Int64>(id));
		}
   
		public static void BeginGetChild(CriteriaBase criteria, System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
			DataPortal<extRozwiazanie> dp = new DataPortal<extRozwiazanie>();
			dp.FetchCompleted += (o, e) =>
				{
					// Marked as a child as well as old, matching the synchronous GetChild
					// overloads.
					if (e.Object != null)
					{
						e.Object.MarkAsChild();
						e.Object.MarkOld();
					}
					handlercompleted(o, e);
				};
			dp.BeginFetch(criteria);
		}
		
		public static void BeginGet(System.Int64 id, System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
			DataPortal<extRozwiazanie> dp = new DataPortal<extRozwiazanie>();
			dp.FetchCompleted += (o, e) =>
				{
					if (e.Object != null)
					{
						e.Object.MarkOld();
					}
					handlercompleted(o, e);
				};
			dp.BeginFetch(new SingleCriteria<extRozwiazanie, System.Int64>(id));
		}
		
		public static void BeginGetChild(System.Int64 id, System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
			DataPortal<extRozwiazanie> dp = new DataPortal<extRozwiazanie>();
			dp.FetchCompleted += (o, e) =>
				{
					if (e.Object != null)
					{
						e.Object.MarkAsChild();
						e.Object.MarkOld();
					}
					handlercompleted(o, e);
				};
			dp.BeginFetch(new SingleCriteria<extRozwiazanie, System.Int64>(id));
		}

		/// <summary>
		/// Reloads by the current key and copies the result into this object through Fetch, so
		/// edits not yet saved are overwritten and the object ends old.
		/// </summary>
		public void Fetch()
		{
			var result = Get(new SingleCriteria<extRozwiazanie, System.Int64>(IdRozwiazania));
			Fetch(result);
		}

		public void BeginFetch(System.EventHandler<DataPortalResult<extRozwiazanie>> handlercompleted)
		{
			var dp = new DataPortal<extRozwiazanie>();
			// When the fetch fails Object is null, nothing is copied and the handler still
			// receives the error.
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					this.Fetch(result.Object);
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<extRozwiazanie, System.Int64>(IdRozwiazania));
		}		


		#endregion

        #region Extensions Class
		#region CommandBase Class
        
		/// <summary>
		/// Checks whether a row with the given key exists; it always opens its own data context and
		/// is run through DataPortal.Execute by the static Exists method.
		/// </summary>
		[Serializable]
		public class ExistsCommand : CommandBase
		{
			public Boolean Exists;
			public System.Int64 IdRozwiazania;
			
			public ExistsCommand(System.Int64 IdRozwiazania)
			{
				this.IdRozwiazania = IdRozwiazania;
			}

			
			[SmartAssembly.Attributes.DoNotObfuscate]
			protected override void DataPortal_Execute()
			{
				using (SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					IQueryable<SELTENIX.ERP.Konfiguracje.BO.DAL.extRozwiazanie> queryResults = ctx.extRozwiazanies;
					queryResults = queryResults.Where(c => c.IdRozwiazania == this.IdRozwiazania);
					// Count is applied to the query, so the database is asked for a count instead
					// of returning rows.
					this.Exists = queryResults.Count() > 0;
				}
			}
		}		
				
		#endregion

		#region Validation Rules

		/// <summary>
		/// Message keys for the validation rules below; each carries a lookup key, a Polish default
		/// text and the validation purpose, and Localize turns it into the message shown when the
		/// rule breaks.
		/// </summary>
		public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			Key = "extRozwiazanie.Nazwa.NieMozePrzekraczac50Znakow",
			PL = "Długość pola Nazwa nie może przekraczać 50 znaków",
			PurposeEnum = LocalizationPurposeEnum.Validation,
		};
		public static LocalizationKey lkDataUtworzeniaIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			Key = "extRozwiazanie.DataUtworzenia.NieprawidlowaData",
			PL = "Nieprawidłowa data (DataUtworzenia)",
			PurposeEnum = LocalizationPurposeEnum.Validation,
		};
		public static LocalizationKey lkDataModyfikacjiIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			Key = "extRozwiazanie.DataModyfikacji.NieprawidlowaData",
			PL = "Nieprawidłowa data (DataModyfikacji)",
			PurposeEnum = LocalizationPurposeEnum.Validation,
		};
		public static LocalizationKey lkTworcaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			Key = "extRozwiazanie.Tworca.NieMozePrzekraczac50Znakow",
			PL = "Długość pola Tworca nie może przekraczać 50 znaków",
			PurposeEnum = LocalizationPurposeEnum.Validation,
		};
		public static LocalizationKey lkTypStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			Key = "extRozwiazanie.Typ.NieMozePrzekraczac20Znakow",
			PL = "Długość pola Typ nie może przekraczać 20 znaków",
			PurposeEnum = LocalizationPurposeEnum.Validation,
		};
		public static LocalizationKey lkWersjaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			Key = "extRozwiazanie.Wersja.NieMozePrzekraczac15Znakow",
			PL = "Długość pola Wersja nie może przekraczać 15 znaków",
			PurposeEnum = LocalizationPurposeEnum.Validation,
		};
		public static LocalizationKey lkNazwaKodowaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			Key = "extRozwiazanie.NazwaKodowa.NieMozePrzekraczac50Znakow",
			PL = "Długość pola NazwaKodowa nie może przekraczać 50 znaków",
			PurposeEnum = LocalizationPurposeEnum.Validation,
		};

		/// <summary>
		/// Only Nazwa, Tworca, Typ, Wersja and NazwaKodowa have length limits (50, 50, 20, 15 and
		/// 50 characters) and only the two dates have value checks; for example a Typ of 21
		/// characters breaks its rule, while Konfiguracja, Opis and the other fields are never
		/// checked.
		/// </summary>
		protected override void AddBusinessRules()
		{									
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 50, lkNazwaStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.IncorrectDateValue, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(DataUtworzeniaProperty, lkDataUtworzeniaIncorrectDateValueRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.IncorrectDateValue, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(DataModyfikacjiProperty, lkDataModyfikacjiIncorrectDateValueRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(TworcaProperty, 50, lkTworcaStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(TypProperty, 20, lkTypStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(WersjaProperty, 15, lkWersjaStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaKodowaProperty, 50, lkNazwaKodowaStringMaxLengthRuleKey.Localize()));
		}
        #endregion
        #endregion Extensions Class
		#region Data Access Methods

		#region DataPortal_OnFetch

		/// <summary>
		/// Uses SetProperty for every field including the key, so each change raises notifications
		/// and runs rules; MarkOld at the end then marks the object existing and clean.
		/// </summary>
		public void Fetch_Generated_DataPortal(extRozwiazanie data)
		{
					SetProperty(IdRozwiazaniaProperty, data.IdRozwiazania);
					SetProperty(GuidProperty, data.Guid);
					SetProperty(NazwaProperty, data.Nazwa);
					SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
					SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
					SetProperty(TworcaProperty, data.Tworca);
					SetProperty(TypProperty, data.Typ);
					SetProperty(KonfiguracjaProperty, data.Konfiguracja);
					SetProperty(OpisProperty, data.Opis);
					SetProperty(CzyAktywneProperty, data.CzyAktywne);
					SetProperty(WersjaProperty, data.Wersja);
					SetProperty(NazwaKodowaProperty, data.NazwaKodowa);
					SetProperty(KonfiguracjaClientProperty, data.KonfiguracjaClient);
					SetProperty(KonfiguracjaServerProperty, data.KonfiguracjaServer);
 			MarkOld();
		}

		/// <summary>
		/// Uses LoadProperty, so no change notification or rule runs while values are copied;
		/// MarkOld then marks the object existing and clean.
		/// </summary>
		public void FetchThreadSafe_Generated(extRozwiazanie data)
		{
					LoadProperty(IdRozwiazaniaProperty, data.IdRozwiazania);
					LoadProperty(GuidProperty, data.Guid);
					LoadProperty(NazwaProperty, data.Nazwa);
					LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
					LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
					LoadProperty(TworcaProperty, data.Tworca);
					LoadProperty(TypProperty, data.Typ);
					LoadProperty(KonfiguracjaProperty, data.Konfiguracja);
					LoadProperty(OpisProperty, data.Opis);
					LoadProperty(CzyAktywneProperty, data.CzyAktywne);
					LoadProperty(WersjaProperty, data.Wersja);
					LoadProperty(NazwaKodowaProperty, data.NazwaKodowa);
					LoadProperty(KonfiguracjaClientProperty, data.KonfiguracjaClient);
					LoadProperty(KonfiguracjaServerProperty, data.KonfiguracjaServer);
 			MarkOld();
		}

   
		public void FetchAsNew(extRozwiazanie data, String[] properties)
		{
                FetchAsNew_Generated(data, properties);
		}
		
		/// <summary>
		/// Copies only the named properties and never the key or the child collection, and it
		/// leaves the new or old state as it is. A null array copies all thirteen; an array of
		/// Nazwa and Opis copies just those two, matched by exact, case-sensitive name as in
		/// PropertyNames.
		/// </summary>
		public void FetchAsNew_Generated(extRozwiazanie data, String[] properties)
		{
						if(properties == null || properties.Contains("Guid"))
						SetProperty(GuidProperty, data.Guid);
						if(properties == null || properties.Contains("Nazwa"))
						SetProperty(NazwaProperty, data.Nazwa);
						if(properties == null || properties.Contains("DataUtworzenia"))
						SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
						if(properties == null || properties.Contains("DataModyfikacji"))
						SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
						if(properties == null || properties.Contains("Tworca"))
						SetProperty(TworcaProperty, data.Tworca);
						if(properties == null || properties.Contains("Typ"))
						SetProperty(TypProperty, data.Typ);
						if(properties == null || properties.Contains("Konfiguracja"))
						SetProperty(KonfiguracjaProperty, data.Konfiguracja);
						if(properties == null || properties.Contains("Opis"))
						SetProperty(OpisProperty, data.Opis);
						if(properties == null || properties.Contains("CzyAktywne"))
						SetProperty(CzyAktywneProperty, data.CzyAktywne);
						if(properties == null || properties.Contains("Wersja"))
						SetProperty(WersjaProperty, data.Wersja);
						if(properties == null || properties.Contains("NazwaKodowa"))
						SetProperty(NazwaKodowaProperty, data.NazwaKodowa);
						if(properties == null || properties.Contains("KonfiguracjaClient"))
						SetProperty(KonfiguracjaClientProperty, data.KonfiguracjaClient);
						if(properties == null || properties.Contains("KonfiguracjaServer"))
						SetProperty(KonfiguracjaServerProperty, data.KonfiguracjaServer);
		}

		public override void Fetch(extRozwiazanie data)
		{
                // Copying is followed by MarkOld, so the refreshed object counts as an existing,
                // clean row whatever SetProperty did to its dirty flag.
                Fetch_Generated(data);

                this.MarkOld();

                // WasNew comes from the saved copy, where the insert set it to true; a following
                // update of this object then checks the Create permission instead of Update.
                WasNew = data.WasNew;
		}

		public void Fetch_Generated(extRozwiazanie data)
		{
			// Each value is set only when it differs, so unchanged fields raise no change
			// notification and trigger no rule.
			if (!(this.IdRozwiazania == data.IdRozwiazania))
						SetProperty(IdRozwiazaniaProperty, data.IdRozwiazania);
					if (!(this.Guid == data.Guid))
						SetProperty(GuidProperty, data.Guid);
					if (!(this.Nazwa == data.Nazwa))
						SetProperty(NazwaProperty, data.Nazwa);
					if (!(this.DataUtworzenia == data.DataUtworzenia))
						SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
					if (!(this.DataModyfikacji == data.DataModyfikacji))
						SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
					if (!(this.Tworca == data.Tworca))
						SetProperty(TworcaProperty, data.Tworca);
					if (!(this.Typ == data.Typ))
						SetProperty(TypProperty, data.Typ);
					if (!(this.Konfiguracja == data.Konfiguracja))
						SetProperty(KonfiguracjaProperty, data.Konfiguracja);
					if (!(this.Opis == data.Opis))
						SetProperty(OpisProperty, data.Opis);
					if (!(this.CzyAktywne == data.CzyAktywne))
						SetProperty(CzyAktywneProperty, data.CzyAktywne);
					if (!(this.Wersja == data.Wersja))
						SetProperty(WersjaProperty, data.Wersja);
					if (!(this.NazwaKodowa == data.NazwaKodowa))
						SetProperty(NazwaKodowaProperty, data.NazwaKodowa);
					if (!(this.KonfiguracjaClient == data.KonfiguracjaClient))
						SetProperty(KonfiguracjaClientProperty, data.KonfiguracjaClient);
					if (!(this.KonfiguracjaServer == data.KonfiguracjaServer))
						SetProperty(KonfiguracjaServerProperty, data.KonfiguracjaServer);


		// On the server the child collection is left alone; only off the server is it taken from
		// the saved copy.
		if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
		return;


                // A null collection in the source keeps the current one instead of clearing it.
                if (data.extElementRozwiazanias != null)
                {
                    this.extElementRozwiazanias = data.extElementRozwiazanias;
                }
		       
		}

		public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
		{
			// Looks up this type's table definition in the shared schema registry.
			return SELTENIX.ERP.Konfiguracje.BO.Schemas.Schema.Types[typeof(extRozwiazanie)];
		}

		#endregion

		#region Setting Properties

		#region extElementRozwiazanias

		/// <summary>
		/// Registered like the scalar fields, so the child collection is stored in the field
		/// manager alongside them.
		/// </summary>
		public static BusinessPropertyInfo<extElementRozwiazanias> extElementRozwiazaniasProperty = RegisterBusinessProperty<extElementRozwiazanias>(typeof(extRozwiazanie), new BusinessPropertyInfo<extElementRozwiazanias>("extElementRozwiazanias"));
		public extElementRozwiazanias extElementRozwiazanias
		{
			get 
			{
				// Loaded lazily only on the server and only while the field is null; off the
				// server the getter returns whatever was loaded, which is null until
				// BeginGetextElementRozwiazanias completes. LoadProperty is used so the lazy load
				// does not make the parent dirty.
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && this.GetProperty(extElementRozwiazaniasProperty) == null)
				{
					// An existing parent fetches its children by its key through the current Ctx,
					// while a new parent gets an empty child collection built from the same
					// criteria.
					if (!this.IsNew)
						this.LoadProperty<extElementRozwiazanias>(extElementRozwiazaniasProperty, SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazanias.GetChild(new SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazanias.extRozwiazanieCriteria(this.IdRozwiazania), Ctx));
					else
						this.LoadProperty<extElementRozwiazanias>(extElementRozwiazaniasProperty, SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazanias.NewChild(new SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazanias.extRozwiazanieCriteria(this.IdRozwiazania), Ctx));				
				}

				return GetProperty(extElementRozwiazaniasProperty);				
			}
			set { SetProperty(extElementRozwiazaniasProperty, value); }
		}

		System.Collections.Generic.IEnumerable<SELTENIX.ERP.Konfiguracje.Interfaces.IextElementRozwiazania> SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanie.extElementRozwiazanias
		{
			get { return this.extElementRozwiazanias; }
			// The cast throws InvalidCastException when the value assigned through the interface
			// is not an extElementRozwiazanias.
			set { this.extElementRozwiazanias = (extElementRozwiazanias)value; }
		}

		#endregion

		#endregion

		#region Factory Methods

		/// <summary>
		/// True from the start of BeginGetextElementRozwiazanias until its callback runs, so
		/// callers can tell a load is still pending.
		/// </summary>
		public bool BeginGetextElementRozwiazaniasIsRunning = false;

		public void BeginGetextElementRozwiazanias(EventHandler<DataPortalResult<extElementRozwiazanias>> handlercompleted)
		{
                BeginGetextElementRozwiazaniasIsRunning = true;
                // Loads the children asynchronously by this object's key and stores them with
                // LoadProperty, which does not mark the parent dirty; the stored value is null
                // when the fetch failed.
                SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazanias.BeginGetChild(new SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazanias.extRozwiazanieCriteria(this.IdRozwiazania), (o, e) =>
                {
                    this.LoadProperty(extElementRozwiazaniasProperty, e.Object);
                    BeginGetextElementRozwiazaniasIsRunning = false;
                    if (e != null && handlercompleted != null) handlercompleted(this, e);
                });
		}

		#endregion

		#region Exists

		public override string ToString()
		{
			// Shows the key, so an unsaved object prints "0".
			return this.IdRozwiazania.ToString();
		}

		protected override object GetIdValue()
		{
			// CSLA uses this value for the object's identity, as do Uid and GetId.
			return IdRozwiazania;
		}

		public object GetId()
		{
			return this.GetIdValue();
		}

		public static bool Exists(System.Int64 IdRozwiazania)
		{
			var command = new ExistsCommand(IdRozwiazania);
			// The command is executed through the portal and the returned copy carries the answer,
			// so the result must be read from the returned command, not from the one passed in.
			command = DataPortal.Execute<ExistsCommand>(command);
			return command.Exists;
		}

		#endregion

		#region DataPortal specific
		
		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Create()
		{
			// Defaults are loaded first and rules checked afterwards, so a new object shows its
			// broken rules at once while already having Wersja "1.0", both dates, Tworca and an
			// empty child collection.
			OnDataPortal_CreateAfter();
			ValidationRules.CheckRules();
		}

		/// <summary>
		/// Copies the thirteen non-key values from any IextRozwiazanieDal and marks the result
		/// clean; the object stays new with key 0, so saving it inserts a new row, and no defaults
		/// are loaded and no rules are checked.
		/// </summary>
		public static extRozwiazanie New(SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal data)
		{
			var item = new extRozwiazanie();
			item.LoadProperties(data);
			item.MarkClean();
			return item;						
		}

		/// <summary>
		/// The key is never loaded here, so copying from an existing object does not carry its
		/// identity over.
		/// </summary>
		public void LoadProperties(SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal data)
		{
				GuidProperty.Load(this, data.Guid);
				NazwaProperty.Load(this, data.Nazwa);
				DataUtworzeniaProperty.Load(this, data.DataUtworzenia);
				DataModyfikacjiProperty.Load(this, data.DataModyfikacji);
				TworcaProperty.Load(this, data.Tworca);
				TypProperty.Load(this, data.Typ);
				KonfiguracjaProperty.Load(this, data.Konfiguracja);
				OpisProperty.Load(this, data.Opis);
				CzyAktywneProperty.Load(this, data.CzyAktywne);
				WersjaProperty.Load(this, data.Wersja);
				NazwaKodowaProperty.Load(this, data.NazwaKodowa);
				KonfiguracjaClientProperty.Load(this, data.KonfiguracjaClient);
				KonfiguracjaServerProperty.Load(this, data.KonfiguracjaServer);
		}

		public void LoadProperties(SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal data, Boolean checkRules)
		{
			this.LoadProperties(data);
			// Rules are checked only on request, because loading through Load does not run them.
			if (checkRules)
				ValidationRules.CheckRules();
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SingleCriteria<extRozwiazanie, System.Int64> criteria)
		{
									DataPortal_Fetch_Generated(criteria);
						}

		/// <summary>
		/// Without a shared _Ctx a private context is created, its connection closed in the finally
		/// block and the context disposed; with a shared one the fetch reuses it and leaves its
		/// lifetime to the owner.
		/// </summary>
		internal void DataPortal_Fetch_Generated(SingleCriteria<extRozwiazanie, System.Int64> criteria)
		{
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					try
					{
						DataPortal_Fetch_Generated(criteria, ctx);
					}
					finally
					{
						if (ctx.Connection.State == ConnectionState.Open) ctx.Connection.Close();
					}
				}
			}
			else
			{
				DataPortal_Fetch_Generated(criteria, _Ctx);
			}
		}
		
		private void DataPortal_Fetch_Generated(SingleCriteria<extRozwiazanie, System.Int64> criteria, SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
						// Takes the first row with the key; when none exists a
						// LocalizationKeyException for lkElementNotFound is thrown instead of
						// returning an empty object.
						var p = ctx.extRozwiazanies.Where(c => c.IdRozwiazania == criteria.Value).FirstOrDefault();
					if (p == null) throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);
								
				// Values are loaded without rules or dirtiness, and MarkOld is left to the calling
				// factory.
				LoadProperty(IdRozwiazaniaProperty, p.IdRozwiazania);
				LoadProperty(GuidProperty, p.Guid);
				LoadProperty(NazwaProperty, p.Nazwa);
				LoadProperty(DataUtworzeniaProperty, p.DataUtworzenia);
				LoadProperty(DataModyfikacjiProperty, p.DataModyfikacji);
				LoadProperty(TworcaProperty, p.Tworca);
				LoadProperty(TypProperty, p.Typ);
				LoadProperty(KonfiguracjaProperty, p.Konfiguracja);
				LoadProperty(OpisProperty, p.Opis);
				LoadProperty(CzyAktywneProperty, p.CzyAktywne);
				LoadProperty(WersjaProperty, p.Wersja);
				LoadProperty(NazwaKodowaProperty, p.NazwaKodowa);
				LoadProperty(KonfiguracjaClientProperty, p.KonfiguracjaClient);
				LoadProperty(KonfiguracjaServerProperty, p.KonfiguracjaServer);
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Insert()
		{
									DataPortal_Insert_Generated();
						}

		protected void DataPortal_Insert_Generated()
		{
			// Without a shared context the insert gets its own transaction scope and context; with
			// one the caller's unit of work is used and no scope is opened here.
			if (_Ctx == null)
			{
				using (var scope = TransactionScopeNew(BoOperationEnum.Insert))
				{			
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						// _Ctx is set for the duration so lazy loads of the child collection and
						// the child saves reuse this context, and it is cleared in the finally
						// block so the object does not keep a disposed context.
						_Ctx = ctx;
						try
						{
							DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (ctx.Connection.State == ConnectionState.Open) ctx.Connection.Close();
						}
					}
					
					#region Validation of permissions on create
					// The permission check runs after the row is written but before
					// scope.Complete, so a failing check throws while the scope is still
					// uncompleted.
					BoServerPermissions.CheckOne(this, "Create");
					#endregion
					
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Insert_Generated(_Ctx);
				#region Validation of permissions on create
				BoServerPermissions.CheckOne(this, "Create");
				#endregion
			}

			// Read later by Fetch and the update path to choose the Create permission for an
			// object that was just inserted.
			WasNew = true;
		}

		internal void DataPortal_Insert_Generated(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			// A global switch selects stored procedures or LINQ entity tracking for the insert;
			// both paths then stamp the children with the new key and save them on the same
			// context.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
		}

		internal void DataPortal_Insert_Procedure_Generated(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
						var IdRozwiazania = default(System.Nullable<System.Int64>);
						// The procedure returns the new key through the ref parameter, and the
						// session user id is parsed as an int, which throws FormatException when
						// it is not numeric.
						ctx.addextRozwiazanie(
							ref IdRozwiazania,
					ReadProperty(GuidProperty),					ReadProperty(NazwaProperty),					ReadProperty(DataUtworzeniaProperty),					ReadProperty(DataModyfikacjiProperty),					ReadProperty(TworcaProperty),					ReadProperty(TypProperty),					ReadProperty(KonfiguracjaProperty),					ReadProperty(OpisProperty),					ReadProperty(CzyAktywneProperty),					ReadProperty(WersjaProperty),					ReadProperty(NazwaKodowaProperty),					ReadProperty(KonfiguracjaClientProperty),					ReadProperty(KonfiguracjaServerProperty),										int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));

			// Value throws InvalidOperationException when the procedure leaves the key null.
			LoadProperty(IdRozwiazaniaProperty,IdRozwiazania.Value);

			// The parent row is written first so the children can be stamped with its new key
			// before they are saved.
			OnDataPortalInsertAfter(ctx);

			if (ReadProperty(extElementRozwiazaniasProperty) != null)
				ReadProperty(extElementRozwiazaniasProperty).Save(ctx);
		}

		internal void DataPortal_Insert_Entity_Generated(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			((System.Data.Linq.DataContext)ctx).ObjectTrackingEnabled = true;

                     // ObjectTrackingEnabled is switched on above because LINQ to SQL only inserts
                     // through InsertOnSubmit and SubmitChanges when tracking is enabled.
                     SELTENIX.ERP.Konfiguracje.BO.DAL.extRozwiazanie item = new SELTENIX.ERP.Konfiguracje.BO.DAL.extRozwiazanie();
					                     			item.IdRozwiazania = (System.Int64)ReadProperty(IdRozwiazaniaProperty);
					                     			item.Guid = (System.Nullable<System.Guid>)ReadProperty(GuidProperty);
					                     			item.Nazwa = (System.String)ReadProperty(NazwaProperty);
					                     			item.DataUtworzenia = (System.Nullable<System.DateTime>)ReadProperty(DataUtworzeniaProperty);
					                     			item.DataModyfikacji = (System.Nullable<System.DateTime>)ReadProperty(DataModyfikacjiProperty);
					                     			item.Tworca = (System.String)ReadProperty(TworcaProperty);
					                     			item.Typ = (System.String)ReadProperty(TypProperty);
					                     			item.Konfiguracja = (System.String)ReadProperty(KonfiguracjaProperty);
					                     			item.Opis = (System.String)ReadProperty(OpisProperty);
					                     			item.CzyAktywne = (System.Nullable<System.Boolean>)ReadProperty(CzyAktywneProperty);
					                     			item.Wersja = (System.String)ReadProperty(WersjaProperty);
					                     			item.NazwaKodowa = (System.String)ReadProperty(NazwaKodowaProperty);
					                     			item.KonfiguracjaClient = (System.String)ReadProperty(KonfiguracjaClientProperty);
					                     			item.KonfiguracjaServer = (System.String)ReadProperty(KonfiguracjaServerProperty);
					   ctx.extRozwiazanies.InsertOnSubmit(item);

			ctx.SubmitChanges();

			// The key is read back from the tracked entity after SubmitChanges, and the same order
			// as the procedure path follows: stamp the children, then save them.
			LoadProperty(IdRozwiazaniaProperty, item.IdRozwiazania);
			OnDataPortalInsertAfter(ctx);

			if (ReadProperty(extElementRozwiazaniasProperty) != null)
				ReadProperty(extElementRozwiazaniasProperty).Save(ctx);
			
		}
		
		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Update()
		{
						// OnDataPortal_UpdateBefore never sets omit, so the update always runs; it
						// only refreshes DataModyfikacji first.
						bool omit = false;
			OnDataPortal_UpdateBefore(ref omit);
			if (!omit)
						DataPortal_Update_Generated();
					}

		protected void DataPortal_Update_Generated()
		{
			// Same context and scope handling as the insert, including clearing _Ctx in the
			// finally block.
			if (_Ctx == null)
			{
				using (var scope = TransactionScopeNew(BoOperationEnum.Update))
				{						
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							DataPortal_Update_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (ctx.Connection.State == ConnectionState.Open) ctx.Connection.Close();
						}
					}
					#region Validation of permissions on update
					// An object that was just inserted and saved again is checked for Create
					// instead of Update, so the same session needs only the permission it already
					// used.
					if (WasNew)
						BoServerPermissions.CheckOne(this, "Create");
					else
						BoServerPermissions.CheckOne(this, "Update");
					#endregion
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Update_Generated(_Ctx);
				#region Validation of permissions on update
				if (WasNew)
					BoServerPermissions.CheckOne(this, "Create");
				else
					BoServerPermissions.CheckOne(this, "Update");
				#endregion
			}
		}

		internal void DataPortal_Update_Generated(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);
		}

		internal void DataPortal_Update_Procedure_Generated(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{

			// Children are saved before the parent row here, the reverse of the insert order,
			// since the parent key already exists.
			if (ReadProperty(extElementRozwiazaniasProperty) != null)
				ReadProperty(extElementRozwiazaniasProperty).Save(ctx);

			// The parent row is written only when its own fields changed; because
			// OnDataPortal_UpdateBefore assigns a fresh DataModyfikacji through its setter, the
			// object is self-dirty on every normal update.
			if (this.IsSelfDirty)
			{				
				ctx.updateextRozwiazanie(
					ReadProperty(IdRozwiazaniaProperty),						ReadProperty(GuidProperty),					ReadProperty(NazwaProperty),					ReadProperty(DataUtworzeniaProperty),					ReadProperty(DataModyfikacjiProperty),					ReadProperty(TworcaProperty),					ReadProperty(TypProperty),					ReadProperty(KonfiguracjaProperty),					ReadProperty(OpisProperty),					ReadProperty(CzyAktywneProperty),					ReadProperty(WersjaProperty),					ReadProperty(NazwaKodowaProperty),					ReadProperty(KonfiguracjaClientProperty),					ReadProperty(KonfiguracjaServerProperty),								int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
			}
		}

		internal void DataPortal_Update_Entity_Generated(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{

			if (ReadProperty(extElementRozwiazaniasProperty) != null)
				ReadProperty(extElementRozwiazaniasProperty).Save(ctx);

			if (this.IsSelfDirty)
			{
				((System.Data.Linq.DataContext)ctx).ObjectTrackingEnabled = true;

				// Single throws InvalidOperationException when the row no longer exists.
				var item = ctx.extRozwiazanies.Single(o => o.IdRozwiazania == this.IdRozwiazania);
					                    item.IdRozwiazania = (System.Int64)ReadProperty(IdRozwiazaniaProperty);
					                    item.Guid = (System.Nullable<System.Guid>)ReadProperty(GuidProperty);
					                    item.Nazwa = (System.String)ReadProperty(NazwaProperty);
					                    item.DataUtworzenia = (System.Nullable<System.DateTime>)ReadProperty(DataUtworzeniaProperty);
					                    item.DataModyfikacji = (System.Nullable<System.DateTime>)ReadProperty(DataModyfikacjiProperty);
					                    item.Tworca = (System.String)ReadProperty(TworcaProperty);
					                    item.Typ = (System.String)ReadProperty(TypProperty);
					                    item.Konfiguracja = (System.String)ReadProperty(KonfiguracjaProperty);
					                    item.Opis = (System.String)ReadProperty(OpisProperty);
					                    item.CzyAktywne = (System.Nullable<System.Boolean>)ReadProperty(CzyAktywneProperty);
					                    item.Wersja = (System.String)ReadProperty(WersjaProperty);
					                    item.NazwaKodowa = (System.String)ReadProperty(NazwaKodowaProperty);
					                    item.KonfiguracjaClient = (System.String)ReadProperty(KonfiguracjaClientProperty);
					                    item.KonfiguracjaServer = (System.String)ReadProperty(KonfiguracjaServerProperty);
					
				// All fields, including the unchanged key, are copied onto the tracked entity, so
				// the database receives the whole row as it stands in this object.
				ctx.SubmitChanges();

				LoadProperty(IdRozwiazaniaProperty, item.IdRozwiazania);
			}			
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_DeleteSelf()
		{
									DataPortal_DeleteSelf_Generated();
						}

		protected void DataPortal_DeleteSelf_Generated()
		{
			#region Validation of permissions on delete
			// The Delete permission is checked before any context or transaction is opened, so a
			// refused delete touches nothing.
			BoServerPermissions.CheckOne(this, "Delete");
			#endregion
			
			// Same context and scope handling as insert and update.
			if (_Ctx == null)
			{
				using (var scope = TransactionScopeNew(BoOperationEnum.Delete))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							DataPortal_DeleteSelf_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (ctx.Connection.State == ConnectionState.Open) ctx.Connection.Close();
						}
					}
					
					scope.Complete();
				}
			}
			else
			{
				DataPortal_DeleteSelf_Generated(_Ctx);
			}
		}
		
		internal void DataPortal_DeleteSelf_Generated(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{			
			// A non-editable object is not deleted; every message in __messages goes on its own
			// line into a BussinesException.
			if (!IsEditable)
			{
				var sb = new StringBuilder();
				foreach (IGinaMessage message in __messages)
				{
					sb.AppendLine(message.Message);
				}
				throw new SELTENIX.Core.Interfaces.BussinesException(sb.ToString());
			}

			// Related records are removed first, then the row itself by its key.
			DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdRozwiazania);
			ctx.deleteextRozwiazanie(this.ReadProperty(IdRozwiazaniaProperty));
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Delete(SingleCriteria<extRozwiazanie, System.Int64> uniqueIdentifier)
		{
												// The row is fetched by key and then deleted through
												// Delete, which runs immediately on the server.
												var item = Get(uniqueIdentifier.Value);
			item.Delete();
							}

		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Delete(extRozwiazanie item)
		{
			// Runs the delete on the item that was passed to the portal, not on the blank instance
			// hosting this call.
			item.DataPortal_DeleteSelf();
		}


		#endregion
		
		#region DataPortal
		
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal data)
		{
				// Copies all fourteen values, including the key, from any DAL object without
				// touching the database; callers mark the result old.
				LoadProperty(IdRozwiazaniaProperty, data.IdRozwiazania);
				LoadProperty(GuidProperty, data.Guid);
				LoadProperty(NazwaProperty, data.Nazwa);
				LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
				LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
				LoadProperty(TworcaProperty, data.Tworca);
				LoadProperty(TypProperty, data.Typ);
				LoadProperty(KonfiguracjaProperty, data.Konfiguracja);
				LoadProperty(OpisProperty, data.Opis);
				LoadProperty(CzyAktywneProperty, data.CzyAktywne);
				LoadProperty(WersjaProperty, data.Wersja);
				LoadProperty(NazwaKodowaProperty, data.NazwaKodowa);
				LoadProperty(KonfiguracjaClientProperty, data.KonfiguracjaClient);
				LoadProperty(KonfiguracjaServerProperty, data.KonfiguracjaServer);
		}

		/// <summary>
		/// Reads the reader's current row and does not advance it, so the caller controls
		/// iteration; startindex picks where this table's columns begin.
		/// </summary>
		public static extRozwiazanie Get(SqlDataReader datareader, int startindex)
		{
			var item = new extRozwiazanie();
			item.DataPortal_Fetch(datareader, startindex);
			item.MarkOld();
			return item;
			}

		public static extRozwiazanie GetChild(SqlDataReader datareader, int startindex)
		{
			var item = new extRozwiazanie();
			item.DataPortal_Fetch(datareader, startindex);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
					// The key is cast without a DBNull check, so a null key throws
					// InvalidCastException; every other column turns DBNull into null. With
					// startindex 14, for example, Nazwa is read from column 16.
					LoadProperty(IdRozwiazaniaProperty, (System.Int64)datareader[0 + startindex]);
					LoadProperty(GuidProperty, datareader[1 + startindex] != System.DBNull.Value ? (System.Guid?)datareader[1 + startindex] : null);
					LoadProperty(NazwaProperty, datareader[2 + startindex] == System.DBNull.Value ? null : (System.String)datareader[2 + startindex]);
					LoadProperty(DataUtworzeniaProperty, datareader[3 + startindex] != System.DBNull.Value ? (System.DateTime?)datareader[3 + startindex] : null);
					LoadProperty(DataModyfikacjiProperty, datareader[4 + startindex] != System.DBNull.Value ? (System.DateTime?)datareader[4 + startindex] : null);
					LoadProperty(TworcaProperty, datareader[5 + startindex] == System.DBNull.Value ? null : (System.String)datareader[5 + startindex]);
					LoadProperty(TypProperty, datareader[6 + startindex] == System.DBNull.Value ? null : (System.String)datareader[6 + startindex]);
					LoadProperty(KonfiguracjaProperty, datareader[7 + startindex] == System.DBNull.Value ? null : (System.String)datareader[7 + startindex]);
					LoadProperty(OpisProperty, datareader[8 + startindex] == System.DBNull.Value ? null : (System.String)datareader[8 + startindex]);
					LoadProperty(CzyAktywneProperty, datareader[9 + startindex] != System.DBNull.Value ? (System.Boolean?)datareader[9 + startindex] : null);
					LoadProperty(WersjaProperty, datareader[10 + startindex] == System.DBNull.Value ? null : (System.String)datareader[10 + startindex]);
					LoadProperty(NazwaKodowaProperty, datareader[11 + startindex] == System.DBNull.Value ? null : (System.String)datareader[11 + startindex]);
					LoadProperty(KonfiguracjaClientProperty, datareader[12 + startindex] == System.DBNull.Value ? null : (System.String)datareader[12 + startindex]);
					LoadProperty(KonfiguracjaServerProperty, datareader[13 + startindex] == System.DBNull.Value ? null : (System.String)datareader[13 + startindex]);
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
									DataPortal_Fetch_SqlQueryCriteria_Generated(value);
						}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			// The criteria are stored even if the query then finds nothing and throws.
			this.criteria = value;
			// A new context is always used here, even when _Ctx is set.
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
						// The SqlQuery text is appended after "where", so a value of "Nazwa = 'X'"
						// gives "select * from [dbo].[extRozwiazanie] where Nazwa = 'X'"; only the
						// first returned row is used.
						var p = ctx.ExecuteQuery<SELTENIX.ERP.Konfiguracje.BO.DAL.extRozwiazanie>("select * from [dbo].[extRozwiazanie] where " + value.SqlQuery).FirstOrDefault();
						if (p == null) throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);

					LoadProperty(IdRozwiazaniaProperty, p.IdRozwiazania);
					LoadProperty(GuidProperty, p.Guid);
					LoadProperty(NazwaProperty, p.Nazwa);
					LoadProperty(DataUtworzeniaProperty, p.DataUtworzenia);
					LoadProperty(DataModyfikacjiProperty, p.DataModyfikacji);
					LoadProperty(TworcaProperty, p.Tworca);
					LoadProperty(TypProperty, p.Typ);
					LoadProperty(KonfiguracjaProperty, p.Konfiguracja);
					LoadProperty(OpisProperty, p.Opis);
					LoadProperty(CzyAktywneProperty, p.CzyAktywne);
					LoadProperty(WersjaProperty, p.Wersja);
					LoadProperty(NazwaKodowaProperty, p.NazwaKodowa);
					LoadProperty(KonfiguracjaClientProperty, p.KonfiguracjaClient);
					LoadProperty(KonfiguracjaServerProperty, p.KonfiguracjaServer);
			}
		}

		/// <summary>
		/// Child data portal entry points that route to the same DataPortal_* methods used for
		/// roots, so children get the same context handling and permission checks.
		/// </summary>
		private void Child_Fetch(SELTENIX.ERP.Konfiguracje.Interfaces.IextRozwiazanieDal data)
		{
			DataPortal_Fetch(data);
		}

		private void Child_Insert()
		{
			DataPortal_Insert();
		}

		private void Child_Update()
		{
			DataPortal_Update();
		}
		
		private void Child_DeleteSelf()
		{
			DataPortal_DeleteSelf();
		}

		


		/// <summary>
		/// Criteria-based creation does nothing: no defaults, no rules and no child collection.
		/// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Create(CriteriaBase criteria)
		{
							
		}

		/// <summary>
		/// Runs after the parent row is written and gives every child the new key; on the server
		/// the getter creates an empty collection when none is loaded, so the loop still runs on an
		/// empty set.
		/// </summary>
		private void OnDataPortalInsertAfter(SELTENIX.ERP.Konfiguracje.BO.DAL.DaLinqDataContext ctx)
		{
			foreach (extElementRozwiazania child in this.extElementRozwiazanias)
			{
					child.IdRozwiazania = this.IdRozwiazania;
			}
		}

		private void OnDataPortal_CreateAfter()
		{						
			// The defaults are loaded without running rules; DataPortal_Create checks them right
			// after.
			WersjaProperty.Load(this, "1.0");
			DataUtworzeniaProperty.Load(this, DateTime.UtcNow);
			DataModyfikacjiProperty.Load(this, DateTime.UtcNow);
			// The creator is the account of the process running the create, which for the
			// portal-based factories is wherever the portal executes.
			TworcaProperty.Load(this, Environment.UserName);
			// Every created object starts with an empty child collection, so the insert path
			// always finds one to stamp and save.
			LoadProperty(extElementRozwiazaniasProperty, SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazanias.NewChild());
		}

		private void OnDataPortal_UpdateBefore(ref bool omit)
		{			
					// Goes through the DataModyfikacji setter, so the stored time has Unspecified
					// kind and the object becomes self-dirty before the update is written.
					DataModyfikacji = DateTime.UtcNow;
				}

		#endregion

		#endregion

		

		#region Config parsing

		/// <summary>
		/// Reads "name=value" lines from a configuration text: lines are split on '\n' and trimmed,
		/// so "\r" and surrounding spaces are dropped, and the first line starting with paramName
		/// followed by "=" wins. For "a=1\r\nb=2" and b the result is "2"; a line "b=" gives an
		/// empty string, no match gives null, and a null configString throws. The match is
		/// case-sensitive.
		/// </summary>
		public static String GetConfigValue(String configString, String paramName)
		{
			String[] lines = configString.Split('\n');
			foreach (string line in lines)
			{
				string tLine = line.Trim();
				string pName = String.Format("{0}=", paramName);
				if (tLine.StartsWith(pName))
				{
					string res = tLine.Remove(0, pName.Length);
					return res;
				}
			}
			return null;
		}

		#endregion


        /// <summary>
        /// Property names as string constants, the same names FetchAsNew_Generated compares against
        /// when copying selected properties.
        /// </summary>
        public static class PropertyNames
        {
						public const string IdRozwiazania = "IdRozwiazania";			public const string Guid = "Guid";			public const string Nazwa = "Nazwa";			public const string DataUtworzenia = "DataUtworzenia";			public const string DataModyfikacji = "DataModyfikacji";			public const string Tworca = "Tworca";			public const string Typ = "Typ";			public const string Konfiguracja = "Konfiguracja";			public const string Opis = "Opis";			public const string CzyAktywne = "CzyAktywne";			public const string Wersja = "Wersja";			public const string NazwaKodowa = "NazwaKodowa";			public const string KonfiguracjaClient = "KonfiguracjaClient";			public const string KonfiguracjaServer = "KonfiguracjaServer";			public const string extElementRozwiazanias = "extElementRozwiazanias";		}
        }
	#endregion
}

#pragma warning restore 1591
