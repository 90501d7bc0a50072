/*
 * Loads, creates, saves and deletes one row of the uprZestawDanych table, which holds an
 * identifier, a context id, a name, a query format and a filter, together with its child
 * collection uprWartoscZestawuDanychs. The static factory methods check the logical execution
 * location: on the client they go through the CSLA data portal, and on the server they call the
 * DataPortal_* methods directly, often through MethodCaller. Insert, update and delete either
 * reuse a shared DaLinqDataContext or open their own context inside a new transaction scope. While
 * they run, they store that context in _Ctx so that child saves use the same connection. The
 * permission check runs before the scope completes, so a failed check rolls the write back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Reflection;
using Csla.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Uprawnienia.BO.DAL;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.Schemas;
using System.Data.Linq;
using System.Transactions;
using System.ComponentModel;
using SmartAssembly.Attributes;


namespace SELTENIX.ERP.Uprawnienia.BO
{
	public partial class uprZestawDanych : BOBase<uprZestawDanych>, IBusinessElement, IUid, IFieldsProvider, IuprZestawDanych, IuprZestawDanychDal, ISynchronizable
	{
		#region server methods

		//fetch from SQL
		[DoNotObfuscateAttribute]private void DataPortal_Fetch(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal data)
		{
			// Copies all five values, the identifier included, through LoadProperty, so no
			// validation rule runs and the object is not marked dirty.
			LoadProperty<int>(IdZestawuDanychProperty, data.IdZestawuDanych);
			LoadProperty<int>(IdKontekstuProperty, data.IdKontekstu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(FormatZapytaniaProperty, data.FormatZapytania);
			LoadProperty<string>(FiltrProperty, data.Filtr);

		}

		//InterfaceType for DBase
		public static uprZestawDanych Get(SqlDataReader datareader, int startindex)
		{
			// Builds an existing (old) object from one reader row; the five columns must start at
			// startindex in the same order as FieldListSqlFormated.
			var item = new uprZestawDanych();
			item.DataPortal_Fetch(datareader, startindex);
			item.MarkOld();
			return item;
		}
		//InterfaceType for DBase
		public static uprZestawDanych GetChild(SqlDataReader datareader, int startindex)
		{
			// Same as Get(SqlDataReader, int), but the object is also marked as a child, so it is
			// saved through its parent rather than through Save().
			var item = new uprZestawDanych();
			item.DataPortal_Fetch(datareader, startindex);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}
		[DoNotObfuscateAttribute]private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
			// Reads columns startindex+0 to startindex+4; with startindex 5 it reads columns 5 to
			// 9. The two ints are cast directly, so a DBNull there throws InvalidCastException,
			// while the three strings map DBNull to null.
			this.LoadProperty<int>(IdZestawuDanychProperty, ((int)datareader[startindex + 0]));
			this.LoadProperty<int>(IdKontekstuProperty, ((int)datareader[startindex + 1]));
			this.LoadProperty<string>(NazwaProperty, datareader[startindex + 2] == DBNull.Value ? (string)null : (string)datareader[startindex + 2]);
			this.LoadProperty<string>(FormatZapytaniaProperty, datareader[startindex + 3] == DBNull.Value ? (string)null : (string)datareader[startindex + 3]);
			this.LoadProperty<string>(FiltrProperty, datareader[startindex + 4] == DBNull.Value ? (string)null : (string)datareader[startindex + 4]);
		}


		[DoNotObfuscateAttribute]private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool cancel = false;
			if (!cancel) DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			// The text of value.SqlQuery is appended after "where" unchanged. Only the first
			// returned row is used, and an empty result raises lkElementNotFound.
			this.criteria = value;
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var item = ctx.ExecuteQuery<SELTENIX.ERP.Uprawnienia.BO.DAL.uprZestawDanych>(@"select * from [dbo].[uprZestawDanych] where " + value.SqlQuery).FirstOrDefault();
				if (item == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
				this.LoadProperty<int>(IdZestawuDanychProperty, item.IdZestawuDanych);
				this.LoadProperty<int>(IdKontekstuProperty, item.IdKontekstu);
				this.LoadProperty<string>(NazwaProperty, item.Nazwa);
				this.LoadProperty<string>(FormatZapytaniaProperty, item.FormatZapytania);
				this.LoadProperty<string>(FiltrProperty, item.Filtr);
			}
		}

		//child functions
		private void Child_Fetch(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal data)
		{
			// CSLA's child data portal calls these Child_* methods; each delegates to the matching
			// root method, which reuses _Ctx when a parent has set it.
			this.DataPortal_Fetch(data);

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
		/// Target of the reflective "DataPortal_Create" call in NewChild(CriteriaBase...); it
		/// leaves every field at its default and, unlike the parameterless override, runs no
		/// validation rules.
		/// </summary>
		[DoNotObfuscateAttribute]private void DataPortal_Create(CriteriaBase criteria)
		{
		}
		#endregion


		#region IFieldsProvider members

		/// <summary>
		/// Returns FieldManager (FieldDataManager)
		/// </summary>
		/// <returns>FieldManager object</returns>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			// Exposes the CSLA field manager that holds the registered property values.
			return FieldManager;
		}
		#endregion
		#region IUid members

		/// <summary>
		/// Public wrapper around the protected CSLA method, required by IUid.
		/// </summary>
		public void MarkAsChild()
		{
			base.MarkAsChild();
		}

		[Browsable(false)]
		public bool IsChild
		{
			get
			{
				return base.IsChild;
			}
		}

		[Browsable(false)]
		public Object Uid
		{
			get
			{
				// Boxed IdZestawuDanych, taken from GetIdValue; it is 0 for an object that has not
				// been inserted.
				return this.GetIdValue();
			}
		}
		#endregion

		#region IBusinessElement Members

		public string LookupText
		{
			get
			{
				// The lookup text is the name alone and is null when Nazwa is null.
				string com2Report = Nazwa;
				return com2Report;
			}
		}

		public void DeleteEntity()
		{
			// Deletes immediately through the static Delete(item) rather than marking for
			// deletion, so the row is gone when this returns.
			Delete(this);
		}
		public IBusinessElement SaveEntity()
		{
			// Goes through the Save override, so this instance is refreshed from the saved copy
			// before it is returned.
			return Save();
		}
		public IBusinessElement CloneEntity()
		{
			return this.Clone();
		}

		public void ReFetchEntity()
		{
			// Reloads this instance from the database by its current IdZestawuDanych.
			Fetch();
		}

		public bool IsEntityValid()
		{
			return this.IsValid;
		}

		public bool IsEntitySavable()
		{
			// Always true, whatever the IsValid and IsDirty values are.
			return true;
		}

		public bool IsEntityDirty()
		{
			return this.IsDirty;
		}

		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			// Adapts the typed callback: the saved object, error and user state are rewrapped as a
			// DataPortalResult<IBusinessElement>.
			BeginSave((object o, DataPortalResult<uprZestawDanych> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			// Same wrapping as BeginSave, around the async re-fetch by the current id.
			BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		public void MarkOld()
		{
			base.MarkOld();
		}

		public void MarkDirty()
		{
			base.MarkDirty();
		}


		//save on connection

		public void Save(string connection)
		{
			// The context lives only for this call and is disposed when Save(ctx) returns.
			using (var ctx = new DaLinqDataContext(connection))
			{
				this.Save(ctx);
			}
		}

		//OnDataPortalInsertAfter
		private void OnDataPortalInsertAfter(DaLinqDataContext ctx)
		{
			// Runs after the new id is known and before the children are saved, so every child row
			// is written with the parent's real id. On the server, reading the property lazily
			// creates the collection if it is still empty.
			foreach (var item in this.uprWartoscZestawuDanychs)
			{
				item.IdZestawuDanych = this.IdZestawuDanych;
			}
		}


		//OnDataPortalUpdateBefore
		private void OnDataPortalUpdateBefore(DaLinqDataContext ctx)
		{
			foreach (var item in this.uprWartoscZestawuDanychs)
			{
				// Only children still carrying -1 are linked to this row; children that already
				// have a parent id are left unchanged.
				if (item.IdZestawuDanych == -1) item.IdZestawuDanych = this.IdZestawuDanych;
			}
		}

		//OnNewAfter
		private void OnNewAfter()
		{
			// Gives every newly created object an empty child collection so that later code finds
			// a non-null list.
			this.uprWartoscZestawuDanychs = uprWartoscZestawuDanychs.NewChild();
		}


		private void OnDataPortalDeleteAfter(DaLinqDataContext ctx)
		{
			// Runs after the row delete and removes uprDostepRoli rows that refer to this id; {0}
			// is passed as a command parameter.
			ctx.ExecuteCommand("delete uprDostepRoli where idZestawuDanych = {0}", this.IdZestawuDanych);
		}
		//contract
		[Browsable(false)]
		public IuprZestawDanych IBusiness { get { return this; } }
		//create
		public static uprZestawDanych New()
		{
			// Creation order: DataPortal_Create runs the rules, MarkClean clears the dirty flag
			// (the object stays new), and then the empty child collection is attached.
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				item = new uprZestawDanych();
				item.DataPortal_Create();
				item.MarkClean();
				item.OnNewAfter();
				return item;
			}
		}

		internal static uprZestawDanych New(DaLinqDataContext ctx)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				item = new uprZestawDanych();
				// Ctx is assigned before creation so that later work on this object can use the
				// caller's context.
				item.Ctx = ctx;
				item.DataPortal_Create();
				item.MarkClean();
				item.OnNewAfter();
				return item;
			}
		}

		public static uprZestawDanych NewChild()
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				// The child variant also calls MarkAsChild, so the object must be saved through
				// its parent.
				item = new uprZestawDanych();
				item.DataPortal_Create();
				item.MarkAsChild();
				item.MarkClean();
				item.OnNewAfter();
				return item;
			}
		}

		internal static uprZestawDanych NewChild(DaLinqDataContext ctx)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				item = new uprZestawDanych();
				item.Ctx = ctx;
				item.DataPortal_Create();
				item.MarkAsChild();
				item.MarkClean();
				item.OnNewAfter();
				return item;
			}
		}

		internal static uprZestawDanych NewChild(CriteriaBase criteria)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				item = new uprZestawDanych();
				// Unlike NewChild(), this runs DataPortal_Create(CriteriaBase), which checks no
				// rules, and it neither calls MarkClean nor attaches children. The criteria is
				// kept on the object.
				MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
				item.MarkAsChild();
				item.criteria = criteria;
				return item;
			}
		}

		internal static uprZestawDanych NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				item = new uprZestawDanych();
				// Same as NewChild(CriteriaBase), with the caller's context attached first.
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
				item.MarkAsChild();
				item.criteria = criteria;
				return item;
			}
		}

		public static uprZestawDanych New(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal data)
		{
			// Creates a new object from DAL data. LoadProperties does not copy the id, which stays
			// 0, and the object remains new, so saving it inserts a row.
			var item = new uprZestawDanych();
			item.LoadProperties(data);
			item.MarkClean();
			return item;
		}

		public void LoadProperties(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal data)
		{
			// All fields except IdZestawuDanych are loaded; the identifier is only ever taken from
			// the database.
			IdKontekstuProperty.Load((IPropertyLoader)this, data.IdKontekstu);
			NazwaProperty.Load((IPropertyLoader)this, data.Nazwa);
			FormatZapytaniaProperty.Load((IPropertyLoader)this, data.FormatZapytania);
			FiltrProperty.Load((IPropertyLoader)this, data.Filtr);
		}

		public void LoadProperties(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal data, bool checkRules)
		{
			LoadProperties(data);
			// With checkRules true, every validation rule is re-run after the load, for example
			// the 200-character limit on Nazwa.
			if (checkRules) ValidationRules.CheckRules();
		}

		public static void BeginNew(EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			// Async creation through the data portal. On success the object is marked clean before
			// the caller's handler runs; on failure the handler still runs, with Object null and
			// the error set.
			var dp = new DataPortal<uprZestawDanych>();
			dp.CreateCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkClean();
					}
					handlercompleted(sender, result);
				};
			dp.BeginCreate();
		}

		public static void BeginNewChild(EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			// Same as BeginNew, but the created object is also marked as a child.
			var dp = new DataPortal<uprZestawDanych>();
			dp.CreateCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkAsChild();
						result.Object.MarkClean();
					}
					handlercompleted(sender, result);
				};
			dp.BeginCreate();
		}


		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			// Passes the criteria to BeginCreate, so the server-side
			// DataPortal_Create(CriteriaBase) overload handles it.
			var dp = new DataPortal<uprZestawDanych>();
			dp.CreateCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkAsChild();
						result.Object.MarkClean();
					}
					handlercompleted(sender, result);
				};
			dp.BeginCreate(criteria);
		}
		//fetch
		internal static uprZestawDanych Get(CriteriaBase criteria)
		{
			// On the client the data portal routes the criteria to the server. Otherwise
			// MethodCaller invokes the DataPortal_Fetch overload that matches the criteria's
			// runtime type. Either way, the criteria is then stored and the object is marked old.
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(criteria);
				else
				{
					item = new uprZestawDanych();
					MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
				}
				item.criteria = criteria;
				item.MarkOld();

				return item;
			}
		}

		internal static uprZestawDanych Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(criteria);
				else
				{
					item = new uprZestawDanych();
					item.Ctx = ctx;
					// Ctx is set before the fetch; the SqlQueryCriteria fetch path opens its own
					// context regardless of it.
					MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
				}
				item.criteria = criteria;
				item.MarkOld();

				return item;
			}
		}

		internal static uprZestawDanych GetChild(CriteriaBase criteria)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(criteria);
				else
				{
					item = new uprZestawDanych();
					MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
				}
				// The fetched object is marked as a child after loading, so it is saved only
				// through its parent.
				item.MarkAsChild();
				item.criteria = criteria;
				item.MarkOld();

				return item;
			}
		}

		internal static uprZestawDanych GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(criteria);
				else
				{
					item = new uprZestawDanych();
					item.Ctx = ctx;
					MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
				}
				item.MarkAsChild();
				item.criteria = criteria;
				item.MarkOld();

				return item;
			}
		}

		/// <summary>
		/// Public entry point for fetching by a SQL condition; the first matching row is loaded,
		/// and an empty result raises lkElementNotFound.
		/// </summary>
		public static uprZestawDanych Get(SqlQueryCriteria criteria)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(criteria);
				else
				{
					item = new uprZestawDanych();
					MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
				}
				item.criteria = criteria;
				item.MarkOld();

				return item;
			}
		}

		internal static uprZestawDanych Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(criteria);
				else
				{
					item = new uprZestawDanych();
					item.Ctx = ctx;
					MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
				}
				item.criteria = criteria;
				item.MarkOld();

				return item;
			}
		}

		//delete
		public static void Delete(uprZestawDanych item)
		{
			bool cancel = false;
			if (cancel) return;
			// On the server the row is deleted in-process through DataPortal_DeleteSelf; from
			// anywhere else the delete is sent through the data portal.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.DataPortal_DeleteSelf();
			}
			else DataPortal.Delete<uprZestawDanych>(item);
		}

		internal static void Delete(uprZestawDanych item, DaLinqDataContext ctx)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// The caller's context is attached before deleting, so
				// DataPortal_DeleteSelf_Generated runs on it without opening its own transaction
				// scope.
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else DataPortal.Delete<uprZestawDanych>(item);
		}

		internal static void Delete(CriteriaBase criteria)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				var item = new uprZestawDanych();
				// An empty object is used only as the call target. With a SingleCriteria, the
				// chosen DataPortal_Delete first fetches the row and then deletes it with full
				// checks.
				MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
			}
			else DataPortal.Delete<uprZestawDanych>(criteria);
		}

		internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				var item = new uprZestawDanych();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
			}
			else DataPortal.Delete<uprZestawDanych>(criteria);
		}

		//save
		public override uprZestawDanych Save()
		{
			// After saving, Fetch copies the returned object into this instance and marks it old.
			// For example, a new object with id 0 that the server inserts as 17 then shows 17 here
			// as well. On the server the returned object is this one.
			uprZestawDanych item = null;
			bool cancel = false;
			if (!cancel) item = Save_Generated();
			Fetch(item);
			return item;
		}
		public uprZestawDanych Save_Generated()
		{
			// On the server the object inserts or updates itself directly, depending on IsNew. On
			// the client a root object uses CSLA's base Save, which refuses to save child objects
			// directly, so children go through DataPortal.Update.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (this.IsNew) DataPortal_Insert();
				else DataPortal_Update();
				return this;
			}
			else
			{
				uprZestawDanych item;
				if (!this.IsChild)
				{
					item = base.Save();
				}
				else
				{
					item = DataPortal.Update<uprZestawDanych>(this);
				}
				return item;
			}
		}
		//delete
		public override void Delete()
		{
			bool cancel = false;
			if (!cancel) Delete_Generated();
		}
		public void Delete_Generated()
		{
			// Mirrors Save_Generated: deletes directly on the server and through the data portal
			// elsewhere.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				this.DataPortal_DeleteSelf();
			}
			else DataPortal.Delete<uprZestawDanych>(this);
		}

		//get
		public static uprZestawDanych Get(int id)
		{
			// On the server the private SingleCriteria fetch is called directly and raises
			// lkElementNotFound for a missing id.
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(new SingleCriteria<uprZestawDanych, int>(id));
				else
				{
					item = new uprZestawDanych();
					item.DataPortal_Fetch(new SingleCriteria<uprZestawDanych, int>(id));
				}
				item.MarkOld();

				return item;
			}
		}

		public static uprZestawDanych Get(int id, DaLinqDataContext ctx)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(new SingleCriteria<uprZestawDanych, int>(id));
				else
				{
					// Same fetch by id, but invoked through MethodCaller on an object that carries
					// the caller's context.
					item = new uprZestawDanych();
					item.Ctx = ctx;
					var criteria = new SingleCriteria<uprZestawDanych, int>(id);
					MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
				}
				item.MarkOld();

				return item;
			}
		}

		public static uprZestawDanych GetChild(int id)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(new SingleCriteria<uprZestawDanych, int>(id));
				else
				{
					// The child variant loads by id in the same way, then marks the result as a
					// child and old.
					item = new uprZestawDanych();
					var criteria = new SingleCriteria<uprZestawDanych, int>(id);
					MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
				}
				item.MarkAsChild();
				item.MarkOld();
				return item;
			}
		}

		internal static uprZestawDanych GetChild(int id, DaLinqDataContext ctx)
		{
			uprZestawDanych item = null;
			bool cancel = false;
			if (cancel) return item;
			else
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
					item = DataPortal.Fetch<uprZestawDanych>(new SingleCriteria<uprZestawDanych, int>(id));
				else
				{
					item = new uprZestawDanych();
					item.Ctx = ctx;
					var criteria = new SingleCriteria<uprZestawDanych, int>(id);
					MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
				}
				item.MarkAsChild();
				item.MarkOld();
				return item;
			}
		}

		//get self
		public void Fetch()
		{
			// Re-reads the row with the current id and copies it into this instance; this throws
			// if the row no longer exists.
			var item = Get(new SingleCriteria<uprZestawDanych, int>(this.IdZestawuDanych));
			Fetch(item);
		}
		//fetch
		internal static uprZestawDanych Get(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal data)
		{
			// Wraps DAL data, identifier included, as an existing object without touching the
			// database.
			uprZestawDanych item = new uprZestawDanych();
			item.DataPortal_Fetch(data);
			item.MarkOld();
			return item;
		}

		internal static uprZestawDanych Get(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal data, DaLinqDataContext ctx)
		{
			uprZestawDanych item = new uprZestawDanych();
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkOld();
			return item;
		}

		internal static uprZestawDanych GetChild(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal data)
		{
			uprZestawDanych item = new uprZestawDanych();
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		internal static uprZestawDanych GetChild(SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanychDal data, DaLinqDataContext ctx)
		{
			uprZestawDanych item = new uprZestawDanych();
			// Same as GetChild(IuprZestawDanychDal), with the caller's context attached before
			// loading.
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		//synchronization
		public Guid? SUID { get; set; }

		/// <summary>
		/// Plain auto-properties outside the registered fields: none of the fetch, load or copy
		/// methods here set them, and changing them does not mark the object dirty.
		/// </summary>
		public DateTime? DataOstatniejModyfikacji { get; set; }

		#endregion

		#region data portal

		//data portal Create, Delete, Fetch, Update

		#region Create

		//public factory method Create, Insert
		[DoNotObfuscateAttribute]protected override void DataPortal_Create()
		{
			bool cancel = false;
			if (cancel) return;

			// Rules run at creation, so broken rules such as the required IdKontekstu (0 by
			// default) are reported right away.
			ValidationRules.CheckRules();
		}
		#endregion
		#region Update

		//public factory method Update, Save
		[DoNotObfuscateAttribute]private void DataPortal_Fetch(SingleCriteria<uprZestawDanych, int> criteria)
		{
			bool cancel = false;
			if (!cancel) DataPortal_Fetch_Generated(criteria);
		}

		internal void DataPortal_Fetch_Generated(SingleCriteria<uprZestawDanych, int> criteria)
		{
			// Without a shared context, a context is opened for this fetch and its connection is
			// closed in finally. With a shared context, the owner's connection is left open.
			if (_Ctx == null) using (var ctx = ConstantsBusinessEntities.NewLinqDataContext()) try { DataPortal_Fetch_Generated(criteria, ctx); } finally { if (ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); } }
			else DataPortal_Fetch_Generated(criteria, _Ctx);
		}

		private void DataPortal_Fetch_Generated(SingleCriteria<uprZestawDanych, int> criteria, DaLinqDataContext ctx)
		{
			SELTENIX.ERP.Uprawnienia.BO.DAL.uprZestawDanych item = null;
			{
				// Loads by primary key through LINQ; a missing row raises lkElementNotFound, and
				// LoadProperty keeps the object clean.
				item = ctx.uprZestawDanychs.Where(p => p.IdZestawuDanych == criteria.Value).FirstOrDefault();
				if (item == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
				this.LoadProperty<int>(IdZestawuDanychProperty, item.IdZestawuDanych);
				this.LoadProperty<int>(IdKontekstuProperty, item.IdKontekstu);
				this.LoadProperty<string>(NazwaProperty, item.Nazwa);
				this.LoadProperty<string>(FormatZapytaniaProperty, item.FormatZapytania);
				this.LoadProperty<string>(FiltrProperty, item.Filtr);
			}
		}


		[DoNotObfuscateAttribute]protected override void DataPortal_Insert()
		{
			bool cancel = false;
			if (!cancel) DataPortal_Insert_Generated();
		}

		protected void DataPortal_Insert_Generated()
		{
			// Without an outer context, the insert opens its own transaction scope and context and
			// stores the context in _Ctx so that nested saves share it; _Ctx is reset in finally.
			// The "Create" permission check runs after the write but before scp.Complete, so a
			// refusal rolls the insert back.
			if (_Ctx == null)
			{
				using (var scp = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try { DataPortal_Insert_Generated(ctx); } finally { _Ctx = null; if (ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); } }
					}
					BoServerPermissions.CheckOne(this, "Create");
					scp.Complete();
				}
			}
			else
			{
				// With an outer context no scope is opened here, so whether the transaction
				// commits or rolls back is left to the owner of that context.
				DataPortal_Insert_Generated(_Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}
			// WasNew makes a later Update of this object check the "Create" permission instead of
			// "Update"; Fetch copies it across saves.
			WasNew = true;
		}

		internal void DataPortal_Insert_Generated(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			// A global switch chooses between stored procedures and LINQ entity tracking for the
			// write.
			if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Insert_Procedure_Generated(ctx);
			else DataPortal_Insert_Entity_Generated(ctx);
		}

		internal void DataPortal_Insert_Procedure_Generated(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)

		{
			// The procedure returns the new id through the ref argument, and .Value throws if it
			// stays null. The user id comes from parsing the session's UserId string, so a
			// non-numeric value throws FormatException. The id is loaded before the children are
			// linked.
			int? ___IdZestawuDanych = null;
			ctx.adduprZestawDanych(ref ___IdZestawuDanych, ReadProperty<int>(IdKontekstuProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(FormatZapytaniaProperty), ReadProperty<string>(FiltrProperty), int.Parse(CurrentSession.User.UserId));
			this.LoadProperty<int>(IdZestawuDanychProperty, ___IdZestawuDanych.Value);
			OnDataPortalInsertAfter(ctx);
			if (ReadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty) != null) ReadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty).Save(ctx);

		}

		internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
			// Tracking is switched on so that InsertOnSubmit works; after SubmitChanges the id is
			// taken from the entity, and only then are the children given the parent id and saved
			// on the same context.
			ctx.ObjectTrackingEnabled = true;
			SELTENIX.ERP.Uprawnienia.BO.DAL.uprZestawDanych item = new SELTENIX.ERP.Uprawnienia.BO.DAL.uprZestawDanych();

			item.IdZestawuDanych = ReadProperty<int>(IdZestawuDanychProperty);
			item.IdKontekstu = ReadProperty<int>(IdKontekstuProperty);
			item.Nazwa = ReadProperty<string>(NazwaProperty);
			item.FormatZapytania = ReadProperty<string>(FormatZapytaniaProperty);
			item.Filtr = ReadProperty<string>(FiltrProperty);
			ctx.uprZestawDanychs.InsertOnSubmit(item);

			ctx.SubmitChanges();
			this.LoadProperty<int>(IdZestawuDanychProperty, item.IdZestawuDanych);

			OnDataPortalInsertAfter(ctx);
			if (ReadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty) != null) ReadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty).Save(ctx);


		}

		[DoNotObfuscateAttribute]protected override void DataPortal_Update()
		{
			bool cancel = false;
			if (!cancel) DataPortal_Update_Generated();
		}

		protected void DataPortal_Update_Generated()
		{
			// Uses the same scope and context pattern as insert. Because WasNew is true for an
			// object inserted earlier, re-saving it is checked against "Create"; other objects are
			// checked against "Update". The check runs before Complete, so a refusal rolls
			// everything back.
			if (_Ctx == null)
			{
				using (var scp = TransactionScopeNew(BoOperationEnum.Update))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try { DataPortal_Update_Generated(ctx); } finally { _Ctx = null; if (ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); } }
					}
					if (this.WasNew) BoServerPermissions.CheckOne(this, "Create");
					else BoServerPermissions.CheckOne(this, "Update");
					scp.Complete();
				}
			}
			else
			{
				DataPortal_Update_Generated(_Ctx);
				if (this.WasNew) BoServerPermissions.CheckOne(this, "Create");
				else BoServerPermissions.CheckOne(this, "Update");
			}
		}

		internal void DataPortal_Update_Generated(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Update_Procedure_Generated(ctx);
			else DataPortal_Update_Entity_Generated(ctx);
		}

		internal void DataPortal_Update_Procedure_Generated(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			// Children are linked and saved first. The row itself is updated only when its own
			// fields changed, so an edit to children alone skips it. The wspPrAktualizujId command
			// runs on every update.
			OnDataPortalUpdateBefore(ctx);
			if (ReadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty) != null) ReadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty).Save(ctx);
			if (this.IsSelfDirty) ctx.updateuprZestawDanych(ReadProperty<int>(IdZestawuDanychProperty), ReadProperty<int>(IdKontekstuProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(FormatZapytaniaProperty), ReadProperty<string>(FiltrProperty), int.Parse(CurrentSession.User.UserId));
			ctx.ExecuteCommand("exec dbo.wspPrAktualizujId @TabelaWsp={0}, @Tabela={1}, @Id={2}, @IdUzytkownika={3}", "wspSlownik", "uprZestawDanych", IdZestawuDanych, CurrentSession.User.UserId);
		}

		internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{
			// Entity path: children are saved before the parent; Single throws if the row has
			// disappeared, and the id is reloaded after SubmitChanges.
			OnDataPortalUpdateBefore(ctx);
			if (ReadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty) != null) ReadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty).Save(ctx);
			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				SELTENIX.ERP.Uprawnienia.BO.DAL.uprZestawDanych item = ctx.uprZestawDanychs.Single(o => o.IdZestawuDanych == IdZestawuDanych);

				item.IdZestawuDanych = ReadProperty<int>(IdZestawuDanychProperty);
				item.IdKontekstu = ReadProperty<int>(IdKontekstuProperty);
				item.Nazwa = ReadProperty<string>(NazwaProperty);
				item.FormatZapytania = ReadProperty<string>(FormatZapytaniaProperty);
				item.Filtr = ReadProperty<string>(FiltrProperty);

				ctx.SubmitChanges();
				this.LoadProperty<int>(IdZestawuDanychProperty, item.IdZestawuDanych);
			}
		}
		#endregion
		#region Delete

		//public factory method Delete
		[DoNotObfuscateAttribute]protected override void DataPortal_DeleteSelf()
		{
			bool cancel = false;
			if (!cancel) DataPortal_DeleteSelf_Generated();
		}

		protected void DataPortal_DeleteSelf_Generated()
		{
			// The "Delete" permission is checked before any transaction or context exists, so a
			// refusal leaves the database untouched.
			BoServerPermissions.CheckOne(this, "Delete");
			if (_Ctx == null)
			{
				using (var scp = TransactionScopeNew(BoOperationEnum.Delete))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try { DataPortal_DeleteSelf_Generated(ctx); } finally { _Ctx = null; if (ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); } }
					}
					scp.Complete();
				}
			}
			else
			{
				DataPortal_DeleteSelf_Generated(_Ctx);
			}
		}

		internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{
			// A non-editable object is not deleted; the text of each message in __messages goes
			// onto its own line of a single BussinesException.
			if (!this.IsEditable)
			{
				StringBuilder stb = new StringBuilder();
				foreach (IGinaMessage msg in __messages)
				{
					stb.AppendLine(msg.Message);
				}
				throw new BussinesException(stb.ToString());
			}
			// Related attachments are handled first, then the row is removed through the delete
			// procedure whatever CRUDbyProcedures is set to, and finally the uprDostepRoli rows
			// are removed.
			DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdZestawuDanych);

			ctx.deleteuprZestawDanych(this.ReadProperty<int>(IdZestawuDanychProperty));
			OnDataPortalDeleteAfter(ctx);
		}

		//public factory method Delete
		[DoNotObfuscateAttribute]private void DataPortal_Delete(SingleCriteria<uprZestawDanych, int> uniqueIdentifier)
		{
			// Loads the row by id and deletes it through Delete(), so the permission and
			// editability checks apply; a missing id raises lkElementNotFound.
			uprZestawDanych item = uprZestawDanych.Get(uniqueIdentifier.Value);
			item.Delete();
		}

		[DoNotObfuscateAttribute]private void DataPortal_Delete(uprZestawDanych item)
		{
			// Handles a data-portal delete of a whole object by deleting it through its own
			// DataPortal_DeleteSelf.
			item.DataPortal_DeleteSelf();
		}
		#endregion

		#endregion
	}
}
