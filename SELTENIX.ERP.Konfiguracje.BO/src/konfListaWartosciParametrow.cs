/*
 * Represents one row of dbo.konfListaWartosciParametrow as an editable CSLA business object: a
 * named list with a place in the system, an optional owning user and a default flag, plus its
 * child collection konfWartoscParametrus. Static factories create, fetch and delete instances.
 * When the logical execution location is Client they run the DataPortal_ methods in-process;
 * otherwise they go through the CSLA DataPortal. Overloads that take a DaLinqDataContext attach it
 * to the object before the data-access method runs, so nested work can share one context. Insert,
 * update and delete open their own TransactionScope and context only when _Ctx is null, check
 * server permissions, and cascade to the child collection. Begin* methods are asynchronous
 * versions that set child or old state in their completion callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using Csla;
using System.Data.SqlClient;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Konfiguracje.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using System.Transactions;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	/// <summary>
	/// Informacje o obiekcie.
	/// Data dodania: 2011-10-01 15:09:33
	/// </summary>
	[Serializable]
	public class konfListaWartosciParametrow : BOBase<konfListaWartosciParametrow>, IBusinessElement, IUid, IFieldsProvider, IParamValueHeader, IkonfListaWartosciParametrow, IkonfListaWartosciParametrowDal
	{
		#region AmountOfFields
		/// <summary>
		/// Must equal the number of columns in FieldListSqlFormated and the number of primitive
		/// properties read by DataPortal_Fetch(SqlDataReader, startindex). Keep all three in step
		/// when a column is added.
		/// </summary>
		public const int FieldCount = 5;
		/// <summary>
		/// Column list for a SELECT in which {0} is replaced by a table alias and each column is
		/// aliased as alias_Column. With alias l it yields l.IdListyWartosci l_IdListyWartosci,
		/// then l.MiejsceWSystemie l_MiejsceWSystemie, and so on. The order (id, MiejsceWSystemie,
		/// Nazwa, IdUzytkownika, Domyslna) is the order of the reader offsets 0 to 4 that
		/// DataPortal_Fetch(SqlDataReader, startindex) expects.
		/// </summary>
		public const string FieldListSqlFormated = "\r\n{0}.IdListyWartosci {0}_IdListyWartosci\r\n,{0}.MiejsceWSystemie {0}_MiejsceWSystemie\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.IdUzytkownika {0}_IdUzytkownika\r\n,{0}.Domyslna {0}_Domyslna";
		#endregion
		#region idSpecialProperties

		public Guid? newItemTemporaryGuid;
		#endregion
		#region IkonfListaWartosciParametrowImplementation
		#region IBusinessElementImplementation

		/// <summary>
		/// Returns the CSLA field manager, so generic callers working through IBusinessElement can
		/// inspect property values without knowing this type.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			return base.FieldManager;
		}

		/// <summary>
		/// Hides the protected base method with a public one, so code that only holds the interface
		/// can turn an instance into a child after it has been created.
		/// </summary>
		public new void MarkAsChild()
		{
			base.MarkAsChild();
		}

		[System.ComponentModel.Browsable(false)]
		public new bool IsChild
		{
			get { return base.IsChild; }
		}

		/// <summary>
		/// Goes through GetIdValue, so it is IdListyWartosci. For an unsaved object that is 0 until
		/// an insert loads the generated key.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public object Uid
		{
			get { return GetIdValue(); }
		}

		public string LookupText
		{
			get { return this.Nazwa; }
		}

		/// <summary>
		/// Deletes at once through the static Delete. On the client that is DataPortal_DeleteSelf
		/// run in-process; elsewhere it is DataPortal.Delete. Nothing is deferred to a later save.
		/// </summary>
		public void DeleteEntity()
		{
			Delete(this);
		}

		/// <summary>
		/// Uses the overridden Save, so besides returning the saved object it also copies the saved
		/// values back into this instance.
		/// </summary>
		public IBusinessElement SaveEntity()
		{
			return Save();
		}

		public IBusinessElement CloneEntity()
		{
			return base.Clone();
		}

		/// <summary>
		/// Reloads this instance in place from the database by its current IdListyWartosci.
		/// </summary>
		public void ReFetchEntity()
		{
			Fetch();
		}

		public bool IsEntityValid()
		{
			return this.IsValid;
		}

		/// <summary>
		/// Returns true unconditionally. Validity and pending changes are reported separately by
		/// IsEntityValid and IsEntityDirty.
		/// </summary>
		public bool IsEntitySavable()
		{
			return true;
		}

		public bool IsEntityDirty()
		{
			return this.IsDirty;
		}

		/// <summary>
		/// Adapts the strongly typed BeginSave callback to the IBusinessElement signature. The
		/// saved object, the error and the user state are passed on unchanged.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			BeginSave((object o, DataPortalResult<konfListaWartosciParametrow> r) =>
				handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		/// <summary>
		/// Same adaptation for BeginFetch, which refreshes this instance before the wrapped handler
		/// runs.
		/// </summary>
		public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			BeginFetch((object o, DataPortalResult<konfListaWartosciParametrow> r) =>
				handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}
		#endregion
		#region IParamValueHeaderImplementation

		/// <summary>
		/// A list counts as shared by everyone when IdUzytkownika is null or 0. Setting true clears
		/// the owner to null. Setting false assigns the current session's user id, so for session
		/// user 42 the list becomes owned by 42 and the getter returns false.
		/// </summary>
		public bool DlaWszystkich
		{
			get { return ((IkonfListaWartosciParametrowDal)this.IBusiness).IdUzytkownika == 0 || ((IkonfListaWartosciParametrowDal)this.IBusiness).IdUzytkownika == null; }
			set
			{
				if (value)
					((IkonfListaWartosciParametrowDal)this.IBusiness).IdUzytkownika = null;
				else
				{
					// Needs an active session. The owner comes from Ops.CurrentSession, not from
					// any value passed by the caller.
					ISession s = Ops.CurrentSession;
					((IkonfListaWartosciParametrowDal)this.IBusiness).IdUzytkownika = s.UserIdInt;
				}
			}
		}
		/// <summary>
		/// Runs after the list row has been inserted, when the generated key is known. It copies
		/// that key into every child value so their IdListyWartosci points at the new list before
		/// the collection is saved. On the client, reading the collection here can create it
		/// through the lazy getter if none was loaded.
		/// </summary>
		private void OnDataPortalInsertAfter(DAL.DaLinqDataContext ctx)
		{
			foreach (konfWartoscParametru item in this.konfWartoscParametrus)
			{
				item.IdListyWartosci = this.IdListyWartosci;
			}
		}
		/// <summary>
		/// During update only children that are still new get the list id; existing children
		/// already carry it. This runs after the collection has been saved in both update paths.
		/// </summary>
		private void OnDataPortalUpdateAfter(DAL.DaLinqDataContext ctx)
		{
			foreach (konfWartoscParametru item in this.konfWartoscParametrus)
			{
				if(item.IsNew)
				item.IdListyWartosci = this.IdListyWartosci;
			}
		}
		/// <summary>
		/// Removes all value rows of this list with one SQL command before the list row itself is
		/// deleted. ExecuteCommand turns {0} into a command parameter.
		/// </summary>
		private void OnDataPortalDeleteBefore(DAL.DaLinqDataContext ctx)
		{
			ctx.ExecuteCommand("delete dbo.konfWartoscParametru where IdListyWartosci={0}", IdListyWartosci);
		}
		#endregion
		#region IkonfListaWartosciParametrowImplementationExtensions

		/// <summary>
		/// Same value as DlaWszystkich, so null and 0 owners both read as true.
		/// </summary>
		public bool ForAll
		{
			get { return this.DlaWszystkich; }
		}

		public string Name
		{
			get { return this.Nazwa; }
		}

		/// <summary>
		/// The primary key, which is 0 for an object that has not been inserted yet.
		/// </summary>
		public int Id
		{
			get { return this.IdListyWartosci; }
		}

		public bool Default
		{
			// A null Domyslna column reads as false.
			get { return this.Domyslna.HasValue ? this.Domyslna.Value : false; }
		}
		#endregion
		#endregion

		/// <summary>
		/// Returns this, typed as the business interface. DlaWszystkich casts it to the DAL
		/// interface to read and write IdUzytkownika.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
        public IkonfListaWartosciParametrow IBusiness { get { return this;} }

		/// <summary>
        /// For data portal only
        /// </summary>
		public static konfListaWartosciParametrow New()
		{
			konfListaWartosciParametrow item = null; bool success = false;
			if (success) return item;
			// Runs DataPortal_Create in-process, which checks validation rules, then marks the
			// object clean so an untouched new list does not report itself as dirty. IsNew stays
			// true, so a save inserts.
			item = new konfListaWartosciParametrow();
			item.DataPortal_Create();
			item.MarkClean();
			return item;
		}

		/// <summary>
        /// For DAO only
        /// </summary>
        internal static konfListaWartosciParametrow New(DaLinqDataContext ctx)
		{
			konfListaWartosciParametrow item = null; bool success = false;
			if (success) return item;
			item = new konfListaWartosciParametrow();
			// The context is attached before DataPortal_Create, so data operations started from
			// this object later can use it instead of opening their own.
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkClean();
			return item;
		}

		public static konfListaWartosciParametrow NewChild()
		{
			konfListaWartosciParametrow item = null; bool success = false;
			if (success) return item;
			item = new konfListaWartosciParametrow();
			item.DataPortal_Create();
			// Marking it as a child makes Save_Generated route a later save through
			// DataPortal.Update instead of base.Save.
			item.MarkAsChild();
			item.MarkClean();
			return item;
		}

        internal static konfListaWartosciParametrow NewChild(DaLinqDataContext ctx)
		{
			konfListaWartosciParametrow item = null; bool success = false;
			if (success) return item;
			item = new konfListaWartosciParametrow();
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkAsChild();
			item.MarkClean();
			return item;
		}

        internal static konfListaWartosciParametrow NewChild(CriteriaBase criteria)
		{
			konfListaWartosciParametrow item = null; bool success = false;
			if (success) return item;
			item = new konfListaWartosciParametrow();
			// Calls the private DataPortal_Create(CriteriaBase) by reflection. That method is
			// empty, so no validation rules run. Unlike the other NewChild overloads the object is
			// not marked clean, and the criteria are kept on it.
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			return item;
		}

        internal static konfListaWartosciParametrow NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			konfListaWartosciParametrow item = null; bool success = false;
			if (success) return item;
			item = new konfListaWartosciParametrow();
			item.Ctx = ctx;
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			return item;
		}

		/// <summary>
		/// Asynchronous create. On success the completion callback marks the object clean before
		/// the caller's handler runs. The handler is still called when creation fails, with a null
		/// Object and the error set.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			DataPortal<konfListaWartosciParametrow> dp = new DataPortal<konfListaWartosciParametrow>();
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

		public static void BeginNewChild(EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			DataPortal<konfListaWartosciParametrow> dp = new DataPortal<konfListaWartosciParametrow>();
			dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			// Without criteria the data portal calls the parameterless DataPortal_Create, so
			// validation rules are checked on the new object.
			dp.BeginCreate();
		}

		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			DataPortal<konfListaWartosciParametrow> dp = new DataPortal<konfListaWartosciParametrow>();
			dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			// Passing the criteria makes the data portal call DataPortal_Create(CriteriaBase),
			// which leaves the object's rules unchecked.
			dp.BeginCreate(criteria);
		}

		public static konfListaWartosciParametrow Get(Csla.CriteriaBase criteria)
		{
			konfListaWartosciParametrow nk = null; bool success = false;
			if (success) return nk;
			// On the client the private DataPortal_Fetch overload that matches the criteria's
			// runtime type is invoked by reflection in-process; elsewhere DataPortal.Fetch is
			// used. In both cases the criteria are remembered and the object is marked old, so a
			// later save updates rather than inserts.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nk = new konfListaWartosciParametrow();
				Csla.Reflection.MethodCaller.CallMethod(nk, "DataPortal_Fetch", criteria);
			}
			else
			{
				nk = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(criteria);
			}
			nk.criteria = criteria;
			nk.MarkOld();
			return nk;
		}

        public static konfListaWartosciParametrow Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			konfListaWartosciParametrow nk = null; bool success = false;
			if (success) return nk;
			// Only the client branch attaches ctx. The DataPortal.Fetch branch builds the object
			// without it.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nk = new konfListaWartosciParametrow();
				nk.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(nk, "DataPortal_Fetch", criteria);
			}
			else
			{
				nk = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(criteria);
			}
			nk.criteria = criteria;
			nk.MarkOld();
			return nk;
		}

        internal static konfListaWartosciParametrow GetChild(CriteriaBase criteria)
		{
			konfListaWartosciParametrow nk = null; bool success = false;
			if (success) return nk;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nk = new konfListaWartosciParametrow();
				Csla.Reflection.MethodCaller.CallMethod(nk, "DataPortal_Fetch", criteria);
			}
			else
			{
				nk = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(criteria);
			}
			// The only difference from Get is that the fetched object is marked as a child before
			// being marked old.
			nk.MarkAsChild();
			nk.criteria = criteria;
			nk.MarkOld();
			return nk;
		}

        internal static konfListaWartosciParametrow GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			konfListaWartosciParametrow nk = null; bool success = false;
			if (success) return nk;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nk = new konfListaWartosciParametrow();
				nk.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(nk, "DataPortal_Fetch", criteria);
			}
			else
			{
				nk = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(criteria);
			}
			nk.MarkAsChild();
			nk.criteria = criteria;
			nk.MarkOld();
			return nk;
		}

		/// <summary>
		/// Resolves to DataPortal_Fetch(SqlQueryCriteria), which always opens its own context and
		/// throws when the query returns no row.
		/// </summary>
		public static konfListaWartosciParametrow Get(SqlQueryCriteria criteria)
		{
			konfListaWartosciParametrow nk = null; bool success = false;
			if (success) return nk;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nk = new konfListaWartosciParametrow();
				Csla.Reflection.MethodCaller.CallMethod(nk, "DataPortal_Fetch", criteria);
			}
			else
			{
				nk = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(criteria);
			}
			nk.criteria = criteria;
			nk.MarkOld();
			return nk;
		}

        /// <summary>
        /// The attached ctx does not take part in this fetch, because the SqlQueryCriteria fetch
        /// always creates a fresh DaLinqDataContext.
        /// </summary>
        internal static konfListaWartosciParametrow Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
		{
			konfListaWartosciParametrow nk = null; bool success = false;
			if (success) return nk;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nk = new konfListaWartosciParametrow();
				nk.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(nk, "DataPortal_Fetch", criteria);
			}
			else
			{
				nk = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(criteria);
			}
			nk.criteria = criteria;
			nk.MarkOld();
			return nk;
		}

		/// <summary>
		/// Deletes the given instance at once. On the client this runs DataPortal_DeleteSelf, with
		/// its permission and editability checks, in the current process.
		/// </summary>
		public static void Delete(konfListaWartosciParametrow item)
		{
			bool success = false;
			if (success) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				item.DataPortal_DeleteSelf();
			}
			else
			{
				Csla.DataPortal.Delete<konfListaWartosciParametrow>(item);
			}
		}

        internal static void Delete(konfListaWartosciParametrow item, DaLinqDataContext ctx)
		{
			bool success = false;
			if (success) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				// Attaching ctx first makes DataPortal_DeleteSelf_Generated work inside the
				// caller's context, without opening its own transaction scope.
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else
			{
				Csla.DataPortal.Delete<konfListaWartosciParametrow>(item);
			}
		}

        internal static void Delete(CriteriaBase criteria)
		{
			bool success = false;
			if (success) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				// On the client a throwaway instance is created only to host the private
				// DataPortal_Delete picked by reflection. For SingleCriteria that method loads the
				// row by id and deletes it, so a missing id throws.
				konfListaWartosciParametrow nkDeleted = new konfListaWartosciParametrow();
				Csla.Reflection.MethodCaller.CallMethod(nkDeleted, "DataPortal_Delete", criteria);
				return;
			}
			else
			{
				Csla.DataPortal.Delete<konfListaWartosciParametrow>(criteria);
			}
		}

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			bool success = false;
			if (success) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				konfListaWartosciParametrow nkDeleted = new konfListaWartosciParametrow();
				nkDeleted.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(nkDeleted, "DataPortal_Delete", criteria);
			}
			else
			{
				Csla.DataPortal.Delete<konfListaWartosciParametrow>(criteria);
			}
		}
		#region EntitySave
		/// <summary>
		/// Zapisuje obiekt, automatycznie wykrywa czy tworzyc nowy obiekt czy aktualizowac poprzedni
        /// <remarks>Pobiera obiekt z Ctx i tym samym łączy się z bazą</remarks>
		/// </summary>
		public override konfListaWartosciParametrow Save()
		{
			// Saves, then copies the saved object's values back into this instance with Fetch.
			// Callers holding this reference therefore see the generated key and WasNew. On the
			// client Save_Generated returns this, so Fetch copies the object onto itself and
			// changes nothing but the old state.
			konfListaWartosciParametrow item = null; bool success = false;
			if (!success)
				item = Save_Generated();
			Fetch(item);
			return item;
		}

		public konfListaWartosciParametrow Save_Generated()
		{
			// On the client, insert or update runs directly on this instance depending on IsNew,
			// and this is returned. Elsewhere a root object uses base.Save and a child uses
			// DataPortal.Update, because CSLA does not allow Save on child objects. Both return
			// the object that came back from the portal.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				if (this.IsNew)
					this.DataPortal_Insert();
				else
					this.DataPortal_Update();
				return this;
			}
			else
			{
				konfListaWartosciParametrow item = null;
				if (!this.IsChild)
				{
					item = base.Save();
				} 
				else
				{
					item = DataPortal.Update(this);
				}
				return item;
			}
		}
		#endregion
		#region EntityDelete
		/// <summary>
		/// Usuwa obiekt
		/// </summary>
		public override void Delete()
		{
			bool success = false;
			if (!success)
				Delete_Generated();
		}

		public void Delete_Generated()
		{
			// Client deletes run in-process with DataPortal_DeleteSelf; otherwise the whole
			// instance is sent to DataPortal.Delete.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				this.DataPortal_DeleteSelf();
			}
			else
			{
				DataPortal.Delete<konfListaWartosciParametrow>(this);
			}
		}

		#endregion
		#region EntityGet
		/// <summary>
		/// Pobiera obiekt o identyfikatorze przekazanym w przekazanym parametrze
		/// </summary>
		/// <param name="id">Identyfikator pobieranego obiektu</param>
		public static konfListaWartosciParametrow Get(int id)
		{
			// Wraps the id in a SingleCriteria. The fetch throws a LocalizationKeyException with
			// lkElementNotFound when no row has that id. Unlike the CriteriaBase overloads, no
			// criteria are stored on the result.
			konfListaWartosciParametrow nl = null;  bool success = false;
			if (success) return nl;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nl = new konfListaWartosciParametrow();
				nl.DataPortal_Fetch(new SingleCriteria<konfListaWartosciParametrow, int>(id));
			}
			else
			{
				nl = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(new SingleCriteria<konfListaWartosciParametrow, int>(id));
			}
			nl.MarkOld();
			return nl;
		}

        public static konfListaWartosciParametrow Get(int id, DaLinqDataContext ctx)
		{
			konfListaWartosciParametrow nl = null;  bool success = false;
			if (success) return nl;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nl = new konfListaWartosciParametrow();
				// The context is attached before the private fetch is invoked, so
				// DataPortal_Fetch_Generated uses it instead of opening a connection.
				nl.Ctx = ctx;
				SingleCriteria<konfListaWartosciParametrow, int> criteria = new SingleCriteria<konfListaWartosciParametrow, int>(id);
				Csla.Reflection.MethodCaller.CallMethod(nl, "DataPortal_Fetch", criteria);
			}
			else
			{
				nl = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(new SingleCriteria<konfListaWartosciParametrow, int>(id));
			}
			nl.MarkOld();
			return nl;
		}

		public static konfListaWartosciParametrow GetChild(int id)
		{
			konfListaWartosciParametrow nl = null;  bool success = false;
			if (success) return nl;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nl = new konfListaWartosciParametrow();
				nl.DataPortal_Fetch(new SingleCriteria<konfListaWartosciParametrow, int>(id));
			}
			else
			{
				nl = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(new SingleCriteria<konfListaWartosciParametrow, int>(id));
			}
			// Marked as a child before being marked old, so the owning object saves it.
			nl.MarkAsChild();
			nl.MarkOld();
			return nl;
		}

        internal static konfListaWartosciParametrow GetChild(int id, DaLinqDataContext ctx)
		{
			konfListaWartosciParametrow nl = null;  bool success = false;
			if (success) return nl;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				nl = new konfListaWartosciParametrow();
				nl.Ctx = ctx;
				SingleCriteria<konfListaWartosciParametrow, int> criteria = new SingleCriteria<konfListaWartosciParametrow, int>(id);
				Csla.Reflection.MethodCaller.CallMethod(nl, "DataPortal_Fetch", criteria);
			}
			else
			{
				nl = Csla.DataPortal.Fetch<konfListaWartosciParametrow>(new SingleCriteria<konfListaWartosciParametrow, int>(id));
			}
			nl.MarkAsChild();
			nl.MarkOld();
			return nl;
		}

		/// <summary>
		/// Wykonuje ponownie pobranie danych do obiektu z bazy danych
		/// </summary>
		public void Fetch()
		{
			// Reloads through Get(CriteriaBase) using the current key and copies the fresh values
			// into this instance. Existing references stay valid, and a deleted row makes the
			// fetch throw.
			konfListaWartosciParametrow nk = Get(new SingleCriteria<konfListaWartosciParametrow, int>(this.IdListyWartosci));
			this.Fetch(nk);
		}
        /// <summary>
        /// Builds an object from data that is already loaded, without querying the database. A
        /// dataObject that does not implement IkonfListaWartosciParametrowDal throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static konfListaWartosciParametrow Get(object dataObject)
		{
			IkonfListaWartosciParametrowDal dataobject = (IkonfListaWartosciParametrowDal)dataObject;
			konfListaWartosciParametrow nk = new konfListaWartosciParametrow();
			nk.DataPortal_Fetch(dataobject);
			nk.MarkOld();
			return nk;
        }

        internal static konfListaWartosciParametrow Get(IkonfListaWartosciParametrowDal data)
        {
            konfListaWartosciParametrow nk = new konfListaWartosciParametrow();
		    nk.DataPortal_Fetch(data);
            nk.MarkOld();
            return nk;
        }

        /// <summary>
        /// The context is only stored here; loading from data needs no database access, but later
        /// saves of the object can use it.
        /// </summary>
        internal static konfListaWartosciParametrow Get(IkonfListaWartosciParametrowDal data, DaLinqDataContext ctx)
        {
            konfListaWartosciParametrow nk = new konfListaWartosciParametrow();
            nk.Ctx = ctx;
		    nk.DataPortal_Fetch(data);
            nk.MarkOld();
            return nk;
        }

        internal static konfListaWartosciParametrow GetChild(IkonfListaWartosciParametrowDal data)
        {
            konfListaWartosciParametrow nk = new konfListaWartosciParametrow();
            nk.DataPortal_Fetch(data);
            nk.MarkAsChild();
            nk.MarkOld();
            return nk;
        }

        internal static konfListaWartosciParametrow GetChild(IkonfListaWartosciParametrowDal data, DaLinqDataContext ctx)
        {
            konfListaWartosciParametrow nk = new konfListaWartosciParametrow();
            nk.Ctx = ctx;
            nk.DataPortal_Fetch(data);
            nk.MarkAsChild();
            nk.MarkOld();
            return nk;
        }

		#endregion
		#region konstruktory
		/// <summary>
		/// Set to true when BeginGetkonfWartoscParametrus starts and back to false in its callback,
		/// so it reports whether an asynchronous child load is still pending.
		/// </summary>
		public bool BeginGetkonfWartoscParametrusIsRunning = false;
		/// <summary>
		/// Tworzenie nowej listy
		/// </summary>
		private konfListaWartosciParametrow()
		{ /* Require use of factory method */ }
		#endregion
		#region Implementacja ReadOnlyBO

		public void BeginSave(EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			bool success = false;
			if (success) return;
			// Nothing to save: the handler is called at once with this as the result and no error,
			// and the data portal is not reached.
			if (!this.IsDirty)
			{
				handlercompleted(this, new DataPortalResult<konfListaWartosciParametrow>(this, null, null));
				return;
			}
			// When Validate returns false the save stops here, without reaching the data portal.
			if (!this.Validate(handlercompleted))
			{
				return;
			}
			var dp = new DataPortal<konfListaWartosciParametrow>();
			// Handlers run in the order they are added, so this instance is refreshed from the
			// saved copy before the caller's handler sees the result.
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

		/// <summary>
		/// Asynchronous fetch by arbitrary criteria. The result is marked old on success, and the
		/// handler also runs on failure with a null Object.
		/// </summary>
		public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			var dp = new DataPortal<konfListaWartosciParametrow>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(criteria);
		}


		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			var dp = new DataPortal<konfListaWartosciParametrow>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(criteria);
		}

		/// <summary>
		/// The instance itself goes to the data portal. On the server DataPortal_Delete(item) calls
		/// DataPortal_DeleteSelf on it.
		/// </summary>
		public static void BeginDelete(konfListaWartosciParametrow item, EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			DataPortal.BeginDelete<konfListaWartosciParametrow>(item, handlercompleted);
		}

		/// <summary>
		/// Deletes by key. DataPortal_Delete(SingleCriteria) first loads the row, so an unknown id
		/// ends in an error passed to the handler.
		/// </summary>
		public static void BeginDelete(int id, EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			var dp = new DataPortal<konfListaWartosciParametrow>();
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<konfListaWartosciParametrow, int>(id));
		}

		/// <summary>
		/// Like BeginGet, but the fetched object is also marked as a child.
		/// </summary>
		public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			var dp = new DataPortal<konfListaWartosciParametrow>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(criteria);
		}

		public static void BeginGet(int id, EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			var dp = new DataPortal<konfListaWartosciParametrow>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<konfListaWartosciParametrow, int>(id));
		}

		public static void BeginGetChild(int id, EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			var dp = new DataPortal<konfListaWartosciParametrow>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<konfListaWartosciParametrow, int>(id));
		}

		/// <summary>
		/// Fetches the current key asynchronously and copies the result into this instance before
		/// the handler runs. The handler receives the fetched copy as result.Object.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<konfListaWartosciParametrow>> handlercompleted)
		{
			var dp = new DataPortal<konfListaWartosciParametrow>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					Fetch(result.Object);
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<konfListaWartosciParametrow, int>(this.IdListyWartosci));
		}
		#endregion
		#region Properties
		#region Primitives
		/// <summary>
        /// Opis: IdListyWartosci<br/>
		/// </summary>
		public int IdListyWartosci
		{
			// Read-only. The value is set only by LoadProperty from a fetch or from the key
			// returned by an insert.
			get { return GetProperty<int>(IdListyWartosciProperty); }
		}

		/// <summary>
        /// Opis: MiejsceWSystemie<br/>
		/// </summary>
		public string MiejsceWSystemie
		{
			get { return GetProperty<string>(MiejsceWSystemieProperty); }
			set { SetProperty<string>(MiejsceWSystemieProperty, value); }
		}

		/// <summary>
        /// Opis: Nazwa<br/>
		/// </summary>
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}

		/// <summary>
        /// Opis: IdUzytkownika<br/>
		/// </summary>
		public int? IdUzytkownika
		{
			get { return GetProperty<int?>(IdUzytkownikaProperty); }
			set { SetProperty<int?>(IdUzytkownikaProperty, value); }
		}

		/// <summary>
        /// Opis: Domyslna<br/>
		/// </summary>
		public bool? Domyslna
		{
			get { return GetProperty<bool?>(DomyslnaProperty); }
			set { SetProperty<bool?>(DomyslnaProperty, value); }
		}
		#endregion
		#region View Cast Properties
		/// <summary>
		/// On the client the collection loads lazily on first read. A saved list fetches its values
		/// by IdListyWartosci with the same context, and a new list gets a child collection created
		/// from the same criteria. Outside the client the getter only returns what was loaded or
		/// assigned, which may be null.
		/// </summary>
		public konfWartoscParametrus konfWartoscParametrus
		{
			get
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
				{
					if (GetProperty<konfWartoscParametrus>(konfWartoscParametrusProperty) == null)
						if (!IsNew)
							LoadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty, konfWartoscParametrus.GetChild(new SELTENIX.ERP.Konfiguracje.BO.konfWartoscParametrus.konfListaWartosciParametrowCriteria(this.IdListyWartosci), Ctx));
						else
							LoadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty, konfWartoscParametrus.NewChild(new SELTENIX.ERP.Konfiguracje.BO.konfWartoscParametrus.konfListaWartosciParametrowCriteria(this.IdListyWartosci), Ctx));
				}
				return GetProperty<konfWartoscParametrus>(konfWartoscParametrusProperty);
			}
			set
			{
				// SetProperty marks this object as changed and raises change notification, unlike
				// the LoadProperty calls used by the lazy getter.
				SetProperty<konfWartoscParametrus>(konfWartoscParametrusProperty, (konfWartoscParametrus)value);
			}
		}

		/// <summary>
		/// Exposes the collection to interface users as IEnumerable. The setter casts, so assigning
		/// any other IEnumerable type throws InvalidCastException.
		/// </summary>
		IEnumerable<IkonfWartoscParametru> IkonfListaWartosciParametrow.konfWartoscParametrus
		{
			get
			{
                return this.konfWartoscParametrus;
			}
			set
			{
                this.konfWartoscParametrus = (konfWartoscParametrus)value;
			}
		}
		#endregion
		#endregion
		#region IBusinessObjectImplementation
		protected static SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType,
			SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> info)
		{
			// Registers the property with CSLA and returns it typed as BusinessPropertyInfo; the
			// cast back holds because the info passed in is that type.
			return (SELTENIX.Core.Interfaces.BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, (PropertyInfo<P>)info);
		}
		#endregion
		#region Metody pomocnicze
		/// <summary>
		/// Zwraca wartość tekstową obiektu
		/// </summary>
		public override string ToString()
		{
			// Returns the key as text, for example "17", or "0" for an object that has not been
			// inserted.
			return this.IdListyWartosci.ToString();
		}

		protected override object GetIdValue()
		{
			return IdListyWartosci;
		}

        public object GetId() { return GetIdValue(); }

		/// <summary>
		/// Sprawdza czy istnieje obiekt o danych klucza głównego, zwraca true lub false
		/// </summary>
		/// <param name="IdListyWartosci">Identyfikator obiektu</param>
		public static bool Exists(int IdListyWartosci)
		{
			// DataPortal.Execute returns the executed command instance, so Exists has to be read
			// from the returned cmd, not from the one passed in.
			ExistsCommand cmd = new ExistsCommand(IdListyWartosci);
			cmd = DataPortal.Execute<ExistsCommand>(cmd);
			return cmd.Exists;
		}
		#endregion
		#region BusinessRules

		/// <summary>
		/// MiejsceWSystemie may hold at most 200 characters and Nazwa at most 50; the broken-rule
		/// messages come from the localization keys below. The rules are checked on create and by
		/// LoadProperties(data, true).
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(MiejsceWSystemieProperty, 200, lkMiejsceWSystemieStringMaxLengthRuleKey.Localize()));
			base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 50, lkNazwaStringMaxLengthRuleKey.Localize()));
		}

		#endregion
		#region Autogenerowane

		/// <summary>
		/// Uses SetProperty, which raises change notification and rule checks and marks fields
		/// dirty; MarkOld then clears the dirty state. The key is copied as well.
		/// </summary>
		public void Fetch_Generated_DataPortal(konfListaWartosciParametrow data)
		{
			this.SetProperty<int>(IdListyWartosciProperty, data.IdListyWartosci);
			this.SetProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
			this.SetProperty<string>(NazwaProperty, data.Nazwa);
			this.SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
			this.SetProperty<bool?>(DomyslnaProperty, data.Domyslna);
			this.MarkOld();
		}

        /// <summary>
        /// LoadProperty bypasses notification, rule checks and dirty tracking, so the copy does not
        /// trigger bound UI or validation while values are being replaced.
        /// </summary>
        public void FetchThreadSafe_Generated(konfListaWartosciParametrow data)
        {
            this.LoadProperty<int>(IdListyWartosciProperty, data.IdListyWartosci);
            this.LoadProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
            this.LoadProperty<string>(NazwaProperty, data.Nazwa);
            this.LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
            this.LoadProperty<bool?>(DomyslnaProperty, data.Domyslna);
            this.MarkOld();
        }

		public void FetchAsNew(konfListaWartosciParametrow data, string[] properties)
		{
			bool __success = false;
			if (!__success) FetchAsNew_Generated(data, properties);
		}

		/// <summary>
		/// Copies the selected non-key values from data. A null properties array copies all four;
		/// ["Nazwa"] copies only Nazwa. Matching uses Contains with exact, case-sensitive names,
		/// and the key is never copied, so this object keeps its own identity.
		/// </summary>
		public void FetchAsNew_Generated(konfListaWartosciParametrow data, string[] properties)
		{
			if (properties == null || properties.Contains("MiejsceWSystemie"))
				this.SetProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
			if (properties == null || properties.Contains("Nazwa"))
				this.SetProperty<string>(NazwaProperty, data.Nazwa);
			if (properties == null || properties.Contains("IdUzytkownika"))
				this.SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
			if (properties == null || properties.Contains("Domyslna"))
				this.SetProperty<bool?>(DomyslnaProperty, data.Domyslna);

		}

		/// <summary>
		/// After copying, the object is marked old and takes over data.WasNew, so callers of Save
		/// can tell whether the save inserted a row.
		/// </summary>
		public override void Fetch(konfListaWartosciParametrow data)
		{
				bool __success = false;
				if (!__success) Fetch_Generated(data);
				this.MarkOld();
				this.WasNew = data.WasNew;
        }

		public void Fetch_Generated(konfListaWartosciParametrow data)
		{
			// Only values that differ are set, so unchanged properties raise no notifications and
			// do not become dirty.
			if (this.IdListyWartosci != data.IdListyWartosci)
				this.SetProperty<int>(IdListyWartosciProperty, data.IdListyWartosci);
			if (this.MiejsceWSystemie != data.MiejsceWSystemie)
				this.SetProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
			if (this.Nazwa != data.Nazwa)
				this.SetProperty<string>(NazwaProperty, data.Nazwa);
			if (this.IdUzytkownika != data.IdUzytkownika)
				this.SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
			if (this.Domyslna != data.Domyslna)
				this.SetProperty<bool?>(DomyslnaProperty, data.Domyslna);

			// On the client the method stops here, keeping the collection this instance already
			// holds. Elsewhere a non-null collection from data replaces the current one through
			// the setter.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client) return;

			if (data.konfWartoscParametrus != null)
			{
				this.konfWartoscParametrus = data.konfWartoscParametrus;
			}
		}
		/// <summary>
		/// Looks up the schema table description registered for this type in the module's schema
		/// map.
		/// </summary>
		public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition() { return SELTENIX.ERP.Konfiguracje.BO.Schemas.Schema.Types[typeof(konfListaWartosciParametrow)]; }

        public void BeginGetkonfWartoscParametrus(EventHandler<DataPortalResult<konfWartoscParametrus>> handlercompleted)
		{
			// The flag stays true until the callback runs. If the child fetch fails, e.Object is
			// null and the property is loaded with null.
			this.BeginGetkonfWartoscParametrusIsRunning = true;
            konfWartoscParametrus.BeginGetChild(new SELTENIX.ERP.Konfiguracje.BO.konfWartoscParametrus.konfListaWartosciParametrowCriteria(this.IdListyWartosci),
			(o, e) =>
			{
				LoadProperty<konfWartoscParametrus>(konfListaWartosciParametrow.konfWartoscParametrusProperty, e.Object);
				this.BeginGetkonfWartoscParametrusIsRunning = false;
				if (handlercompleted != null) handlercompleted(this, e);
			});
		}
		#endregion
		#region DataAccess

		//DAL
		[DoNotObfuscate]
		protected override void DataPortal_Create()
		{
			bool success = false;
			if (success) return;
			// Runs all validation rules at creation, so a new object already reports broken rules
			// before the user edits it.
			ValidationRules.CheckRules();
		}


        /// <summary>
        /// Creates a new, unsaved object from the non-key values of data; the key keeps its
        /// default, so a save inserts a new row. MarkClean makes the copy report no pending
        /// changes.
        /// </summary>
        public static konfListaWartosciParametrow New(IkonfListaWartosciParametrowDal data)
        {
            konfListaWartosciParametrow nk = new konfListaWartosciParametrow();
            nk.LoadProperties(data);
            nk.MarkClean();
            return nk;
        }

		/// <summary>
		/// Metoda odpowiada za załadowanie właściwości tego obiektu danymi z interfejsu IkonfListaWartosciParametrowDal
		/// </summary>
        public void LoadProperties(IkonfListaWartosciParametrowDal data)
        {
			// Copies every column except IdListyWartosci. The key is left as it was, so these
			// loaders never change the object's identity.
			MiejsceWSystemieProperty.Load(this, data.MiejsceWSystemie);
			NazwaProperty.Load(this, data.Nazwa);
			IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
			DomyslnaProperty.Load(this, data.Domyslna);

        }

		/// <summary>
		/// Metoda odpowiada za załadowanie właściwości tego obiektu danymi z interfejsu IkonfListaWartosciParametrowDal
		/// </summary>
        public void LoadProperties(IkonfListaWartosciParametrowDal data, bool checkRules)
        {
			// Optional rule check for callers that want broken rules reported for the loaded
			// values.
			LoadProperties(data);
			if (checkRules)
				this.ValidationRules.CheckRules();

        }

		[DoNotObfuscate]
		private void DataPortal_Fetch(SingleCriteria<konfListaWartosciParametrow, int> criteria)
		{
			bool success = false;
			if (!success) DataPortal_Fetch_Generated(criteria);
		}
		internal void DataPortal_Fetch_Generated(SingleCriteria<konfListaWartosciParametrow, int> criteria)
		{
			// The if has no braces: it governs the using block, and the else belongs to it. When
			// no context is attached, a private one is opened and its connection is closed in
			// finally even if the fetch throws. Unlike insert, it is not stored in _Ctx.
			if(this._Ctx == null)
			using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				try
				{
					this.DataPortal_Fetch_Generated(criteria, ctx);
				}
				finally
				{
					if (ctx.Connection.State == System.Data.ConnectionState.Open)
					{
						ctx.Connection.Close();
					}
				}
			}
			else
			{
				this.DataPortal_Fetch_Generated(criteria, this._Ctx);
			}
		}

        private void DataPortal_Fetch_Generated(SingleCriteria<konfListaWartosciParametrow, int> criteria, DaLinqDataContext ctx)
		{
            // Takes the first row with the requested key, or null when there is none.
            SELTENIX.ERP.Konfiguracje.BO.DAL.konfListaWartosciParametrow item = ctx.konfListaWartosciParametrows
				.Where(p => p.IdListyWartosci == criteria.Value).FirstOrDefault();

			// A missing row is an error, never an empty object.
			if (item == null) throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);

			this.LoadProperty<int>(IdListyWartosciProperty, item.IdListyWartosci);
			this.LoadProperty<string>(MiejsceWSystemieProperty, item.MiejsceWSystemie);
			this.LoadProperty<string>(NazwaProperty, item.Nazwa);
			this.LoadProperty<int?>(IdUzytkownikaProperty, item.IdUzytkownika);
			this.LoadProperty<bool?>(DomyslnaProperty, item.Domyslna);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Insert()
		{
			bool success = false;
			if (!success) DataPortal_Insert_Generated();
		}

		/// <summary>
		/// With no context attached, the work runs in a new transaction scope with a fresh context.
		/// The context is held in _Ctx for the call and cleared in finally. The Create permission
		/// check comes after the row is written but before ts.Complete, so a refused check throws
		/// and the insert rolls back. With an attached context no scope is opened here, and the
		/// caller's transaction decides.
		/// </summary>
		protected void DataPortal_Insert_Generated()
		{
			if(this._Ctx == null)
			{
				using (var ts = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							this.DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
						}
					}
					BoServerPermissions.CheckOne(this, "Create");
					ts.Complete();
				}
			} 
			else
			{
				this.DataPortal_Insert_Generated(_Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}
			// Reached only after a successful insert. Fetch carries this flag to refreshed copies,
			// and update uses it to choose the Create permission.
			this.WasNew = true;
        }

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            // A configuration switch chooses between stored procedures and LINQ to SQL entity
            // tracking. The procedure path passes the current user id, while the entity path does
            // not.
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                this.DataPortal_Insert_Procedure_Generated(ctx);
            else
                this.DataPortal_Insert_Entity_Generated(ctx);
        }

        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
            // p receives the generated key through the ref parameter. The last argument is the
            // session user id parsed from text, so a non-numeric id throws FormatException.
            int? p = null;
            ctx.addkonfListaWartosciParametrow(ref p, 
				this.ReadProperty<string>(MiejsceWSystemieProperty),
				this.ReadProperty<string>(NazwaProperty),
				this.ReadProperty<int?>(IdUzytkownikaProperty),
				this.ReadProperty<bool?>(DomyslnaProperty),
				int.Parse(Ops.CurrentSession.User.UserId));

            // The key is loaded before OnDataPortalInsertAfter, because that method copies it into
            // the children.
            this.LoadProperty(IdListyWartosciProperty, p.Value);
			OnDataPortalInsertAfter(ctx);
			// The children are saved only after they carry the new key, and in the same context,
			// so they share the insert's transaction.
			if(this.ReadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty) != null) this.ReadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty).Save(ctx);
		}

        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
            // Tracking must be on for InsertOnSubmit and SubmitChanges to write the row.
            ctx.ObjectTrackingEnabled = true;
            SELTENIX.ERP.Konfiguracje.BO.DAL.konfListaWartosciParametrow nk = new SELTENIX.ERP.Konfiguracje.BO.DAL.konfListaWartosciParametrow() ; 
			nk.IdListyWartosci = this.ReadProperty<int>(IdListyWartosciProperty);
			nk.MiejsceWSystemie = this.ReadProperty<string>(MiejsceWSystemieProperty);
			nk.Nazwa = this.ReadProperty<string>(NazwaProperty);
			nk.IdUzytkownika = this.ReadProperty<int?>(IdUzytkownikaProperty);
			nk.Domyslna = this.ReadProperty<bool?>(DomyslnaProperty);

			ctx.konfListaWartosciParametrows.InsertOnSubmit(nk);
			ctx.SubmitChanges();
            // Reads the key from the entity after SubmitChanges and loads it into this object, so
            // children and callers see the stored value.
            this.LoadProperty(IdListyWartosciProperty, nk.IdListyWartosci);

            OnDataPortalInsertAfter(ctx);
			if(this.ReadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty) != null) this.ReadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty).Save(ctx);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			bool success = false;
			if (!success) DataPortal_Update_Generated();
		}

		/// <summary>
		/// Same scope, context and rollback rules as insert. The permission checked is Create when
		/// WasNew is set and Update otherwise, so an object inserted earlier and then saved again
		/// is still checked as Create.
		/// </summary>
		protected void DataPortal_Update_Generated()
		{
			if(this._Ctx == null)
			{
				using (var ts = TransactionScopeNew(BoOperationEnum.Update))
				{
					using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							this.DataPortal_Update_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
						}
					}
					
					if(WasNew)
						BoServerPermissions.CheckOne(this, "Create");
					else
						BoServerPermissions.CheckOne(this, "Update");
						
					ts.Complete();
				}
			} 
			else
			{
				// With an attached context there is no scope of its own. The permission check
				// follows the write, and a refusal throws into the caller's transaction.
				this.DataPortal_Update_Generated(_Ctx);
					if(WasNew)
						BoServerPermissions.CheckOne(this, "Create");
					else
						BoServerPermissions.CheckOne(this, "Update");
			}
        }

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                this.DataPortal_Update_Procedure_Generated(ctx);
            else
                this.DataPortal_Update_Entity_Generated(ctx);
        }

        /// <summary>
        /// Children are saved first. The list row is written only when this object's own fields
        /// changed, so editing only child values leaves the list row untouched.
        /// OnDataPortalUpdateAfter then sets the list id on still-new children.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{
			if(this.ReadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty) != null) this.ReadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty).Save(ctx);
			if (this.IsSelfDirty)
			{
				ctx.updatekonfListaWartosciParametrow(this.ReadProperty<int>(IdListyWartosciProperty), this.ReadProperty<string>(MiejsceWSystemieProperty), this.ReadProperty<string>(NazwaProperty), this.ReadProperty<int?>(IdUzytkownikaProperty), this.ReadProperty<bool?>(DomyslnaProperty), int.Parse(Ops.CurrentSession.User.UserId));
			}
			OnDataPortalUpdateAfter(ctx);
		}

        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{
            if(this.ReadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty) != null) this.ReadProperty<konfWartoscParametrus>(konfWartoscParametrusProperty).Save(ctx);
            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                // Single throws when the row no longer exists, so an update of a deleted list
                // fails instead of recreating it.
                SELTENIX.ERP.Konfiguracje.BO.DAL.konfListaWartosciParametrow nk = ctx.konfListaWartosciParametrows.Single(o => o.IdListyWartosci == this.IdListyWartosci);

                // The whole row is copied from the object, including the unchanged key. The key is
                // read back after SubmitChanges.
                nk.IdListyWartosci = this.ReadProperty<int>(IdListyWartosciProperty);
                nk.MiejsceWSystemie = this.ReadProperty<string>(MiejsceWSystemieProperty);
                nk.Nazwa = this.ReadProperty<string>(NazwaProperty);
                nk.IdUzytkownika = this.ReadProperty<int?>(IdUzytkownikaProperty);
                nk.Domyslna = this.ReadProperty<bool?>(DomyslnaProperty);
                ctx.SubmitChanges();
                this.LoadProperty(IdListyWartosciProperty, nk.IdListyWartosci);
            }
			
			OnDataPortalUpdateAfter(ctx);
		}

		[DoNotObfuscate]
		protected override void DataPortal_DeleteSelf()
		{
			bool success = false;
			if (!success) DataPortal_DeleteSelf_Generated();
		}

		protected void DataPortal_DeleteSelf_Generated()
		{
			// Delete permission is checked first, in both branches, before any database work.
			BoServerPermissions.CheckOne(this,"Delete");
			// Same scope and context handling as insert and update, with no permission check after
			// the write.
			if(this._Ctx == null)
			{
				using (var ts = TransactionScopeNew(BoOperationEnum.Delete))
				{
					using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							this.DataPortal_DeleteSelf_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
						}
					}
					ts.Complete();
				}
			} 
			else
				this.DataPortal_DeleteSelf_Generated(_Ctx);
        }

        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            // When the object is not editable, the delete is refused with a BussinesException
            // whose text is every entry of __messages, one per line.
            if (!this.IsEditable)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in this.__messages)
                {
                    sb.AppendLine(item.Message);
                }
				throw new SELTENIX.Core.Interfaces.BussinesException(sb.ToString()); 
            }
			// Order matters: first the child value rows, then DataPortal_SkasujPowiazaneZalaczniki
			// for this key, and only then the list row itself through the delete procedure.
			OnDataPortalDeleteBefore(ctx);
			this.DataPortal_SkasujPowiazaneZalaczniki(ctx, IdListyWartosci);
			ctx.deletekonfListaWartosciParametrow(this.ReadProperty<int>(IdListyWartosciProperty));
		}

		[DoNotObfuscate]
		private void DataPortal_Delete(Csla.SingleCriteria<konfListaWartosciParametrow, int> uniqueIdentifier)
		{
			// Loading first means an unknown id throws lkElementNotFound. The loaded object then
			// goes through the full delete path with its permission and editability checks.
			konfListaWartosciParametrow item = Get(uniqueIdentifier.Value);
			item.Delete();
		}

		[DoNotObfuscate]
		private void DataPortal_Delete(konfListaWartosciParametrow item)
		{
			// Deletes the passed instance rather than this, which is only the host the data portal
			// created.
			item.DataPortal_DeleteSelf();
		}

		[DoNotObfuscate]
        private void DataPortal_Fetch(IkonfListaWartosciParametrowDal data)
		{
			// Copies all five columns, including the key, from an already loaded DAL record.
			this.LoadProperty<int>(IdListyWartosciProperty, data.IdListyWartosci);
			this.LoadProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
			this.LoadProperty<string>(NazwaProperty, data.Nazwa);
			this.LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
			this.LoadProperty<bool?>(DomyslnaProperty, data.Domyslna);
		}

        /// <summary>
        /// Builds the object from the reader's current row. startindex allows one row to carry
        /// several entities' columns side by side, for example those produced by
        /// FieldListSqlFormated.
        /// </summary>
        public static konfListaWartosciParametrow Get(SqlDataReader datareader, int startindex)
        {
            konfListaWartosciParametrow nk = new konfListaWartosciParametrow();
            nk.DataPortal_Fetch(datareader, startindex);
            nk.MarkOld();
            return nk;
        }

        public static konfListaWartosciParametrow GetChild(SqlDataReader datareader, int startindex)
        {
            konfListaWartosciParametrow nk = new konfListaWartosciParametrow();
            nk.DataPortal_Fetch(datareader, startindex);
            nk.MarkAsChild();
            nk.MarkOld();
            return nk;
        }

		[DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // Columns are read by position from startindex: with startindex 5 the key is at 5,
            // MiejsceWSystemie at 6, Nazwa at 7, IdUzytkownika at 8 and Domyslna at 9. DBNull
            // becomes null for the nullable columns, while the key is cast straight to int.
            this.LoadProperty<int>(IdListyWartosciProperty, (int)datareader[startindex]);
            this.LoadProperty<string>(MiejsceWSystemieProperty, (datareader[1 + startindex] == DBNull.Value) ? null : (string)datareader[1 + startindex]);
            this.LoadProperty<string>(NazwaProperty, (datareader[2 + startindex] == DBNull.Value) ? null : (string)datareader[2 + startindex]);
            this.LoadProperty<int?>(IdUzytkownikaProperty, (datareader[3 + startindex] == DBNull.Value) ? null : (int?)datareader[3 + startindex]);
            this.LoadProperty<bool?>(DomyslnaProperty, (datareader[4 + startindex] == DBNull.Value) ? null : (bool?)datareader[4 + startindex]);
        }


		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool success = false;
			if (!success) DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		/// <summary>
		/// The criteria are stored first, and the fragment in value.SqlQuery is appended verbatim
		/// after where. A fresh context is always used, and only the first returned row is loaded;
		/// no row throws lkElementNotFound.
		/// </summary>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			this.criteria = value;
			using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				SELTENIX.ERP.Konfiguracje.BO.DAL.konfListaWartosciParametrow item = 
					ctx.ExecuteQuery<SELTENIX.ERP.Konfiguracje.BO.DAL.konfListaWartosciParametrow>(@"select * from [dbo].[konfListaWartosciParametrow] where " + value.SqlQuery).FirstOrDefault();
				if(item == null) throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound); 
				this.LoadProperty<int>(IdListyWartosciProperty, item.IdListyWartosci);
				this.LoadProperty<string>(MiejsceWSystemieProperty, item.MiejsceWSystemie);
				this.LoadProperty<string>(NazwaProperty, item.Nazwa);
				this.LoadProperty<int?>(IdUzytkownikaProperty, item.IdUzytkownika);
				this.LoadProperty<bool?>(DomyslnaProperty, item.Domyslna);
			}
			
		}
		/// <summary>
		/// CSLA child data portal entry points. They delegate to the root-style methods, so child
		/// saves and deletes follow the same context, transaction and permission logic.
		/// </summary>
		private void Child_Fetch(IkonfListaWartosciParametrowDal data) { DataPortal_Fetch(data); }
		private void Child_Insert() { DataPortal_Insert(); }
		private void Child_Update() { DataPortal_Update(); }
		private void Child_DeleteSelf() { DataPortal_DeleteSelf(); }

		/// <summary>
		/// Intentionally does nothing: objects created with criteria get no rule check and keep
		/// their default values.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Create(Csla.CriteriaBase criteria)
		{
			
		}

		#endregion
		#region BusinessProperties
		#region Primitives
		/// <summary>
        /// Identyfikator obiektu (Primary key)
		/// </summary>
		public static BusinessPropertyInfo<int> IdListyWartosciProperty = RegisterBusinessProperty<int>(typeof(konfListaWartosciParametrow), new BusinessPropertyInfo<int>("IdListyWartosci"));

		/// <summary>
        /// Opis pola MiejsceWSystemie
		/// </summary>
		public static BusinessPropertyInfo<string> MiejsceWSystemieProperty = RegisterBusinessProperty<string>(typeof(konfListaWartosciParametrow), new BusinessPropertyInfo<string>("MiejsceWSystemie"));

		/// <summary>
        /// Opis pola Nazwa
		/// </summary>
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(konfListaWartosciParametrow), new BusinessPropertyInfo<string>("Nazwa"));

		/// <summary>
        /// Opis pola IdUzytkownika
		/// </summary>
		public static BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty<int?>(typeof(konfListaWartosciParametrow), new BusinessPropertyInfo<int?>("IdUzytkownika"));

		/// <summary>
        /// Opis pola Domyslna
		/// </summary>
		public static BusinessPropertyInfo<bool?> DomyslnaProperty = RegisterBusinessProperty<bool?>(typeof(konfListaWartosciParametrow), new BusinessPropertyInfo<bool?>("Domyslna"));
		#endregion
		#region ViewCast Properties
		/// <summary>
		/// Backs the konfWartoscParametrus property; values are loaded lazily by its getter or by
		/// BeginGetkonfWartoscParametrus.
		/// </summary>
		public static BusinessPropertyInfo<konfWartoscParametrus> konfWartoscParametrusProperty = RegisterBusinessProperty<konfWartoscParametrus>(typeof(konfListaWartosciParametrow), new BusinessPropertyInfo<konfWartoscParametrus>("konfWartoscParametrus"));
		#endregion
		#region LocalizationKeys
		/// <summary>
		/// Supplies the broken-rule text for the 200-character limit on MiejsceWSystemie.
		/// </summary>
		public static LocalizationKey lkMiejsceWSystemieStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			PurposeEnum = LocalizationPurposeEnum.ValidationRule,
			Key = "konfListaWartosciParametrow.MiejsceWSystemie.NieMozePrzekraczac200Znakow",
			PL = "Długość pola MiejsceWSystemie nie może przekraczać 200 znaków"
		};

		/// <summary>
		/// Supplies the broken-rule text for the 50-character limit on Nazwa.
		/// </summary>
		public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			PurposeEnum = LocalizationPurposeEnum.ValidationRule,
			Key = "konfListaWartosciParametrow.Nazwa.NieMozePrzekraczac50Znakow",
			PL = "Długość pola Nazwa nie może przekraczać 50 znaków"
		};
		#endregion
		#endregion
		#region Poziomowe klasy pomocnicze

		/// <summary>
		/// Property names as string constants, equal to the names registered above and to the
		/// literals FetchAsNew_Generated compares against.
		/// </summary>
		public static class PropertyNames
		{
			public const string IdListyWartosci = "IdListyWartosci";
			public const string MiejsceWSystemie = "MiejsceWSystemie";
			public const string Nazwa = "Nazwa";
			public const string IdUzytkownika = "IdUzytkownika";
			public const string Domyslna = "Domyslna";
			public const string konfWartoscParametrus = "konfWartoscParametrus";

		}

		/// <summary>
		/// Serializable command that checks whether a key exists. DataPortal_Execute runs wherever
		/// the data portal executes it.
		/// </summary>
		[Serializable]
        public class ExistsCommand : CommandBase
        {
            public bool Exists;
            public int IdListyWartosci;
            public ExistsCommand(int IdListyWartosci)
            {
                this.IdListyWartosci = IdListyWartosci;
            }
			[DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
				using (var ck = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var query =
						   from nk in ck.konfListaWartosciParametrows
						   where nk.IdListyWartosci == IdListyWartosci
						   select nk;

					// Count is translated into a SQL count over the rows with this key; any count
					// above zero means the list exists.
					this.Exists = query.Count() > 0;
				}
            }
        }
		#endregion
	}
}
