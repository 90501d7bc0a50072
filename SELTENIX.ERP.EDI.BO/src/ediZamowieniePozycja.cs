/*
 * Holds one row of the ediZamowieniePozycja table (13 columns) as a Csla business object that
 * tracks edits, checks rules and saves itself. Each static factory asks where it is running: on
 * the server it builds the object and calls the matching DataPortal_* method directly, and on the
 * client it goes through the Csla data portal. A LINQ data context can be handed in through Ctx
 * before a fetch, insert, update or delete. The data methods use that context (_Ctx) when present,
 * and otherwise open their own context and transaction scope and then release them. After a save,
 * Fetch copies the returned object back into the caller's instance, so callers keep one reference
 * with the new key and state.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Transactions;
using Csla;
using Csla.Core;
using Csla.Core.FieldManager;
using Csla.Serialization;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.BO.Schemas;
using SELTENIX.ERP.EDI.BO.Simple;
using SELTENIX.ERP.EDI.Interfaces;

#endregion

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Serializable so the Csla data portal can carry the object between client and server. Save
    /// and BeginSave rely on that round trip and copy the returned object's values back into the
    /// instance the caller holds.
    /// </summary>
    [Serializable]
    public class ediZamowieniePozycja : BOBase<ediZamowieniePozycja>, IBusinessElement, IUid, IFieldsProvider, IediZamowieniePozycja, IediZamowieniePozycjaDal, ISimpleObjectProvider
    {
        #region Business Element

        /// <summary>
        /// Number of columns in FieldListSqlFormated, and also the number read by the SqlDataReader
        /// fetch. When several objects are read from one joined row, the next block starts at
        /// startindex + 13. Example: this block starts at 0, so the next one starts at 13.
        /// </summary>
        public const int FieldCount = 13;
        /// <summary>
        /// Column list for composite SELECTs, with {0} replaced by a table alias. For alias "p" it
        /// starts "p.IdPozycji p_IdPozycji" and ends "p.CenaBrutto p_CenaBrutto". The order must
        /// match the ordinals in DataPortal_Fetch(SqlDataReader, int): IdPozycji at startindex,
        /// CenaBrutto at startindex + 12. Adding a column means changing this string, FieldCount
        /// and that reader method together.
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdPozycji {0}_IdPozycji\r\n,{0}.IdDokumentu {0}_IdDokumentu\r\n,{0}.NrLinii {0}_NrLinii\r\n,{0}.KodKreskowy {0}_KodKreskowy\r\n,{0}.NazwaProduktu {0}_NazwaProduktu\r\n,{0}.IloscZamawiana {0}_IloscZamawiana\r\n,{0}.JednostkaMiary {0}_JednostkaMiary\r\n,{0}.CenaNetto {0}_CenaNetto\r\n,{0}.Uwagi {0}_Uwagi\r\n,{0}.IdTowaru {0}_IdTowaru\r\n,{0}.IdJednostki {0}_IdJednostki\r\n,{0}.IndeksProduktu {0}_IndeksProduktu\r\n,{0}.CenaBrutto {0}_CenaBrutto";

        /// <summary>
        /// Exposes the Csla field manager so shared code can inspect which fields are loaded, the
        /// same FieldExists test that Fetch_Generated_DataPortal applies to the lookup field.
        /// </summary>
        public FieldDataManager GetFields()
        {
            return FieldManager;
        }

        /// <summary>
        /// Re-exposes Csla's protected MarkAsChild so code outside the class, such as a parent
        /// collection, can turn an object into a child. A child then saves through
        /// DataPortal.Update in Save_Generated instead of base.Save.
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
        /// Boxed IdPozycji taken from GetIdValue. An unsaved object reports the default key until
        /// an insert loads the real one.
        /// </summary>
        [Browsable(false)]
        public object Uid
        {
            get { return GetIdValue(); }
        }

        public string LookupText
        {
            get
            {
                string text = "";
                return text;
            }
        }

        /// <summary>
        /// Deletes the row at once through the static Delete, which calls DataPortal_DeleteSelf on
        /// the server and goes through the portal on the client. Nothing is deferred to a later
        /// save.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Goes through the overridden Save, so the saved values and the new key are also copied
        /// into this instance.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        /// <summary>
        /// Uses Csla's Clone, which makes a deep copy through serialization, so edits to the clone
        /// do not reach this object.
        /// </summary>
        public IBusinessElement CloneEntity()
        {
            return base.Clone();
        }

        /// <summary>
        /// Reloads synchronously by the current IdPozycji and overwrites local edits with the
        /// stored values. It throws when the row no longer exists.
        /// </summary>
        public void ReFetchEntity()
        {
            Fetch();
        }

        public bool IsEntityValid()
        {
            return this.IsValid;
        }

        public bool IsEntitySavable()
        {
            return true;
        }

        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }

        /// <summary>
        /// Wraps the caller's untyped handler so the typed BeginSave below can drive it. The
        /// object, error and user state pass through unchanged.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginSave((object o, DataPortalResult<ediZamowieniePozycja> r) =>
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        /// <summary>
        /// Same wrapping for an asynchronous reload. BeginFetch has already copied the fetched
        /// values into this instance before the handler runs.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginFetch((object o, DataPortalResult<ediZamowieniePozycja> r) =>
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        #endregion Business Element

        #region Factory Methods

        /// <summary>
        /// Calls DataPortal_Create locally, not through the portal, so the rules are checked and
        /// broken ones (for example a missing IdDokumentu) show at once. MarkClean then clears the
        /// dirty flag while IsNew stays true, so the first save inserts.
        /// </summary>
        public static ediZamowieniePozycja New()
        {
            ediZamowieniePozycja ret = null;
            ret = new ediZamowieniePozycja();
            ret.DataPortal_Create();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// Same as New, but the context is set first, so a later save or delete runs on the
        /// caller's context and inside its transaction.
        /// </summary>
        internal static ediZamowieniePozycja New(DaLinqDataContext ctx)
        {
            ediZamowieniePozycja ret = null;
            ret = new ediZamowieniePozycja();
            ret.Ctx = ctx;
            ret.DataPortal_Create();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// A new object marked as child, so Save_Generated sends it through DataPortal.Update
        /// rather than base.Save.
        /// </summary>
        public static ediZamowieniePozycja NewChild()
        {
            ediZamowieniePozycja ret = null;
            ret = new ediZamowieniePozycja();
            ret.DataPortal_Create();
            ret.MarkAsChild();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// Child variant that also takes the caller's context before creation.
        /// </summary>
        internal static ediZamowieniePozycja NewChild(DaLinqDataContext ctx)
        {
            ediZamowieniePozycja ret = null;
            ret = new ediZamowieniePozycja();
            ret.Ctx = ctx;
            ret.DataPortal_Create();
            ret.MarkAsChild();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// Unlike the other NewChild overloads, this one neither calls MarkClean nor checks rules,
        /// because DataPortal_Create(CriteriaBase) is empty. The stored criteria lets
        /// DataPortal_Update_Generated copy IdDokumentu from an ediZamowienieCriteria at save time.
        /// </summary>
        internal static ediZamowieniePozycja NewChild(CriteriaBase criteria)
        {
            ediZamowieniePozycja ret = null;
            ret = new ediZamowieniePozycja();
            ret.DataPortal_Create(criteria);
            ret.MarkAsChild();
            ret.criteria = criteria;
            return ret;
        }

        /// <summary>
        /// Same as NewChild(criteria), with the caller's context set before creation.
        /// </summary>
        internal static ediZamowieniePozycja NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediZamowieniePozycja ret = null;
            ret = new ediZamowieniePozycja();
            ret.Ctx = ctx;
            ret.DataPortal_Create(criteria);
            ret.MarkAsChild();
            ret.criteria = criteria;
            return ret;
        }

        /// <summary>
        /// Creates the object asynchronously through the portal. MarkClean runs only when an object
        /// came back, and the caller's handler is called in every case, so it must check e.Error.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            var dp = new DataPortal<ediZamowieniePozycja>();
            dp.CreateCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkClean();
                    }
                    // invoke the caller's event handler that was passed to us
                    handlercompleted(o, e);
                };
            dp.BeginCreate();
        }

        /// <summary>
        /// MarkAsChild and MarkClean are applied in the callback to the copy returned by the
        /// portal, not on the server.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            var dp = new DataPortal<ediZamowieniePozycja>();
            dp.CreateCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
                        e.Object.MarkClean();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginCreate();
        }

        /// <summary>
        /// The portal runs the empty DataPortal_Create(CriteriaBase) on the server, so unlike
        /// BeginNew no rules are checked before the handler sees the object.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            var dp = new DataPortal<ediZamowieniePozycja>();
            dp.CreateCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
                        e.Object.MarkClean();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginCreate(criteria);
        }

        /// <summary>
        /// On the server it builds the object and calls a private DataPortal_Fetch. On the client
        /// the portal does the same on the server side. Storing criteria and calling MarkOld
        /// afterwards makes a later save an update that can reuse the criteria.
        /// </summary>
        public static ediZamowieniePozycja Get(CriteriaBase criteria)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                // Reflection picks, by name and by the criteria's runtime type, which private
                // DataPortal_Fetch overload to call. For example, a SingleCriteria goes to the
                // single-key fetch.
                Csla.Reflection.MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(criteria);
            }
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// On the server, ctx is set before the fetch, so the query runs on the caller's open
        /// context. On the client, ctx is not passed on, and the server copy opens its own context.
        /// </summary>
        public static ediZamowieniePozycja Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                ret.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(criteria);
            }
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Same as Get(CriteriaBase), plus MarkAsChild, so saving goes through DataPortal.Update.
        /// </summary>
        internal static ediZamowieniePozycja GetChild(CriteriaBase criteria)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                Csla.Reflection.MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(criteria);
            }
            ret.MarkAsChild();
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Child load on the caller's context. As in the other overloads, the client branch cannot
        /// carry ctx.
        /// </summary>
        internal static ediZamowieniePozycja GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                ret.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(criteria);
            }
            ret.MarkAsChild();
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// The overload is chosen at compile time, so no reflection is needed. The SqlQueryCriteria
        /// fetch always opens its own context.
        /// </summary>
        public static ediZamowieniePozycja Get(SqlQueryCriteria criteria)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                ret.DataPortal_Fetch(criteria);
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(criteria);
            }
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// ctx is set before the fetch, but DataPortal_Fetch_SqlQueryCriteria_Generated opens its
        /// own context for the query. ctx only matters for later saves and deletes.
        /// </summary>
        internal static ediZamowieniePozycja Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                ret.Ctx = ctx;
                ret.DataPortal_Fetch(criteria);
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(criteria);
            }
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// On the client the portal sends the object itself, and the server runs
        /// DataPortal_Delete(ediZamowieniePozycja), which deletes through that copy.
        /// </summary>
        public static void Delete(ediZamowieniePozycja item)
        {
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<ediZamowieniePozycja>(item);
            }
        }

        /// <summary>
        /// On the server, ctx is set first, so the attachment cleanup and the row delete join the
        /// caller's context.
        /// </summary>
        internal static void Delete(ediZamowieniePozycja item, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<ediZamowieniePozycja>(item);
            }
        }

        /// <summary>
        /// The DataPortal_Delete overload is chosen by the criteria's runtime type. A
        /// SingleCriteria loads the object first and then deletes it, so the permission and
        /// IsEditable checks run on the loaded state.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                var item = new ediZamowieniePozycja();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<ediZamowieniePozycja>(criteria);
            }
        }

        /// <summary>
        /// Same dispatch, on the caller's context on the server. As written, the
        /// DataPortal_Delete(SingleCriteria) overload loads through Get(long), which does not take
        /// that context.
        /// </summary>
        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                var item = new ediZamowieniePozycja();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<ediZamowieniePozycja>(criteria);
            }
        }

        /// <summary>
        /// Save_Generated returns the saved object: a new instance after a client portal round
        /// trip, or this on the server. Fetch copies its values into this, calls MarkOld and takes
        /// WasNew. On the server path that MarkOld is what clears IsNew and IsDirty, because the
        /// direct DataPortal_Insert call does not.
        /// </summary>
        public override ediZamowieniePozycja Save()
        {
            ediZamowieniePozycja ret = null;
            ret = Save_Generated();
            Fetch(ret);
            return ret;
        }

        /// <summary>
        /// On the server it only chooses insert or update by IsNew; it checks neither validity nor
        /// IsDeleted. On the client, a root object uses Csla's base.Save. A child uses
        /// DataPortal.Update directly, because Csla's Save refuses child objects.
        /// </summary>
        public ediZamowieniePozycja Save_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (IsNew) DataPortal_Insert();
                else DataPortal_Update();
                return this;
            }
            ediZamowieniePozycja obj = null;
            if (!IsChild)
            {
                obj = base.Save();
            }
            else
            {
                obj = DataPortal.Update<ediZamowieniePozycja>(this);
            }
            return obj;
        }

        /// <summary>
        /// Replaces Csla's deferred mark-for-deletion with an immediate delete of the row.
        /// </summary>
        public override void Delete()
        {
            Delete_Generated();
        }

        /// <summary>
        /// On the server it deletes in place with any context already set. On the client, the
        /// portal delivers this object to DataPortal_Delete(ediZamowieniePozycja).
        /// </summary>
        public void Delete_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<ediZamowieniePozycja>(this);
            }
        }

        /// <summary>
        /// Unlike the CriteriaBase overloads, this one does not store criteria, so an update after
        /// this load never takes IdDokumentu from a parent criteria.
        /// </summary>
        public static ediZamowieniePozycja Get(long id)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                ret.DataPortal_Fetch(new SingleCriteria<ediZamowieniePozycja, long>(id));
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(new SingleCriteria<ediZamowieniePozycja, long>(id));
            }
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Key lookup on the caller's context when on the server. On the client the server side
        /// opens its own context.
        /// </summary>
        public static ediZamowieniePozycja Get(long id, DaLinqDataContext ctx)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                ret.Ctx = ctx;
                var crit = new SingleCriteria<ediZamowieniePozycja, long>(id);
                ret.DataPortal_Fetch(crit);
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(new SingleCriteria<ediZamowieniePozycja, long>(id));
            }
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Key lookup returning a child object, which saves through DataPortal.Update.
        /// </summary>
        public static ediZamowieniePozycja GetChild(long id)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                var crit = new SingleCriteria<ediZamowieniePozycja, long>(id);
                ret.DataPortal_Fetch(crit);
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(new SingleCriteria<ediZamowieniePozycja, long>(id));
            }
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Child key lookup on the caller's context when on the server.
        /// </summary>
        internal static ediZamowieniePozycja GetChild(long id, DaLinqDataContext ctx)
        {
            ediZamowieniePozycja ret = null;
            if (ApplicationContext.LogicalExecutionLocation ==
                ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new ediZamowieniePozycja();
                ret.Ctx = ctx;
                var crit = new SingleCriteria<ediZamowieniePozycja, long>(id);
                ret.DataPortal_Fetch(crit);
            }
            else
            {
                ret = DataPortal.Fetch<ediZamowieniePozycja>(new SingleCriteria<ediZamowieniePozycja, long>(id));
            }
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Reloads the stored row for the current IdPozycji through Get(CriteriaBase) and copies it
        /// into this instance, replacing unsaved edits. It throws the not-found exception when the
        /// row is gone.
        /// </summary>
        public void Fetch()
        {
            var tmp = Get(new SingleCriteria<ediZamowieniePozycja, long>(IdPozycji));
            Fetch(tmp);
        }

        /// <summary>
        /// Builds an object from an in-memory record without touching the database. A dataObject
        /// that does not implement IediZamowieniePozycjaDal throws InvalidCastException.
        /// </summary>
        public static ediZamowieniePozycja Get(object dataObject)
        {
            var data = (IediZamowieniePozycjaDal)dataObject;
            var ret = new ediZamowieniePozycja();
            ret.DataPortal_Fetch(data);
            ret.MarkOld();
            return ret;
        }

        internal static ediZamowieniePozycja Get(IediZamowieniePozycjaDal data)
        {
            var ret = new ediZamowieniePozycja();
            ret.DataPortal_Fetch(data);
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Copies from the record and hands ctx to the object for later saves and deletes. The copy
        /// itself reads nothing from the database.
        /// </summary>
        internal static ediZamowieniePozycja Get(IediZamowieniePozycjaDal data, DaLinqDataContext ctx)
        {
            var ret = new ediZamowieniePozycja();
            ret.Ctx = ctx;
            ret.DataPortal_Fetch(data);
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// In-memory copy returned as a child object.
        /// </summary>
        internal static ediZamowieniePozycja GetChild(IediZamowieniePozycjaDal data)
        {
            var ret = new ediZamowieniePozycja();
            ret.DataPortal_Fetch(data);
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        internal static ediZamowieniePozycja GetChild(IediZamowieniePozycjaDal data, DaLinqDataContext ctx)
        {
            var ret = new ediZamowieniePozycja();
            ret.Ctx = ctx;
            ret.DataPortal_Fetch(data);
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Private so that every instance comes from a factory, which also sets the child, clean or
        /// old flags.
        /// </summary>
        private ediZamowieniePozycja()
        {
        }

        /// <summary>
        /// A clean object is not sent anywhere: the handler is called synchronously with this
        /// object and no error. If Validate returns false, the method returns without contacting
        /// the portal.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            if (!IsDirty)
            {
                // if the object is not dirty, then don't save it
                handlercompleted(this, new DataPortalResult<ediZamowieniePozycja>(this, null, null));
                return;
            }
            if (!Validate(handlercompleted))
            {
                return;
            }
            var dp = new DataPortal<ediZamowieniePozycja>();
            // Subscribed before the caller's handler, so the saved values and key are already
            // copied into this instance when the caller's code runs. Delegates run in the order
            // they were added.
            dp.UpdateCompleted += (o, e) => { if (e.Object != null) Fetch(e.Object); };
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }

        /// <summary>
        /// MarkOld is applied to the returned copy, so a later save of that copy updates the row
        /// instead of inserting it.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            var dp = new DataPortal<ediZamowieniePozycja>();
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

        /// <summary>
        /// Asynchronous SqlQueryCriteria load. The server side fails with the not-found exception
        /// when no row matches.
        /// </summary>
        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            var dp = new DataPortal<ediZamowieniePozycja>();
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

        /// <summary>
        /// The server receives the object and runs DataPortal_Delete(ediZamowieniePozycja), which
        /// deletes through that copy.
        /// </summary>
        public static void BeginDelete(ediZamowieniePozycja item, EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            DataPortal.BeginDelete<ediZamowieniePozycja>(item, handlercompleted);
        }

        /// <summary>
        /// The server runs DataPortal_Delete(SingleCriteria), which loads the row and then deletes
        /// it, so the checks see the stored state.
        /// </summary>
        public static void BeginDelete(long id, EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            DataPortal<ediZamowieniePozycja> dp = new DataPortal<ediZamowieniePozycja>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<ediZamowieniePozycja, long>(id));
        }

        /// <summary>
        /// Asynchronous child load. The child and old flags are set on the returned copy.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            var dp = new DataPortal<ediZamowieniePozycja>();
            dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
                        e.Object.MarkOld();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginFetch(criteria);
        }

        public static void BeginGet(long id, EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            var dp = new DataPortal<ediZamowieniePozycja>();
            dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkOld();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginFetch(new SingleCriteria<ediZamowieniePozycja, long>(id));
        }

        /// <summary>
        /// Asynchronous child load by key, flagged in the callback the same way as
        /// BeginGetChild(criteria).
        /// </summary>
        public static void BeginGetChild(long id, EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            var dp = new DataPortal<ediZamowieniePozycja>();
            dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
                        e.Object.MarkOld();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginFetch(new SingleCriteria<ediZamowieniePozycja, long>(id));
        }

        /// <summary>
        /// Reloads this instance asynchronously by its current IdPozycji. The handler receives the
        /// fetched copy in e.Object, but its values are already in this instance.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<ediZamowieniePozycja>> handlercompleted)
        {
            var dp = new DataPortal<ediZamowieniePozycja>();
            dp.FetchCompleted +=
                (o, e) =>
                    {
                        if (e.Object != null)
                        {
                            this.Fetch(e.Object);
                        }
                        handlercompleted(o, e);
                    };
            dp.BeginFetch(new SingleCriteria<ediZamowieniePozycja, long>(IdPozycji));
        }

        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        private void DataPortal_Fetch(SingleCriteria<ediZamowieniePozycja, long> criteria)
        {
            DataPortal_Fetch_Generated(criteria);
        }

        /// <summary>
        /// With no shared context it opens one for this read only and disposes it afterwards. With
        /// a shared context it reads on that context and leaves the connection as the caller had
        /// it.
        /// </summary>
        internal void DataPortal_Fetch_Generated(SingleCriteria<ediZamowieniePozycja, long> criteria)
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
                        // Closes the connection in finally, so it is closed whether the fetch
                        // returned or threw.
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
        /// FirstOrDefault yields null when the key is missing, and that becomes the localized
        /// not-found exception. LoadProperty fills values without marking the object dirty or
        /// running rules.
        /// </summary>
        private void DataPortal_Fetch_Generated(SingleCriteria<ediZamowieniePozycja, long> criteria, DaLinqDataContext ctx)
        {
            DAL.ediZamowieniePozycja oed = (from p in ctx.ediZamowieniePozycjas
                                            where p.IdPozycji == criteria.Value
                                            select p).FirstOrDefault();

            if (oed == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            //load properties
            LoadProperty<long>(IdPozycjiProperty, oed.IdPozycji);
            LoadProperty<long>(IdDokumentuProperty, oed.IdDokumentu);
            LoadProperty<int?>(NrLiniiProperty, oed.NrLinii);
            LoadProperty<string>(KodKreskowyProperty, oed.KodKreskowy);
            LoadProperty<string>(NazwaProduktuProperty, oed.NazwaProduktu);
            LoadProperty<decimal?>(IloscZamawianaProperty, oed.IloscZamawiana);
            LoadProperty<string>(JednostkaMiaryProperty, oed.JednostkaMiary);
            LoadProperty<decimal?>(CenaNettoProperty, oed.CenaNetto);
            LoadProperty<string>(UwagiProperty, oed.Uwagi);
            LoadProperty<long?>(IdTowaruProperty, oed.IdTowaru);
            LoadProperty<long?>(IdJednostkiProperty, oed.IdJednostki);
            LoadProperty<string>(IndeksProduktuProperty, oed.IndeksProduktu);
            LoadProperty<decimal?>(CenaBruttoProperty, oed.CenaBrutto);
        }

        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        protected override void DataPortal_Insert()
        {
            DataPortal_Insert_Generated();
        }

        /// <summary>
        /// With no shared context it opens a transaction scope and a context and does the insert.
        /// _Ctx points at that context for the duration, so work reached from here can reuse it.
        /// With a shared context it writes there, and the caller owns the transaction.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (var scope = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // Published on _Ctx during the insert and cleared in finally, so later
                        // calls on this object open a fresh context instead of using a disposed
                        // one.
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
                    // The permission check runs after the row is written but before
                    // scope.Complete. If the check throws, Complete is never reached.
                    BoServerPermissions.CheckOne(this, "Create");

                    scope.Complete();
                }
            }
            else
            {
                // No scope here: the permission check follows the write on the caller's context,
                // and committing is up to the caller.
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
            // Set on both paths. Fetch copies it from the saved object, and
            // DataPortal_Update_Generated uses it to choose the "Create" permission.
            WasNew = true;
        }

        /// <summary>
        /// ConstantsBusinessEntities.CRUDbyProcedures decides whether stored procedures or LINQ
        /// entity tracking do the write.
        /// </summary>
        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Insert_Procedure_Generated(ctx);
            else DataPortal_Insert_Entity_Generated(ctx);
        }

        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            long? newIdPozycji;
            newIdPozycji = null;

            // The key comes back through the ref parameter, and the current user id is parsed from
            // the session text, so a non-numeric UserId throws FormatException. If the procedure
            // leaves the key null, newIdPozycji.Value throws.
            ctx.addediZamowieniePozycja(
                ref newIdPozycji,
                ReadProperty(IdDokumentuProperty),
                ReadProperty(NrLiniiProperty),
                ReadProperty(KodKreskowyProperty),
                ReadProperty(NazwaProduktuProperty),
                ReadProperty(IloscZamawianaProperty),
                ReadProperty(JednostkaMiaryProperty),
                ReadProperty(CenaNettoProperty),
                ReadProperty(UwagiProperty),
                ReadProperty(IdTowaruProperty),
                ReadProperty(IdJednostkiProperty),
                ReadProperty(IndeksProduktuProperty),
                ReadProperty(CenaBruttoProperty),
                Int32.Parse(CurrentSession.User.UserId)
            );

            //load property
            LoadProperty<long>(IdPozycjiProperty, newIdPozycji.Value);
        }

        /// <summary>
        /// Builds a LINQ entity from the current values, submits it, then loads IdPozycji back from
        /// the entity, so a key assigned by the database during SubmitChanges ends up in the
        /// object.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            // LINQ to SQL can only insert or update through SubmitChanges when object tracking is
            // on.
            ctx.ObjectTrackingEnabled = true;

            DAL.ediZamowieniePozycja oedZamowieniePozycja = new DAL.ediZamowieniePozycja();
            oedZamowieniePozycja.IdPozycji = ReadProperty(IdPozycjiProperty);
            oedZamowieniePozycja.IdDokumentu = ReadProperty(IdDokumentuProperty);
            oedZamowieniePozycja.NrLinii = ReadProperty(NrLiniiProperty);
            oedZamowieniePozycja.KodKreskowy = ReadProperty(KodKreskowyProperty);
            oedZamowieniePozycja.NazwaProduktu = ReadProperty(NazwaProduktuProperty);
            oedZamowieniePozycja.IloscZamawiana = ReadProperty(IloscZamawianaProperty);
            oedZamowieniePozycja.JednostkaMiary = ReadProperty(JednostkaMiaryProperty);
            oedZamowieniePozycja.CenaNetto = ReadProperty(CenaNettoProperty);
            oedZamowieniePozycja.Uwagi = ReadProperty(UwagiProperty);
            oedZamowieniePozycja.IdTowaru = ReadProperty(IdTowaruProperty);
            oedZamowieniePozycja.IdJednostki = ReadProperty(IdJednostkiProperty);
            oedZamowieniePozycja.IndeksProduktu = ReadProperty(IndeksProduktuProperty);
            oedZamowieniePozycja.CenaBrutto = ReadProperty(CenaBruttoProperty);
            ctx.ediZamowieniePozycjas.InsertOnSubmit(oedZamowieniePozycja);
            // SubmitChanges writes the pending insert at once on this context's connection, inside
            // any ambient transaction scope.
            ctx.SubmitChanges();

            //load property
            LoadProperty<long>(IdPozycjiProperty, oedZamowieniePozycja.IdPozycji);
        }

        /// <summary>
        /// Csla's child portal hooks route to the DataPortal_* methods, so children saved by a
        /// parent go through the same context, transaction and permission logic.
        /// </summary>
        private void Child_Fetch(IediZamowieniePozycjaDal data)
        {
            DataPortal_Fetch(data);
        }

        private void Child_Insert()
        {
            DataPortal_Insert();
        }

        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        protected override void DataPortal_Update()
        {
            DataPortal_Update_Generated();
        }

        /// <summary>
        /// First, when the object was loaded or created with an ediZamowienieCriteria, IdDokumentu
        /// is taken from it. Then the write uses the shared context, or an owned scope and context
        /// released in finally. The permission check follows the write, as in the insert.
        /// </summary>
        protected void DataPortal_Update_Generated()
        {
            if (criteria != null)
            {
                // The type must match exactly. A class derived from ediZamowienieCriteria would
                // not match, and IdDokumentu would stay as it is.
                if (this.criteria.GetType() == typeof(ediZamowieniePozycjas.ediZamowienieCriteria))
                {
                    ediZamowieniePozycjas.ediZamowienieCriteria _crit = (ediZamowieniePozycjas.ediZamowienieCriteria)this.criteria;
                    // LoadProperty does not mark the object dirty. If nothing else changed,
                    // IsSelfDirty stays false and no update is issued, even when IdDokumentu
                    // differs from the stored value.
                    LoadProperty(IdDokumentuProperty, _crit.IdDokumentu);
                }
            }
            if (_Ctx == null)
            {
                using (var scope = TransactionScopeNew(BoOperationEnum.Update))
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
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    // WasNew is set by the insert path, so an object inserted earlier in this life
                    // is checked for "Create" even on a later update.
                    if (WasNew) BoServerPermissions.CheckOne(this, "Create");
                    else BoServerPermissions.CheckOne(this, "Update");


                    scope.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);
                if (WasNew) BoServerPermissions.CheckOne(this, "Create");
                else BoServerPermissions.CheckOne(this, "Update");

            }
        }

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Update_Procedure_Generated(ctx);
            else DataPortal_Update_Entity_Generated(ctx);
        }

        /// <summary>
        /// Writes only when this object's own fields changed. All 13 columns plus the parsed user
        /// id are sent, so the procedure overwrites every column.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
            if (IsSelfDirty)
            {
                ctx.updateediZamowieniePozycja(
                ReadProperty(IdPozycjiProperty),
                ReadProperty(IdDokumentuProperty),
                ReadProperty(NrLiniiProperty),
                ReadProperty(KodKreskowyProperty),
                ReadProperty(NazwaProduktuProperty),
                ReadProperty(IloscZamawianaProperty),
                ReadProperty(JednostkaMiaryProperty),
                ReadProperty(CenaNettoProperty),
                ReadProperty(UwagiProperty),
                ReadProperty(IdTowaruProperty),
                ReadProperty(IdJednostkiProperty),
                ReadProperty(IndeksProduktuProperty),
                ReadProperty(CenaBruttoProperty),
                Int32.Parse(CurrentSession.User.UserId)
                );
            }

        }

        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            // Single throws when no row has this IdPozycji, so updating a row deleted elsewhere
            // fails instead of silently inserting it.
            if (IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;

                DAL.ediZamowieniePozycja oedZamowieniePozycja = (
                from p in ctx.ediZamowieniePozycjas
                where p.IdPozycji == IdPozycji
                select p).Single();
                // Every column is assigned. LINQ tracking sends only the ones whose values
                // actually differ from the loaded entity.
                oedZamowieniePozycja.IdPozycji = ReadProperty(IdPozycjiProperty);
                oedZamowieniePozycja.IdDokumentu = ReadProperty(IdDokumentuProperty);
                oedZamowieniePozycja.NrLinii = ReadProperty(NrLiniiProperty);
                oedZamowieniePozycja.KodKreskowy = ReadProperty(KodKreskowyProperty);
                oedZamowieniePozycja.NazwaProduktu = ReadProperty(NazwaProduktuProperty);
                oedZamowieniePozycja.IloscZamawiana = ReadProperty(IloscZamawianaProperty);
                oedZamowieniePozycja.JednostkaMiary = ReadProperty(JednostkaMiaryProperty);
                oedZamowieniePozycja.CenaNetto = ReadProperty(CenaNettoProperty);
                oedZamowieniePozycja.Uwagi = ReadProperty(UwagiProperty);
                oedZamowieniePozycja.IdTowaru = ReadProperty(IdTowaruProperty);
                oedZamowieniePozycja.IdJednostki = ReadProperty(IdJednostkiProperty);
                oedZamowieniePozycja.IndeksProduktu = ReadProperty(IndeksProduktuProperty);
                oedZamowieniePozycja.CenaBrutto = ReadProperty(CenaBruttoProperty);
                ctx.SubmitChanges();

                //load property
                LoadProperty<long>(IdPozycjiProperty, oedZamowieniePozycja.IdPozycji);
            }

        }

        private void Child_Update()
        {
            DataPortal_Update();
        }

        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_DeleteSelf_Generated();
        }

        /// <summary>
        /// Unlike insert and update, the permission check comes before any database work, so a
        /// refused delete touches nothing.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            BoServerPermissions.CheckOne(this, "Delete");

            if (_Ctx == null)
            {
                using (var scope = TransactionScopeNew(BoOperationEnum.Delete))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // Publishing _Ctx lets the attachment cleanup and the row delete share one
                        // context and one scope.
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
                    scope.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(_Ctx);
            }
        }

        /// <summary>
        /// Always deletes through the stored procedure, whatever CRUDbyProcedures says. Related
        /// attachments are deleted before the row, on the same context, so both are inside the same
        /// transaction.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            // A non-editable object is refused. Its collected messages are joined one per line
            // into the BussinesException text.
            if (!this.IsEditable)
            {
                StringBuilder sb = new StringBuilder();
                foreach (IGinaMessage i in __messages)
                {
                    sb.AppendLine(i.Message);
                }
                throw new BussinesException(sb.ToString());
            }
            DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdPozycji);

            ctx.deleteediZamowieniePozycja(ReadProperty(IdPozycjiProperty));
        }

        /// <summary>
        /// Loads the stored object and calls its Delete, so the permission and IsEditable checks
        /// run against the current stored state, not the values sent by the client.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        private void DataPortal_Delete(SingleCriteria<ediZamowieniePozycja, long> uniqueIdentifier)
        {
            ediZamowieniePozycja bo = ediZamowieniePozycja.Get(uniqueIdentifier.Value);
            bo.Delete();
        }

        /// <summary>
        /// Target of the portal delete that sends a whole object. The delete runs on that
        /// deserialized copy.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        private void DataPortal_Delete(ediZamowieniePozycja item)
        {
            item.DataPortal_DeleteSelf();
        }

        private void Child_DeleteSelf()
        {
            DataPortal_DeleteSelf();
        }

        #endregion Factory Methods

        #region Data Access

        /// <summary>
        /// Copies all 13 values, including the key, from an in-memory record without marking the
        /// object dirty. Callers set MarkOld themselves.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        private void DataPortal_Fetch(IediZamowieniePozycjaDal data)
        {
            LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
            LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
            LoadProperty<int?>(NrLiniiProperty, data.NrLinii);
            LoadProperty<string>(KodKreskowyProperty, data.KodKreskowy);
            LoadProperty<string>(NazwaProduktuProperty, data.NazwaProduktu);
            LoadProperty<decimal?>(IloscZamawianaProperty, data.IloscZamawiana);
            LoadProperty<string>(JednostkaMiaryProperty, data.JednostkaMiary);
            LoadProperty<decimal?>(CenaNettoProperty, data.CenaNetto);
            LoadProperty<string>(UwagiProperty, data.Uwagi);
            LoadProperty<long?>(IdTowaruProperty, data.IdTowaru);
            LoadProperty<long?>(IdJednostkiProperty, data.IdJednostki);
            LoadProperty<string>(IndeksProduktuProperty, data.IndeksProduktu);
            LoadProperty<decimal?>(CenaBruttoProperty, data.CenaBrutto);
        }

        /// <summary>
        /// Reads one block of 13 columns starting at startindex. Example: with startindex 13 the
        /// key is read from column 13 and CenaBrutto from column 25.
        /// </summary>
        public static ediZamowieniePozycja Get(SqlDataReader datareader, int startindex)
        {
            var ret = new ediZamowieniePozycja();
            ret.DataPortal_Fetch(datareader, startindex);
            ret.MarkOld();
            return ret;
        }

        public static ediZamowieniePozycja GetChild(SqlDataReader datareader, int startindex)
        {
            var ret = new ediZamowieniePozycja();
            ret.DataPortal_Fetch(datareader, startindex);
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Ordinals follow FieldListSqlFormated. Each value is unboxed with an exact cast, so
        /// column types must match: bigint to long, int to int, decimal to decimal, and character
        /// types to string. Nullable columns map DBNull to null, but IdPozycji and IdDokumentu are
        /// cast directly and throw InvalidCastException on DBNull.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            LoadProperty<long>(IdPozycjiProperty, (long)datareader[startindex]);
            LoadProperty<long>(IdDokumentuProperty, (long)datareader[1 + startindex]);
            LoadProperty<int?>(NrLiniiProperty, datareader[2 + startindex] == DBNull.Value ? (int?)null : (int?)datareader[2 + startindex]);
            LoadProperty<string>(KodKreskowyProperty, datareader[3 + startindex] == DBNull.Value ? null : (string)datareader[3 + startindex]);
            LoadProperty<string>(NazwaProduktuProperty, datareader[4 + startindex] == DBNull.Value ? null : (string)datareader[4 + startindex]);
            LoadProperty<decimal?>(IloscZamawianaProperty, datareader[5 + startindex] == DBNull.Value ? (decimal?)null : (decimal?)datareader[5 + startindex]);
            LoadProperty<string>(JednostkaMiaryProperty, datareader[6 + startindex] == DBNull.Value ? null : (string)datareader[6 + startindex]);
            LoadProperty<decimal?>(CenaNettoProperty, datareader[7 + startindex] == DBNull.Value ? (decimal?)null : (decimal?)datareader[7 + startindex]);
            LoadProperty<string>(UwagiProperty, datareader[8 + startindex] == DBNull.Value ? null : (string)datareader[8 + startindex]);
            LoadProperty<long?>(IdTowaruProperty, datareader[9 + startindex] == DBNull.Value ? (long?)null : (long?)datareader[9 + startindex]);
            LoadProperty<long?>(IdJednostkiProperty, datareader[10 + startindex] == DBNull.Value ? (long?)null : (long?)datareader[10 + startindex]);
            LoadProperty<string>(IndeksProduktuProperty, datareader[11 + startindex] == DBNull.Value ? null : (string)datareader[11 + startindex]);
            LoadProperty<decimal?>(CenaBruttoProperty, datareader[12 + startindex] == DBNull.Value ? (decimal?)null : (decimal?)datareader[12 + startindex]);
        }

        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// Always opens its own context and ignores any shared one. The criteria is stored first,
        /// so it is kept even when the fetch then throws not-found.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            criteria = value;
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                // SqlQuery is appended after "where", so it must be a complete condition over this
                // table's columns, for example "IdDokumentu = 5". When several rows match, only
                // the first one returned is used.
                DAL.ediZamowieniePozycja tmp = ctx.ExecuteQuery<DAL.ediZamowieniePozycja>("select * from [dbo].[ediZamowieniePozycja] where " + value.SqlQuery).FirstOrDefault<DAL.ediZamowieniePozycja>();

                if (tmp == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                //load properties
                LoadProperty<long>(IdPozycjiProperty, tmp.IdPozycji);
                LoadProperty<long>(IdDokumentuProperty, tmp.IdDokumentu);
                LoadProperty<int?>(NrLiniiProperty, tmp.NrLinii);
                LoadProperty<string>(KodKreskowyProperty, tmp.KodKreskowy);
                LoadProperty<string>(NazwaProduktuProperty, tmp.NazwaProduktu);
                LoadProperty<decimal?>(IloscZamawianaProperty, tmp.IloscZamawiana);
                LoadProperty<string>(JednostkaMiaryProperty, tmp.JednostkaMiary);
                LoadProperty<decimal?>(CenaNettoProperty, tmp.CenaNetto);
                LoadProperty<string>(UwagiProperty, tmp.Uwagi);
                LoadProperty<long?>(IdTowaruProperty, tmp.IdTowaru);
                LoadProperty<long?>(IdJednostkiProperty, tmp.IdJednostki);
                LoadProperty<string>(IndeksProduktuProperty, tmp.IndeksProduktu);
                LoadProperty<decimal?>(CenaBruttoProperty, tmp.CenaBrutto);
            }
        }

        #endregion Data Access

        #region Db Connection


        /// <summary>
        /// Csla command that checks on the server whether a key exists. Its public fields travel
        /// back in the serialized result.
        /// </summary>
        [Serializable]
        public class ExistsCommand : Csla.CommandBase
        {
            #region Variables
            public bool Exists;
            public long IdPozycji;
            #endregion Variables
        
            #region Server Side Code
            public ExistsCommand(long IdPozycji)
            {
                this.IdPozycji = IdPozycji;
            }
        
        
            [SmartAssembly.Attributes.DoNotObfuscateAttribute]
            protected override void DataPortal_Execute()
            {
                // Always opens its own context, so the check never joins a caller's transaction.
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var query = from c in ctx.ediZamowieniePozycjas where c.IdPozycji == IdPozycji select c;
                    // Any matching row makes Exists true. Zero rows leave it false.
                    Exists = (query.Count() > 0);
                }
            }
        
            #endregion Server Side Code
        
        }
        #endregion Data Portal Calling Methods
        #region Properties

        /// <summary>
        /// The registered names must equal the column names, the PropertyNames constants and the
        /// strings FetchAsNew tests. The FieldManager and rule messages identify fields by these
        /// names.
        /// </summary>
        public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<long>("IdPozycji"));
        public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<long>("IdDokumentu"));
        public static BusinessPropertyInfo<int?> NrLiniiProperty = RegisterBusinessProperty<int?>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<int?>("NrLinii"));
        public static BusinessPropertyInfo<string> KodKreskowyProperty = RegisterBusinessProperty<string>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<string>("KodKreskowy"));
        public static BusinessPropertyInfo<string> NazwaProduktuProperty = RegisterBusinessProperty<string>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<string>("NazwaProduktu"));
        public static BusinessPropertyInfo<decimal?> IloscZamawianaProperty = RegisterBusinessProperty<decimal?>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<decimal?>("IloscZamawiana"));
        public static BusinessPropertyInfo<string> JednostkaMiaryProperty = RegisterBusinessProperty<string>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<string>("JednostkaMiary"));
        public static BusinessPropertyInfo<decimal?> CenaNettoProperty = RegisterBusinessProperty<decimal?>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<decimal?>("CenaNetto"));
        public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<string>("Uwagi"));
        public static BusinessPropertyInfo<long?> IdTowaruProperty = RegisterBusinessProperty<long?>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<long?>("IdTowaru"));
        public static BusinessPropertyInfo<long?> IdJednostkiProperty = RegisterBusinessProperty<long?>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<long?>("IdJednostki"));
        public static BusinessPropertyInfo<string> IndeksProduktuProperty = RegisterBusinessProperty<string>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<string>("IndeksProduktu"));
        public static BusinessPropertyInfo<decimal?> CenaBruttoProperty = RegisterBusinessProperty<decimal?>(typeof(ediZamowieniePozycja), new BusinessPropertyInfo<decimal?>("CenaBrutto"));
        #endregion Properties

        #region DalProperties
        /// <summary>
        /// Read-only from outside. The key changes only through the fetch methods, the insert and
        /// the Fetch copy-back.
        /// </summary>
        public long IdPozycji
        {
            get { return GetProperty(IdPozycjiProperty); }
        }

        /// <summary>
        /// Setters go through SetProperty, which marks the object dirty and reruns that property's
        /// rules. For example, assigning a 21-character KodKreskowy breaks its 20-character rule.
        /// </summary>
        public long IdDokumentu
        {
            get { return GetProperty(IdDokumentuProperty); }
            set { SetProperty(IdDokumentuProperty, value); }
        }

        public int? NrLinii
        {
            get { return GetProperty(NrLiniiProperty); }
            set { SetProperty(NrLiniiProperty, value); }
        }

        public string KodKreskowy
        {
            get { return GetProperty(KodKreskowyProperty); }
            set { SetProperty(KodKreskowyProperty, value); }
        }

        public string NazwaProduktu
        {
            get { return GetProperty(NazwaProduktuProperty); }
            set { SetProperty(NazwaProduktuProperty, value); }
        }

        public decimal? IloscZamawiana
        {
            get { return GetProperty(IloscZamawianaProperty); }
            set { SetProperty(IloscZamawianaProperty, value); }
        }

        public string JednostkaMiary
        {
            get { return GetProperty(JednostkaMiaryProperty); }
            set { SetProperty(JednostkaMiaryProperty, value); }
        }

        public decimal? CenaNetto
        {
            get { return GetProperty(CenaNettoProperty); }
            set { SetProperty(CenaNettoProperty, value); }
        }

        public string Uwagi
        {
            get { return GetProperty(UwagiProperty); }
            set { SetProperty(UwagiProperty, value); }
        }

        public long? IdTowaru
        {
            get { return GetProperty(IdTowaruProperty); }
            set { SetProperty(IdTowaruProperty, value); }
        }

        public long? IdJednostki
        {
            get { return GetProperty(IdJednostkiProperty); }
            set { SetProperty(IdJednostkiProperty, value); }
        }

        public string IndeksProduktu
        {
            get { return GetProperty(IndeksProduktuProperty); }
            set { SetProperty(IndeksProduktuProperty, value); }
        }

        public decimal? CenaBrutto
        {
            get { return GetProperty(CenaBruttoProperty); }
            set { SetProperty(CenaBruttoProperty, value); }
        }

        #endregion //DalProperties

        #region Lookup properties
        /// <summary>
        /// Lookup field for the related ediZamowienie, linked through IdDokumentu.
        /// Fetch_Generated_DataPortal loads it only when the field already exists.
        /// </summary>
        public static BusinessPropertyInfo<ediZamowienie> ediZamowienieProperty = RegisterBusinessProperty<ediZamowienie>(typeof(ediZamowieniePozycja), new LookupBusinessPropertyInfo<ediZamowienie>("ediZamowienie") { LookupPropertyName = "IdDokumentu" });

        public ediZamowienie ediZamowienie
        {
            get
            {
                return GetProperty<ediZamowienie>(ediZamowienieProperty);
            }
            set { SetProperty(ediZamowienieProperty, value); }
        }

        /// <summary>
        /// Interface setter casts to the concrete ediZamowienie. Another IediZamowienie
        /// implementation throws InvalidCastException, while null passes through.
        /// </summary>
        IediZamowienie IediZamowieniePozycja.ediZamowienie
        {
            get
            {
                return this.ediZamowienie;
            }
            set
            {
                this.ediZamowienie = (ediZamowienie)value;
            }
        }
        #endregion

        [Browsable(false)]
        public IediZamowieniePozycja IBusiness
        {
            get { return this; }
        }

        #region RegisterProperties

        /// <summary>
        /// Registers the info through Csla's RegisterProperty and casts the result back, so the
        /// static fields keep their BusinessPropertyInfo&lt;P&gt; type.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);

        }

        #endregion //RegisterProperties



        /// <summary>
        /// Text form is just the key. For example, a row with IdPozycji 42 prints "42".
        /// </summary>
        public override string ToString()
        {
            return IdPozycji.ToString();
        }

        #region Id override

        /// <summary>
        /// Csla identity and Uid both rest on IdPozycji, so two instances with the same key count
        /// as the same entity.
        /// </summary>
        protected override object GetIdValue()
        {
            return IdPozycji;
        }

        public object GetId()
        {
            return GetIdValue();
        }

        /// <summary>
        /// Runs ExistsCommand through the portal and reads the flag from the returned copy. The
        /// passed-in instance is replaced by the result.
        /// </summary>
        public static bool Exists(long IdPozycji)
        {
            var command = new ExistsCommand(IdPozycji);
            command = DataPortal.Execute<ediZamowieniePozycja.ExistsCommand>(command);
            return command.Exists;
        }


        #endregion

        #region Validation Rules
        /// <summary>
        /// IdDokumentu is checked by LongRequired. Text lengths are capped at KodKreskowy 20,
        /// NazwaProduktu 200, JednostkaMiary 10, Uwagi 1000 and IndeksProduktu 50. Each rule shows
        /// the localized text of its key below.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.LongRequired, new GinaRules.GinaRuleArgs(IdDokumentuProperty, lkIdDokumentuRequiredRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KodKreskowyProperty, 20, lkKodKreskowyStringMaxLengthRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProduktuProperty, 200, lkNazwaProduktuStringMaxLengthRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(JednostkaMiaryProperty, 10, lkJednostkaMiaryStringMaxLengthRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(UwagiProperty, 1000, lkUwagiStringMaxLengthRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(IndeksProduktuProperty, 50, lkIndeksProduktuStringMaxLengthRuleKey.Localize()));
        }
        /// <summary>
        /// Localized rule messages. Each key string, and the Polish text with its number, must
        /// match the limit used in AddBusinessRules.
        /// </summary>
        public static LocalizationKey lkIdDokumentuRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.RuleValidation,
    			Key = "ediZamowieniePozycja.IdDokumentu.JestWymagane",
    			PL = "Należy podać IdDokumentu"
    		};
    		
    		
        public static LocalizationKey lkKodKreskowyStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.RuleValidation,
    			Key = "ediZamowieniePozycja.KodKreskowy.NieMozePrzekraczac20Znakow",
    			PL = "Długość pola KodKreskowy nie może przekraczać 20 znaków"
    		};
    		
    		
        public static LocalizationKey lkNazwaProduktuStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.RuleValidation,
    			Key = "ediZamowieniePozycja.NazwaProduktu.NieMozePrzekraczac200Znakow",
    			PL = "Długość pola NazwaProduktu nie może przekraczać 200 znaków"
    		};
    		
    		
        public static LocalizationKey lkJednostkaMiaryStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.RuleValidation,
    			Key = "ediZamowieniePozycja.JednostkaMiary.NieMozePrzekraczac10Znakow",
    			PL = "Długość pola JednostkaMiary nie może przekraczać 10 znaków"
    		};
    		
    		
        public static LocalizationKey lkUwagiStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.RuleValidation,
    			Key = "ediZamowieniePozycja.Uwagi.NieMozePrzekraczac1000Znakow",
    			PL = "Długość pola Uwagi nie może przekraczać 1000 znaków"
    		};
    		
    		
        public static LocalizationKey lkIndeksProduktuStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
            {
                PurposeEnum = LocalizationPurposeEnum.RuleValidation,
    			Key = "ediZamowieniePozycja.IndeksProduktu.NieMozePrzekraczac50Znakow",
    			PL = "Długość pola IndeksProduktu nie może przekraczać 50 znaków"
    		};


        #endregion //Validation Rules
        #region DataPortals

         #region Fetch_Generated
         #region Fetch_Generated_DataPortal
        /// <summary>
        /// Uses SetProperty, so change notifications and rules fire for every field. The related
        /// ediZamowienie is reloaded from IdDokumentu only when that field was already created.
        /// MarkOld at the end clears the dirty state those setters left.
        /// </summary>
        public void Fetch_Generated_DataPortal(ediZamowieniePozycja data)
        {
            SetProperty<long>(IdPozycjiProperty, data.IdPozycji);
            SetProperty<long>(IdDokumentuProperty, data.IdDokumentu);
            SetProperty<int?>(NrLiniiProperty, data.NrLinii);
            SetProperty<string>(KodKreskowyProperty, data.KodKreskowy);
            SetProperty<string>(NazwaProduktuProperty, data.NazwaProduktu);
            SetProperty<decimal?>(IloscZamawianaProperty, data.IloscZamawiana);
            SetProperty<string>(JednostkaMiaryProperty, data.JednostkaMiary);
            SetProperty<decimal?>(CenaNettoProperty, data.CenaNetto);
            SetProperty<string>(UwagiProperty, data.Uwagi);
            SetProperty<long?>(IdTowaruProperty, data.IdTowaru);
            SetProperty<long?>(IdJednostkiProperty, data.IdJednostki);
            SetProperty<string>(IndeksProduktuProperty, data.IndeksProduktu);
            SetProperty<decimal?>(CenaBruttoProperty, data.CenaBrutto);
            if (FieldManager.FieldExists(ediZamowienieProperty))
            {
                SetProperty<ediZamowienie>(ediZamowienieProperty, ediZamowienie.GetChild(IdDokumentu));
            }
            MarkOld();
        }
        #endregion
        #region FetchThreadSafe_Generated
        /// <summary>
        /// Same copy with LoadProperty: no rules and no change notifications, and the lookup field
        /// is not touched. MarkOld still resets the object to an unchanged saved state.
        /// </summary>
        public void FetchThreadSafe_Generated(ediZamowieniePozycja data)
        {
            LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
            LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
            LoadProperty<int?>(NrLiniiProperty, data.NrLinii);
            LoadProperty<string>(KodKreskowyProperty, data.KodKreskowy);
            LoadProperty<string>(NazwaProduktuProperty, data.NazwaProduktu);
            LoadProperty<decimal?>(IloscZamawianaProperty, data.IloscZamawiana);
            LoadProperty<string>(JednostkaMiaryProperty, data.JednostkaMiary);
            LoadProperty<decimal?>(CenaNettoProperty, data.CenaNetto);
            LoadProperty<string>(UwagiProperty, data.Uwagi);
            LoadProperty<long?>(IdTowaruProperty, data.IdTowaru);
            LoadProperty<long?>(IdJednostkiProperty, data.IdJednostki);
            LoadProperty<string>(IndeksProduktuProperty, data.IndeksProduktu);
            LoadProperty<decimal?>(CenaBruttoProperty, data.CenaBrutto);
            MarkOld();
        }
        #endregion
        #region FetchAsNew_Generated

        /// <summary>
        /// Copies chosen values from another object into this one, for example to prefill a new
        /// line from an existing one.
        /// </summary>
        public void FetchAsNew(ediZamowieniePozycja data, string[] properties)
        {
            FetchAsNew_Generated(data, properties);
        }
        /// <summary>
        /// A null list copies every column except the key. Otherwise names are matched exactly.
        /// Example: {"CenaNetto", "Uwagi"} copies only those two. IdPozycji is never copied, so
        /// this object keeps its own identity and IsNew state.
        /// </summary>
        public void FetchAsNew_Generated(ediZamowieniePozycja data, string[] properties)
        {
            #region base property setters

            if (properties == null || properties.Contains("IdDokumentu")) SetProperty<long>(IdDokumentuProperty, data.IdDokumentu);
            if (properties == null || properties.Contains("NrLinii")) SetProperty<int?>(NrLiniiProperty, data.NrLinii);
            if (properties == null || properties.Contains("KodKreskowy")) SetProperty<string>(KodKreskowyProperty, data.KodKreskowy);
            if (properties == null || properties.Contains("NazwaProduktu")) SetProperty<string>(NazwaProduktuProperty, data.NazwaProduktu);
            if (properties == null || properties.Contains("IloscZamawiana")) SetProperty<decimal?>(IloscZamawianaProperty, data.IloscZamawiana);
            if (properties == null || properties.Contains("JednostkaMiary")) SetProperty<string>(JednostkaMiaryProperty, data.JednostkaMiary);
            if (properties == null || properties.Contains("CenaNetto")) SetProperty<decimal?>(CenaNettoProperty, data.CenaNetto);
            if (properties == null || properties.Contains("Uwagi")) SetProperty<string>(UwagiProperty, data.Uwagi);
            if (properties == null || properties.Contains("IdTowaru")) SetProperty<long?>(IdTowaruProperty, data.IdTowaru);
            if (properties == null || properties.Contains("IdJednostki")) SetProperty<long?>(IdJednostkiProperty, data.IdJednostki);
            if (properties == null || properties.Contains("IndeksProduktu")) SetProperty<string>(IndeksProduktuProperty, data.IndeksProduktu);
            if (properties == null || properties.Contains("CenaBrutto")) SetProperty<decimal?>(CenaBruttoProperty, data.CenaBrutto);
            #endregion
        }

        #endregion
        #region Fetch_Generated
        /// <summary>
        /// Copy-back used after saves and reloads. After the values, MarkOld and WasNew make this
        /// instance look saved in the same way as the returned object.
        /// </summary>
        public override void Fetch(ediZamowieniePozycja data)
        {
            Fetch_Generated(data);
            MarkOld();
                    WasNew = data.WasNew;
        }
        /// <summary>
        /// Sets only the values that differ, so unchanged fields raise no change notifications.
        /// Nullable and string comparisons use value equality, so null against null counts as
        /// unchanged.
        /// </summary>
        public void Fetch_Generated(ediZamowieniePozycja data)
        {
            #region base property setters
            if (!(IdPozycji == data.IdPozycji)) SetProperty<long>(IdPozycjiProperty, data.IdPozycji);
            if (!(IdDokumentu == data.IdDokumentu)) SetProperty<long>(IdDokumentuProperty, data.IdDokumentu);
            if (NrLinii != data.NrLinii)SetProperty<int?>(NrLiniiProperty, data.NrLinii);
            if (KodKreskowy != data.KodKreskowy)SetProperty<string>(KodKreskowyProperty, data.KodKreskowy);
            if (NazwaProduktu != data.NazwaProduktu)SetProperty<string>(NazwaProduktuProperty, data.NazwaProduktu);
            if (IloscZamawiana != data.IloscZamawiana)SetProperty<decimal?>(IloscZamawianaProperty, data.IloscZamawiana);
            if (JednostkaMiary != data.JednostkaMiary)SetProperty<string>(JednostkaMiaryProperty, data.JednostkaMiary);
            if (CenaNetto != data.CenaNetto)SetProperty<decimal?>(CenaNettoProperty, data.CenaNetto);
            if (Uwagi != data.Uwagi)SetProperty<string>(UwagiProperty, data.Uwagi);
            if (IdTowaru != data.IdTowaru)SetProperty<long?>(IdTowaruProperty, data.IdTowaru);
            if (IdJednostki != data.IdJednostki)SetProperty<long?>(IdJednostkiProperty, data.IdJednostki);
            if (IndeksProduktu != data.IndeksProduktu)SetProperty<string>(IndeksProduktuProperty, data.IndeksProduktu);
            if (CenaBrutto != data.CenaBrutto)SetProperty<decimal?>(CenaBruttoProperty, data.CenaBrutto);
            #endregion

            // On the server the lookup object is not copied. Only the column values above are
            // taken.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) return;

            #region lookups
            // A null lookup in data leaves this object's lookup as it was. A non-null one is
            // shared by reference, not copied.
            if (data.ediZamowienie != null)
            {
                this.ediZamowienie = data.ediZamowienie;

                }
            #endregion
        }
        #endregion
         #endregion

        #endregion //DataPortals
        #region BO Skeleton

        #region Schema
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            return Schema.Types[typeof(ediZamowieniePozycja)];
        }
        #endregion

        #region Parent
        /// <summary>
        /// Returns null unless the parent is an ediZamowieniePozycjas collection. Otherwise the
        /// collection is asked for its parent.
        /// </summary>
        public ediZamowienie GetParentediZamowienie()
        {
            if (Parent == null || !(Parent is ediZamowieniePozycjas)) return null;
            return ((ediZamowieniePozycjas)Parent).GetParentediZamowienie();
        }
        #endregion

        #region DataPortal_Xyz

        /// <summary>
        /// Only checks rules, so a fresh object already reports broken rules such as a missing
        /// IdDokumentu. No values are set here.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Empty on purpose: creation with criteria sets no values and checks no rules.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        private void DataPortal_Create(CriteriaBase criteria)
        {
        }
        #endregion

        #region LoadProperties
        /// <summary>
        /// Builds a new, unsaved object from a record. The key is not loaded, so the first save
        /// inserts a new row.
        /// </summary>
        public static ediZamowieniePozycja New(IediZamowieniePozycjaDal data)
        {
            ediZamowieniePozycja _new = new ediZamowieniePozycja();
            _new.LoadProperties(data);
            _new.MarkClean();
            return _new;
        }

        /// <summary>
        /// Loads the 12 data columns through each property info and leaves IdPozycji alone.
        /// </summary>
        public void LoadProperties(IediZamowieniePozycjaDal data)
        {
            IdDokumentuProperty.Load(this, data.IdDokumentu);
            NrLiniiProperty.Load(this, data.NrLinii);
            KodKreskowyProperty.Load(this, data.KodKreskowy);
            NazwaProduktuProperty.Load(this, data.NazwaProduktu);
            IloscZamawianaProperty.Load(this, data.IloscZamawiana);
            JednostkaMiaryProperty.Load(this, data.JednostkaMiary);
            CenaNettoProperty.Load(this, data.CenaNetto);
            UwagiProperty.Load(this, data.Uwagi);
            IdTowaruProperty.Load(this, data.IdTowaru);
            IdJednostkiProperty.Load(this, data.IdJednostki);
            IndeksProduktuProperty.Load(this, data.IndeksProduktu);
            CenaBruttoProperty.Load(this, data.CenaBrutto);
        }

        /// <summary>
        /// Rules run only on request, so a bulk load can skip checks and run CheckRules once later.
        /// </summary>
        public void LoadProperties(IediZamowieniePozycjaDal data, bool checkRules)
        {
            this.LoadProperties(data);
            if (checkRules) ValidationRules.CheckRules();
        }

        #endregion

        #region MakeSimpleObject


        /// <summary>
        /// Builds a flat copy: column values, then a placeholder for the related ediZamowienie,
        /// then the lists.
        /// </summary>
        public IBusinessSimpleElement MakeSimpleObject()
        {
            ediZamowieniePozycjaSimple simple = new ediZamowieniePozycjaSimple();
            LoadColumnToSimple(ref simple);
            LoadFKTablesToSimple(ref simple);
            LoadListsToSimple(ref simple);
            return simple;
        }

        public void LoadColumnToSimple(ref ediZamowieniePozycjaSimple simple)
        {
            simple.IdPozycji = this.IdPozycji;
            simple.IdDokumentu = this.IdDokumentu;
            simple.NrLinii = this.NrLinii;
            simple.KodKreskowy = this.KodKreskowy;
            simple.NazwaProduktu = this.NazwaProduktu;
            simple.IloscZamawiana = this.IloscZamawiana;
            simple.JednostkaMiary = this.JednostkaMiary;
            simple.CenaNetto = this.CenaNetto;
            simple.Uwagi = this.Uwagi;
            simple.IdTowaru = this.IdTowaru;
            simple.IdJednostki = this.IdJednostki;
            simple.IndeksProduktu = this.IndeksProduktu;
            simple.CenaBrutto = this.CenaBrutto;
            
        }
        /// <summary>
        /// Always assigns a new, empty ediZamowienieSimple. Nothing is read from this object's
        /// lookup.
        /// </summary>
        public void LoadFKTablesToSimple(ref ediZamowieniePozycjaSimple simple)
        {
                    simple.ediZamowienie = new ediZamowienieSimple();
        }

        public void LoadListsToSimple(ref ediZamowieniePozycjaSimple simple)
        {
                }

        #endregion

        #endregion //BO Sceleton

        #region Property Names
        /// <summary>
        /// Names that match the registered properties and columns. Use them in FetchAsNew name
        /// arrays to avoid typos, which would otherwise make fields silently not copy.
        /// </summary>
        public static class PropertyNames
        {
            public const string IdPozycji = "IdPozycji";
            public const string IdDokumentu = "IdDokumentu";
            public const string NrLinii = "NrLinii";
            public const string KodKreskowy = "KodKreskowy";
            public const string NazwaProduktu = "NazwaProduktu";
            public const string IloscZamawiana = "IloscZamawiana";
            public const string JednostkaMiary = "JednostkaMiary";
            public const string CenaNetto = "CenaNetto";
            public const string Uwagi = "Uwagi";
            public const string IdTowaru = "IdTowaru";
            public const string IdJednostki = "IdJednostki";
            public const string IndeksProduktu = "IndeksProduktu";
            public const string CenaBrutto = "CenaBrutto";
            public const string ediZamowienie = "ediZamowienie";
        }
        #endregion

    }
}
