/*
 * Business object for one row of table dbo.tagInterWertykalny, whose identity is the three long
 * values TableId, Id and IdTagu, with an optional tagTag lookup tied to IdTagu. Static factories
 * (New, NewChild, Get, GetChild, Delete) check the CSLA logical execution location: on the server
 * they build the object and call its DataPortal_ methods directly, and elsewhere they go through
 * Csla.DataPortal. Every data operation uses the LINQ to SQL context in _Ctx when there is one.
 * Otherwise it opens and disposes a new context for that one call. Begin* methods wrap the
 * asynchronous DataPortal, fixing up state in a handler added before the caller's. Save and the
 * async fetch and save copy the returned object back into the calling instance through Fetch.
 */
namespace SELTENIX.ERP.Tag.BO
{
    using System; 
    using System.Linq;
    using Csla; 
	using Csla.Data; 
	using System.Data.Linq;
    using Csla.Validation; 
    using System.Data.Common; 
    using System.Data.SqlClient; 
	using SELTENIX.ERP.CslaExtensions.Validation;
	using SELTENIX.ERP.Tag.BO.DAL;

	using SELTENIX.Core.Interfaces;

	[Serializable] 
	public partial class tagInterWertykalny : BOBase<tagInterWertykalny>, ItagInterWertykalny
		, IBusinessElement, IUid, IFieldsProvider
	{ 
		#region Properties
		/// <summary>
		/// First of the three key parts; GetIdValue, PrimaryKeysCriteria and every insert, update
		/// and delete use all three together.
		/// </summary>
		public static BusinessPropertyInfo<long>
TableIdProperty = RegisterBusinessProperty<long>(typeof(tagInterWertykalny), new BusinessPropertyInfo<long>("TableId"));
		public static BusinessPropertyInfo<long>
IdProperty = RegisterBusinessProperty<long>(typeof(tagInterWertykalny), new BusinessPropertyInfo<long>("Id"));
		public static BusinessPropertyInfo<long>
IdTaguProperty = RegisterBusinessProperty<long>(typeof(tagInterWertykalny), new BusinessPropertyInfo<long>("IdTagu"));
		/// <summary>
		/// Lookup property for the related tagTag; LookupPropertyName links it to the IdTagu value,
		/// and Fetch_Generated_DataPortal loads it from IdTagu.
		/// </summary>
		public static BusinessPropertyInfo<tagTag> tagTagProperty = RegisterBusinessProperty<tagTag>(typeof(tagInterWertykalny), new LookupBusinessPropertyInfo<tagTag>("tagTag") { LookupPropertyName = "IdTagu" } );

		public long TableId
		{
			get { return GetProperty(TableIdProperty); }
			set { SetProperty(TableIdProperty, value); }
		}

		public long Id
		{
			get { return GetProperty(IdProperty); }
			set { SetProperty(IdProperty, value); }
		}

		public long IdTagu
		{
			get { return GetProperty(IdTaguProperty); }
			set { SetProperty(IdTaguProperty, value); }
		}

		public tagTag tagTag
		{
			get
			{
				return GetProperty(tagTagProperty); 
			}
			set
			{ 
				SetProperty(tagTagProperty, value);
			}

		}



		/// <summary>
		/// Registers through CSLA's RegisterProperty and casts the result back to
		/// BusinessPropertyInfo&lt;P&gt;, so the static fields above keep their typed form.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)RegisterProperty(objectType, info);
		}
		#endregion

		#region ToString
		/// <summary>
		/// Shows only TableId, so rows that differ only in Id or IdTagu print the same text.
		/// </summary>
		public override string ToString()
		{
			return TableId.ToString();
		}
		#endregion

		#region Key Calculation Methods
		/// <summary>
		/// Identity is the full three-part key wrapped in PrimaryKeysCriteria; GetId and the Uid
		/// property return the same value.
		/// </summary>
		protected override object GetIdValue()
		{
			return new PrimaryKeysCriteria(TableId, Id, IdTagu); 
		}

		public object GetId()
		{
			return GetIdValue();
		}
		#endregion

		#region Exists
		/// <summary>
		/// Command object for the data portal: the key fields are set by the caller,
		/// DataPortal_Execute runs where the portal runs it, and Exists carries the answer back in
		/// the returned instance.
		/// </summary>
		[Serializable]
		public class ExistsCommand : CommandBase
		{
			public bool Exists;
			public long TableId;
			public long Id;
			public long IdTagu;
	

			public ExistsCommand(long TableId, long Id, long IdTagu)
			{
				this.TableId = TableId;
				this.Id = Id;
				this.IdTagu = IdTagu;
			}
	
			protected override void DataPortal_Execute()
			{
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var q = from c in ctx.tagInterWertykalnys where c.TableId == TableId && c.Id == Id && c.IdTagu == IdTagu select c;
					// Count() > 0 is true for one or more matching rows; with all three key
					// columns in the filter, at most one row is expected.
					Exists = q.Count() > 0;
				}
			}
		}

		public static bool Exists(long TableId, long Id, long IdTagu)
		{
            var c = new ExistsCommand(TableId, Id, IdTagu);
			// The result must be read from the instance DataPortal.Execute returns, which can be a
			// different object than the one passed in when the portal runs remotely; reading the
			// original c would give the default false.
			c = DataPortal.Execute<ExistsCommand>(c);
			return c.Exists;
		}
		#endregion

		#region Business Rules

		/// <summary>
		/// Id and IdTagu get the LongRequired rule; TableId has no rule here.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(GinaRules.LongRequired, IdProperty);
			ValidationRules.AddRule(GinaRules.LongRequired, IdTaguProperty);
		}

		#endregion
		#region Data Access

		#region Fetching in a DataPortal

		/// <summary>
		/// Copies the key from another instance with SetProperty, so rules run and change events
		/// fire. tagTag is loaded by IdTagu only when its field already exists in the FieldManager,
		/// which avoids creating the lookup when it was never read. MarkOld at the end leaves the
		/// object not new and not dirty.
		/// </summary>
		public void Fetch_Generated_DataPortal(tagInterWertykalny data)
		{
			SetProperty<long>(TableIdProperty, data.TableId);
			SetProperty<long>(IdProperty, data.Id);
			SetProperty<long>(IdTaguProperty, data.IdTagu);
   			if (FieldManager.FieldExists(tagTagProperty))
        	{
   				SetProperty(tagTagProperty, SELTENIX.ERP.Tag.BO.tagTag.GetChild(IdTagu));
			}
			MarkOld();
		}

		/// <summary>
		/// Uses LoadProperty, which skips rules and change notification. It does not touch the
		/// tagTag lookup, so it does less work than Fetch_Generated_DataPortal.
		/// </summary>
		public void FetchThreadSafe_Generated(tagInterWertykalny data)
		{
			LoadProperty<long>(TableIdProperty, data.TableId);
			LoadProperty<long>(IdProperty, data.Id);
			LoadProperty<long>(IdTaguProperty, data.IdTagu);
			MarkOld();
		}



		#endregion

		#region AsNew
		public void FetchAsNew(tagInterWertykalny data, string[] properties)
		{
			FetchAsNew_Generated(data, properties);
		}

		public void FetchAsNew_Generated(tagInterWertykalny data, string[] properties)
		{
		}

		#endregion

		#region Fetch
		/// <summary>
		/// Merges another instance into this one and then marks it old, so it reads as saved and
		/// clean. Save, Fetch(), BeginFetch and BeginSave all use this to update the caller's
		/// instance.
		/// </summary>
		public override void Fetch(tagInterWertykalny data)
		{
			Fetch_Generated(data);
			MarkOld();
		}

		public void Fetch_Generated(tagInterWertykalny data)
		{
			// Each key part is set only when it differs, so equal values raise no property change
			// and leave the dirty state alone.
			if (TableId != data.TableId) SetProperty(TableIdProperty, data.TableId);
			if (Id != data.Id) SetProperty(IdProperty, data.Id);
			if (IdTagu != data.IdTagu) SetProperty(IdTaguProperty, data.IdTagu);

			// On the server the lookup is not copied; it is only carried over for objects on the
			// client side.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				return;

			// A null tagTag on the source keeps the current lookup instead of clearing it.
			if (data.tagTag != null)
			{
				tagTag = data.tagTag;
			}
		}
		#endregion



		#region Schema

		/// <summary>
		/// Looks up the table schema in Schemas.Schema.Types by this type; it throws if the
		/// dictionary has no entry for it.
		/// </summary>
		public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
		{
			return SELTENIX.ERP.Tag.BO.Schemas.Schema.Types[typeof (tagInterWertykalny)];
		}

		#endregion

		#region Get Parent Children 
		/// <summary>
		/// Only an object held in a tagInterWertykalnys list can reach a parent tagTag; the list
		/// resolves it, and any other or missing parent gives null.
		/// </summary>
		public tagTag GetParenttagTag()
		{
			if (Parent == null || !(Parent is tagInterWertykalnys)) return null;

			return ((tagInterWertykalnys)Parent).GetParenttagTag();
		}

		#endregion
		#region DataPortal_Create
		
		/// <summary>
		/// Runs the validation rules on the default values, so broken rules on a new object are
		/// known before any property is set.
		/// </summary>
		protected override void DataPortal_Create()
		{
			ValidationRules.CheckRules();
		}

		/// <summary>
		/// The criteria overload leaves the defaults as they are and does not run the rules.
		/// </summary>
		private void DataPortal_Create(CriteriaBase criteria)
		{
		}

		#endregion

		#region ExplicitFields
		
		/// <summary>
		/// Exposes CSLA's FieldManager for IFieldsProvider, so callers can see the fields directly.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			return FieldManager;
		}

		/// <summary>
		/// Public wrapper over the protected base MarkAsChild; the NewChild and GetChild factories
		/// and the Begin*Child handlers call it.
		/// </summary>
		public void MarkAsChild()
		{
			base.MarkAsChild();
		}

		#endregion

		#region DataPortalOperations
	
		/// <summary>
		/// Returns this object typed as ItagInterWertykalny; Browsable(false) hides it from
		/// designers and property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public SELTENIX.ERP.Tag.BO.ItagInterWertykalny IBusiness
		{
			get { return this; }
		} 
		#endregion


		#region dataportal_fetch
		/// <summary>
		/// The data portal picks a DataPortal_Fetch overload by the runtime type of the criteria:
		/// full key, SQL text, or an already loaded DAL row.
		/// </summary>
		private void DataPortal_Fetch(PrimaryKeysCriteria criteria)
		{
			DataPortal_Fetch_Generated(criteria);
		}

		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		/// <summary>
		/// Loads from a DAL row with LoadProperty and no query. Callers such as Get(data) and
		/// Child_Fetch are responsible for MarkOld and MarkAsChild.
		/// </summary>
		private void DataPortal_Fetch(DAL.tagInterWertykalny data)
		{
			LoadProperty<long>(TableIdProperty, data.TableId);
			LoadProperty<long>(IdProperty, data.Id);
			LoadProperty<long>(IdTaguProperty, data.IdTagu);
		}

		/// <summary>
		/// When _Ctx is set, the fetch uses that context so it shares the caller's context;
		/// otherwise a new context is opened and disposed around this one fetch.
		/// </summary>
		private void DataPortal_Fetch_Generated(PrimaryKeysCriteria criteria)
		{
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Generated(criteria, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_Generated(criteria, _Ctx);
			}
		}

		internal void DataPortal_Fetch_Generated(PrimaryKeysCriteria criteria, DaLinqDataContext ctx)
		{
			// Single() throws when no row matches the key, so a missing row surfaces as an
			// exception instead of an empty object.
			var data = (from o in ctx.tagInterWertykalnys
				where o.TableId == criteria.TableId && o.Id == criteria.Id && o.IdTagu == criteria.IdTagu
				select o).Single();

			
			LoadProperty<long>(TableIdProperty, data.TableId);
			LoadProperty<long>(IdProperty, data.Id);
			LoadProperty<long>(IdTaguProperty, data.IdTagu);
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			// Stores the SQL criteria on the object, as the factory methods do with theirs.
			criteria = value;
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				// The text in value.SqlQuery is appended after WHERE, and Single() requires the
				// query to return exactly one row.
				var data = ctx.ExecuteQuery<DAL.tagInterWertykalny>("select * from [dbo].[tagInterWertykalny] where " + value.SqlQuery).Single();
				LoadProperty<long>(TableIdProperty, data.TableId);
				LoadProperty<long>(IdProperty, data.Id);
				LoadProperty<long>(IdTaguProperty, data.IdTagu);
			}
		}	
		#endregion

		#region Child operations
		/// <summary>
		/// Child operations forward to the root DataPortal_ methods, so a child saved by its parent
		/// list uses the same SQL calls and the same context choice.
		/// </summary>
		private void Child_Fetch(DAL.tagInterWertykalny data)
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
		#endregion

		#region Dataportal_insert
		protected override void DataPortal_Insert()
		{
			DataPortal_Insert_Generated();
		}

		/// <summary>
		/// The Transactional attribute asks the CSLA data portal to run this method inside a
		/// TransactionScope.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Insert_Generated()
		{
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Insert_Generated(ctx);
				}
			}
			else
			{
				DataPortal_Insert_Generated(_Ctx);
			}
		}

		internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
		{
			// Inserts by passing the three key values read with ReadProperty, which skips
			// authorization checks; every column of the row is part of the key.
			ctx.addtagInterWertykalny(ReadProperty<long>(TableIdProperty), ReadProperty<long>(IdProperty), ReadProperty<long>(IdTaguProperty));
		}
		#endregion

		#region dataportal_update
		protected override void DataPortal_Update()
		{
			DataPortal_Update_Generated();
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Update_Generated()
		{
			// For an object created with the parent list's tagTagCriteria, IdTagu is taken from
			// that criteria before writing. The check uses exact type equality, so a type derived
			// from tagTagCriteria does not match.
			if (criteria != null && criteria.GetType() == typeof(SELTENIX.ERP.Tag.BO.tagInterWertykalnys.tagTagCriteria))
			{
		  		var lobj = (SELTENIX.ERP.Tag.BO.tagInterWertykalnys.tagTagCriteria)criteria;
				LoadProperty(IdTaguProperty, lobj.IdTagu);
			}
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Update_Generated(ctx);
				}
			}
			else
			{
				DataPortal_Update_Generated(_Ctx);
			}
		}

		internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
		{
			// Nothing is written when the object's own fields are unchanged.
			if (IsSelfDirty)
			{
				ctx.updatetagInterWertykalny(ReadProperty<long>(TableIdProperty), ReadProperty<long>(IdProperty), ReadProperty<long>(IdTaguProperty));
			}
		}
		#endregion

		#region dataportal_deleteself
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_DeleteSelf_Generated();
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_DeleteSelf_Generated()
		{
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_DeleteSelf_Generated(ctx);
				}
			}
			else
			{
				DataPortal_DeleteSelf_Generated(_Ctx);
			}
		}

		internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{
			// Deletes the row that matches all three current key values.
			ctx.deletetagInterWertykalny(ReadProperty<long>(TableIdProperty), ReadProperty<long>(IdProperty), ReadProperty<long>(IdTaguProperty));
		}
		#endregion

		#region dataportal_delete
		/// <summary>
		/// Deletes the given item through its own DeleteSelf, so it uses that item's context and
		/// key instead of this instance's.
		/// </summary>
		private void DataPortal_Delete(tagInterWertykalny item)
		{
			item.DataPortal_DeleteSelf();
		}
		#endregion
		#endregion
		#region Methods

		/// <summary>
		/// The result is merged back into this instance with Fetch, so existing references see the
		/// saved state. On the server the result is this object itself.
		/// </summary>
		public override tagInterWertykalny Save()
		{
			var result = Save_Generated();
			Fetch(result);
			return result;
		}

		public tagInterWertykalny Save_Generated()
		{
			// On the server the object writes itself directly: a new object is inserted and any
			// other is updated.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert();
				else DataPortal_Update();
				return this;
			}

			tagInterWertykalny result = null;
			// A root goes through base.Save, which checks the object before updating. A child
			// calls DataPortal.Update directly because CSLA's Save refuses child objects.
			if (!IsChild)
			{
				result = base.Save();
			}
			else
			{
				result = Csla.DataPortal.Update(this);
			}


			return result;
		}

		public override void Delete()
		{
			Delete_Generated();
		}

		public void Delete_Generated()
		{
			// On the server the row is deleted at once; elsewhere the object itself is passed as
			// the delete criteria, which matches DataPortal_Delete(tagInterWertykalny).
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				DataPortal_DeleteSelf();
				return;
			}

			DataPortal.Delete(this);
		}
		#endregion
		#region DataPortalGet
		/// <summary>
		/// MarkClean leaves the new object not dirty but still new, so a Save without edits would
		/// still insert it.
		/// </summary>
		public static tagInterWertykalny New()
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.DataPortal_Create();
			}
			else result = DataPortal.Create<tagInterWertykalny>();
			result.MarkClean();
			return result;
		}

		/// <summary>
		/// Assigns Ctx before DataPortal_Create, so later operations on this object use the
		/// caller's context.
		/// </summary>
		internal static tagInterWertykalny New(DaLinqDataContext ctx)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.Ctx = ctx;
				result.DataPortal_Create();
			}
			else result = DataPortal.Create<tagInterWertykalny>();
			result.MarkClean();
			return result;
		}
	

		/// <summary>
		/// Same as New, but the object is also marked as a child so its parent list saves it.
		/// </summary>
		public static tagInterWertykalny NewChild()
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.DataPortal_Create();
			}
			else result = DataPortal.Create<tagInterWertykalny>();
			result.MarkAsChild();
			result.MarkClean();
			return result;
		}

		internal static tagInterWertykalny NewChild(DaLinqDataContext ctx)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.Ctx = ctx;
				result.DataPortal_Create();
			}
			else result = DataPortal.Create<tagInterWertykalny>();
			result.MarkAsChild();
			result.MarkClean();
			return result;
		}

		/// <summary>
		/// On the server the criteria is not passed to the create step; it is stored on the object,
		/// where DataPortal_Update reads IdTagu from a tagTagCriteria. Unlike the overloads without
		/// criteria, it does not call MarkClean.
		/// </summary>
		internal static tagInterWertykalny NewChild(Csla.CriteriaBase criteria)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.DataPortal_Create();
			}
			else result = DataPortal.Create<tagInterWertykalny>(criteria);
			result.MarkAsChild();
			result.criteria = criteria;
			return result;
		}

		internal static tagInterWertykalny NewChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.Ctx = ctx;
				result.DataPortal_Create();
			}
			else result = DataPortal.Create<tagInterWertykalny>(criteria);
			result.MarkAsChild();
			result.criteria = criteria;
			return result;
		}

		#endregion	
	



		#region BeginMethods


		public static void BeginNew(EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{ 
			var dp = new DataPortal<tagInterWertykalny>();
			// CreateCompleted handlers run in the order they were added, so this cleanup runs
			// before the caller's handler. A null Object means creation failed and is passed on as
			// it is.
			dp.CreateCompleted += (sender, result) => { if (result.Object == null) return; result.Object.MarkClean(); };
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}

		public static void BeginNewChild(EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{ 
			var dp = new DataPortal<tagInterWertykalny>();
			// Only marks the object as a child; it does not call MarkClean as BeginNew does.
			dp.CreateCompleted += (sender, result) => 
				{ 
					if (result.Object == null) return;
					result.Object.MarkAsChild();
				};
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}

		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{ 
			var dp = new DataPortal<tagInterWertykalny>();
			dp.CreateCompleted += (sender, result) => 
				{ 
					if (result.Object == null) return;
					result.Object.MarkAsChild();
				};
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate(criteria);
		}

		
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{
			var dp = new DataPortal<tagInterWertykalny>();
			// Marks the fetched object old before the caller's handler sees it.
			dp.FetchCompleted += (sender, result) => { if (result.Object == null) return; result.Object.MarkOld(); };
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{
			var dp = new DataPortal<tagInterWertykalny>();
			dp.FetchCompleted += (sender, result) => { if (result.Object == null) return; result.Object.MarkOld(); };
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		
		public static void BeginDelete(tagInterWertykalny item, EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{

			// The item itself is the delete criteria.
			DataPortal.BeginDelete<tagInterWertykalny>(item, handlercompleted);
		}


			public static void BeginDelete(long tableid,long id,long idtagu, EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{

			var dp = new DataPortal<tagInterWertykalny>();
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new PrimaryKeysCriteria(tableid, id, idtagu)); 
		}
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{
			var dp = new DataPortal<tagInterWertykalny>();
			// Marks the result as a child and as old before the caller's handler runs.
			dp.FetchCompleted += (sender, result) => { if (result.Object == null) return; result.Object.MarkAsChild(); result.Object.MarkOld(); };
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}


		public static void BeginGet(long tableid,long id,long idtagu, EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{
			var dp = new DataPortal<tagInterWertykalny>();
			dp.FetchCompleted += (sender, result) => { if (result.Object == null) return; result.Object.MarkOld(); };
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(new PrimaryKeysCriteria(tableid, id, idtagu));
		}
		public static void BeginGetChild(long tableid,long id,long idtagu, EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{
			var dp = new DataPortal<tagInterWertykalny>();
			dp.FetchCompleted += (sender, result) => { if (result.Object == null) return; result.Object.MarkAsChild(); result.Object.MarkOld(); };
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(new PrimaryKeysCriteria(tableid, id, idtagu));
		}


		public void BeginFetch(EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{
			var dp = new DataPortal<tagInterWertykalny>();
			// Fetches this object's own key and merges the result into this instance. The caller's
			// handler still receives the fetched copy in result.Object.
			dp.FetchCompleted += (sender, result) => { if (result.Object == null) return; Fetch(result.Object); };
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(new PrimaryKeysCriteria(TableId, Id, IdTagu));
		}

		public void BeginSave(EventHandler<DataPortalResult<tagInterWertykalny>> handlercompleted)
		{
			// With nothing to save, the handler is called at once on the calling thread with this
			// object and no error, and no portal call is made.
			if (!IsDirty)
			{ 
				handlercompleted(this, new DataPortalResult<tagInterWertykalny>(this, null, null));
				return;
			} 

			// When Validate returns false, no update is started.
			if (!Validate(handlercompleted)) return;

			var dp = new DataPortal<tagInterWertykalny>();
			// The saved copy is merged into this instance before the caller's handler runs.
			dp.UpdateCompleted += (sender, result) => { if (result.Object == null) return; Fetch(result.Object); };
			dp.UpdateCompleted += handlercompleted;
			dp.BeginUpdate(this);
		}
		#endregion

		#region IBusinessElement
	
		/// <summary>
		/// Makes the protected base IsChild public for IBusinessElement.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool IsChild
		{
			get { return base.IsChild; }
		}
		[System.ComponentModel.Browsable(false)]
		public object Uid
		{
			get { return GetIdValue(); }
		}

		public string LookupText
		{
			get
			{
				var result = "";
				
				return result;
			}
		}

		/// <summary>
		/// Goes through the static Delete, so the server and client paths are chosen the same way.
		/// </summary>
		public void DeleteEntity()
		{
			Delete(this);
		}

		public IBusinessElement SaveEntity()
		{
			return Save();
		}

		public IBusinessElement CloneEntity()
		{
			return Clone();
		}

		public void ReFetchEntity()
		{
			// Synchronous reload by the current key through Fetch().
			Fetch();
		}

		public bool IsEntityValid()
		{
			return IsValid;
		}

		public bool IsEntitySavable()
		{
			return true;
		}

		public bool IsEntityDirty()
		{
			return IsDirty;
		}


		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			// Adapts the caller's IBusinessElement handler to the typed BeginSave, passing on the
			// object, error and user state.
			BeginSave(new EventHandler<DataPortalResult<tagInterWertykalny>>((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState))));
		}

		public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		#endregion
		#region Factory Methods

		/// <summary>
		/// Stores the criteria on the result and marks it old after either path; on the client the
		/// fetch goes through the DataPortal.
		/// </summary>
		internal static tagInterWertykalny Get(CriteriaBase criteria)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = (tagInterWertykalny)new tagInterWertykalny();
				result.DataPortal_Fetch((object)criteria);
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(criteria);
			result.criteria = criteria;
			result.MarkOld();
			return result;
		}

		internal static tagInterWertykalny Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = (tagInterWertykalny)new tagInterWertykalny();
				// Ctx is set before the fetch so the query runs in the caller's context.
				result.Ctx = ctx;
				result.DataPortal_Fetch((object)criteria);
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(criteria);
			result.criteria = criteria;
			result.MarkOld();
			return result;
		}




		/// <summary>
		/// Same as Get(criteria), but the result is also marked as a child.
		/// </summary>
		internal static tagInterWertykalny GetChild(CriteriaBase criteria)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = (tagInterWertykalny)new tagInterWertykalny();
				result.DataPortal_Fetch((object)criteria);
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(criteria);
			result.MarkAsChild();
			result.criteria = criteria;
			result.MarkOld();
			return result;
		}

		internal static tagInterWertykalny GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = (tagInterWertykalny)new tagInterWertykalny();
				result.Ctx = ctx;
				result.DataPortal_Fetch((object)criteria);
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(criteria);
			result.MarkAsChild();
			result.criteria = criteria;
			result.MarkOld();
			return result;
		}

		/// <summary>
		/// Loads the single row selected by the SQL text; on the server,
		/// DataPortal_Fetch(SqlQueryCriteria) is called directly.
		/// </summary>
		public static tagInterWertykalny Get(SqlQueryCriteria criteria)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.DataPortal_Fetch(criteria);
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(criteria);
			result.criteria = criteria;
			result.MarkOld();
			return result;
		}

		internal static tagInterWertykalny Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.Ctx = ctx;
				result.DataPortal_Fetch(criteria);
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(criteria);
			result.criteria = criteria;
			result.MarkOld();
			return result;
		}

		public static void Delete(tagInterWertykalny item)
		{
			// On the server the item deletes itself at once; on the client the item is sent to the
			// DataPortal as the delete criteria.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.DataPortal_DeleteSelf();
				return;
			}
			DataPortal.Delete<tagInterWertykalny>(item);
		}

		internal static void Delete(tagInterWertykalny item, DaLinqDataContext ctx)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// Sets the caller's context on the item before deleting, so the delete runs in
				// that context.
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
				return;
			}
			DataPortal.Delete<tagInterWertykalny>(item);
		}

		internal static void Delete(CriteriaBase criteria)
		{

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// On the server, a new empty instance only carries the criteria into
				// DataPortal_Delete.
				var tagInterWertykalny = new tagInterWertykalny(); 
				tagInterWertykalny.DataPortal_Delete(criteria);
				return;
			}

			DataPortal.Delete<tagInterWertykalny>(criteria);
		}

		internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
		{

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{ new tagInterWertykalny() {Ctx = ctx}.DataPortal_Delete(criteria); return; }

			DataPortal.Delete<tagInterWertykalny>(criteria);
		}


	

		/// <summary>
		/// Fetches by the full key; when no row matches, Single() in the data access code throws.
		/// </summary>
		public static tagInterWertykalny Get(long tableid,long id,long idtagu)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.DataPortal_Fetch(new PrimaryKeysCriteria(tableid, id, idtagu));
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(new PrimaryKeysCriteria(tableid, id, idtagu));
			result.MarkOld();
			return result;
		}


		internal static tagInterWertykalny Get(long tableid,long id,long idtagu, DaLinqDataContext ctx)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.Ctx = ctx;
				result.DataPortal_Fetch(new PrimaryKeysCriteria(tableid, id, idtagu));
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(new PrimaryKeysCriteria(tableid, id, idtagu));
			result.MarkOld();
			return result;
		}

		public static tagInterWertykalny GetChild(long tableid,long id,long idtagu)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.DataPortal_Fetch(new PrimaryKeysCriteria(tableid, id, idtagu));
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(new PrimaryKeysCriteria(tableid, id, idtagu));
			result.MarkOld();
			result.MarkAsChild();
			return result;
		}


		internal static tagInterWertykalny GetChild(long tableid,long id,long idtagu, DaLinqDataContext ctx)
		{
			tagInterWertykalny result = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				result = new tagInterWertykalny();
				result.Ctx = ctx;
				result.DataPortal_Fetch(new PrimaryKeysCriteria(tableid, id, idtagu));
			}
			else result = DataPortal.Fetch<tagInterWertykalny>(new PrimaryKeysCriteria(tableid, id, idtagu));
			result.MarkOld();
			result.MarkAsChild();
			return result;
		}

		public void Fetch()
		{
			// Reloads by the current key through Get(CriteriaBase) and merges the copy into this
			// instance; the criteria is stored on the copy, not on this object.
			var item = Get((CriteriaBase)new PrimaryKeysCriteria(TableId, Id, IdTagu));
			Fetch(item);
		}



		/// <summary>
		/// Builds the object from a DAL row that is already loaded, without a query or DataPortal
		/// call, whatever the execution location.
		/// </summary>
		internal static tagInterWertykalny Get(SELTENIX.ERP.Tag.BO.DAL.tagInterWertykalny data)
		{
			var result = new tagInterWertykalny();
			result.DataPortal_Fetch(data);
			result.MarkOld();
			return result;
		}

		internal static tagInterWertykalny Get(SELTENIX.ERP.Tag.BO.DAL.tagInterWertykalny data, DaLinqDataContext ctx)
		{
			var result = new tagInterWertykalny();
			result.Ctx = ctx;
			result.DataPortal_Fetch(data);
			result.MarkOld();
			return result;
		}

		internal static tagInterWertykalny GetChild(SELTENIX.ERP.Tag.BO.DAL.tagInterWertykalny data)
		{
			var result = new tagInterWertykalny();
			result.DataPortal_Fetch(data);
			result.MarkAsChild();
			result.MarkOld();
			return result;
		}

		internal static tagInterWertykalny GetChild(SELTENIX.ERP.Tag.BO.DAL.tagInterWertykalny data, DaLinqDataContext ctx)
		{
			var result = new tagInterWertykalny();
			result.Ctx = ctx;
			result.DataPortal_Fetch(data);
			result.MarkAsChild();
			result.MarkOld();
			return result;
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Private, so callers must use the factories; the CSLA data portal can still create
		/// instances through this non-public constructor.
		/// </summary>
		private tagInterWertykalny() { /* Require use of factory methods */ }
		#endregion
			
			
		#region criterias
		
		/// <summary>
		/// Serializable criteria that carries the three key parts across the data portal; it also
		/// serves as the object's identity value.
		/// </summary>
		[Serializable]
		public class PrimaryKeysCriteria : CriteriaBase
		{
			private long _TableId;
			public long TableId 
			{
				get
				{
					return _TableId;
				}
				set
				{
					_TableId = value;
				}
			}
			private long _Id;
			public long Id 
			{
				get
				{
					return _Id;
				}
				set
				{
					_Id = value;
				}
			}
			private long _IdTagu;
			public long IdTagu 
			{
				get
				{
					return _IdTagu;
				}
				set
				{
					_IdTagu = value;
				}
			}
	
			public PrimaryKeysCriteria(long tableid,long id,long idtagu): base(typeof(PrimaryKeysCriteria))
			{
				TableId = tableid;
				Id = id;
				IdTagu = idtagu;
			}
		}
		#endregion



		#region Property names nested class
		/// <summary>
		/// Names that match the strings registered for the business properties, for use in code
		/// that refers to properties by name.
		/// </summary>
		public static class PropertyNames
		{
			public const string TableId = "TableId";
			public const string Id = "Id";
			public const string IdTagu = "IdTagu";
			public const string tagTag = "tagTag";
		}
		#endregion
	}
}
