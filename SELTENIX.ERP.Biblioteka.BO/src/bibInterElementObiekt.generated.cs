/*
 * Defines a Csla business object for one bibInterElementObiekt row: TableId, Id and IdElementu
 * under the key IdPk, plus a bibElement looked up by IdElementu. Static factories create, fetch
 * and delete instances. When already running on the data-portal server they do this in-process,
 * and from a client they go through the Csla DataPortal; they then mark the result as child, old
 * or clean as requested. The DataPortal_* methods do the database work through a
 * DaLinqDataContext, using either stored procedures or LINQ to SQL entities as
 * ConstantsBusinessEntities.CRUDbyProcedures selects. A context handed in through Ctx is shared by
 * nested calls. Otherwise each write opens its own context inside a TransactionScope and publishes
 * it in _Ctx only for that call. After a save, Fetch copies the saved copy's values back into the
 * calling instance.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Csla;
using Csla.Serialization;
using Csla.Data;
using Csla.Core;
using SELTENIX.Core.Interfaces;
using Csla.Serialization.Mobile;
using System.Data;
using System.Data.SqlClient;
using SELTENIX.ERP.CslaExtensions;
using System.Transactions;
using SELTENIX.ERP.Biblioteka.BO.DAL;
using System.Data.Linq;
using SELTENIX.Core;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Biblioteka.Interfaces;
using SELTENIX.ERP.Biblioteka.BO.Schemas;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Biblioteka.BO
{
	#region Main Class

	[Serializable]
	public class bibInterElementObiekt : BOBase<bibInterElementObiekt>, IBusinessElement, IUid, IFieldsProvider, IbibInterElementObiekt, IbibInterElementObiektDal, ISimpleObjectProvider
	{
		/// <summary>
		/// Number of mapped database columns; DataPortal_Fetch(SqlDataReader, startindex) reads
		/// exactly this many consecutive columns.
		/// </summary>
		public const int FieldCount = 4;
		/// <summary>
		/// Composite-format template for a SELECT column list where {0} is a table alias; with
		/// alias e it yields e.IdPk e_IdPk, e.TableId e_TableId, e.Id e_Id, e.IdElementu
		/// e_IdElementu, one per line, in the order the reader overload expects.
		/// </summary>
		public const string FieldListSqlFormated = "\r\n{0}.IdPk {0}_IdPk\r\n,{0}.TableId {0}_TableId\r\n,{0}.Id {0}_Id\r\n,{0}.IdElementu {0}_IdElementu";

		#region Property Registration

		public static BusinessPropertyInfo<long> IdPkProperty = RegisterBusinessProperty<long>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<long>("IdPk"));
		public static BusinessPropertyInfo<long> TableIdProperty = RegisterBusinessProperty<long>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<long>("TableId"));
		public static BusinessPropertyInfo<long> IdProperty = RegisterBusinessProperty<long>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<long>("Id"));
		public static BusinessPropertyInfo<long> IdElementuProperty = RegisterBusinessProperty<long>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<long>("IdElementu"));
		/// <summary>
		/// Lookup property tied to IdElementu through LookupPropertyName; no database fetch here
		/// fills it, Fetch_Generated_DataPortal reloads it only when its field already exists, and
		/// Fetch_Generated copies it from another instance on the client.
		/// </summary>
		public static BusinessPropertyInfo<bibElement> bibElementProperty = RegisterBusinessProperty<bibElement>(typeof(bibInterElementObiekt), new LookupBusinessPropertyInfo<bibElement>("bibElement") { LookupPropertyName = "IdElementu" });
		/// <summary>
		/// Localization keys that supply the messages for the two required rules added in
		/// AddBusinessRules.
		/// </summary>
		public static LocalizationKey lkIdRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "bibInterElementObiekt.Id.JestWymagane", PL = "Należy podać Id" };
		public static LocalizationKey lkIdElementuRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "bibInterElementObiekt.IdElementu.JestWymagane", PL = "Należy podać IdElementu" };
		/// <summary>
		/// The properties registered from here down to OpisProperty are never read or written by
		/// any data-access method in this class; they hold only what callers assign through their
		/// setters.
		/// </summary>
		public static BusinessPropertyInfo<string> NazwaTabeliProperty = RegisterBusinessProperty<string>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<string>("NazwaTabeli"));
		public static BusinessPropertyInfo<string> NazwaTabeliWyswietlanaProperty = RegisterBusinessProperty<string>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<string>("NazwaTabeliWyswietlana"));
		public static BusinessPropertyInfo<string> NazwaObiektuProperty = RegisterBusinessProperty<string>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<string>("NazwaObiektu"));
		public static BusinessPropertyInfo<bibElement> ElementProperty = RegisterBusinessProperty<bibElement>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<bibElement>("Element"));
		public static BusinessPropertyInfo<byte[]> MiniaturaProperty = RegisterBusinessProperty<byte[]>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<byte[]>("Miniatura"));
		public static BusinessPropertyInfo<string> TypZalacznikaProperty = RegisterBusinessProperty<string>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<string>("TypZalacznika"));
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(bibInterElementObiekt), new BusinessPropertyInfo<string>("Opis"));

		/// <summary>
		/// Registers through Csla's RegisterProperty and casts the result back, so each static
		/// field keeps the BusinessPropertyInfo type it was declared with.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		#region Interface Implementation

		/// <summary>
		/// Hands out the Csla field manager so IFieldsProvider callers can see which fields are
		/// loaded.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			return FieldManager;
		}

		/// <summary>
		/// Makes the protected Csla MarkAsChild and IsChild reachable through the interfaces this
		/// class implements.
		/// </summary>
		public new void MarkAsChild()
		{
			base.MarkAsChild();
		}

		[Browsable(false)]
		public new bool IsChild
		{
			get { return base.IsChild; }
		}

		/// <summary>
		/// Uid and GetId both return IdPk, boxed, via GetIdValue.
		/// </summary>
		[Browsable(false)]
		public object Uid
		{
			get { return GetIdValue(); }
		}

		public string LookupText
		{
			get { return ""; }
		}

		/// <summary>
		/// Goes through the static Delete, so the row is deleted at once rather than the instance
		/// only being marked for deletion.
		/// </summary>
		public void DeleteEntity()
		{
			Delete(this);
		}

		/// <summary>
		/// Uses the Save override, so both the returned object and this instance end up holding the
		/// saved values.
		/// </summary>
		public IBusinessElement SaveEntity()
		{
			return Save();
		}

		public IBusinessElement CloneEntity()
		{
			return base.Clone();
		}

		public void ReFetchEntity()
		{
			Fetch();
		}

		public bool IsEntityValid()
		{
			return IsValid;
		}

		/// <summary>
		/// Always true, whatever the object's state; validity is reported separately by
		/// IsEntityValid.
		/// </summary>
		public bool IsEntitySavable()
		{
			return true;
		}

		public bool IsEntityDirty()
		{
			return IsDirty;
		}

		/// <summary>
		/// Adapts the typed callback to the IBusinessElement signature, passing Object, Error and
		/// UserState through unchanged.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			BeginSave(new EventHandler<DataPortalResult<bibInterElementObiekt>>((object sender, DataPortalResult<bibInterElementObiekt> result) =>
				handler(sender, new DataPortalResult<IBusinessElement>(result.Object, result.Error, result.UserState))));
		}

		public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			BeginFetch(new EventHandler<DataPortalResult<bibInterElementObiekt>>((object sender, DataPortalResult<bibInterElementObiekt> result) =>
				handler(sender, new DataPortalResult<IBusinessElement>(result.Object, result.Error, result.UserState))));
		}

		[Browsable(false)]
		public IbibInterElementObiekt IBusiness
		{
			get { return this; }
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Creates a new root object; DataPortal_Create runs the rules so the required-field state
		/// is known at once, and MarkClean keeps an untouched new object from reporting IsDirty.
		/// </summary>
		public static bibInterElementObiekt New()
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.DataPortal_Create();
			item.MarkClean();
			return item;
		}

		/// <summary>
		/// Same as New(), but the object keeps ctx so its later data-portal work reuses that
		/// context instead of opening its own transaction.
		/// </summary>
		internal static bibInterElementObiekt New(DaLinqDataContext ctx)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkClean();
			return item;
		}

		/// <summary>
		/// Child variant; a child is later saved on the client through DataPortal.Update instead of
		/// base Save, see Save_Generated.
		/// </summary>
		public static bibInterElementObiekt NewChild()
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.DataPortal_Create();
			item.MarkAsChild();
			item.MarkClean();
			return item;
		}

		internal static bibInterElementObiekt NewChild(DaLinqDataContext ctx)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkAsChild();
			item.MarkClean();
			return item;
		}

		/// <summary>
		/// The criteria overload of DataPortal_Create is empty, so no rules are checked and, unlike
		/// the other factories, MarkClean is not called; the stored criteria lets
		/// DataPortal_Update_Generated later take IdElementu from a bibElementCriteria.
		/// </summary>
		internal static bibInterElementObiekt NewChild(CriteriaBase criteria)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", new object[] { criteria });
			item.MarkAsChild();
			item.criteria = criteria;
			return item;
		}

		internal static bibInterElementObiekt NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.Ctx = ctx;
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", new object[] { criteria });
			item.MarkAsChild();
			item.criteria = criteria;
			return item;
		}

		/// <summary>
		/// Asynchronous create; the result is marked clean before handlercompleted runs, and the
		/// handler still runs when Object is null because of an error.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.CreateCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			portal.BeginCreate();
		}

		public static void BeginNewChild(EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.CreateCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			portal.BeginCreate();
		}

		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.CreateCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			portal.BeginCreate(criteria);
		}

		/// <summary>
		/// On the server the object is built and fetched in-process by calling the private
		/// DataPortal_Fetch through MethodCaller, skipping another portal round trip; elsewhere
		/// DataPortal.Fetch is used. Either way the criteria is kept and MarkOld makes a later Save
		/// an update rather than an insert.
		/// </summary>
		internal static bibInterElementObiekt Get(CriteriaBase criteria)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// ctx is used only on the server path; a client fetch through the data portal ignores it.
		/// </summary>
		internal static bibInterElementObiekt Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				item.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Like Get(criteria), but MarkAsChild runs before MarkOld so the result is saved as a
		/// child.
		/// </summary>
		internal static bibInterElementObiekt GetChild(CriteriaBase criteria)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		internal static bibInterElementObiekt GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				item.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Fetch by a raw SQL condition carried in SqlQueryCriteria; see
		/// DataPortal_Fetch_SqlQueryCriteria_Generated.
		/// </summary>
		public static bibInterElementObiekt Get(SqlQueryCriteria criteria)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Although ctx is assigned, the SqlQueryCriteria fetch always opens its own context, so
		/// ctx does not reach the query.
		/// </summary>
		internal static bibInterElementObiekt Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				item.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// On the server DataPortal_DeleteSelf runs directly; on a client the whole object is sent
		/// through DataPortal.Delete.
		/// </summary>
		public static void Delete(bibInterElementObiekt item)
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<bibInterElementObiekt>(item);
		}

		internal static void Delete(bibInterElementObiekt item, DaLinqDataContext ctx)
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<bibInterElementObiekt>(item);
		}

		/// <summary>
		/// Criteria deletes call DataPortal_Delete through MethodCaller; for a SingleCriteria that
		/// overload fetches the row first, so a missing row raises the not-found exception.
		/// </summary>
		internal static void Delete(CriteriaBase criteria)
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				bibInterElementObiekt item = new bibInterElementObiekt();
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", new object[] { criteria });
			}
			else
				DataPortal.Delete<bibInterElementObiekt>(criteria);
		}

		internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				bibInterElementObiekt item = new bibInterElementObiekt();
				item.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", new object[] { criteria });
			}
			else
				DataPortal.Delete<bibInterElementObiekt>(criteria);
		}

		/// <summary>
		/// Saves, then copies the saved result back into this instance with Fetch, so callers
		/// holding the old reference see the new IdPk and a clean, old state. Example: after an
		/// insert the result carries the key returned by the write, and Fetch writes it into this.
		/// </summary>
		public override bibInterElementObiekt Save()
		{
			bibInterElementObiekt result = Save_Generated();
			Fetch(result);
			return result;
		}

		/// <summary>
		/// On the server the write happens in place and this is returned; on a client a root goes
		/// through base.Save, while a child goes straight to DataPortal.Update because Csla's Save
		/// does not accept child objects.
		/// </summary>
		public bibInterElementObiekt Save_Generated()
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				// IsNew chooses insert versus update; fetches and Fetch after a save clear it
				// through MarkOld.
				if (IsNew)
					DataPortal_Insert();
				else
					DataPortal_Update();
				return this;
			}
			else
			{
				bibInterElementObiekt result;
				if (!IsChild)
					result = base.Save();
				else
					result = DataPortal.Update<bibInterElementObiekt>(this);
				return result;
			}
		}

		public override void Delete()
		{
			Delete_Generated();
		}

		/// <summary>
		/// Removes the row immediately instead of only marking the object deleted.
		/// </summary>
		public void Delete_Generated()
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<bibInterElementObiekt>(this);
		}

		/// <summary>
		/// Fetch by primary key; on the server the private DataPortal_Fetch is called directly, and
		/// a missing row throws the not-found exception from DataPortal_Fetch_Generated.
		/// </summary>
		public static bibInterElementObiekt Get(long id)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				item.DataPortal_Fetch(new SingleCriteria<bibInterElementObiekt, long>(id));
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(new SingleCriteria<bibInterElementObiekt, long>(id));
			item.MarkOld();
			return item;
		}

		public static bibInterElementObiekt Get(long id, DaLinqDataContext ctx)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				item.Ctx = ctx;
				SingleCriteria<bibInterElementObiekt, long> criteria = new SingleCriteria<bibInterElementObiekt, long>(id);
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(new SingleCriteria<bibInterElementObiekt, long>(id));
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Child variant of Get(id); the child flag is set before MarkOld.
		/// </summary>
		public static bibInterElementObiekt GetChild(long id)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				SingleCriteria<bibInterElementObiekt, long> criteria = new SingleCriteria<bibInterElementObiekt, long>(id);
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(new SingleCriteria<bibInterElementObiekt, long>(id));
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		internal static bibInterElementObiekt GetChild(long id, DaLinqDataContext ctx)
		{
			bibInterElementObiekt item;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibInterElementObiekt();
				item.Ctx = ctx;
				SingleCriteria<bibInterElementObiekt, long> criteria = new SingleCriteria<bibInterElementObiekt, long>(id);
				Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				item = DataPortal.Fetch<bibInterElementObiekt>(new SingleCriteria<bibInterElementObiekt, long>(id));
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Reloads this instance from the database by its current IdPk and copies the values in;
		/// the row must already exist, otherwise the not-found exception is thrown.
		/// </summary>
		public void Fetch()
		{
			bibInterElementObiekt item = Get(new SingleCriteria<bibInterElementObiekt, long>(IdPk));
			Fetch(item);
		}

		/// <summary>
		/// Builds an object from an already loaded DAL record without touching the database; all
		/// four columns including IdPk are copied, and MarkOld makes a later save an update.
		/// </summary>
		public static bibInterElementObiekt Get(IbibInterElementObiektDal data)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.DataPortal_Fetch(data);
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// ctx is kept for later writes only; loading the record itself needs no context.
		/// </summary>
		public static bibInterElementObiekt Get(IbibInterElementObiektDal data, DaLinqDataContext ctx)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkOld();
			return item;
		}

		public static bibInterElementObiekt GetChild(IbibInterElementObiektDal data)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		public static bibInterElementObiekt GetChild(IbibInterElementObiektDal data, DaLinqDataContext ctx)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		private bibInterElementObiekt()
		{
		}

		/// <summary>
		/// When nothing changed, handlercompleted runs at once with this and no round trip.
		/// Otherwise a false result from Validate(handlercompleted) abandons the save. The refresh
		/// handler is subscribed before handlercompleted, and handlers run in subscription order,
		/// so this instance already holds the saved values when the caller's handler runs; on
		/// failure Object is null and only the caller's handler acts.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			if (!IsDirty)
			{
				handlercompleted(this, new DataPortalResult<bibInterElementObiekt>(this, null, null));
			}
			else
			{
				if (!Validate(handlercompleted))
					return;
				DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
				portal.UpdateCompleted += (object sender, DataPortalResult<bibInterElementObiekt> result) =>
				{
					if (result.Object == null)
						return;
					Fetch(result.Object);
				};
				portal.UpdateCompleted += handlercompleted;
				portal.BeginUpdate(this);
			}
		}

		/// <summary>
		/// Asynchronous fetch; the loaded object is marked old before the handler runs, so a later
		/// save updates instead of inserting.
		/// </summary>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			portal.BeginFetch(criteria);
		}

		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			portal.BeginFetch(criteria);
		}

		/// <summary>
		/// The instance travels as the delete criteria, which matches the
		/// DataPortal_Delete(bibInterElementObiekt) overload and so ends in DataPortal_DeleteSelf.
		/// </summary>
		public static void BeginDelete(bibInterElementObiekt item, EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal.BeginDelete<bibInterElementObiekt>(item, handlercompleted);
		}

		/// <summary>
		/// Deleting by id sends a SingleCriteria, so the server loads the row first and then
		/// deletes it.
		/// </summary>
		public static void BeginDelete(long id, EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.DeleteCompleted += handlercompleted;
			portal.BeginDelete(new SingleCriteria<bibInterElementObiekt, long>(id));
		}

		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			portal.BeginFetch(criteria);
		}

		public static void BeginGet(long id, EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			portal.BeginFetch(new SingleCriteria<bibInterElementObiekt, long>(id));
		}

		public static void BeginGetChild(long id, EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			portal.BeginFetch(new SingleCriteria<bibInterElementObiekt, long>(id));
		}

		/// <summary>
		/// Asynchronous counterpart of Fetch(): refetches by the current IdPk and copies the result
		/// into this before handlercompleted runs.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<bibInterElementObiekt>> handlercompleted)
		{
			DataPortal<bibInterElementObiekt> portal = new DataPortal<bibInterElementObiekt>();
			portal.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					Fetch(result.Object);
				}
				handlercompleted(sender, result);
			};
			portal.BeginFetch(new SingleCriteria<bibInterElementObiekt, long>(IdPk));
		}

		#endregion

		#region Business Methods

		/// <summary>
		/// No public setter; only this class's fetch, insert, update and copy methods set the key.
		/// </summary>
		public long IdPk
		{
			get { return GetProperty<long>(IdPkProperty); }
		}

		public long TableId
		{
			get { return GetProperty<long>(TableIdProperty); }
			set { SetProperty<long>(TableIdProperty, value); }
		}

		public long Id
		{
			get { return GetProperty<long>(IdProperty); }
			set { SetProperty<long>(IdProperty, value); }
		}

		public long IdElementu
		{
			get { return GetProperty<long>(IdElementuProperty); }
			set { SetProperty<long>(IdElementuProperty, value); }
		}

		public bibElement bibElement
		{
			get { return GetProperty<bibElement>(bibElementProperty); }
			set { SetProperty<bibElement>(bibElementProperty, value); }
		}

		/// <summary>
		/// Explicit interface member; the setter casts, so assigning an IbibElement that is not a
		/// bibElement throws InvalidCastException.
		/// </summary>
		IbibElement IbibInterElementObiekt.bibElement
		{
			get { return bibElement; }
			set { bibElement = (bibElement)value; }
		}

		public override string ToString()
		{
			return IdPk.ToString();
		}

		protected override object GetIdValue()
		{
			return IdPk;
		}

		public object GetId()
		{
			return GetIdValue();
		}

		/// <summary>
		/// Runs ExistsCommand through the data portal and reads the returned command, because the
		/// portal may hand back a different instance than the one sent.
		/// </summary>
		public static bool Exists(long IdPk)
		{
			ExistsCommand command = new ExistsCommand(IdPk);
			command = DataPortal.Execute<ExistsCommand>(command);
			return command.Exists;
		}

		/// <summary>
		/// Only Id and IdElementu carry rules, both LongRequired, and TableId has none; their
		/// messages are localized when AddBusinessRules runs, and DataPortal_Create or
		/// LoadProperties(data, true) re-run them through CheckRules.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(new Csla.Validation.RuleHandler(GinaRules.LongRequired), new GinaRules.GinaRuleArgs(IdProperty, lkIdRequiredRuleKey.Localize()));
			ValidationRules.AddRule(new Csla.Validation.RuleHandler(GinaRules.LongRequired), new GinaRules.GinaRuleArgs(IdElementuProperty, lkIdElementuRequiredRuleKey.Localize()));
		}

		/// <summary>
		/// Copies another instance's columns with SetProperty, so each assignment counts as a
		/// change and runs rules; MarkOld at the end leaves the object clean and not new.
		/// </summary>
		public void Fetch_Generated_DataPortal(bibInterElementObiekt data)
		{
			SetProperty<long>(IdPkProperty, data.IdPk);
			SetProperty<long>(TableIdProperty, data.TableId);
			SetProperty<long>(IdProperty, data.Id);
			SetProperty<long>(IdElementuProperty, data.IdElementu);
			// bibElement is reloaded by IdElementu only when its field already exists, meaning it
			// was read or set before; otherwise it stays unloaded.
			if (FieldManager.FieldExists(bibElementProperty))
			{
				SetProperty<bibElement>(bibElementProperty, SELTENIX.ERP.Biblioteka.BO.bibElement.GetChild(IdElementu));
			}
			MarkOld();
		}

		/// <summary>
		/// LoadProperty skips authorization, rules and change tracking, and bibElement is left
		/// untouched.
		/// </summary>
		public void FetchThreadSafe_Generated(bibInterElementObiekt data)
		{
			LoadProperty<long>(IdPkProperty, data.IdPk);
			LoadProperty<long>(TableIdProperty, data.TableId);
			LoadProperty<long>(IdProperty, data.Id);
			LoadProperty<long>(IdElementuProperty, data.IdElementu);
			MarkOld();
		}

		public void FetchAsNew(bibInterElementObiekt data, string[] properties)
		{
			FetchAsNew_Generated(data, properties);
		}

		/// <summary>
		/// A null properties list copies TableId, Id and IdElementu, otherwise only the names it
		/// contains; IdPk is never copied, so the target keeps its own key. Example: a list with
		/// only Id copies Id and leaves TableId and IdElementu as they were.
		/// </summary>
		public void FetchAsNew_Generated(bibInterElementObiekt data, string[] properties)
		{
			if (properties == null || properties.Contains("TableId"))
				SetProperty<long>(TableIdProperty, data.TableId);
			if (properties == null || properties.Contains("Id"))
				SetProperty<long>(IdProperty, data.Id);
			if (properties == null || properties.Contains("IdElementu"))
				SetProperty<long>(IdElementuProperty, data.IdElementu);
		}

		/// <summary>
		/// After the copy MarkOld leaves this clean and not new, and WasNew comes from data so a
		/// following update still knows whether the row was just inserted.
		/// </summary>
		public override void Fetch(bibInterElementObiekt data)
		{
			Fetch_Generated(data);
			MarkOld();
			WasNew = data.WasNew;
		}

		/// <summary>
		/// Sets only values that differ, so unchanged properties raise no change and stay clean. On
		/// the server it stops before bibElement; on a client a non-null bibElement on data
		/// replaces this one, while a null one leaves it as is.
		/// </summary>
		public void Fetch_Generated(bibInterElementObiekt data)
		{
			if (IdPk != data.IdPk)
				SetProperty<long>(IdPkProperty, data.IdPk);
			if (TableId != data.TableId)
				SetProperty<long>(TableIdProperty, data.TableId);
			if (Id != data.Id)
				SetProperty<long>(IdProperty, data.Id);
			if (IdElementu != data.IdElementu)
				SetProperty<long>(IdElementuProperty, data.IdElementu);
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
				return;
			if (data.bibElement != null)
			{
				bibElement = data.bibElement;
			}
		}

		public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
		{
			return Schemas.Schema.Types[typeof(bibInterElementObiekt)];
		}

		/// <summary>
		/// Returns null unless the parent is a bibInterElementObiekts list, which then resolves the
		/// owning bibElement.
		/// </summary>
		public bibElement GetParentbibElement()
		{
			if (Parent == null || !(Parent is bibInterElementObiekts))
				return null;
			else
				return ((bibInterElementObiekts)Parent).GetParentbibElement();
		}

		#endregion

		#region Data Access

		[DoNotObfuscate]
		protected override void DataPortal_Create()
		{
			// Only runs the rules so a new object starts with its required-field state known; no
			// defaults are set.
			ValidationRules.CheckRules();
		}

		/// <summary>
		/// Creates a new object, still IsNew, from DAL data without IdPk, so saving it inserts a
		/// fresh row; MarkClean keeps the loaded values from showing as dirty.
		/// </summary>
		public static bibInterElementObiekt New(IbibInterElementObiektDal data)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.LoadProperties(data);
			item.MarkClean();
			return item;
		}

		/// <summary>
		/// Copies TableId, Id and IdElementu but never IdPk; rules run only through the overload
		/// with checkRules set to true.
		/// </summary>
		public void LoadProperties(IbibInterElementObiektDal data)
		{
			TableIdProperty.Load(this, data.TableId);
			IdProperty.Load(this, data.Id);
			IdElementuProperty.Load(this, data.IdElementu);
		}

		public void LoadProperties(IbibInterElementObiektDal data, bool checkRules)
		{
			LoadProperties(data);
			if (checkRules)
				ValidationRules.CheckRules();
		}

		[DoNotObfuscate]
		private void DataPortal_Fetch(SingleCriteria<bibInterElementObiekt, long> criteria)
		{
			DataPortal_Fetch_Generated(criteria);
		}

		/// <summary>
		/// Reuses _Ctx when a context is shared; otherwise it opens a short-lived context, closes
		/// the connection if still open and disposes it, with no transaction for the read.
		/// </summary>
		internal void DataPortal_Fetch_Generated(SingleCriteria<bibInterElementObiekt, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					try
					{
						DataPortal_Fetch_Generated(criteria, ctx);
					}
					finally
					{
						if (ctx.Connection.State == ConnectionState.Open)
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

		private void DataPortal_Fetch_Generated(SingleCriteria<bibInterElementObiekt, long> criteria, DaLinqDataContext ctx)
		{
			// FirstOrDefault lets zero rows through without a LINQ exception so they can become
			// LocalizationKeyException with lkElementNotFound; LoadProperty fills the values
			// without marking the object dirty.
			DAL.bibInterElementObiekt entity = ctx.bibInterElementObiekts.Where(p => p.IdPk == criteria.Value).FirstOrDefault();
			if (entity == null)
				throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
			LoadProperty<long>(IdPkProperty, entity.IdPk);
			LoadProperty<long>(TableIdProperty, entity.TableId);
			LoadProperty<long>(IdProperty, entity.Id);
			LoadProperty<long>(IdElementuProperty, entity.IdElementu);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Insert()
		{
			DataPortal_Insert_Generated();
		}

		/// <summary>
		/// Without a shared context this opens a TransactionScope and a new context, publishes the
		/// context in _Ctx so nested work in this call reuses it, and resets _Ctx in finally. The
		/// permission check runs after the write but before scope.Complete, so if it throws the
		/// insert is rolled back. With a shared context the caller owns the transaction. WasNew is
		/// set last so a following update checks Create rather than Update.
		/// </summary>
		protected void DataPortal_Insert_Generated()
		{
			if (_Ctx == null)
			{
				using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							if (ctx.Connection.State == ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
							_Ctx = null;
						}
					}
					BoServerPermissions.CheckOne(this, "Create");
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Insert_Generated(_Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}
			WasNew = true;
		}

		internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
		{
			// CRUDbyProcedures picks the stored-procedure path or the LINQ entity path; both end
			// with the new key in IdPkProperty.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
		}

		/// <summary>
		/// newIdPk is passed by reference and receives the new key, and .Value throws
		/// InvalidOperationException if it stays null; int.Parse throws if the current user id is
		/// not numeric.
		/// </summary>
		internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
			long? newIdPk = null;
			ctx.addbibInterElementObiekt(ref newIdPk, ReadProperty<long>(TableIdProperty), ReadProperty<long>(IdProperty), ReadProperty<long>(IdElementuProperty), int.Parse(Ops.CurrentSession.User.UserId));
			LoadProperty<long>(IdPkProperty, newIdPk.Value);
		}

		internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
			// Tracking must be on for SubmitChanges to write this entity; IdPk is read back after
			// the submit so a key produced by the database replaces the value sent.
			ctx.ObjectTrackingEnabled = true;
			DAL.bibInterElementObiekt entity = new DAL.bibInterElementObiekt();
			entity.IdPk = ReadProperty<long>(IdPkProperty);
			entity.TableId = ReadProperty<long>(TableIdProperty);
			entity.Id = ReadProperty<long>(IdProperty);
			entity.IdElementu = ReadProperty<long>(IdElementuProperty);
			ctx.bibInterElementObiekts.InsertOnSubmit(entity);
			ctx.SubmitChanges();
			LoadProperty<long>(IdPkProperty, entity.IdPk);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			DataPortal_Update_Generated();
		}

		protected void DataPortal_Update_Generated()
		{
			// When the object came from a bibElementCriteria, IdElementu is forced to that
			// criteria's value before saving, tying the row to that element; the check is an exact
			// type match, so derived criteria types are not caught.
			if (criteria != null)
			{
				if (criteria.GetType() == typeof(bibInterElementObiekts.bibElementCriteria))
				{
					bibInterElementObiekts.bibElementCriteria elementCriteria = (bibInterElementObiekts.bibElementCriteria)criteria;
					LoadProperty<long>(IdElementuProperty, elementCriteria.IdElementu);
				}
			}
			// Same context and transaction handling as the insert; after the write a WasNew object
			// is checked for Create and any other for Update.
			if (_Ctx == null)
			{
				using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Update))
				{
					using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							DataPortal_Update_Generated(ctx);
						}
						finally
						{
							if (ctx.Connection.State == ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
							_Ctx = null;
						}
					}
					if (WasNew)
						BoServerPermissions.CheckOne(this, "Create");
					else
						BoServerPermissions.CheckOne(this, "Update");
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Update_Generated(_Ctx);
				if (WasNew)
					BoServerPermissions.CheckOne(this, "Create");
				else
					BoServerPermissions.CheckOne(this, "Update");
			}
		}

		/// <summary>
		/// Same CRUDbyProcedures switch as the insert.
		/// </summary>
		internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);
		}

		internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{
			// Nothing is written unless IsSelfDirty; changes held only by children do not trigger
			// the procedure call.
			if (IsSelfDirty)
			{
				ctx.updatebibInterElementObiekt(ReadProperty<long>(IdPkProperty), ReadProperty<long>(TableIdProperty), ReadProperty<long>(IdProperty), ReadProperty<long>(IdElementuProperty), int.Parse(Ops.CurrentSession.User.UserId));
			}
		}

		internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{
			if (IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				// Single throws if no row, or more than one row, has this IdPk.
				DAL.bibInterElementObiekt entity = ctx.bibInterElementObiekts.Single(o => o.IdPk == IdPk);
				entity.IdPk = ReadProperty<long>(IdPkProperty);
				entity.TableId = ReadProperty<long>(TableIdProperty);
				entity.Id = ReadProperty<long>(IdProperty);
				entity.IdElementu = ReadProperty<long>(IdElementuProperty);
				ctx.SubmitChanges();
				LoadProperty<long>(IdPkProperty, entity.IdPk);
			}
		}

		[DoNotObfuscate]
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_DeleteSelf_Generated();
		}

		protected void DataPortal_DeleteSelf_Generated()
		{
			// Delete permission is checked before any database work, unlike insert and update,
			// which check after writing.
			BoServerPermissions.CheckOne(this, "Delete");
			if (_Ctx == null)
			{
				using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Delete))
				{
					using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							DataPortal_DeleteSelf_Generated(ctx);
						}
						finally
						{
							if (ctx.Connection.State == ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
							_Ctx = null;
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

		/// <summary>
		/// If the object is not editable, the entries of __messages are joined one per line into a
		/// BussinesException and nothing is deleted. Otherwise DataPortal_SkasujPowiazaneZalaczniki
		/// runs for this IdPk first, then the delete procedure removes the row, whatever
		/// CRUDbyProcedures is set to.
		/// </summary>
		internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{
			if (!IsEditable)
			{
				StringBuilder builder = new StringBuilder();
				foreach (IGinaMessage message in __messages)
				{
					builder.AppendLine(message.Message);
				}
				throw new BussinesException(builder.ToString());
			}
			DataPortal_SkasujPowiazaneZalaczniki(ctx, IdPk);
			ctx.deletebibInterElementObiekt(ReadProperty<long>(IdPkProperty));
		}

		[DoNotObfuscate]
		private void DataPortal_Delete(SingleCriteria<bibInterElementObiekt, long> uniqueIdentifier)
		{
			// Loads the full object first so DataPortal_DeleteSelf sees its state; a missing id
			// throws the not-found exception.
			bibInterElementObiekt item = Get(uniqueIdentifier.Value);
			item.Delete();
		}

		[DoNotObfuscate]
		private void DataPortal_Delete(bibInterElementObiekt item)
		{
			// Target of delete-by-instance through the data portal; the item received is the one
			// deleted, not this empty instance.
			item.DataPortal_DeleteSelf();
		}

		[DoNotObfuscate]
		private void DataPortal_Fetch(IbibInterElementObiektDal data)
		{
			LoadProperty<long>(IdPkProperty, data.IdPk);
			LoadProperty<long>(TableIdProperty, data.TableId);
			LoadProperty<long>(IdProperty, data.Id);
			LoadProperty<long>(IdElementuProperty, data.IdElementu);
		}

		/// <summary>
		/// Reads four consecutive columns of the reader's current row, starting at startindex, in
		/// the order of FieldListSqlFormated. Example: startindex 4 takes IdPk from column 4 and
		/// IdElementu from column 7.
		/// </summary>
		public static bibInterElementObiekt Get(SqlDataReader datareader, int startindex)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.DataPortal_Fetch(datareader, startindex);
			item.MarkOld();
			return item;
		}

		public static bibInterElementObiekt GetChild(SqlDataReader datareader, int startindex)
		{
			bibInterElementObiekt item = new bibInterElementObiekt();
			item.DataPortal_Fetch(datareader, startindex);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
			// Direct casts need bigint values; a DBNull or any other type throws
			// InvalidCastException.
			LoadProperty<long>(IdPkProperty, (long)datareader[startindex]);
			LoadProperty<long>(TableIdProperty, (long)datareader[1 + startindex]);
			LoadProperty<long>(IdProperty, (long)datareader[2 + startindex]);
			LoadProperty<long>(IdElementuProperty, (long)datareader[3 + startindex]);
		}

		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		/// <summary>
		/// The criteria is stored first so later updates can see it. The condition text is appended
		/// unchanged after the fixed SELECT, and the first matching row is loaded, with no match
		/// throwing the not-found exception. This path always opens its own context and ignores
		/// _Ctx.
		/// </summary>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			criteria = value;
			using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.bibInterElementObiekt entity = ctx.ExecuteQuery<DAL.bibInterElementObiekt>("select * from [dbo].[bibInterElementObiekt] where " + value.SqlQuery, new object[0]).FirstOrDefault();
				if (entity == null)
					throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
				LoadProperty<long>(IdPkProperty, entity.IdPk);
				LoadProperty<long>(TableIdProperty, entity.TableId);
				LoadProperty<long>(IdProperty, entity.Id);
				LoadProperty<long>(IdElementuProperty, entity.IdElementu);
			}
		}

		/// <summary>
		/// Csla child data-portal hooks forward to the root DataPortal_* methods, which reuse _Ctx
		/// when set and otherwise open their own transaction.
		/// </summary>
		private void Child_Fetch(IbibInterElementObiektDal data)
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
		/// Empty: creating from criteria sets no values and checks no rules.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Create(CriteriaBase criteria)
		{
		}

		#endregion

		#region Additional Properties

		public string NazwaTabeli
		{
			get { return GetProperty<string>(NazwaTabeliProperty); }
			set { SetProperty<string>(NazwaTabeliProperty, value); }
		}

		public string NazwaTabeliWyswietlana
		{
			get { return GetProperty<string>(NazwaTabeliWyswietlanaProperty); }
			set { SetProperty<string>(NazwaTabeliWyswietlanaProperty, value); }
		}

		public string NazwaObiektu
		{
			get { return GetProperty<string>(NazwaObiektuProperty); }
			set { SetProperty<string>(NazwaObiektuProperty, value); }
		}

		public bibElement Element
		{
			get { return GetProperty<bibElement>(ElementProperty); }
			set { SetProperty<bibElement>(ElementProperty, value); }
		}

		public byte[] Miniatura
		{
			get { return GetProperty<byte[]>(MiniaturaProperty); }
			set { SetProperty<byte[]>(MiniaturaProperty, value); }
		}

		public string TypZalacznika
		{
			get { return GetProperty<string>(TypZalacznikaProperty); }
			set { SetProperty<string>(TypZalacznikaProperty, value); }
		}

		/// <summary>
		/// Computed, not stored: 0 when Element is null, otherwise Element.IdTypuElementu.
		/// </summary>
		public int IdTypuElementu
		{
			get
			{
				if (Element == null)
					return 0;
				else
					return Element.IdTypuElementu;
			}
		}

		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}

		#endregion

		#region Simple Object

		/// <summary>
		/// Builds the flat Simple copy in three steps: column values, foreign-key objects, then
		/// lists.
		/// </summary>
		public IBusinessSimpleElement MakeSimpleObject()
		{
			Simple.bibInterElementObiektSimple simple = new Simple.bibInterElementObiektSimple();
			LoadColumnToSimple(ref simple);
			LoadFKTablesToSimple(ref simple);
			LoadListsToSimple(ref simple);
			return simple;
		}

		public void LoadColumnToSimple(ref Simple.bibInterElementObiektSimple simple)
		{
			simple.IdPk = IdPk;
			simple.TableId = TableId;
			simple.Id = Id;
			simple.IdElementu = IdElementu;
		}

		/// <summary>
		/// Always a new bibElementSimple; the loaded bibElement is not copied into it.
		/// </summary>
		public void LoadFKTablesToSimple(ref Simple.bibInterElementObiektSimple simple)
		{
			simple.bibElement = new Simple.bibElementSimple();
		}

		public void LoadListsToSimple(ref Simple.bibInterElementObiektSimple simple)
		{
		}

		#endregion

		#region Exists Command

		/// <summary>
		/// Command sent through the data portal: IdPk goes in, and the server sets Exists on the
		/// copy that comes back.
		/// </summary>
		[Serializable]
		public class ExistsCommand : Csla.CommandBase
		{
			public bool Exists;
			public long IdPk;

			public ExistsCommand(long IdPk)
			{
				this.IdPk = IdPk;
			}

			[DoNotObfuscate]
			protected override void DataPortal_Execute()
			{
				// Uses its own short-lived context; Exists is true when at least one row has this
				// IdPk.
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					IQueryable<DAL.bibInterElementObiekt> query = ctx.bibInterElementObiekts.Where(c => c.IdPk == IdPk);
					Exists = query.Count() > 0;
				}
			}
		}

		#endregion

		/// <summary>
		/// Property-name constants matching the names given to the RegisterBusinessProperty calls
		/// and used by FetchAsNew_Generated.
		/// </summary>
		public static class PropertyNames
		{
			public const string IdPk = "IdPk";
			public const string TableId = "TableId";
			public const string Id = "Id";
			public const string IdElementu = "IdElementu";
			public const string bibElement = "bibElement";
		}
	}
	#endregion
}
