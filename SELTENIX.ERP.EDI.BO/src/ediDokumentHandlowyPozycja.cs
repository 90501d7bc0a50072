/*
 * Maps one row of the ediDokumentHandlowyPozycja table to a CSLA business object with 18 columns
 * and a lookup to its parent ediDokumentHandlowy. Factory methods create, fetch, save and delete
 * it in one of two ways: directly, when already running on the server, or through the CSLA
 * DataPortal from a client. Overloads that take a DaLinqDataContext let the caller share one
 * context instead of each operation opening its own context and transaction scope. Rows arrive
 * from a LINQ query, an IediDokumentHandlowyPozycjaDal record or a SqlDataReader, always in the
 * same column order. Writes go through stored procedures or LINQ entities depending on
 * ConstantsBusinessEntities.CRUDbyProcedures. After a save, the returned copy is merged back into
 * the caller's instance with Fetch, so references held elsewhere see the stored key.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using Csla;
using Csla.Data;
using Csla.Serialization;
using Csla.Core;
using Csla.Validation;
using Csla.Security;
using System.ComponentModel;
using SELTENIX.ERP.EDI.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Biblioteka.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Interfaces;
using SmartAssembly.Attributes;
using System.Transactions;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.BO;

namespace SELTENIX.ERP.EDI.BO {
    [Serializable]
    public partial class ediDokumentHandlowyPozycja : 
        BOBase<ediDokumentHandlowyPozycja>, IBusinessElement, IUid, IFieldsProvider, IediDokumentHandlowyPozycja, IediDokumentHandlowyPozycjaDal, Core.Interfaces.ISimpleObjectProvider
    
    {
        /// <summary>
        /// Number of mapped columns. It matches the 18 entries of FieldListSqlFormated and the
        /// reader offsets 0 to 17 used by DataPortal_Fetch(SqlDataReader, int).
        /// </summary>
        public const int FieldCount = 18;
        /// <summary>
        /// Column list for a SELECT, with {0} standing for the table alias, and each column aliased
        /// as alias_Column. With string.Format and alias p, the first entry becomes "p.IdPozycji
        /// p_IdPozycji". The order must stay identical to the reader offsets in
        /// DataPortal_Fetch(SqlDataReader, int), because that method reads by position, not by
        /// name.
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdPozycji {0}_IdPozycji\r\n,{0}.IdDokumentu {0}_IdDokumentu\r\n,{0}.NrLinii {0}_NrLinii\r\n,{0}.KodKreskowy {0}_KodKreskowy\r\n,{0}.NazwaProduktu {0}_NazwaProduktu\r\n,{0}.Ilosc {0}_Ilosc\r\n,{0}.JednostkaMiary {0}_JednostkaMiary\r\n,{0}.StawkaVat {0}_StawkaVat\r\n,{0}.CenaNetto {0}_CenaNetto\r\n,{0}.CenaBrutto {0}_CenaBrutto\r\n,{0}.Uwagi {0}_Uwagi\r\n,{0}.IdTowaru {0}_IdTowaru\r\n,{0}.IdJednostki {0}_IdJednostki\r\n,{0}.IndeksProduktu {0}_IndeksProduktu\r\n,{0}.Rabat {0}_Rabat\r\n,{0}.RabatDokumentu {0}_RabatDokumentu\r\n,{0}.CenaNettoPoRabacie {0}_CenaNettoPoRabacie\r\n,{0}.CenaBruttoPoRabacie {0}_CenaBruttoPoRabacie";

        #region Constructors
		
        #endregion
        #region Business Methods

        /// <summary>
        /// Exposes the CSLA field manager so outside code can inspect the managed fields, for
        /// example whether the parent lookup field exists yet.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {

            return FieldManager;
        }

        /// <summary>
        /// Public wrapper that lets owning lists call the protected CSLA MarkAsChild. Once an
        /// object is marked, a client-side save goes through DataPortal.Update instead of base.Save
        /// (see Save_Generated).
        /// </summary>
        public void MarkAsChild()
        {

            base.MarkAsChild();
        }

        /// <summary>
        /// Hidden from property grids and binding. It re-exposes the CSLA child flag that
        /// Save_Generated uses to choose the save route.
        /// </summary>
        [Browsable(false)]
        public bool IsChild
        {
            get
            {
                return base.IsChild;
            }
        }

        /// <summary>
        /// Identity for IUid consumers. It is IdPozycji boxed, so every object that has not been
        /// inserted yet reports the default 0.
        /// </summary>
        [Browsable(false)]
        public Object Uid
        {
            get
            {
                return GetIdValue();
            }
        }

        public string LookupText
        {

            get
            {

                string s = "";
                bool is_true = false;

                return s;
            }
        }

        /// <summary>
        /// Deletes at once through the static Delete, which runs DataPortal_DeleteSelf in-process
        /// on the server or sends the object through the data portal from a client.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Saves through the Save override, so both the returned object and this instance end up
        /// holding the stored values.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        /// <summary>
        /// Returns a CSLA deep copy of this object, including field values and state flags.
        /// </summary>
        public IBusinessElement CloneEntity()
        {
            return this.Clone();
        }

        /// <summary>
        /// Re-reads the row by IdPozycji and copies the values onto this instance, so existing
        /// references to it stay valid.
        /// </summary>
        public void ReFetchEntity()
        {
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

        /// <summary>
        /// Adapts the typed asynchronous save to the IBusinessElement callback. The typed result is
        /// cast and re-wrapped with the same error and user state. The typed BeginSave has already
        /// merged the saved copy into this instance by the time this handler runs.
        /// </summary>
        public void BeginSave(System.EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginSave(delegate(object o, DataPortalResult<ediDokumentHandlowyPozycja> r)
            {

                handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// Asynchronous counterpart of ReFetchEntity. BeginFetch copies the fetched values onto
        /// this instance before this wrapper forwards the result.
        /// </summary>
        public void BeginReFetchEntity(System.EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginFetch(delegate(object o, DataPortalResult<ediDokumentHandlowyPozycja> r)
            {

                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// Returns this instance typed as the module interface, hidden from binding.
        /// </summary>
        [Browsable(false)]
        public IediDokumentHandlowyPozycja IBusiness
        {

            get
            {
                return this;
            }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates a new object locally, without a data-portal round trip. DataPortal_Create
        /// evaluates the validation rules, so broken rules such as the required IdDokumentu are
        /// known from the start. MarkClean then clears the dirty flag, so an untouched new object
        /// does not count as changed.
        /// </summary>
        public static ediDokumentHandlowyPozycja New()
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            result = new ediDokumentHandlowyPozycja();
            result.DataPortal_Create();
            result.MarkClean();
            return result;
        }

        /// <summary>
        /// Same as New(), but first attaches the caller's DaLinqDataContext through Ctx. Later
        /// server-side operations on this object then use that context instead of opening their
        /// own.
        /// </summary>
        internal static ediDokumentHandlowyPozycja New(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            result = new ediDokumentHandlowyPozycja();
            result.Ctx = ctx;
            result.DataPortal_Create();
            result.MarkClean();
            return result;
        }

		
        /// <summary>
        /// Creates a new object that belongs to a parent list. MarkAsChild runs before MarkClean,
        /// so the returned object is already a clean child.
        /// </summary>
        public static ediDokumentHandlowyPozycja NewChild()
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            result = new ediDokumentHandlowyPozycja();
            result.DataPortal_Create();
            result.MarkAsChild();
            result.MarkClean();
            return result;
        }

        /// <summary>
        /// Child creation bound to the caller's DaLinqDataContext, attached before
        /// DataPortal_Create runs.
        /// </summary>
        internal static ediDokumentHandlowyPozycja NewChild(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            result = new ediDokumentHandlowyPozycja();
            result.Ctx = ctx;
            result.DataPortal_Create();
            result.MarkAsChild();
            result.MarkClean();
            return result;
        }

        /// <summary>
        /// Creates a child and keeps the given criteria in the criteria field. When it is an
        /// ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria, DataPortal_Update_Generated
        /// later copies its IdDokumentu onto the object before writing.
        /// DataPortal_Create(CriteriaBase) has an empty body, so no validation rules are evaluated
        /// at creation.
        /// </summary>
        internal static ediDokumentHandlowyPozycja NewChild(CriteriaBase criteria)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            result = new ediDokumentHandlowyPozycja();
            result.DataPortal_Create(criteria);
            result.MarkAsChild();
            result.criteria = criteria;
            return result;
        }

        /// <summary>
        /// Criteria-bound child creation that also attaches the caller's DaLinqDataContext before
        /// DataPortal_Create(criteria) runs.
        /// </summary>
        internal static ediDokumentHandlowyPozycja NewChild(CriteriaBase criteria, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            result = new ediDokumentHandlowyPozycja();
            result.Ctx = ctx;
            result.DataPortal_Create(criteria);
            result.MarkAsChild();
            result.criteria = criteria;
            return result;
        }

        /// <summary>
        /// Asynchronous create through the data portal. On success the object is marked clean. The
        /// handler is called in every case, including failure, so it must check result.Error.
        /// </summary>
        public static void BeginNew(System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {

            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.CreateCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
            {

                if (result.Object != null)
                {

                    result.Object.MarkClean();
                }

                handlercompleted(sender, result);
            };
            dp.BeginCreate();
        }

        /// <summary>
        /// Asynchronous child create. MarkAsChild and MarkClean run on the returned object before
        /// the caller's handler sees it.
        /// </summary>
        public static void BeginNewChild(System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {

            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.CreateCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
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

        /// <summary>
        /// Same as BeginNewChild, but passes criteria to BeginCreate. Unlike
        /// NewChild(CriteriaBase), the criteria is not stored on the object, so
        /// DataPortal_Update_Generated will not take IdDokumentu from it.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {

            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.CreateCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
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

        /// <summary>
        /// Loads one object by criteria. On the server it skips the portal and calls the matching
        /// private DataPortal_Fetch overload by reflection, chosen by the runtime type of criteria.
        /// From a client, DataPortal.Fetch does the same dispatch on the server side. The criteria
        /// is kept for a later update, and MarkOld flags the object as an existing row.
        /// </summary>
        public static ediDokumentHandlowyPozycja Get(CriteriaBase criteria)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(criteria);
            }

      
            result.criteria = criteria;
            // MarkOld is needed because an object built here starts as new, and a later Save would
            // otherwise insert instead of update.
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// On the server path, ctx is attached before fetching, so the read uses it. The client
        /// path does not pass ctx on.
        /// </summary>
        public static ediDokumentHandlowyPozycja Get(CriteriaBase criteria, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                result.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(criteria);
            }

      
            result.criteria = criteria;
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Child variant of Get(CriteriaBase). After loading, MarkAsChild is applied, then the
        /// criteria is stored and MarkOld is set.
        /// </summary>
        internal static ediDokumentHandlowyPozycja GetChild(CriteriaBase criteria)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(criteria);
            }

      
            result.MarkAsChild();
            result.criteria = criteria;
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Child variant with the caller's context, attached only on the server path before the
        /// reflective fetch.
        /// </summary>
        internal static ediDokumentHandlowyPozycja GetChild(CriteriaBase criteria, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                result.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(criteria);
            }

      
            result.MarkAsChild();
            result.criteria = criteria;
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Loads the first row matching a SQL condition. On the server,
        /// DataPortal_Fetch(SqlQueryCriteria) is called directly; it throws lkElementNotFound when
        /// nothing matches.
        /// </summary>
        public static ediDokumentHandlowyPozycja Get(SqlQueryCriteria criteria)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                result.DataPortal_Fetch(criteria);
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(criteria);
            }


            result.criteria = criteria;
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// ctx is attached to the new instance before the fetch, while the SqlQueryCriteria fetch
        /// itself creates its own DaLinqDataContext.
        /// </summary>
        internal static ediDokumentHandlowyPozycja Get(SqlQueryCriteria criteria, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                result.Ctx = ctx;
                result.DataPortal_Fetch(criteria);
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(criteria);
            }


            result.criteria = criteria;
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Deletes an existing object. On the server, DataPortal_DeleteSelf runs in this process.
        /// From a client, DataPortal.Delete sends the item, and the server-side
        /// DataPortal_Delete(item) ends in the same DataPortal_DeleteSelf.
        /// </summary>
        public static void Delete(ediDokumentHandlowyPozycja item)
        {
            bool dontLoadDataAccess = false;

            if (dontLoadDataAccess == true)
            {

                return;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {

                item.DataPortal_DeleteSelf();
            }
            else
            {

                DataPortal.Delete<ediDokumentHandlowyPozycja>(item);
            }
        }

        /// <summary>
        /// With a context, the server path attaches ctx to the item, so DataPortal_DeleteSelf joins
        /// the caller's context and transaction instead of opening a TransactionScope of its own.
        /// </summary>
        internal static void Delete(ediDokumentHandlowyPozycja item, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            bool dontLoadDataAccess = false;

            if (dontLoadDataAccess == true)
            {

                return;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
            {

                DataPortal.Delete<ediDokumentHandlowyPozycja>(item);
            }
        }

        /// <summary>
        /// Deletes by criteria without a loaded object: a blank instance receives the criteria
        /// through a reflective DataPortal_Delete call. For a SingleCriteria of Int64, that
        /// overload fetches the row and then deletes it, so a missing row raises lkElementNotFound.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            bool dontLoadDataAccess = false;

            if (dontLoadDataAccess == true)
            {

                return;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {

                ediDokumentHandlowyPozycja obj = new ediDokumentHandlowyPozycja();
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Delete", criteria);
            }
            else
            {

                DataPortal.Delete<ediDokumentHandlowyPozycja>(criteria);
            }
        }

        /// <summary>
        /// Context variant of Delete(CriteriaBase). ctx is attached to the blank instance that
        /// receives the reflective DataPortal_Delete call.
        /// </summary>
        internal static void Delete(CriteriaBase criteria, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            bool dontLoadDataAccess = false;

            if (dontLoadDataAccess == true)
            {

                return;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {

                ediDokumentHandlowyPozycja obj = new ediDokumentHandlowyPozycja();
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Delete", criteria);
            }
            else
            {

                DataPortal.Delete<ediDokumentHandlowyPozycja>(criteria);
            }
        }

        /// <summary>
        /// A client-side save returns a different instance, so the returned values are copied onto
        /// this one. Callers still holding this reference then see the key assigned on insert.
        /// </summary>
        public override ediDokumentHandlowyPozycja Save()
        {
            ediDokumentHandlowyPozycja ret = null;
            bool is_true = false;

            if (!is_true)
            {

                ret = Save_Generated();
            }


            Fetch(ret); // odswiezenie klucza glownego
            return ret;
        }

        /// <summary>
        /// On the server, the object writes itself in-process, choosing insert or update from
        /// IsNew, and returns itself. From a client, a root object uses base.Save, while a child,
        /// which CSLA's Save refuses, is sent directly with DataPortal.Update. On the client path
        /// the returned object is a new instance.
        /// </summary>
        public ediDokumentHandlowyPozycja Save_Generated()
        {

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {

                // IsNew is still true for an object created by New or NewChild until a fetch or
                // Fetch merge calls MarkOld.
                if (base.IsNew)
                {

                    DataPortal_Insert();
                }
                else
                {

                    DataPortal_Update();
                }

                return this;
            }
            else
            {

                ediDokumentHandlowyPozycja savedObject = null;

                if (!IsChild)
                {

                    savedObject = base.Save();
                }
                else
                {

                    savedObject = DataPortal.Update<ediDokumentHandlowyPozycja>(this);
                }

                return savedObject;
            }
        }

        /// <summary>
        /// Overrides CSLA's Delete so the row is removed at once, instead of the object only being
        /// marked for deletion and removed on the next save.
        /// </summary>
        public override void Delete()
        {
            bool is_true = false;

            if (!is_true)
            {

                Delete_Generated();
            }
        }

        /// <summary>
        /// Server: DataPortal_DeleteSelf runs in this process. Client: the data portal carries this
        /// object to the server, where DataPortal_Delete(item) calls DataPortal_DeleteSelf.
        /// </summary>
        public void Delete_Generated()
        {

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {

                DataPortal_DeleteSelf();
            }
            else
            {

                DataPortal.Delete<ediDokumentHandlowyPozycja>(this);
            }


        }

        /// <summary>
        /// Loads by primary key; DataPortal_Fetch(SingleCriteria) throws lkElementNotFound when no
        /// row has this IdPozycji. No criteria is stored, so a later update does not reassign
        /// IdDokumentu from criteria.
        /// </summary>
        public static ediDokumentHandlowyPozycja Get(System.Int64 id)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                result.DataPortal_Fetch(new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id));
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id));
            }

      
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Key lookup whose server path attaches the caller's context before reading, so the read
        /// runs on it.
        /// </summary>
        public static ediDokumentHandlowyPozycja Get(System.Int64 id, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                result.Ctx = ctx;
                SingleCriteria<ediDokumentHandlowyPozycja, System.Int64> crit = new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id);
        
                result.DataPortal_Fetch(crit);
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id));
            }

      
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Child variant of Get(long): the loaded object is marked as child, then as old.
        /// </summary>
        public static ediDokumentHandlowyPozycja GetChild(System.Int64 id)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                SingleCriteria<ediDokumentHandlowyPozycja, System.Int64> crit = new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id);
        
                result.DataPortal_Fetch(crit);
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id));
            }

      
            result.MarkAsChild();
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Child key lookup on the caller's context; the client path does not pass ctx on.
        /// </summary>
        internal static ediDokumentHandlowyPozycja GetChild(System.Int64 id, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycja result = null;
            bool is_true = false;

            if (is_true)
            {

                return result;
            }

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediDokumentHandlowyPozycja();
                result.Ctx = ctx;
                SingleCriteria<ediDokumentHandlowyPozycja, System.Int64> crit = new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id);
        
                result.DataPortal_Fetch(crit);
            }
            else
            {
                result = DataPortal.Fetch<ediDokumentHandlowyPozycja>(new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id));
            }

      
            result.MarkAsChild();
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Reloads the current row by IdPozycji and merges it into this instance through
        /// Fetch(ediDokumentHandlowyPozycja). The cast pins the CriteriaBase overload of Get. An
        /// object whose row was deleted meanwhile throws lkElementNotFound here.
        /// </summary>
        public void Fetch()
        {
            ediDokumentHandlowyPozycja result = ediDokumentHandlowyPozycja.Get((CriteriaBase)new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(IdPozycji));
            Fetch(result);
        }

        /// <summary>
        /// Builds an object from anything implementing IediDokumentHandlowyPozycjaDal; any other
        /// object throws InvalidCastException at the cast. Values are loaded without rules or
        /// change tracking, and the object is marked old, so it is treated as an existing row.
        /// </summary>
        public static ediDokumentHandlowyPozycja Get(object dataObject)
        {

            IediDokumentHandlowyPozycjaDal data = (IediDokumentHandlowyPozycjaDal)dataObject;
            ediDokumentHandlowyPozycja result = new ediDokumentHandlowyPozycja();
            result.DataPortal_Fetch(data);
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Same as Get(object), but typed, so no cast is needed.
        /// </summary>
        internal static ediDokumentHandlowyPozycja Get(IediDokumentHandlowyPozycjaDal data)
        {

            ediDokumentHandlowyPozycja result = new ediDokumentHandlowyPozycja();
            result.DataPortal_Fetch(data);
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// DAL-record load that also attaches the caller's context for later operations on the
        /// object.
        /// </summary>
        internal static ediDokumentHandlowyPozycja Get(IediDokumentHandlowyPozycjaDal data, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {

            ediDokumentHandlowyPozycja result = new ediDokumentHandlowyPozycja();
            result.Ctx = ctx;
            result.DataPortal_Fetch(data);
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Child variant of the DAL-record load: loaded, marked as child, then marked old.
        /// </summary>
        internal static ediDokumentHandlowyPozycja GetChild(IediDokumentHandlowyPozycjaDal data)
        {

            ediDokumentHandlowyPozycja result = new ediDokumentHandlowyPozycja();
            result.DataPortal_Fetch(data);
            result.MarkAsChild();
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Child DAL-record load bound to the caller's context.
        /// </summary>
        internal static ediDokumentHandlowyPozycja GetChild(IediDokumentHandlowyPozycjaDal data, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {

            ediDokumentHandlowyPozycja result = new ediDokumentHandlowyPozycja();
            result.Ctx = ctx;
            result.DataPortal_Fetch(data);
            result.MarkAsChild();
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// The private constructor forces creation through the factory methods and the data portal.
        /// </summary>
        private ediDokumentHandlowyPozycja() {}
			

        /// <summary>
        /// Asynchronous save. A clean object is reported back at once and synchronously, without
        /// contacting the server. Otherwise Validate decides whether to continue. Two
        /// UpdateCompleted handlers are then attached: the first merges the saved copy into this
        /// instance, and the second is the caller's.
        /// </summary>
        public void BeginSave(System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {
            bool dontLoadDataAccess = false;

            if (dontLoadDataAccess == true)
            {

                return;
            }

            if (!IsDirty)
            {

                handlercompleted(this, new DataPortalResult<ediDokumentHandlowyPozycja>(this, null, null));
            }
            else
            {

                if (!Validate(handlercompleted)) return;
                DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
                dp.UpdateCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
                {

                    if (result.Object != null)
                    {

                        Fetch(result.Object);
                    }

                };
                // Subscribed after the merge handler. Multicast delegates run in subscription
                // order, so the caller's handler sees this instance already updated.
                dp.UpdateCompleted += new EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>>(handlercompleted);
                dp.BeginUpdate(this);
            }
        }

        /// <summary>
        /// Asynchronous fetch by criteria. A loaded object is marked old before the handler runs,
        /// and the handler is called even when the fetch fails.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {

            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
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
        /// Asynchronous variant of Get(SqlQueryCriteria). A missing row arrives as an error in the
        /// result rather than as an exception.
        /// </summary>
        public static void BeginGet(SqlQueryCriteria criteria, System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {

            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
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
        /// Passes the item itself as the delete criteria, which the server receives in
        /// DataPortal_Delete(item).
        /// </summary>
        public static void BeginDelete(ediDokumentHandlowyPozycja item, System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {
            DataPortal.BeginDelete(item, handlercompleted);
        }

        /// <summary>
        /// Deletes by key through DataPortal_Delete(SingleCriteria), which loads the row first. The
        /// handler is attached directly, so it gets the raw portal result.
        /// </summary>
        public static void BeginDelete(System.Int64 id, System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {
            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.DeleteCompleted += new EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>>(handlercompleted);
            dp.BeginDelete(new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id));
        }

        /// <summary>
        /// Asynchronous child fetch. A loaded object is marked as child and old before the caller's
        /// handler runs.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {

            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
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

        /// <summary>
        /// Asynchronous load by key. A missing row arrives as lkElementNotFound in result.Error.
        /// </summary>
        public static void BeginGet(System.Int64 id, System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {

            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
            {

                if (result.Object != null)
                {

                    result.Object.MarkOld();
                }

                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id));
        }

        /// <summary>
        /// Asynchronous child load by key, marked as child and old on success.
        /// </summary>
        public static void BeginGetChild(System.Int64 id, System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {

            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
            {

                if (result.Object != null)
                {

                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }

                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(id));
        }

        /// <summary>
        /// Asynchronously reloads this object's own row by IdPozycji and merges it into this
        /// instance before calling the handler.
        /// </summary>
        public void BeginFetch(System.EventHandler<DataPortalResult<ediDokumentHandlowyPozycja>> handlercompleted)
        {

            DataPortal<ediDokumentHandlowyPozycja> dp = new DataPortal<ediDokumentHandlowyPozycja>();
            dp.FetchCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycja> result)
            {

                if (result.Object != null)
                {

                    Fetch(result.Object);
                }

                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<ediDokumentHandlowyPozycja, System.Int64>(IdPozycji));
        }
        #endregion

        #region Properties Methods

        /// <summary>
        /// Managed property registrations, with values held by the CSLA field manager. Only
        /// IdPozycji and IdDokumentu are non-nullable value types; the other numbers are nullable
        /// and strings may be null.
        /// </summary>
        public static BusinessPropertyInfo<System.Int64> IdPozycjiProperty = RegisterBusinessProperty<System.Int64>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Int64>("IdPozycji"));
        public static BusinessPropertyInfo<System.Int64> IdDokumentuProperty = RegisterBusinessProperty<System.Int64>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Int64>("IdDokumentu"));
        public static BusinessPropertyInfo<System.Int32?> NrLiniiProperty = RegisterBusinessProperty<System.Int32?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Int32?>("NrLinii"));
        public static BusinessPropertyInfo<System.String> KodKreskowyProperty = RegisterBusinessProperty<System.String>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.String>("KodKreskowy"));
        public static BusinessPropertyInfo<System.String> NazwaProduktuProperty = RegisterBusinessProperty<System.String>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.String>("NazwaProduktu"));
        public static BusinessPropertyInfo<System.Decimal?> IloscProperty = RegisterBusinessProperty<System.Decimal?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Decimal?>("Ilosc"));
        public static BusinessPropertyInfo<System.String> JednostkaMiaryProperty = RegisterBusinessProperty<System.String>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.String>("JednostkaMiary"));
        public static BusinessPropertyInfo<System.Decimal?> StawkaVatProperty = RegisterBusinessProperty<System.Decimal?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Decimal?>("StawkaVat"));
        public static BusinessPropertyInfo<System.Decimal?> CenaNettoProperty = RegisterBusinessProperty<System.Decimal?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Decimal?>("CenaNetto"));
        public static BusinessPropertyInfo<System.Decimal?> CenaBruttoProperty = RegisterBusinessProperty<System.Decimal?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Decimal?>("CenaBrutto"));
        public static BusinessPropertyInfo<System.String> UwagiProperty = RegisterBusinessProperty<System.String>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.String>("Uwagi"));
        public static BusinessPropertyInfo<System.Int64?> IdTowaruProperty = RegisterBusinessProperty<System.Int64?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Int64?>("IdTowaru"));
        public static BusinessPropertyInfo<System.Int64?> IdJednostkiProperty = RegisterBusinessProperty<System.Int64?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Int64?>("IdJednostki"));
        public static BusinessPropertyInfo<System.String> IndeksProduktuProperty = RegisterBusinessProperty<System.String>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.String>("IndeksProduktu"));
        public static BusinessPropertyInfo<System.Decimal?> RabatProperty = RegisterBusinessProperty<System.Decimal?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Decimal?>("Rabat"));
        public static BusinessPropertyInfo<System.Decimal?> RabatDokumentuProperty = RegisterBusinessProperty<System.Decimal?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Decimal?>("RabatDokumentu"));
        public static BusinessPropertyInfo<System.Decimal?> CenaNettoPoRabacieProperty = RegisterBusinessProperty<System.Decimal?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Decimal?>("CenaNettoPoRabacie"));
        public static BusinessPropertyInfo<System.Decimal?> CenaBruttoPoRabacieProperty = RegisterBusinessProperty<System.Decimal?>(typeof(ediDokumentHandlowyPozycja), new BusinessPropertyInfo<System.Decimal?>("CenaBruttoPoRabacie"));
        /// <summary>
        /// Lookup property for the parent document, tied to IdDokumentu through LookupPropertyName.
        /// Fetch_Generated_DataPortal tests whether its field exists before reloading it.
        /// </summary>
        public static BusinessPropertyInfo<ediDokumentHandlowy> ediDokumentHandlowyProperty = RegisterBusinessProperty<ediDokumentHandlowy>(typeof(ediDokumentHandlowyPozycja), new LookupBusinessPropertyInfo<ediDokumentHandlowy>("ediDokumentHandlowy") { LookupPropertyName = "IdDokumentu" });
				
        /// <summary>
        /// Read-only key. It is written only inside the class, from the database after a fetch or
        /// insert.
        /// </summary>
        public System.Int64 IdPozycji
        {

            get
            {
                return GetProperty(IdPozycjiProperty);
            }
        }
				

        /// <summary>
        /// Foreign key to the parent document. It is required by the LongRequired rule and is
        /// overwritten from ediDokumentHandlowyCriteria in DataPortal_Update_Generated when the
        /// object holds that criteria.
        /// </summary>
        public System.Int64 IdDokumentu
        {

            get
            {
                return GetProperty(IdDokumentuProperty);
            }

            set
            {

                SetProperty(IdDokumentuProperty, value);
            }
        }
				

        public System.Int32? NrLinii
        {

            get
            {
                return GetProperty(NrLiniiProperty);
            }

            set
            {

                SetProperty(NrLiniiProperty, value);
            }
        }
				

        /// <summary>
        /// A validation rule limits it to 20 characters.
        /// </summary>
        public System.String KodKreskowy
        {

            get
            {
                return GetProperty(KodKreskowyProperty);
            }

            set
            {

                SetProperty(KodKreskowyProperty, value);
            }
        }
				

        /// <summary>
        /// A validation rule limits it to 200 characters.
        /// </summary>
        public System.String NazwaProduktu
        {

            get
            {
                return GetProperty(NazwaProduktuProperty);
            }

            set
            {

                SetProperty(NazwaProduktuProperty, value);
            }
        }
				

        public System.Decimal? Ilosc
        {

            get
            {
                return GetProperty(IloscProperty);
            }

            set
            {

                SetProperty(IloscProperty, value);
            }
        }
				

        /// <summary>
        /// A validation rule limits it to 10 characters.
        /// </summary>
        public System.String JednostkaMiary
        {

            get
            {
                return GetProperty(JednostkaMiaryProperty);
            }

            set
            {

                SetProperty(JednostkaMiaryProperty, value);
            }
        }
				

        public System.Decimal? StawkaVat
        {

            get
            {
                return GetProperty(StawkaVatProperty);
            }

            set
            {

                SetProperty(StawkaVatProperty, value);
            }
        }
				

        public System.Decimal? CenaNetto
        {

            get
            {
                return GetProperty(CenaNettoProperty);
            }

            set
            {

                SetProperty(CenaNettoProperty, value);
            }
        }
				

        public System.Decimal? CenaBrutto
        {

            get
            {
                return GetProperty(CenaBruttoProperty);
            }

            set
            {

                SetProperty(CenaBruttoProperty, value);
            }
        }
				

        /// <summary>
        /// A validation rule limits it to 1000 characters.
        /// </summary>
        public System.String Uwagi
        {

            get
            {
                return GetProperty(UwagiProperty);
            }

            set
            {

                SetProperty(UwagiProperty, value);
            }
        }
				

        public System.Int64? IdTowaru
        {

            get
            {
                return GetProperty(IdTowaruProperty);
            }

            set
            {

                SetProperty(IdTowaruProperty, value);
            }
        }
				

        public System.Int64? IdJednostki
        {

            get
            {
                return GetProperty(IdJednostkiProperty);
            }

            set
            {

                SetProperty(IdJednostkiProperty, value);
            }
        }
				

        /// <summary>
        /// A validation rule limits it to 50 characters.
        /// </summary>
        public System.String IndeksProduktu
        {

            get
            {
                return GetProperty(IndeksProduktuProperty);
            }

            set
            {

                SetProperty(IndeksProduktuProperty, value);
            }
        }
				

        public System.Decimal? Rabat
        {

            get
            {
                return GetProperty(RabatProperty);
            }

            set
            {

                SetProperty(RabatProperty, value);
            }
        }
				

        public System.Decimal? RabatDokumentu
        {

            get
            {
                return GetProperty(RabatDokumentuProperty);
            }

            set
            {

                SetProperty(RabatDokumentuProperty, value);
            }
        }
				

        public System.Decimal? CenaNettoPoRabacie
        {

            get
            {
                return GetProperty(CenaNettoPoRabacieProperty);
            }

            set
            {

                SetProperty(CenaNettoPoRabacieProperty, value);
            }
        }
				

        public System.Decimal? CenaBruttoPoRabacie
        {

            get
            {
                return GetProperty(CenaBruttoPoRabacieProperty);
            }

            set
            {

                SetProperty(CenaBruttoPoRabacieProperty, value);
            }
        }
				
        /// <summary>
        /// Parent document held in the lookup field. The write methods send only IdDokumentu to the
        /// database, never this reference.
        /// </summary>
        public ediDokumentHandlowy ediDokumentHandlowy
        {
            get
            {
                return GetProperty(ediDokumentHandlowyProperty);
            }
            set
            {
                SetProperty(ediDokumentHandlowyProperty, value);
            }
        }

        /// <summary>
        /// Explicit interface implementation. The setter casts to the concrete ediDokumentHandlowy,
        /// so assigning another IediDokumentHandlowy implementation throws InvalidCastException.
        /// </summary>
        IediDokumentHandlowy IediDokumentHandlowyPozycja.ediDokumentHandlowy
        {
            get
            {
                return this.ediDokumentHandlowy;
            }
            set
            {
                this.ediDokumentHandlowy = (ediDokumentHandlowy)value;
            }
        }

        /// <summary>
        /// Registers through CSLA RegisterProperty and casts the result back to
        /// BusinessPropertyInfo, the type of the info object passed in.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {

            PropertyInfo<P> result = RegisterProperty<P>(objectType, info);
            return (BusinessPropertyInfo<P>)result;
        }

        /// <summary>
        /// The text form is the key alone, so all unsaved objects print "0".
        /// </summary>
        public override string ToString()
        {

            return this.IdPozycji.ToString();
        }

        /// <summary>
        /// Key value handed to CSLA, and through it to Uid and GetId; every unsaved object reports
        /// 0.
        /// </summary>
        protected override object GetIdValue()
        {

            return this.IdPozycji;
        }

        public Object GetId()
        {

            return GetIdValue();
        }

        /// <summary>
        /// Checks existence with ExistsCommand run by the data portal, which counts matching rows
        /// on the server without loading an object.
        /// </summary>
        public static bool Exists(System.Int64 IdPozycji)
        {
            ExistsCommand cmd = new ExistsCommand(IdPozycji);
            cmd = DataPortal.Execute(cmd);
            return cmd.Exists;
        }

        /// <summary>
        /// Only IdDokumentu and the string lengths are checked; numeric values such as Ilosc,
        /// prices and discounts have no rules here. Each message is localized once, when the rule
        /// is registered.
        /// </summary>
        protected override void AddBusinessRules()
        {

            base.ValidationRules.AddRule(GinaRules.LongRequired, new GinaRules.GinaRuleArgs((Csla.Core.IPropertyInfo)IdDokumentuProperty, lkIdDokumentuRequiredRuleKey.Localize()));
			base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs((Csla.Core.IPropertyInfo)KodKreskowyProperty, 20, lkKodKreskowyStringMaxLengthRuleKey.Localize()));
			base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs((Csla.Core.IPropertyInfo)NazwaProduktuProperty, 200, lkNazwaProduktuStringMaxLengthRuleKey.Localize()));
			base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs((Csla.Core.IPropertyInfo)JednostkaMiaryProperty, 10, lkJednostkaMiaryStringMaxLengthRuleKey.Localize()));
			base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs((Csla.Core.IPropertyInfo)UwagiProperty, 1000, lkUwagiStringMaxLengthRuleKey.Localize()));
			base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs((Csla.Core.IPropertyInfo)IndeksProduktuProperty, 50, lkIndeksProduktuStringMaxLengthRuleKey.Localize()));
		
        }

        /// <summary>
        /// Copies all columns from another instance with SetProperty, so each change is tracked and
        /// its rules run. MarkOld then leaves the object clean and existing.
        /// </summary>
        public void Fetch_Generated_DataPortal(ediDokumentHandlowyPozycja data)
        {

            SetProperty(IdPozycjiProperty, data.IdPozycji);
            SetProperty(IdDokumentuProperty, data.IdDokumentu);
            SetProperty(NrLiniiProperty, data.NrLinii);
            SetProperty(KodKreskowyProperty, data.KodKreskowy);
            SetProperty(NazwaProduktuProperty, data.NazwaProduktu);
            SetProperty(IloscProperty, data.Ilosc);
            SetProperty(JednostkaMiaryProperty, data.JednostkaMiary);
            SetProperty(StawkaVatProperty, data.StawkaVat);
            SetProperty(CenaNettoProperty, data.CenaNetto);
            SetProperty(CenaBruttoProperty, data.CenaBrutto);
            SetProperty(UwagiProperty, data.Uwagi);
            SetProperty(IdTowaruProperty, data.IdTowaru);
            SetProperty(IdJednostkiProperty, data.IdJednostki);
            SetProperty(IndeksProduktuProperty, data.IndeksProduktu);
            SetProperty(RabatProperty, data.Rabat);
            SetProperty(RabatDokumentuProperty, data.RabatDokumentu);
            SetProperty(CenaNettoPoRabacieProperty, data.CenaNettoPoRabacie);
            SetProperty(CenaBruttoPoRabacieProperty, data.CenaBruttoPoRabacie);
        
            // When the parent lookup has been used, the parent is reloaded with GetChild so it
            // matches the possibly changed IdDokumentu.
            if (FieldManager.FieldExists(ediDokumentHandlowyProperty))
            {
                SetProperty(ediDokumentHandlowyProperty, SELTENIX.ERP.EDI.BO.ediDokumentHandlowy.GetChild(IdDokumentu));
            }

            MarkOld();
        }

        /// <summary>
        /// Copies all columns with LoadProperty, which bypasses rules, authorization and change
        /// notifications, and leaves the parent lookup untouched.
        /// </summary>
        public void FetchThreadSafe_Generated(ediDokumentHandlowyPozycja data)
        {

            LoadProperty(IdPozycjiProperty, data.IdPozycji);
            LoadProperty(IdDokumentuProperty, data.IdDokumentu);
            LoadProperty(NrLiniiProperty, data.NrLinii);
            LoadProperty(KodKreskowyProperty, data.KodKreskowy);
            LoadProperty(NazwaProduktuProperty, data.NazwaProduktu);
            LoadProperty(IloscProperty, data.Ilosc);
            LoadProperty(JednostkaMiaryProperty, data.JednostkaMiary);
            LoadProperty(StawkaVatProperty, data.StawkaVat);
            LoadProperty(CenaNettoProperty, data.CenaNetto);
            LoadProperty(CenaBruttoProperty, data.CenaBrutto);
            LoadProperty(UwagiProperty, data.Uwagi);
            LoadProperty(IdTowaruProperty, data.IdTowaru);
            LoadProperty(IdJednostkiProperty, data.IdJednostki);
            LoadProperty(IndeksProduktuProperty, data.IndeksProduktu);
            LoadProperty(RabatProperty, data.Rabat);
            LoadProperty(RabatDokumentuProperty, data.RabatDokumentu);
            LoadProperty(CenaNettoPoRabacieProperty, data.CenaNettoPoRabacie);
            LoadProperty(CenaBruttoPoRabacieProperty, data.CenaBruttoPoRabacie);
        
            MarkOld();
        }

        public void FetchAsNew(ediDokumentHandlowyPozycja data, string[] properties)
        {
            bool is_true = false;

            if (!is_true)
            {
                FetchAsNew_Generated(data, properties);
            }


        }

        /// <summary>
        /// Copies values from data as edits. properties lists the names to copy, or null copies
        /// all. IdPozycji is never copied, so a new object stays new while taking the other values.
        /// Names match PropertyNames; for example, { "Ilosc", "CenaNetto" } copies only those two,
        /// and an empty array copies nothing.
        /// </summary>
        public void FetchAsNew_Generated(ediDokumentHandlowyPozycja data, string[] properties)
        {

            if (properties == null || properties.Contains("IdDokumentu")) SetProperty(IdDokumentuProperty, data.IdDokumentu);
            if (properties == null || properties.Contains("NrLinii")) SetProperty(NrLiniiProperty, data.NrLinii);
            if (properties == null || properties.Contains("KodKreskowy")) SetProperty(KodKreskowyProperty, data.KodKreskowy);
            if (properties == null || properties.Contains("NazwaProduktu")) SetProperty(NazwaProduktuProperty, data.NazwaProduktu);
            if (properties == null || properties.Contains("Ilosc")) SetProperty(IloscProperty, data.Ilosc);
            if (properties == null || properties.Contains("JednostkaMiary")) SetProperty(JednostkaMiaryProperty, data.JednostkaMiary);
            if (properties == null || properties.Contains("StawkaVat")) SetProperty(StawkaVatProperty, data.StawkaVat);
            if (properties == null || properties.Contains("CenaNetto")) SetProperty(CenaNettoProperty, data.CenaNetto);
            if (properties == null || properties.Contains("CenaBrutto")) SetProperty(CenaBruttoProperty, data.CenaBrutto);
            if (properties == null || properties.Contains("Uwagi")) SetProperty(UwagiProperty, data.Uwagi);
            if (properties == null || properties.Contains("IdTowaru")) SetProperty(IdTowaruProperty, data.IdTowaru);
            if (properties == null || properties.Contains("IdJednostki")) SetProperty(IdJednostkiProperty, data.IdJednostki);
            if (properties == null || properties.Contains("IndeksProduktu")) SetProperty(IndeksProduktuProperty, data.IndeksProduktu);
            if (properties == null || properties.Contains("Rabat")) SetProperty(RabatProperty, data.Rabat);
            if (properties == null || properties.Contains("RabatDokumentu")) SetProperty(RabatDokumentuProperty, data.RabatDokumentu);
            if (properties == null || properties.Contains("CenaNettoPoRabacie")) SetProperty(CenaNettoPoRabacieProperty, data.CenaNettoPoRabacie);
            if (properties == null || properties.Contains("CenaBruttoPoRabacie")) SetProperty(CenaBruttoPoRabacieProperty, data.CenaBruttoPoRabacie);
        
        }

        /// <summary>
        /// Merges another instance into this one, usually the copy returned by Save, BeginSave or a
        /// reload. It then marks this object old and clean and takes over WasNew, so a following
        /// list save still knows the row was just inserted.
        /// </summary>
        public override void Fetch(ediDokumentHandlowyPozycja data)
        {
            bool is_true = false;

            if (!is_true)
            {

                Fetch_Generated(data);
            }

      
            MarkOld();
            WasNew = data.WasNew;
        }

        /// <summary>
        /// Calls SetProperty only for values that differ, so unchanged properties raise no change
        /// notifications or rule runs.
        /// </summary>
        public void Fetch_Generated(ediDokumentHandlowyPozycja data)
        {

            if (!(IdPozycji == data.IdPozycji)) SetProperty(IdPozycjiProperty, data.IdPozycji);
            if (!(IdDokumentu == data.IdDokumentu)) SetProperty(IdDokumentuProperty, data.IdDokumentu);
            if (!(NrLinii == data.NrLinii)) SetProperty(NrLiniiProperty, data.NrLinii);
            if (!(KodKreskowy == data.KodKreskowy)) SetProperty(KodKreskowyProperty, data.KodKreskowy);
            if (!(NazwaProduktu == data.NazwaProduktu)) SetProperty(NazwaProduktuProperty, data.NazwaProduktu);
            if (!(Ilosc == data.Ilosc)) SetProperty(IloscProperty, data.Ilosc);
            if (!(JednostkaMiary == data.JednostkaMiary)) SetProperty(JednostkaMiaryProperty, data.JednostkaMiary);
            if (!(StawkaVat == data.StawkaVat)) SetProperty(StawkaVatProperty, data.StawkaVat);
            if (!(CenaNetto == data.CenaNetto)) SetProperty(CenaNettoProperty, data.CenaNetto);
            if (!(CenaBrutto == data.CenaBrutto)) SetProperty(CenaBruttoProperty, data.CenaBrutto);
            if (!(Uwagi == data.Uwagi)) SetProperty(UwagiProperty, data.Uwagi);
            if (!(IdTowaru == data.IdTowaru)) SetProperty(IdTowaruProperty, data.IdTowaru);
            if (!(IdJednostki == data.IdJednostki)) SetProperty(IdJednostkiProperty, data.IdJednostki);
            if (!(IndeksProduktu == data.IndeksProduktu)) SetProperty(IndeksProduktuProperty, data.IndeksProduktu);
            if (!(Rabat == data.Rabat)) SetProperty(RabatProperty, data.Rabat);
            if (!(RabatDokumentu == data.RabatDokumentu)) SetProperty(RabatDokumentuProperty, data.RabatDokumentu);
            if (!(CenaNettoPoRabacie == data.CenaNettoPoRabacie)) SetProperty(CenaNettoPoRabacieProperty, data.CenaNettoPoRabacie);
            if (!(CenaBruttoPoRabacie == data.CenaBruttoPoRabacie)) SetProperty(CenaBruttoPoRabacieProperty, data.CenaBruttoPoRabacie);
        
            // On the server, the merge stops before the parent reference.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) return;

      
            // On a client, the parent is taken over only when data has one, so a loaded parent is
            // not cleared by a copy without it.
            if (data.ediDokumentHandlowy != null)
            {

                this.ediDokumentHandlowy = data.ediDokumentHandlowy;
            }

        }

        /// <summary>
        /// Looks up this type's table description in the module's Schema.Types map.
        /// </summary>
        public static ITable SchemaTableDefinition()
        {

            return SELTENIX.ERP.EDI.BO.Schemas.Schema.Types[typeof(ediDokumentHandlowyPozycja)];
        }

        /// <summary>
        /// Walks up through the owning ediDokumentHandlowyPozycjas list. Returns null when the
        /// object is not inside such a list, for example a root object or one held by another
        /// collection.
        /// </summary>
        public ediDokumentHandlowy GetParentediDokumentHandlowy()
        {
            if (Parent == null || !(Parent is ediDokumentHandlowyPozycjas)) return null;
            return ((ediDokumentHandlowyPozycjas)Parent).GetParentediDokumentHandlowy();
        }

        #endregion
#region Create
		
        /// <summary>
        /// Runs the validation rules on the empty object, so broken rules such as the required
        /// IdDokumentu are present on a new object. No database access happens.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            bool dontLoadDataAccess = false;

            if (dontLoadDataAccess == true)
            {

                return;
            }


            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Creates a new, unsaved object from a DAL record. IdPozycji is not copied, so saving it
        /// inserts a row. MarkClean clears the dirty flag, and no rules are checked.
        /// </summary>
        public static ediDokumentHandlowyPozycja New(IediDokumentHandlowyPozycjaDal data)
        {

            ediDokumentHandlowyPozycja result = new ediDokumentHandlowyPozycja();
            result.LoadProperties(data);
            result.MarkClean();
            return result;
        }

        /// <summary>
        /// Loads every column except IdPozycji, leaving the key at its default until an insert
        /// assigns it.
        /// </summary>
        public void LoadProperties(IediDokumentHandlowyPozycjaDal data)
        {

            IdDokumentuProperty.Load(this, data.IdDokumentu);
			NrLiniiProperty.Load(this, data.NrLinii);
			KodKreskowyProperty.Load(this, data.KodKreskowy);
			NazwaProduktuProperty.Load(this, data.NazwaProduktu);
			IloscProperty.Load(this, data.Ilosc);
			JednostkaMiaryProperty.Load(this, data.JednostkaMiary);
			StawkaVatProperty.Load(this, data.StawkaVat);
			CenaNettoProperty.Load(this, data.CenaNetto);
			CenaBruttoProperty.Load(this, data.CenaBrutto);
			UwagiProperty.Load(this, data.Uwagi);
			IdTowaruProperty.Load(this, data.IdTowaru);
			IdJednostkiProperty.Load(this, data.IdJednostki);
			IndeksProduktuProperty.Load(this, data.IndeksProduktu);
			RabatProperty.Load(this, data.Rabat);
			RabatDokumentuProperty.Load(this, data.RabatDokumentu);
			CenaNettoPoRabacieProperty.Load(this, data.CenaNettoPoRabacie);
			CenaBruttoPoRabacieProperty.Load(this, data.CenaBruttoPoRabacie);
		
        }

        /// <summary>
        /// Same load, optionally followed by a full rule check, so IsValid reflects the loaded
        /// values.
        /// </summary>
        public void LoadProperties(IediDokumentHandlowyPozycjaDal data, bool checkRules)
        {

            LoadProperties(data);

            if (checkRules)
            {
                ValidationRules.CheckRules();
            }
        }
		
#endregion
#region Fetch
        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<ediDokumentHandlowyPozycja, System.Int64> criteria)
        {
            bool is_true = false;

            if (!is_true)
            {

                DataPortal_Fetch_Generated(criteria);
            }
        }

        /// <summary>
        /// Uses the attached context when there is one. Otherwise it opens a DaLinqDataContext for
        /// this read only and closes its connection in finally, even when the lookup throws.
        /// </summary>
        internal void DataPortal_Fetch_Generated(SingleCriteria<ediDokumentHandlowyPozycja, System.Int64> criteria)
        {

            if (_Ctx == null)
            {
                using (SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.EDI.BO.ConstantsBusinessEntities.NewLinqDataContext())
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

        /// <summary>
        /// Reads the row by key with LINQ; the values are then loaded without rules or change
        /// tracking.
        /// </summary>
        private void DataPortal_Fetch_Generated(SingleCriteria<ediDokumentHandlowyPozycja, System.Int64> criteria, SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {

            SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja data =
                ctx.ediDokumentHandlowyPozycjas.FirstOrDefault(p => p.IdPozycji == criteria.Value);

            // A missing row throws instead of leaving a blank object, which would later be updated
            // as if it existed.
            if (data == null) throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);

            LoadProperty(IdPozycjiProperty, data.IdPozycji);
            LoadProperty(IdDokumentuProperty, data.IdDokumentu);
            LoadProperty(NrLiniiProperty, data.NrLinii);
            LoadProperty(KodKreskowyProperty, data.KodKreskowy);
            LoadProperty(NazwaProduktuProperty, data.NazwaProduktu);
            LoadProperty(IloscProperty, data.Ilosc);
            LoadProperty(JednostkaMiaryProperty, data.JednostkaMiary);
            LoadProperty(StawkaVatProperty, data.StawkaVat);
            LoadProperty(CenaNettoProperty, data.CenaNetto);
            LoadProperty(CenaBruttoProperty, data.CenaBrutto);
            LoadProperty(UwagiProperty, data.Uwagi);
            LoadProperty(IdTowaruProperty, data.IdTowaru);
            LoadProperty(IdJednostkiProperty, data.IdJednostki);
            LoadProperty(IndeksProduktuProperty, data.IndeksProduktu);
            LoadProperty(RabatProperty, data.Rabat);
            LoadProperty(RabatDokumentuProperty, data.RabatDokumentu);
            LoadProperty(CenaNettoPoRabacieProperty, data.CenaNettoPoRabacie);
            LoadProperty(CenaBruttoPoRabacieProperty, data.CenaBruttoPoRabacie);
		
        }

#endregion
#region Insert
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            bool is_true = false;

            if (!is_true)
            {

                DataPortal_Insert_Generated();
            }
        }

        /// <summary>
        /// Without an attached context, the insert runs inside a TransactionScope with a fresh
        /// context. The context is parked in _Ctx meanwhile, so code reached from the insert can
        /// reuse it, and reset in finally. With an attached context, no scope is opened here and
        /// the caller's transaction decides.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {

            if (_Ctx == null)
            {
                using (TransactionScope transactionScope = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.EDI.BO.ConstantsBusinessEntities.NewLinqDataContext())
                    {

                        _Ctx = ctx;
                        try
                        {

                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {

                            _Ctx = null;

                            if (ctx.Connection.State == ConnectionState.Open)
                            {

                                ctx.Connection.Close();
                            }
                        }

                    }
                    // The Create permission is checked after the row is written but before
                    // Complete. A refused check leaves the scope uncommitted when it is disposed,
                    // which rolls the insert back.
                    BoServerPermissions.CheckOne(this, "Create");
                    transactionScope.Complete();
                }
            }
            else
            {

                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }


            // DataPortal_Update_Generated and Fetch read this flag. A later update of the same
            // instance then checks the Create permission instead of Update.
            WasNew = true; //info dla procedury zapisujacej liste
        }

        /// <summary>
        /// Chooses the write path with the global CRUDbyProcedures switch: the
        /// addediDokumentHandlowyPozycja procedure or a LINQ entity insert.
        /// </summary>
        internal void DataPortal_Insert_Generated(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {

            if (ConstantsBusinessEntities.CRUDbyProcedures)
            {

                DataPortal_Insert_Procedure_Generated(ctx);
            }
            else
            {

                DataPortal_Insert_Entity_Generated(ctx);
            }
        }

        /// <summary>
        /// Calls the insert procedure with all columns except the key, plus the current user's id.
        /// The procedure returns the new key through the ref parameter. If it leaves result null,
        /// result.Value throws InvalidOperationException. A non-numeric UserId makes int.Parse
        /// throw FormatException before the procedure is called.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {
            System.Int64? result;

            result = null;

            ctx.addediDokumentHandlowyPozycja(ref result, 
                ReadProperty(IdDokumentuProperty), 
                ReadProperty(NrLiniiProperty), 
                ReadProperty(KodKreskowyProperty), 
                ReadProperty(NazwaProduktuProperty), 
                ReadProperty(IloscProperty), 
                ReadProperty(JednostkaMiaryProperty), 
                ReadProperty(StawkaVatProperty), 
                ReadProperty(CenaNettoProperty), 
                ReadProperty(CenaBruttoProperty), 
                ReadProperty(UwagiProperty), 
                ReadProperty(IdTowaruProperty), 
                ReadProperty(IdJednostkiProperty), 
                ReadProperty(IndeksProduktuProperty), 
                ReadProperty(RabatProperty), 
                ReadProperty(RabatDokumentuProperty), 
                ReadProperty(CenaNettoPoRabacieProperty), 
                ReadProperty(CenaBruttoPoRabacieProperty), 
                int.Parse(CurrentSession.User.UserId)
            );

            LoadProperty(IdPozycjiProperty, result.Value);
        }

        /// <summary>
        /// Inserts a LINQ entity filled from every column, including the current IdPozycji, then
        /// reads IdPozycji back from the entity after SubmitChanges as the stored key.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {

            // Object tracking has to be on, because LINQ to SQL refuses SubmitChanges on a context
            // with tracking off.
            ctx.ObjectTrackingEnabled = true;

            SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja data = new SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja();

            data.IdPozycji = ReadProperty(IdPozycjiProperty);
            data.IdDokumentu = ReadProperty(IdDokumentuProperty);
            data.NrLinii = ReadProperty(NrLiniiProperty);
            data.KodKreskowy = ReadProperty(KodKreskowyProperty);
            data.NazwaProduktu = ReadProperty(NazwaProduktuProperty);
            data.Ilosc = ReadProperty(IloscProperty);
            data.JednostkaMiary = ReadProperty(JednostkaMiaryProperty);
            data.StawkaVat = ReadProperty(StawkaVatProperty);
            data.CenaNetto = ReadProperty(CenaNettoProperty);
            data.CenaBrutto = ReadProperty(CenaBruttoProperty);
            data.Uwagi = ReadProperty(UwagiProperty);
            data.IdTowaru = ReadProperty(IdTowaruProperty);
            data.IdJednostki = ReadProperty(IdJednostkiProperty);
            data.IndeksProduktu = ReadProperty(IndeksProduktuProperty);
            data.Rabat = ReadProperty(RabatProperty);
            data.RabatDokumentu = ReadProperty(RabatDokumentuProperty);
            data.CenaNettoPoRabacie = ReadProperty(CenaNettoPoRabacieProperty);
            data.CenaBruttoPoRabacie = ReadProperty(CenaBruttoPoRabacieProperty);
        
            ctx.ediDokumentHandlowyPozycjas.InsertOnSubmit(data);
            ctx.SubmitChanges();

            LoadProperty(IdPozycjiProperty, data.IdPozycji);
        }

#endregion
#region Update
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            bool is_true = false;

            if (!is_true)
            {

                DataPortal_Update_Generated();
            }
        }

        /// <summary>
        /// If the object holds ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria, IdDokumentu
        /// is forced to that criteria's value before writing, tying the line to that document. The
        /// rest mirrors the insert: its own TransactionScope and context unless one is attached,
        /// and a permission check inside the scope before Complete.
        /// </summary>
        protected void DataPortal_Update_Generated()
        {

            if (criteria != null)
            {
                // The type test is exact, so subclasses of that criteria do not match.
                if (criteria.GetType() == typeof(ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria))
                {

                    ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria myCriteria = (ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria)(object)criteria;
                    LoadProperty(IdDokumentuProperty, myCriteria.IdDokumentu);
                }
            }

            if (_Ctx == null)
            {
                using (TransactionScope transactionScope = TransactionScopeNew(BoOperationEnum.Update))
                {
                    using (SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.EDI.BO.ConstantsBusinessEntities.NewLinqDataContext())
                    {

                        _Ctx = ctx;
                        try
                        {

                            DataPortal_Update_Generated(ctx);
                        }
                        finally
                        {

                            _Ctx = null;

                            if (ctx.Connection.State == ConnectionState.Open)
                            {

                                ctx.Connection.Close();
                            }
                        }

                    }
                    // An instance inserted earlier in the same session still carries WasNew, so
                    // the check is Create rather than Update.
                    if (WasNew) BoServerPermissions.CheckOne(this, "Create");
                    else BoServerPermissions.CheckOne(this, "Update");
                    transactionScope.Complete();
                }
            }
            else
            {

                DataPortal_Update_Generated(_Ctx);
                if (WasNew) BoServerPermissions.CheckOne(this, "Create");
                else BoServerPermissions.CheckOne(this, "Update");
            }


        }

        /// <summary>
        /// Same switch as the insert: the updateediDokumentHandlowyPozycja procedure or a tracked
        /// LINQ entity.
        /// </summary>
        internal void DataPortal_Update_Generated(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {

            if (ConstantsBusinessEntities.CRUDbyProcedures)
            {

                DataPortal_Update_Procedure_Generated(ctx);
            }
            else
            {

                DataPortal_Update_Entity_Generated(ctx);
            }
        }

        /// <summary>
        /// Writes only when this object's own fields changed, so a clean row costs no database
        /// call. All columns and the user id go to updateediDokumentHandlowyPozycja.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {

            if (this.IsSelfDirty)
            {

                ctx.updateediDokumentHandlowyPozycja(ReadProperty(IdPozycjiProperty), 
                    ReadProperty(IdDokumentuProperty), 
                    ReadProperty(NrLiniiProperty), 
                    ReadProperty(KodKreskowyProperty), 
                    ReadProperty(NazwaProduktuProperty), 
                    ReadProperty(IloscProperty), 
                    ReadProperty(JednostkaMiaryProperty), 
                    ReadProperty(StawkaVatProperty), 
                    ReadProperty(CenaNettoProperty), 
                    ReadProperty(CenaBruttoProperty), 
                    ReadProperty(UwagiProperty), 
                    ReadProperty(IdTowaruProperty), 
                    ReadProperty(IdJednostkiProperty), 
                    ReadProperty(IndeksProduktuProperty), 
                    ReadProperty(RabatProperty), 
                    ReadProperty(RabatDokumentuProperty), 
                    ReadProperty(CenaNettoPoRabacieProperty), 
                    ReadProperty(CenaBruttoPoRabacieProperty), 
                    int.Parse(CurrentSession.User.UserId)
                );
            }
        }

        /// <summary>
        /// Also writes only when IsSelfDirty. Single loads the tracked row by key and throws if
        /// none or more than one matches. All columns are copied onto it, and SubmitChanges writes
        /// the changed ones.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {

            if (this.IsSelfDirty)
            {

                ctx.ObjectTrackingEnabled = true;

                SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja data = ctx.ediDokumentHandlowyPozycjas.Single(o => o.IdPozycji == this.IdPozycji);

                data.IdPozycji = ReadProperty(IdPozycjiProperty);
                data.IdDokumentu = ReadProperty(IdDokumentuProperty);
                data.NrLinii = ReadProperty(NrLiniiProperty);
                data.KodKreskowy = ReadProperty(KodKreskowyProperty);
                data.NazwaProduktu = ReadProperty(NazwaProduktuProperty);
                data.Ilosc = ReadProperty(IloscProperty);
                data.JednostkaMiary = ReadProperty(JednostkaMiaryProperty);
                data.StawkaVat = ReadProperty(StawkaVatProperty);
                data.CenaNetto = ReadProperty(CenaNettoProperty);
                data.CenaBrutto = ReadProperty(CenaBruttoProperty);
                data.Uwagi = ReadProperty(UwagiProperty);
                data.IdTowaru = ReadProperty(IdTowaruProperty);
                data.IdJednostki = ReadProperty(IdJednostkiProperty);
                data.IndeksProduktu = ReadProperty(IndeksProduktuProperty);
                data.Rabat = ReadProperty(RabatProperty);
                data.RabatDokumentu = ReadProperty(RabatDokumentuProperty);
                data.CenaNettoPoRabacie = ReadProperty(CenaNettoPoRabacieProperty);
                data.CenaBruttoPoRabacie = ReadProperty(CenaBruttoPoRabacieProperty);
        
                ctx.SubmitChanges();

                LoadProperty(IdPozycjiProperty, data.IdPozycji);
            }
        }

#endregion
#region DeleteSelf
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {

            bool is_true = false;

            if (!is_true)
            {

                DataPortal_DeleteSelf_Generated();
            }
        }

        /// <summary>
        /// The Delete permission is checked first, before a transaction or context exists, so a
        /// refused delete touches nothing. Without an attached context, the delete runs in its own
        /// TransactionScope and context; with one, it joins the caller's.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {

            SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");

            if (_Ctx == null)
            {
                using (TransactionScope transactionScope = TransactionScopeNew(BoOperationEnum.Delete))
                {
                    using (SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.EDI.BO.ConstantsBusinessEntities.NewLinqDataContext())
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
                        }

                    }
                    transactionScope.Complete();
                }
            }
            else
            {

                DataPortal_DeleteSelf_Generated(_Ctx);
            }
        }

        /// <summary>
        /// Refuses to delete an object that is not editable, throwing BussinesException with the
        /// messages in __messages, one per line.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx)
        {

            if (!IsEditable)
            {
                StringBuilder errMessages = new StringBuilder();
                foreach (IGinaMessage msg in __messages) errMessages.AppendLine(msg.Message);

                throw new SELTENIX.Core.Interfaces.BussinesException(errMessages.ToString());
            }
            
            // Runs before the row is deleted and on the same context. Inside a transaction scope,
            // both steps commit together or not at all.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdPozycji);
            ctx.deleteediDokumentHandlowyPozycja(this.ReadProperty(IdPozycjiProperty));
        }

#endregion
#region Delete
        /// <summary>
        /// Server handler for deleting by key. It loads the row through Get(long), which throws
        /// lkElementNotFound when the row is absent, then deletes it through Delete(), so the
        /// permission and editability checks apply.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<ediDokumentHandlowyPozycja, System.Int64> uniqueIdentifier)
        {
            ediDokumentHandlowyPozycja item = ediDokumentHandlowyPozycja.Get(uniqueIdentifier.Value);
            item.Delete();
        }

        /// <summary>
        /// Server handler used when a client sends the whole object to DataPortal.Delete; the
        /// received copy deletes itself.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(ediDokumentHandlowyPozycja item)
        {
            item.DataPortal_DeleteSelf();
        }

#endregion

        #region Data Access - Fetch

        /// <summary>
        /// Loads all 18 columns from a DAL record without rules or change tracking. Used by the Get
        /// and GetChild overloads that take IediDokumentHandlowyPozycjaDal and by Child_Fetch.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyPozycjaDal data)
        {
            LoadProperty(IdPozycjiProperty, data.IdPozycji);
            LoadProperty(IdDokumentuProperty, data.IdDokumentu);
            LoadProperty(NrLiniiProperty, data.NrLinii);
            LoadProperty(KodKreskowyProperty, data.KodKreskowy);
            LoadProperty(NazwaProduktuProperty, data.NazwaProduktu);
            LoadProperty(IloscProperty, data.Ilosc);
            LoadProperty(JednostkaMiaryProperty, data.JednostkaMiary);
            LoadProperty(StawkaVatProperty, data.StawkaVat);
            LoadProperty(CenaNettoProperty, data.CenaNetto);
            LoadProperty(CenaBruttoProperty, data.CenaBrutto);
            LoadProperty(UwagiProperty, data.Uwagi);
            LoadProperty(IdTowaruProperty, data.IdTowaru);
            LoadProperty(IdJednostkiProperty, data.IdJednostki);
            LoadProperty(IndeksProduktuProperty, data.IndeksProduktu);
            LoadProperty(RabatProperty, data.Rabat);
            LoadProperty(RabatDokumentuProperty, data.RabatDokumentu);
            LoadProperty(CenaNettoPoRabacieProperty, data.CenaNettoPoRabacie);
            LoadProperty(CenaBruttoPoRabacieProperty, data.CenaBruttoPoRabacie);
        }

        /// <summary>
        /// Builds an existing object from the reader's current row, starting at column startindex.
        /// The reader is neither advanced nor closed here, so the caller owns the loop and
        /// disposal.
        /// </summary>
        public static ediDokumentHandlowyPozycja Get(SqlDataReader datareader, int startindex)
        {
            ediDokumentHandlowyPozycja result = new ediDokumentHandlowyPozycja();
            result.DataPortal_Fetch(datareader, startindex);
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Same as Get(SqlDataReader, int), with the object also marked as child.
        /// </summary>
        public static ediDokumentHandlowyPozycja GetChild(SqlDataReader datareader, int startindex)
        {
            ediDokumentHandlowyPozycja result = new ediDokumentHandlowyPozycja();
            result.DataPortal_Fetch(datareader, startindex);
            result.MarkAsChild();
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Reads 18 consecutive columns by position from startindex, in the order of
        /// FieldListSqlFormated. For example, with startindex 18, IdPozycji is column 18 and
        /// CenaBruttoPoRabacie column 35.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // The first two columns are cast straight to Int64, so a NULL there throws
            // InvalidCastException. The others map DBNull to null. Each cast unboxes, so the
            // column's runtime type must match exactly.
            LoadProperty(IdPozycjiProperty, (System.Int64)datareader[0 + startindex]);
            LoadProperty(IdDokumentuProperty, (System.Int64)datareader[1 + startindex]);
            LoadProperty(NrLiniiProperty, datareader[2 + startindex] == DBNull.Value ? (System.Int32?)null : (System.Int32?)datareader[2 + startindex]);
            LoadProperty(KodKreskowyProperty, datareader[3 + startindex] == DBNull.Value ? null : (System.String)datareader[3 + startindex]);
            LoadProperty(NazwaProduktuProperty, datareader[4 + startindex] == DBNull.Value ? null : (System.String)datareader[4 + startindex]);
            LoadProperty(IloscProperty, datareader[5 + startindex] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)datareader[5 + startindex]);
            LoadProperty(JednostkaMiaryProperty, datareader[6 + startindex] == DBNull.Value ? null : (System.String)datareader[6 + startindex]);
            LoadProperty(StawkaVatProperty, datareader[7 + startindex] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)datareader[7 + startindex]);
            LoadProperty(CenaNettoProperty, datareader[8 + startindex] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)datareader[8 + startindex]);
            LoadProperty(CenaBruttoProperty, datareader[9 + startindex] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)datareader[9 + startindex]);
            LoadProperty(UwagiProperty, datareader[10 + startindex] == DBNull.Value ? null : (System.String)datareader[10 + startindex]);
            LoadProperty(IdTowaruProperty, datareader[11 + startindex] == DBNull.Value ? (System.Int64?)null : (System.Int64?)datareader[11 + startindex]);
            LoadProperty(IdJednostkiProperty, datareader[12 + startindex] == DBNull.Value ? (System.Int64?)null : (System.Int64?)datareader[12 + startindex]);
            LoadProperty(IndeksProduktuProperty, datareader[13 + startindex] == DBNull.Value ? null : (System.String)datareader[13 + startindex]);
            LoadProperty(RabatProperty, datareader[14 + startindex] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)datareader[14 + startindex]);
            LoadProperty(RabatDokumentuProperty, datareader[15 + startindex] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)datareader[15 + startindex]);
            LoadProperty(CenaNettoPoRabacieProperty, datareader[16 + startindex] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)datareader[16 + startindex]);
            LoadProperty(CenaBruttoPoRabacieProperty, datareader[17 + startindex] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)datareader[17 + startindex]);
    }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool is_true = false;

            if (!is_true)
            {

                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
            }


        }

        /// <summary>
        /// Keeps the query criteria on the object for later updates and opens its own
        /// DaLinqDataContext, even if one is attached.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {

            criteria = value;

            using (SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.EDI.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {

                SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja data = ctx.ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja>("select * from [dbo].[ediDokumentHandlowyPozycja] where " + value.SqlQuery).FirstOrDefault();

                // Only the first returned row is used; any further matching rows are ignored, and
                // no row at all throws lkElementNotFound.
                if (data == null) throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);

                LoadProperty(IdPozycjiProperty, data.IdPozycji);
                LoadProperty(IdDokumentuProperty, data.IdDokumentu);
                LoadProperty(NrLiniiProperty, data.NrLinii);
                LoadProperty(KodKreskowyProperty, data.KodKreskowy);
                LoadProperty(NazwaProduktuProperty, data.NazwaProduktu);
                LoadProperty(IloscProperty, data.Ilosc);
                LoadProperty(JednostkaMiaryProperty, data.JednostkaMiary);
                LoadProperty(StawkaVatProperty, data.StawkaVat);
                LoadProperty(CenaNettoProperty, data.CenaNetto);
                LoadProperty(CenaBruttoProperty, data.CenaBrutto);
                LoadProperty(UwagiProperty, data.Uwagi);
                LoadProperty(IdTowaruProperty, data.IdTowaru);
                LoadProperty(IdJednostkiProperty, data.IdJednostki);
                LoadProperty(IndeksProduktuProperty, data.IndeksProduktu);
                LoadProperty(RabatProperty, data.Rabat);
                LoadProperty(RabatDokumentuProperty, data.RabatDokumentu);
                LoadProperty(CenaNettoPoRabacieProperty, data.CenaNettoPoRabacie);
                LoadProperty(CenaBruttoPoRabacieProperty, data.CenaBruttoPoRabacie);
            }
        }

        #endregion

        #region Data Access - Insert

        /// <summary>
        /// CSLA child data portal hooks. Each one delegates to the matching root method, so a child
        /// saved by its parent list goes through the same transaction, context and permission
        /// logic.
        /// </summary>
        private void Child_Fetch(SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyPozycjaDal data)
        {
            DataPortal_Fetch(data);
        }
        private void Child_Insert()
        {
            DataPortal_Insert();
        }

        #endregion

        #region Data Access - Update

        private void Child_Update()
        {

            DataPortal_Update();
        }
        #endregion

        #region Data Access - DeleteSelf

        private void Child_DeleteSelf()
        {
            DataPortal_DeleteSelf();
        }
        #endregion

        #region Data Access - Delete

        [DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {
        }
        #endregion

        /// <summary>
        /// Builds a plain data copy in three steps: column values, then the foreign-key object,
        /// then lists.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessSimpleElement MakeSimpleObject()
        {
            SELTENIX.ERP.EDI.BO.Simple.ediDokumentHandlowyPozycjaSimple result = new SELTENIX.ERP.EDI.BO.Simple.ediDokumentHandlowyPozycjaSimple();
            LoadColumnToSimple(ref result);
            LoadFKTablesToSimple(ref result);
            LoadListsToSimple(ref result);
            return result;
        }

        /// <summary>
        /// Copies all 18 column values onto the simple object.
        /// </summary>
        public void LoadColumnToSimple(ref SELTENIX.ERP.EDI.BO.Simple.ediDokumentHandlowyPozycjaSimple simple)
        {
            simple.IdPozycji = this.IdPozycji;
            simple.IdDokumentu = this.IdDokumentu;
            simple.NrLinii = this.NrLinii;
            simple.KodKreskowy = this.KodKreskowy;
            simple.NazwaProduktu = this.NazwaProduktu;
            simple.Ilosc = this.Ilosc;
            simple.JednostkaMiary = this.JednostkaMiary;
            simple.StawkaVat = this.StawkaVat;
            simple.CenaNetto = this.CenaNetto;
            simple.CenaBrutto = this.CenaBrutto;
            simple.Uwagi = this.Uwagi;
            simple.IdTowaru = this.IdTowaru;
            simple.IdJednostki = this.IdJednostki;
            simple.IndeksProduktu = this.IndeksProduktu;
            simple.Rabat = this.Rabat;
            simple.RabatDokumentu = this.RabatDokumentu;
            simple.CenaNettoPoRabacie = this.CenaNettoPoRabacie;
            simple.CenaBruttoPoRabacie = this.CenaBruttoPoRabacie;
		
        }
        /// <summary>
        /// Sets the simple object's ediDokumentHandlowy to a newly constructed
        /// ediDokumentHandlowySimple; no values are taken from this object's parent.
        /// </summary>
        public void LoadFKTablesToSimple(ref SELTENIX.ERP.EDI.BO.Simple.ediDokumentHandlowyPozycjaSimple simple)
        {
            simple.ediDokumentHandlowy = new SELTENIX.ERP.EDI.BO.Simple.ediDokumentHandlowySimple();
        }
        public void LoadListsToSimple(ref SELTENIX.ERP.EDI.BO.Simple.ediDokumentHandlowyPozycjaSimple simple)
        {
            // nie obsługiwane
        }

        /// <summary>
        /// Data-portal command that answers whether a row with the given IdPozycji exists, without
        /// loading the object.
        /// </summary>
        [Serializable]
        public class ExistsCommand : Csla.CommandBase
        {
            /// <summary>
            /// Result, set on the server by DataPortal_Execute and read from the command returned
            /// by DataPortal.Execute.
            /// </summary>
            public bool Exists;
            public System.Int64 IdPozycji;

            public ExistsCommand(System.Int64 IdPozycji)
            {
                this.IdPozycji = IdPozycji;
            }

            /// <summary>
            /// Runs wherever the data portal executes it and always opens its own context. Count()
            /// &gt; 0 is true for any number of matching rows.
            /// </summary>
            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                using (SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.EDI.BO.ConstantsBusinessEntities.NewLinqDataContext())
                {
                    IQueryable<SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja> query = ctx.ediDokumentHandlowyPozycjas.Where(c => c.IdPozycji == IdPozycji);
                    Exists = query.Count() > 0;
                }
            }
        }
    }
}
