/*
 * Implements a CSLA-style editable business object for one row of the intPozycjaDefinicji table:
 * five persisted fields plus a lookup reference to the parent intDefinicja. Static factories
 * create, fetch or delete instances in one of two ways. When the logical execution location is
 * Client, they call the DataPortal_* methods in-process; otherwise they go through the CSLA
 * DataPortal. Inserts and updates use either stored procedures or tracked LINQ entities, chosen by
 * ConstantsBusinessEntities.CRUDbyProcedures. When _Ctx is null, each write opens its own context
 * inside a TransactionScope and calls BoServerPermissions.CheckOne before completing. After a save
 * or refetch, the resulting copy's values are merged back into this instance through Fetch(data).
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO.DAL;
using Csla;
using Csla.Data;
using System.Transactions;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Int.Interfaces;
using SmartAssembly.Attributes;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Int.BO.Schemas;
using System.ComponentModel;


namespace SELTENIX.ERP.Int.BO
{
	/// <summary>
	/// Encja [intPozycjaDefinicji]
	/// </summary>
	[Serializable]
	public partial class intPozycjaDefinicji : BOBase<intPozycjaDefinicji>,IBusinessElement,IUid,IFieldsProvider,SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicji,SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicjiDal,ISimpleObjectProvider
	{

		#region Size
		/// <summary>
		/// Number of persisted columns; matches the five entries of FieldListSqlFormated and the
		/// five reader columns read by DataPortal_Fetch(SqlDataReader, int).
		/// </summary>
		public const int FieldCount = 5;
		#endregion


		#region FieldListSqlFormated
		/// <summary>
		/// Select-list fragment where {0} is a table alias: with alias p it yields
		/// p.IdPozycjiDefinicji p_IdPozycjiDefinicji and so on. It keeps the column order that
		/// DataPortal_Fetch(SqlDataReader, int) reads by offset.
		/// </summary>
		public const string FieldListSqlFormated = "\r\n{0}.IdPozycjiDefinicji {0}_IdPozycjiDefinicji\r\n,{0}.IdDefinicji {0}_IdDefinicji\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.Wartosc {0}_Wartosc\r\n,{0}.Guids {0}_Guids";
		#endregion

		#region IFieldsProvider Members

		/// <summary>
		/// Exposes the CSLA field manager so IFieldsProvider callers can enumerate the fields held
		/// by this instance.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			return base.FieldManager;
		}
		#endregion

		#region SystemFields
		/// <summary>
		/// Public wrapper over the protected base method, so factories and outside callers can
		/// switch the object to child mode; Save_Generated then saves it through DataPortal.Update
		/// instead of base.Save.
		/// </summary>
		public void MarkAsChild()
		{
			base.MarkAsChild();
		}
		/// <summary>
		/// Pole informuje czy obiekt jest tylko obiektem potomnym w bardziej złożonej strukturze przetrzymywania obiektów
		/// </summary>
		[Browsable(false)]
        public bool IsChild
        {
			get { return base.IsChild; }
        }
		#endregion

		#region Uid
		/// <summary>
		/// Boxed primary key taken from GetIdValue, so it equals IdPozycjiDefinicji.
		/// </summary>
		[Browsable(false)]
		public Object Uid { get { return GetIdValue(); } }
		#endregion

		#region LookupText
		/// <summary>
		/// Text used for this row in lookups; it is Nazwa, so it is null whenever Nazwa is unset.
		/// </summary>
		public string LookupText
		{
			get
			{
				var retVal = Nazwa; return retVal;
			}
		}
		#endregion

		#region IBussinesElement Members

		/// <summary>
		/// Goes through the static Delete, which removes the row at once (in-process on Client,
		/// otherwise through the DataPortal) rather than only marking the object deleted.
		/// </summary>
		public void DeleteEntity()
		{
			Delete(this);
		}

		/// <summary>
		/// Uses the overridden Save, so the saved state is also copied back into this instance.
		/// </summary>
		public IBusinessElement SaveEntity()
		{
			return this.Save();
		}

		public IBusinessElement CloneEntity()
		{
			return this.Clone();
		}

		/// <summary>
		/// Reloads the row with the current IdPozycjiDefinicji and overwrites this instance's
		/// values with it.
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
		/// Reports savable unconditionally, independent of IsValid or IsDirty; callers that need
		/// validity use IsEntityValid.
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
		/// Adapts the typed asynchronous save to an IBusinessElement callback by rewrapping the
		/// object, error and user state in a new DataPortalResult.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			this.BeginSave((object _, DataPortalResult<intPozycjaDefinicji> r) => handler(_, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		/// <summary>
		/// Same adaptation as BeginSave, applied to an asynchronous refetch by the current id.
		/// </summary>
		public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			this.BeginFetch((object _, DataPortalResult<intPozycjaDefinicji> r) => handler(_, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		[Browsable(false)]
		public IintPozycjaDefinicji IBusiness { get { return this; } }
		#endregion

		#region Factory Methods

		/// <summary>
		/// Builds the object locally without the DataPortal: DataPortal_Create runs the validation
		/// rules, then MarkClean clears the dirty flag so an untouched new object is not reported
		/// as changed.
		/// </summary>
		public static intPozycjaDefinicji New()
		{
			intPozycjaDefinicji retVal = null;
			if ((retVal == null))
			{
				retVal = new intPozycjaDefinicji();
				retVal.DataPortal_Create();
				retVal.MarkClean();
			}
			return retVal;
		}

		/// <summary>
		/// Same as New() but assigns ctx to Ctx before creation, so the object carries the caller's
		/// context.
		/// </summary>
		internal static intPozycjaDefinicji New(DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				retVal = new intPozycjaDefinicji();
				retVal.Ctx = ctx;
				retVal.DataPortal_Create();
				retVal.MarkClean();
			}
			return retVal;
		}

		/// <summary>
		/// Child variant of New(): MarkAsChild runs before MarkClean, giving a clean new child.
		/// </summary>
		public static intPozycjaDefinicji NewChild()
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				retVal = new intPozycjaDefinicji();
				retVal.DataPortal_Create();
				retVal.MarkAsChild();
				retVal.MarkClean();
			}
			return retVal;
		}

		internal static intPozycjaDefinicji NewChild(DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				retVal = new intPozycjaDefinicji();
				retVal.Ctx = ctx;
				retVal.DataPortal_Create();
				retVal.MarkAsChild();
				retVal.MarkClean();
			}
			return retVal;
		}

		/// <summary>
		/// Invokes DataPortal_Create with the criteria by reflection; that overload is empty, so no
		/// rules are checked and MarkClean is not called here. The criteria is kept so
		/// DataPortal_Update_Generated can take IdDefinicji from an intDefinicjaCriteria.
		/// </summary>
		internal static intPozycjaDefinicji NewChild(CriteriaBase criteria)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				retVal = new intPozycjaDefinicji();
				Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Create", criteria);
				retVal.MarkAsChild();
				retVal.criteria = criteria;
			}
			return retVal;
		}



		internal static intPozycjaDefinicji NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				retVal = new intPozycjaDefinicji();
				retVal.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Create", criteria);
				retVal.MarkAsChild();
				retVal.criteria = criteria;
			}
			return retVal;
		}


		/// <summary>
		/// Creates through the DataPortal asynchronously; the completion handler marks a returned
		/// object clean before passing the result on, and a result with a null Object is forwarded
		/// unchanged.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.CreateCompleted += new EventHandler<DataPortalResult<intPozycjaDefinicji>>((sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			});
			dp.BeginCreate();
		}

		/// <summary>
		/// Like BeginNew, but the returned object is also marked as a child before MarkClean.
		/// </summary>
		public static void BeginNewChild(EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.CreateCompleted += new EventHandler<DataPortalResult<intPozycjaDefinicji>>((sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			});
			dp.BeginCreate();
		}

		/// <summary>
		/// Passes the criteria to BeginCreate; on completion the object is marked child and clean,
		/// like the parameterless overload.
		/// </summary>
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.CreateCompleted += new EventHandler<DataPortalResult<intPozycjaDefinicji>>((sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			});
			dp.BeginCreate(criteria);
		}


		/// <summary>
		/// On Client, a fresh instance runs the DataPortal_Fetch overload matching the criteria's
		/// runtime type through reflection; elsewhere the DataPortal performs the fetch. The
		/// criteria is stored for later updates, and MarkOld flags the object as existing.
		/// </summary>
		public static intPozycjaDefinicji Get(CriteriaBase criteria)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(criteria);

				retVal.criteria = criteria;
				retVal.MarkOld();

			}
			return retVal;
		}

		/// <summary>
		/// Same as Get(CriteriaBase), except that on Client the fresh instance receives ctx; the
		/// DataPortal branch does not pass ctx on.
		/// </summary>
		public static intPozycjaDefinicji Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = null;
			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					retVal.Ctx = ctx;
					Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(criteria);
				
				retVal.criteria = criteria;
				retVal.MarkOld();

			}
			return retVal;
		}

		/// <summary>
		/// Like Get(CriteriaBase), but the result is also marked as a child before the criteria is
		/// stored and MarkOld is called.
		/// </summary>
		internal static intPozycjaDefinicji GetChild(CriteriaBase criteria)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(criteria);
				
				retVal.MarkAsChild();
				retVal.criteria = criteria;
				retVal.MarkOld();
			}
			return retVal;
		}

		internal static intPozycjaDefinicji GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					retVal.Ctx = ctx;
					Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(criteria);
				
				retVal.MarkAsChild();
				retVal.criteria = criteria;
				retVal.MarkOld();
			}
			return retVal;
		}

		/// <summary>
		/// Resolves to DataPortal_Fetch(SqlQueryCriteria), which stores the criteria itself and
		/// opens its own context.
		/// </summary>
		public static intPozycjaDefinicji Get(SqlQueryCriteria criteria)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(criteria);

				retVal.criteria = criteria;
				retVal.MarkOld();

			}
			return retVal;
		}

		/// <summary>
		/// The ctx assigned on Client is not used by DataPortal_Fetch(SqlQueryCriteria), which
		/// always opens a new context.
		/// </summary>
		internal static intPozycjaDefinicji Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = null;
			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					retVal.Ctx = ctx;
					Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(criteria);
				
				retVal.criteria = criteria;
				retVal.MarkOld();

			}
			return retVal;
		}

		/// <summary>
		/// On Client it deletes at once through DataPortal_DeleteSelf, which checks the Delete
		/// permission and removes the row; otherwise the DataPortal routes the item to the matching
		/// DataPortal_Delete overload.
		/// </summary>
		public static void Delete(intPozycjaDefinicji item)
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
			{
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<intPozycjaDefinicji>(item);
		}

		internal static void Delete(intPozycjaDefinicji item, DaLinqDataContext ctx)
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
			{
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<intPozycjaDefinicji>(item);
		}

		/// <summary>
		/// The new instance exists only to host the reflective DataPortal_Delete call; with a
		/// SingleCriteria id, that overload fetches the object and calls Delete on it.
		/// </summary>
		internal static void Delete(CriteriaBase criteria)
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
			{
				intPozycjaDefinicji bpItemToDelete = new intPozycjaDefinicji();
				Csla.Reflection.MethodCaller.CallMethod(bpItemToDelete, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<intPozycjaDefinicji>(criteria);
		}


		internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
			{
				intPozycjaDefinicji bpItemToDelete = new intPozycjaDefinicji();
				bpItemToDelete.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(bpItemToDelete, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<intPozycjaDefinicji>(criteria);
		}

		/// <summary>
		/// Merges the saved result into this instance through Fetch, so holders of this reference
		/// see the new key and state even when the DataPortal returned a different copy.
		/// </summary>
		public override intPozycjaDefinicji Save()
		{
			intPozycjaDefinicji retVal = null;

            if ((retVal == null))
                retVal = Save_Generated();
			this.Fetch(retVal);
			return retVal;
		}


		/// <summary>
		/// On Client it writes in-process, choosing insert or update by IsNew, and returns this.
		/// Elsewhere a root goes through base.Save and a child through DataPortal.Update; both may
		/// return a new instance.
		/// </summary>
		public intPozycjaDefinicji Save_Generated()
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
			{
				if (this.IsNew)
					DataPortal_Insert();
				else
					DataPortal_Update();
				return this;
			}

			intPozycjaDefinicji retVal = null;
			if (!IsChild)
			{
				retVal = (intPozycjaDefinicji)base.Save();
			}
			else
			{
				retVal = DataPortal.Update<intPozycjaDefinicji>(this);
			}
			return retVal;
		}
		public override void Delete()
		{
			Delete_Generated();
		}

		/// <summary>
		/// Applies the same location-dependent routing as the static Delete(item) to this instance.
		/// </summary>
		public void Delete_Generated()
		{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					DataPortal_DeleteSelf();
				}
				else
					DataPortal.Delete<intPozycjaDefinicji>(this);

		}


		/// <summary>
		/// Wraps the id in a SingleCriteria so the fetch lands in DataPortal_Fetch(SingleCriteria),
		/// which throws LocalizationKeyException(lkElementNotFound) when no row has that id. Unlike
		/// the criteria-based overloads, it stores no criteria.
		/// </summary>
		public static intPozycjaDefinicji Get(int id)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					retVal.DataPortal_Fetch(new SingleCriteria<intPozycjaDefinicji, int>(id));
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(new SingleCriteria<intPozycjaDefinicji, int>(id));
				
				retVal.MarkOld();
			}
			return retVal;
		}

		/// <summary>
		/// On Client the fetch is invoked by reflection on an instance that already carries ctx;
		/// the DataPortal branch ignores ctx.
		/// </summary>
		public static intPozycjaDefinicji Get(int id,DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					retVal.Ctx = ctx;
					var c = new SingleCriteria<intPozycjaDefinicji, int>(id);
					Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", c);
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(new SingleCriteria<intPozycjaDefinicji, int>(id));
				
				retVal.MarkOld();

			}
			return retVal;
		}

		/// <summary>
		/// Fetch by id like Get(int), with the result then marked as a child and as existing.
		/// </summary>
		public static intPozycjaDefinicji GetChild(int id)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					var c = new SingleCriteria<intPozycjaDefinicji, int>(id);
					Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", c);
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(new SingleCriteria<intPozycjaDefinicji, int>(id));
				
				retVal.MarkAsChild();
				retVal.MarkOld();
			}
			return retVal;
		}

		internal static intPozycjaDefinicji GetChild(int id, DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = null;

			if ((retVal == null))
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					retVal = new intPozycjaDefinicji();
					retVal.Ctx = ctx;
					var c = new SingleCriteria<intPozycjaDefinicji, int>(id);
					Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", c);
				}
				else
					retVal = DataPortal.Fetch<intPozycjaDefinicji>(new SingleCriteria<intPozycjaDefinicji, int>(id));
				
				retVal.MarkAsChild();
				retVal.MarkOld();
			}
			return retVal;
		}

		/// <summary>
		/// Refreshes in place. The SingleCriteria argument binds to Get(CriteriaBase), so the fresh
		/// copy stores that criteria; Fetch(data) then copies its values into this instance.
		/// </summary>
		public  void Fetch()
		{
			var retVal = Get(new SingleCriteria<intPozycjaDefinicji, int>(this.IdPozycjiDefinicji));
			Fetch(retVal);
		}


		/// <summary>
		/// Casts to IintPozycjaDefinicjiDal, so any other type throws InvalidCastException; values,
		/// key included, are loaded as-is without querying the database.
		/// </summary>
		public static intPozycjaDefinicji Get(object dataObject)
		{
			SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicjiDal data = (SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicjiDal)dataObject;

			intPozycjaDefinicji retVal = new intPozycjaDefinicji();
			retVal.DataPortal_Fetch(data);
			retVal.MarkOld();
			return retVal;			
		}

		internal static intPozycjaDefinicji Get(IintPozycjaDefinicjiDal data)
		{
			intPozycjaDefinicji retVal = new intPozycjaDefinicji();
			retVal.DataPortal_Fetch(data);
			retVal.MarkOld();
			return retVal;			
		}

		internal static intPozycjaDefinicji Get(IintPozycjaDefinicjiDal data, DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = new intPozycjaDefinicji();
			retVal.Ctx = ctx;
			retVal.DataPortal_Fetch(data);
			retVal.MarkOld();
			return retVal;			
		}

		/// <summary>
		/// Loads from a DAL object like Get(IintPozycjaDefinicjiDal), then marks the result as a
		/// child and as existing.
		/// </summary>
		internal static intPozycjaDefinicji GetChild(IintPozycjaDefinicjiDal data)
		{
			intPozycjaDefinicji retVal = new intPozycjaDefinicji();
			retVal.DataPortal_Fetch(data);
			retVal.MarkAsChild();
			retVal.MarkOld();
			return retVal;			
		}

		internal static intPozycjaDefinicji GetChild(IintPozycjaDefinicjiDal data, DaLinqDataContext ctx)
		{
			intPozycjaDefinicji retVal = new intPozycjaDefinicji();
			retVal.Ctx = ctx;
			retVal.DataPortal_Fetch(data);
			retVal.MarkAsChild();
			retVal.MarkOld();
			return retVal;			
		}
		/// <summary>
		/// Private, so instances come only from the factory methods here or from the DataPortal,
		/// which constructs objects by reflection.
		/// </summary>
		private intPozycjaDefinicji()
		{
				/* Constructor */
		}

		#endregion

		#region static Async



		/// <summary>
		/// When nothing changed, it completes at once with this object and no error; when Validate
		/// (which receives the handler) returns false, it stops. Otherwise two UpdateCompleted
		/// handlers are attached in order: the first merges the returned object into this instance,
		/// so the caller's handler already sees the refreshed state.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			if(!this.IsDirty)
			{
				// Nie zapisuj nic - obiekt nie jest dirty
				handlercompleted(this, new DataPortalResult<intPozycjaDefinicji>(this, null, null));
				return;
			}

			if(!Validate(handlercompleted))
				return;
			var dp = new DataPortal<intPozycjaDefinicji>();
			dp.UpdateCompleted += (sender, result) => { if (result.Object != null) { Fetch(result.Object); } };
			dp.UpdateCompleted += handlercompleted;

			dp.BeginUpdate(this);
		}


		/// <summary>
		/// MarkOld runs on a successful result before the caller's handler; a failed fetch arrives
		/// with a null Object and is forwarded untouched.
		/// </summary>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.FetchCompleted += (_, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}

				handlercompleted(_, result);
			};
			dp.BeginFetch(criteria);
		}

		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.FetchCompleted += (_, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}

				handlercompleted(_, result);
			};
			dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Uses the static DataPortal directly, so no local state is updated on completion.
		/// </summary>
		public static void BeginDelete(intPozycjaDefinicji item, EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal.BeginDelete(item, handlercompleted);
		}

		/// <summary>
		/// Deletes by id via SingleCriteria; on the data portal side,
		/// DataPortal_Delete(SingleCriteria) fetches the object and then deletes it.
		/// </summary>
		public static void BeginDelete(int id, EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<intPozycjaDefinicji, int>(id));
		}



		/// <summary>
		/// Asynchronous child fetch: a successful result is marked child and old before the
		/// caller's handler runs.
		/// </summary>
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.FetchCompleted += (_, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}

				handlercompleted(_, result);
			};
			dp.BeginFetch(criteria);
		}


		public static void BeginGet(int id, EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.FetchCompleted += (_, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}

				handlercompleted(_, result);
			};

			dp.BeginFetch(new SingleCriteria<intPozycjaDefinicji, int>(id));

		}
		public static void BeginGetChild(int id, EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.FetchCompleted += (_, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}

				handlercompleted(_, result);
			};

			dp.BeginFetch(new SingleCriteria<intPozycjaDefinicji, int>(id));

		}

		/// <summary>
		/// Asynchronous counterpart of Fetch(): the returned values are merged into this instance
		/// before the handler runs, and on error this instance is left as it was.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<intPozycjaDefinicji>> handlercompleted)
		{
			DataPortal<intPozycjaDefinicji> dp = new DataPortal<intPozycjaDefinicji>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					this.Fetch(result.Object);
				}

				handlercompleted(sender, result);
			};

			dp.BeginFetch(new SingleCriteria<intPozycjaDefinicji, int>(this.IdPozycjiDefinicji));
		}
		#endregion

		#region Business Properties



		/// <summary>
		/// Read-only to callers; it is set only by the load paths and by inserts, which write the
		/// stored key back after saving.
		/// </summary>
		public int IdPozycjiDefinicji
		{
			get { return this.GetProperty(IdPozycjiDefinicjiProperty); }
		}


		/// <summary>
		/// Foreign key to intDefinicja; nullable, and Fetch_Generated_DataPortal loads the related
		/// object only when it has a value.
		/// </summary>
		public int? IdDefinicji
		{
			get { return this.GetProperty(IdDefinicjiProperty); }
			set { this.SetProperty(IdDefinicjiProperty, value); }
		}


		public string Nazwa
		{
			get { return this.GetProperty(NazwaProperty); }
			set { this.SetProperty(NazwaProperty, value); }
		}


		public string Wartosc
		{
			get { return this.GetProperty(WartoscProperty); }
			set { this.SetProperty(WartoscProperty, value); }
		}


		public string Guids
		{
			get { return this.GetProperty(GuidsProperty); }
			set { this.SetProperty(GuidsProperty, value); }
		}

        /// <summary>
        /// intDefinicja
        /// </summary>
		public intDefinicja intDefinicja
		{
			get { return this.GetProperty(intDefinicjaProperty); }
			set { this.SetProperty(intDefinicjaProperty, value); }
		}IintDefinicja SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicji.intDefinicja
		{
			get { return this.intDefinicja; }
			// The explicit interface setter casts to the concrete intDefinicja, so assigning
			// another IintDefinicja implementation throws InvalidCastException.
			set { this.intDefinicja = (intDefinicja)value; }
		}


		/// <summary>
		/// Registers through Csla.Core.BusinessBase.RegisterProperty and casts the result back, so
		/// the static property fields keep their BusinessPropertyInfo type.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty(objectType, info);
		}
		/// <summary>
		/// Metoda używana przez DataBindingList`d
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return IdPozycjiDefinicji.ToString();
		}

		/// <summary>
		/// CSLA identity of the object; the same key backs Uid, GetId and ToString.
		/// </summary>
		protected override object GetIdValue()
		{
			return IdPozycjiDefinicji;
		}


		public object GetId()
		{
			return GetIdValue();
		}

		#endregion

		#region Exists

		/// <summary>
		/// Runs ExistsCommand through the DataPortal and returns its flag, which is true when at
		/// least one row has that key.
		/// </summary>
		public static bool Exists(int IdPozycjiDefinicji)
		{
			var command = new ExistsCommand(IdPozycjiDefinicji);
			command = DataPortal.Execute(command);
			return command.Exists;
		}
		#endregion

		#region Eventy Walidacyjne
		/// <summary>
		/// The only rule is the 200-character limit on Nazwa, reported with the
		/// lkNazwaStringMaxLengthRuleKey message; other fields are not checked.
		/// </summary>
		protected override void AddBusinessRules()
		{

			//
			//  max length


			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 200, lkNazwaStringMaxLengthRuleKey.Localize()));


		}
		#endregion

		#region Extension Points

		/// <summary>
		/// Copies all five values with SetProperty, so they pass through rule checking and change
		/// tracking, and then MarkOld resets the state. The lookup is loaded as a child by
		/// IdDefinicji only when the intDefinicja field already exists in the FieldManager and
		/// IdDefinicji is not null.
		/// </summary>
		public void Fetch_Generated_DataPortal(intPozycjaDefinicji data)
		{
			this.SetProperty(IdPozycjiDefinicjiProperty, data.IdPozycjiDefinicji);

			this.SetProperty(IdDefinicjiProperty, data.IdDefinicji);

			this.SetProperty(NazwaProperty, data.Nazwa);

			this.SetProperty(WartoscProperty, data.Wartosc);

			this.SetProperty(GuidsProperty, data.Guids);

			if(FieldManager.FieldExists(intDefinicjaProperty))
			{
			if (IdDefinicji != null)
				this.SetProperty(intDefinicjaProperty, intDefinicja.GetChild(IdDefinicji.Value));
			}


			//
			//  Ustawienie stanu na nie-zmienione
			MarkOld();
		}


		/// <summary>
		/// Uses LoadProperty, which skips rules and change notification, and does not touch the
		/// intDefinicja lookup, unlike Fetch_Generated_DataPortal.
		/// </summary>
		public void FetchThreadSafe_Generated(intPozycjaDefinicji data)
		{
			this.LoadProperty(IdPozycjiDefinicjiProperty, data.IdPozycjiDefinicji);

			this.LoadProperty(IdDefinicjiProperty, data.IdDefinicji);

			this.LoadProperty(NazwaProperty, data.Nazwa);

			this.LoadProperty(WartoscProperty, data.Wartosc);

			this.LoadProperty(GuidsProperty, data.Guids);


			//
			//  Ustawienie stanu na nie-zmienione
			MarkOld();
		}


		public void FetchAsNew(intPozycjaDefinicji data, string[] properties)
		{
			FetchAsNew_Generated(data, properties);

		}


		/// <summary>
		/// Copies only the named properties, or all four when properties is null; the key is never
		/// copied, so this object keeps its own identity. For example, properties {"Nazwa"} copies
		/// just Nazwa.
		/// </summary>
		public void FetchAsNew_Generated(intPozycjaDefinicji data, string[] properties)
		{
			if(properties == null || properties.Contains("IdDefinicji"))
				this.SetProperty(IdDefinicjiProperty, data.IdDefinicji);

			if(properties == null || properties.Contains("Nazwa"))
				this.SetProperty(NazwaProperty, data.Nazwa);

			if(properties == null || properties.Contains("Wartosc"))
				this.SetProperty(WartoscProperty, data.Wartosc);

			if(properties == null || properties.Contains("Guids"))
				this.SetProperty(GuidsProperty, data.Guids);

		}

		/// <summary>
		/// Merges another instance into this one after saves and refetches: values first, then
		/// MarkOld, then WasNew taken from the source, so a just-inserted object keeps reporting
		/// WasNew.
		/// </summary>
		public override void Fetch(intPozycjaDefinicji data)
		{
			Fetch_Generated(data);

			MarkOld();

			WasNew = data.WasNew;
		}

		public void Fetch_Generated(intPozycjaDefinicji data)
		{
			// Each field is set only when it differs, so equal values raise no change through
			// SetProperty.
			if (this.IdPozycjiDefinicji != data.IdPozycjiDefinicji) this.SetProperty(IdPozycjiDefinicjiProperty, data.IdPozycjiDefinicji);

			if(this.IdDefinicji != data.IdDefinicji) this.SetProperty(IdDefinicjiProperty, data.IdDefinicji);

			if(this.Nazwa != data.Nazwa) this.SetProperty(NazwaProperty, data.Nazwa);

			if(this.Wartosc != data.Wartosc) this.SetProperty(WartoscProperty, data.Wartosc);

			if(this.Guids != data.Guids) this.SetProperty(GuidsProperty, data.Guids);
			// On Client the merge stops here, so intDefinicja is not copied. Elsewhere it is
			// copied only when the source holds one; a null in the source leaves the current
			// reference in place.
			if(Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client) return;
			
			// 
			//  Fetch child properties.
			
			if((data.intDefinicja != null))
			{
				this.intDefinicja = data.intDefinicja;
			}

}
		#endregion
		/// <summary>
		/// Returns this type's table definition from the Schema.Types registry.
		/// </summary>
		public static ITable SchemaTableDefinition()
		{
			return Schema.Types[typeof(intPozycjaDefinicji)];
		}

		/// <summary>
		/// Walks up through a containing intPozycjaDefinicjis list; returns null when there is no
		/// parent or the parent is any other type.
		/// </summary>
		public intDefinicja GetParentintDefinicja()
		{
			if ((this.Parent == null) || !(this.Parent is SELTENIX.ERP.Int.BO.intPozycjaDefinicjis))
				return null;
			else
				return ((SELTENIX.ERP.Int.BO.intPozycjaDefinicjis)this.Parent).GetParentintDefinicja();
		}

        #region Data Access

        #region Create

        [SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Create()
		{
			// Runs all rules on the new object so IsValid and the broken rules reflect its state
			// from the start.
			ValidationRules.CheckRules();
		}


		#endregion


		#region CreateObject
		/// <summary>
		/// Builds a new object from DAL values without the DataPortal and without checking rules;
		/// IdPozycjiDefinicji is not copied, and MarkClean clears the dirty flag while the object
		/// stays new.
		/// </summary>
		public static intPozycjaDefinicji New(IintPozycjaDefinicjiDal data)
		{
			var retVal = new intPozycjaDefinicji();
			retVal.LoadProperties(data);
			retVal.MarkClean();
			return retVal;
		}		
		
		/// <summary>
		/// Loads through each property info's Load, leaving the key untouched; the overload with
		/// checkRules true also re-runs validation afterwards.
		/// </summary>
		public void LoadProperties(SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicjiDal data)
		{
			IdDefinicjiProperty.Load(this, data.IdDefinicji);
			NazwaProperty.Load(this, data.Nazwa);
			WartoscProperty.Load(this, data.Wartosc);
			GuidsProperty.Load(this, data.Guids);
		}

        public void LoadProperties(SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicjiDal data, bool checkRules)
        {
            this.LoadProperties(data);
            if (checkRules)
                ValidationRules.CheckRules();
        }
		#endregion

		#region MakeSimpleObject
		/// <summary>
		/// Builds a plain intPozycjaDefinicjiSimple in three steps: scalar columns, then
		/// foreign-key objects, then child lists (none for this type).
		/// </summary>
		public IBusinessSimpleElement MakeSimpleObject()
		{
			var retVal = new SELTENIX.ERP.Int.BO.Simple.intPozycjaDefinicjiSimple();

			LoadColumnToSimple(ref retVal);
			LoadFKTablesToSimple(ref retVal);
			LoadListsToSimple(ref retVal);

			return retVal;
		}


		public void LoadColumnToSimple(ref SELTENIX.ERP.Int.BO.Simple.intPozycjaDefinicjiSimple simple)
		{
			simple.IdPozycjiDefinicji = this.IdPozycjiDefinicji;
			simple.IdDefinicji = this.IdDefinicji;
			simple.Nazwa = this.Nazwa;
			simple.Wartosc = this.Wartosc;
			simple.Guids = this.Guids;
		}

		public void LoadFKTablesToSimple(ref SELTENIX.ERP.Int.BO.Simple.intPozycjaDefinicjiSimple simple)
		{
			// Always assigns a new, empty intDefinicjaSimple; no values are taken from
			// intDefinicja, so consumers get a non-null object with default fields.
			simple.intDefinicja = new SELTENIX.ERP.Int.BO.Simple.intDefinicjaSimple();
		}

		public void LoadListsToSimple(ref SELTENIX.ERP.Int.BO.Simple.intPozycjaDefinicjiSimple simple)
		{
		}
		#endregion

		#region Fetch

		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SingleCriteria<intPozycjaDefinicji, int> criteria)
		{
			DataPortal_Fetch_Generated(criteria);
		}

		/// <summary>
		/// Without _Ctx it opens a private context, which the using block disposes; the finally
		/// block closes an open connection even if the fetch throws. With _Ctx set, it reuses that
		/// context and leaves its connection as it is.
		/// </summary>
		internal void DataPortal_Fetch_Generated(SingleCriteria<intPozycjaDefinicji, int> criteria)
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
						if(ctx.Connection.State == ConnectionState.Open)
						{
							ctx.Connection.Close();
						}
					}
				}
			}
			else
			{
				DataPortal_Fetch_Generated(criteria, _Ctx);
			}
        }

		private void DataPortal_Fetch_Generated(SingleCriteria<intPozycjaDefinicji, int> criteria, DaLinqDataContext ctx)
		{


			// Takes the first row with the requested key; values are loaded with LoadProperty, so
			// the object is not marked dirty.
			var retVal = ctx.intPozycjaDefinicjis.Where(p => p.IdPozycjiDefinicji == criteria.Value).FirstOrDefault();

			if(retVal == null)
				throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

			this.LoadProperty(IdPozycjiDefinicjiProperty, retVal.IdPozycjiDefinicji);

			this.LoadProperty(IdDefinicjiProperty, retVal.IdDefinicji);

			this.LoadProperty(NazwaProperty, retVal.Nazwa);

			this.LoadProperty(WartoscProperty, retVal.Wartosc);

			this.LoadProperty(GuidsProperty, retVal.Guids);
		}


		#endregion


		#region Insert

		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Insert()
		{
			DataPortal_Insert_Generated();
		}

		protected void DataPortal_Insert_Generated()
		{
			
			// Without _Ctx it opens a TransactionScope and a new context and exposes the context
			// through _Ctx while the insert runs, so code that checks _Ctx reuses it; finally
			// resets _Ctx. The Create permission is checked after the row is written but before
			// scope.Complete, so a failed check throws and the transaction is not committed.
			if (_Ctx == null)
			{
				using(TransactionScope scope = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{						
						_Ctx = ctx;
						try
						{						
							DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if(ctx.Connection.State == ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
						}
					}
					BoServerPermissions.CheckOne(this, "Create");
					scope.Complete();
				}
			}
			else
			{
				// With an existing _Ctx, the caller owns the context and transaction; only the
				// write and the permission check happen here.
				DataPortal_Insert_Generated(_Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}

			// Reached only when the insert and the permission check did not throw.
			WasNew = true;
        }

		internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
		{
			// The write path is chosen globally by ConstantsBusinessEntities.CRUDbyProcedures: the
			// addintPozycjaDefinicji procedure or a tracked LINQ entity.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
		}

		internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{


			// The procedure returns the key through the ref parameter, and .Value below throws if
			// it stays null. The user id comes from Ops.CurrentSession.User.UserId, which must be
			// numeric or int.Parse throws FormatException.
			System.Nullable<int> _IdPozycjiDefinicji = new int?();

			ctx.addintPozycjaDefinicji(ref _IdPozycjiDefinicji,this.ReadProperty(IdDefinicjiProperty),this.ReadProperty(NazwaProperty),this.ReadProperty(WartoscProperty),this.ReadProperty(GuidsProperty),int.Parse(Ops.CurrentSession.User.UserId));
			this.LoadProperty(IdPozycjiDefinicjiProperty, _IdPozycjiDefinicji.Value);

		}

		internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
			// Object tracking must be on for InsertOnSubmit and SubmitChanges to write the entity;
			// the key is read back from the entity after SubmitChanges.
			ctx.ObjectTrackingEnabled = true;
			var value = new SELTENIX.ERP.Int.BO.DAL.intPozycjaDefinicji()
			{
				IdPozycjiDefinicji = this.ReadProperty(IdPozycjiDefinicjiProperty)
																,
				IdDefinicji = this.ReadProperty(IdDefinicjiProperty)
																,
				Nazwa = this.ReadProperty(NazwaProperty)
				
				,
				Wartosc = this.ReadProperty(WartoscProperty)
				
				,
				Guids = this.ReadProperty(GuidsProperty)
				
			};

			ctx.intPozycjaDefinicjis.InsertOnSubmit(value);
			ctx.SubmitChanges();

			this.LoadProperty(IdPozycjiDefinicjiProperty, value.IdPozycjiDefinicji);


		}


		#endregion

		#region Update

			[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			DataPortal_Update_Generated();
		}

		protected void DataPortal_Update_Generated()
		{
					
			// When the object was created or fetched with an
			// intPozycjaDefinicjis.intDefinicjaCriteria, that criteria's IdDefinicji is loaded
			// before writing, so the row gets the parent's key. The exact type comparison ignores
			// subclasses of that criteria.
			if(criteria != null)
			{
				{
				
					if(criteria.GetType() == typeof(SELTENIX.ERP.Int.BO.intPozycjaDefinicjis.intDefinicjaCriteria))
					{
						var crit = (SELTENIX.ERP.Int.BO.intPozycjaDefinicjis.intDefinicjaCriteria) criteria;
						LoadProperty(IdDefinicjiProperty, crit.IdDefinicji);
					}
				}
			} //  Odwieź  (Data Upodate) Properties o wygenerowane potomne nadrzędne klucze - stąd bierze się referencja aktualizowanego/dodawanego rekordu


			// Context and transaction handling mirror the insert path; the permission checked
			// after the write is Create when WasNew is set, otherwise Update.
			if (_Ctx == null)
			{
				using(TransactionScope scope = TransactionScopeNew(BoOperationEnum.Update))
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
							if(ctx.Connection.State == ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
						}
					}
					if(WasNew)
						BoServerPermissions.CheckOne(this, "Create");
					else
						BoServerPermissions.CheckOne(this, "Update");
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Update_Generated(_Ctx);
				if(WasNew)
					BoServerPermissions.CheckOne(this, "Create");
				else
					BoServerPermissions.CheckOne(this, "Update");
			}
        }

		internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);
		}

		internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{

			// Writes only when the object's own fields changed (IsSelfDirty), with the same
			// numeric user-id requirement as the insert procedure.
			if (this.IsSelfDirty)
			{
			    ctx.updateintPozycjaDefinicji(this.ReadProperty(IdPozycjiDefinicjiProperty),this.ReadProperty(IdDefinicjiProperty),this.ReadProperty(NazwaProperty),this.ReadProperty(WartoscProperty),this.ReadProperty(GuidsProperty),int.Parse(Ops.CurrentSession.User.UserId));
			}
		}

		internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{

			// Nothing is written unless IsSelfDirty; Single throws when no row, or more than one
			// row, has the key.
			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				var value = ctx.intPozycjaDefinicjis.Single(
						o => o.IdPozycjiDefinicji == this.IdPozycjiDefinicji);

				value.IdPozycjiDefinicji = this.ReadProperty(IdPozycjiDefinicjiProperty);
				value.IdDefinicji = this.ReadProperty(IdDefinicjiProperty);
				value.Nazwa = this.ReadProperty(NazwaProperty);
				value.Wartosc = this.ReadProperty(WartoscProperty);
				value.Guids = this.ReadProperty(GuidsProperty);

				ctx.SubmitChanges();

			this.LoadProperty(IdPozycjiDefinicjiProperty, value.IdPozycjiDefinicji);
			}
		}
		#endregion

		#region Delete

        [SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_DeleteSelf_Generated();
		}

		protected void DataPortal_DeleteSelf_Generated()
		{
			// The Delete permission is checked before any database work, unlike insert and update,
			// which check after writing; context and transaction handling otherwise mirror the
			// insert path.
			BoServerPermissions.CheckOne(this, "Delete");
			
			if (_Ctx == null)
			{
				using(TransactionScope scope = TransactionScopeNew(BoOperationEnum.Delete))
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
							if(ctx.Connection.State == ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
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

		internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{

			// Refuses when IsEditable is false, throwing BussinesException built from the
			// __messages texts, one per line.
			if (!IsEditable)
			{
				var message = new StringBuilder();
				foreach (var item in __messages)
				{
					message.AppendLine(item.Message);
				}
				throw new BussinesException(message.ToString());
			}
			// DataPortal_SkasujPowiazaneZalaczniki runs first with the same context and id, then
			// the deleteintPozycjaDefinicji procedure. Deletion always uses the procedure,
			// whatever CRUDbyProcedures says.
			DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdPozycjiDefinicji);
			ctx.deleteintPozycjaDefinicji(this.ReadProperty(IdPozycjiDefinicjiProperty));
		}


		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Delete(SingleCriteria<intPozycjaDefinicji, int> uniqueIdentifier)
        {
			// Loads the object by id first, so a missing row throws lkElementNotFound; Delete then
			// applies the location-dependent routing.
			var obj = Get(uniqueIdentifier.Value);
			obj.Delete();
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Delete(intPozycjaDefinicji item)
		{
			item.DataPortal_DeleteSelf();
		}
		#endregion

		#region Stare wygenerowane


        [SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(IintPozycjaDefinicjiDal data)
		{
			// Copies values, including the key, straight from a DAL object without querying the
			// database.
			this.LoadProperty(IdPozycjiDefinicjiProperty, data.IdPozycjiDefinicji);
			this.LoadProperty(IdDefinicjiProperty, data.IdDefinicji);
			this.LoadProperty(NazwaProperty, data.Nazwa);
			this.LoadProperty(WartoscProperty, data.Wartosc);
			this.LoadProperty(GuidsProperty, data.Guids);

		}

		/// <summary>
		/// Pobranie obiektu z przegotowanego datareadera
		/// </summary>
		/// <param name="datareader">datareader</param>
		/// <param name="startindex">Indeks startowy. Jeżeli indeks jest różny od zera wtedy zostanie obsłużona właściwość prefiksu kolumny</param>
		/// <returns></returns>
		public static intPozycjaDefinicji Get(SqlDataReader datareader, int startindex)
		{
			intPozycjaDefinicji retVal = new intPozycjaDefinicji();
			retVal.DataPortal_Fetch(datareader, startindex);
			retVal.MarkOld();
			return retVal;
		}

		public static intPozycjaDefinicji GetChild(SqlDataReader datareader, int startindex)
		{
			intPozycjaDefinicji retVal = new intPozycjaDefinicji();
			retVal.DataPortal_Fetch(datareader, startindex);
			retVal.MarkAsChild();
			retVal.MarkOld();
			return retVal;
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
			// Reads five consecutive columns starting at startindex, in FieldListSqlFormated
			// order; for example, startindex 5 reads the key from column 5 and Guids from column
			// 9. DBNull becomes null for the nullable fields, while the key is cast directly and
			// must not be DBNull.
			this.LoadProperty(IdPozycjiDefinicjiProperty, (int)datareader[0 + startindex]);
			this.LoadProperty(IdDefinicjiProperty, (int?)(datareader[1 + startindex] == System.DBNull.Value ? (int?)null : (int?)datareader[1 + startindex]));
			this.LoadProperty(NazwaProperty, (string)(datareader[2 + startindex] == System.DBNull.Value ? null : (string)datareader[2 + startindex]));
			this.LoadProperty(WartoscProperty, (string)(datareader[3 + startindex] == System.DBNull.Value ? null : (string)datareader[3 + startindex]));
			this.LoadProperty(GuidsProperty, (string)(datareader[4 + startindex] == System.DBNull.Value ? null : (string)datareader[4 + startindex]));
		}
		#endregion

		#region Fetch SqlQueryCriteria

		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			// Stores the criteria before querying and always uses a new context, ignoring _Ctx;
			// the first matching row is loaded, and no match throws lkElementNotFound.
			criteria = value;
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var obj = ctx.ExecuteQuery<DAL.intPozycjaDefinicji>("select * from [dbo].[intPozycjaDefinicji] where " + value.SqlQuery).FirstOrDefault();
				if(obj == null)
					throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
				LoadProperty(IdPozycjiDefinicjiProperty, obj.IdPozycjiDefinicji);
				LoadProperty(IdDefinicjiProperty, obj.IdDefinicji);
				LoadProperty(NazwaProperty, obj.Nazwa);
				LoadProperty(WartoscProperty, obj.Wartosc);
				LoadProperty(GuidsProperty, obj.Guids);
			}
        }
		#endregion
		#region Child methods

		/// <summary>
		/// Child data portal entry points delegate to the root DataPortal_* methods, so children
		/// share the same context, transaction and permission handling.
		/// </summary>
		private void Child_Fetch(IintPozycjaDefinicjiDal data)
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
		/// Empty, so creation with criteria leaves the object exactly as constructed, with no rule
		/// check.
		/// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Create(CriteriaBase criteria)
		{
		}
		#endregion


		#endregion

		#region PropertyInfo

		#region PropertyInfo: IdPozycjiDefinicji

 

		/// <summary>
		/// Property infos are registered once per type through RegisterBusinessProperty; their
		/// names match the PropertyNames constants.
		/// </summary>
		public static BusinessPropertyInfo<int> IdPozycjiDefinicjiProperty = RegisterBusinessProperty<int>(typeof(intPozycjaDefinicji), new BusinessPropertyInfo<int>("IdPozycjiDefinicji") );
		#endregion
		#region PropertyInfo: IdDefinicji

 

		public static BusinessPropertyInfo<int?> IdDefinicjiProperty = RegisterBusinessProperty<int?>(typeof(intPozycjaDefinicji), new BusinessPropertyInfo<int?>("IdDefinicji") );
		#endregion
		#region PropertyInfo: Nazwa

 

		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(intPozycjaDefinicji), new BusinessPropertyInfo<string>("Nazwa") );
		#endregion
		#region PropertyInfo: Wartosc

 

		public static BusinessPropertyInfo<string> WartoscProperty = RegisterBusinessProperty<string>(typeof(intPozycjaDefinicji), new BusinessPropertyInfo<string>("Wartosc") );
		#endregion
		#region PropertyInfo: Guids

 

		public static BusinessPropertyInfo<string> GuidsProperty = RegisterBusinessProperty<string>(typeof(intPozycjaDefinicji), new BusinessPropertyInfo<string>("Guids") );
		#endregion


		#region PropertyInfo: intDefinicja

        /// <summary>
        /// intDefinicja
        /// </summary>
        public static BusinessPropertyInfo<intDefinicja> intDefinicjaProperty = RegisterBusinessProperty<intDefinicja>(typeof(intPozycjaDefinicji), new LookupBusinessPropertyInfo<intDefinicja>("intDefinicja") { LookupPropertyName = "IdDefinicji" });



		#endregion

		#endregion
		#region Helper class ExistsCommand

		/// <summary>
		/// Klasa pomocnicza do sprawdzania czy istnieje określony obiekt w bazie danych
		/// </summary>
		[Serializable()]
		public class ExistsCommand : CommandBase
		{
			/// <summary>
			/// Set by DataPortal_Execute; it is meaningful only on the command instance returned by
			/// DataPortal.Execute.
			/// </summary>
			public bool Exists;
			public int IdPozycjiDefinicji;

			public ExistsCommand(int IdPozycjiDefinicji)
			{
				this.IdPozycjiDefinicji = IdPozycjiDefinicji;
			}

            [SmartAssembly.Attributes.DoNotObfuscate]
			protected override void DataPortal_Execute()
			{
				// Opens its own context and counts matching rows; any count above zero means the
				// key exists.
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var query = from c in ctx.intPozycjaDefinicjis where c.IdPozycjiDefinicji == IdPozycjiDefinicji select c;
					Exists = query.Count() > 0;
				}
			}


		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Name constants for the properties, usable where FetchAsNew expects names; intDefinicja
		/// is listed, though FetchAsNew does not copy it.
		/// </summary>
		public static class PropertyNames
		{
			public const string IdPozycjiDefinicji = "IdPozycjiDefinicji";
			public const string IdDefinicji = "IdDefinicji";
			public const string Nazwa = "Nazwa";
			public const string Wartosc = "Wartosc";
			public const string Guids = "Guids";
			public const string intDefinicja = "intDefinicja";
		}
		#endregion
	}
}
