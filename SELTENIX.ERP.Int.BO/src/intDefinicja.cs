/*
 * Factory and persistence entry points for the intDefinicja business object, plus the members that
 * adapt it to IBusinessElement. Every synchronous Get, New, Delete and Save checks
 * ApplicationContext.LogicalExecutionLocation first. On the server it builds the object and calls
 * its DataPortal_ methods directly, optionally reusing a caller's DaLinqDataContext through Ctx.
 * Elsewhere it goes through the CSLA DataPortal. Each result is then marked with MarkOld,
 * MarkAsChild or MarkClean so its root/child and new/old state matches how it was obtained. Save,
 * BeginSave and BeginFetch copy the returned object back into this instance with Fetch, so callers
 * can keep their existing reference.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data.Linq;
using Csla;
using Csla.Validation;
using Csla.Core;
using Csla.Reflection;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Int.Interfaces;
using SELTENIX.ERP.Int.BO.DAL;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable]
    public partial class intDefinicja : BOBase<intDefinicja>, IBusinessElement, IUid, IFieldsProvider, ISimpleObjectProvider, IintDefinicja, IintDefinicjaDal
    {
        /// <summary>
        /// Private so that instances come only from the factories below, which also set the new,
        /// old and child flags.
        /// </summary>
        private intDefinicja()
        {
        }

        /// <summary>
        /// Exposes the CSLA field manager so outside code can read this object's raw field data.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }

        /// <summary>
        /// Public wrapper over the protected CSLA call, so callers outside the class can flag an
        /// object as a child. The factories and asynchronous callbacks below also use it.
        /// </summary>
        public void MarkAsChild()
        {
            base.MarkAsChild();
        }

        [Browsable(false)]
        public bool IsChild
        {
            get { return base.IsChild; }
        }

        /// <summary>
        /// Key as an object; GetIdValue returns IdDefinicji.
        /// </summary>
        [Browsable(false)]
        public object Uid
        {
            get { return GetIdValue(); }
        }

        /// <summary>
        /// Lookup display text is the definition name, so a null Nazwa yields null here.
        /// </summary>
        public string LookupText
        {
            get
            {
                string ret = Nazwa;
                return ret;
            }
        }

        /// <summary>
        /// Routes through the static Delete. On the server that runs DataPortal_DeleteSelf in
        /// place; elsewhere it sends the object through the data portal.
        /// </summary>
        public void DeleteEntity()
        {
            intDefinicja.Delete(this);
        }

        /// <summary>
        /// Uses the overridden Save, so this instance is also refreshed from the saved copy.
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
        /// Reloads by the current IdDefinicji and copies the fresh values into this instance.
        /// </summary>
        public void ReFetchEntity()
        {
            Fetch();
        }

        public bool IsEntityValid()
        {
            return IsValid;
        }

        /// <summary>
        /// Always reports savable; validity and dirtiness are exposed by the neighbouring members.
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
        /// Adapts the typed BeginSave callback to the IBusinessElement signature, passing Object,
        /// Error and UserState through unchanged.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginSave((object o, DataPortalResult<intDefinicja> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        /// <summary>
        /// Builds the flat intDefinicjaSimple copy in three passes. The foreign-key and list passes
        /// have empty bodies, so the result carries only the five column values.
        /// </summary>
        public IBusinessSimpleElement MakeSimpleObject()
        {
            SELTENIX.ERP.Int.BO.Simple.intDefinicjaSimple simple = new SELTENIX.ERP.Int.BO.Simple.intDefinicjaSimple();
            LoadColumnToSimple(ref simple);
            LoadFKTablesToSimple(ref simple);
            LoadListsToSimple(ref simple);
            return simple;
        }

        public void LoadColumnToSimple(ref SELTENIX.ERP.Int.BO.Simple.intDefinicjaSimple simple)
        {
            simple.IdDefinicji = IdDefinicji;
            simple.Nazwa = Nazwa;
            simple.Typ = Typ;
            simple.CzyAktywna = CzyAktywna;
            simple.Opis = Opis;
        }

        public void LoadFKTablesToSimple(ref SELTENIX.ERP.Int.BO.Simple.intDefinicjaSimple simple)
        {
        }

        public void LoadListsToSimple(ref SELTENIX.ERP.Int.BO.Simple.intDefinicjaSimple simple)
        {
        }

        /// <summary>
        /// The same instance, typed as IintDefinicja.
        /// </summary>
        [Browsable(false)]
        public IintDefinicja IBusiness
        {
            get { return this; }
        }

        /// <summary>
        /// Local creation without a data portal round trip. DataPortal_Create sets the default Typ,
        /// creates the child lists and runs the rules. MarkClean then clears the dirty flag those
        /// defaults raised. Example: New().Typ is "Shoper", and the empty Nazwa is already a broken
        /// rule.
        /// </summary>
        public static intDefinicja New()
        {
            intDefinicja ret = null;
            ret = new intDefinicja();
            ret.DataPortal_Create();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// Same as New(), but Ctx is set before DataPortal_Create, so later data access through Ctx
        /// works against the caller's data context.
        /// </summary>
        internal static intDefinicja New(DaLinqDataContext ctx)
        {
            intDefinicja ret = null;
            ret = new intDefinicja();
            ret.Ctx = ctx;
            ret.DataPortal_Create();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// As New(), with MarkAsChild applied before MarkClean, so the object is treated as a child
        /// of a parent collection from the start.
        /// </summary>
        public static intDefinicja NewChild()
        {
            intDefinicja ret = null;
            ret = new intDefinicja();
            ret.DataPortal_Create();
            ret.MarkAsChild();
            ret.MarkClean();
            return ret;
        }

        internal static intDefinicja NewChild(DaLinqDataContext ctx)
        {
            intDefinicja ret = null;
            ret = new intDefinicja();
            ret.Ctx = ctx;
            ret.DataPortal_Create();
            ret.MarkAsChild();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// MethodCaller reaches the DataPortal_Create(CriteriaBase) overload, whose body is empty.
        /// So this path sets no default Typ and no child lists, and runs no rules. The criteria is
        /// kept in the criteria field, and the object is not marked clean.
        /// </summary>
        internal static intDefinicja NewChild(CriteriaBase criteria)
        {
            intDefinicja ret = null;
            ret = new intDefinicja();
            MethodCaller.CallMethod(ret, "DataPortal_Create", new object[] { criteria });
            ret.MarkAsChild();
            ret.criteria = criteria;
            return ret;
        }

        internal static intDefinicja NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intDefinicja ret = null;
            ret = new intDefinicja();
            ret.Ctx = ctx;
            MethodCaller.CallMethod(ret, "DataPortal_Create", new object[] { criteria });
            ret.MarkAsChild();
            ret.criteria = criteria;
            return ret;
        }

        /// <summary>
        /// Asynchronous create through the data portal. The object is marked clean in the callback
        /// before the caller's handler sees it. When creation fails, result.Object is null and the
        /// handler is still called, with the error in the result.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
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

        /// <summary>
        /// Like BeginNew, but the created object is also marked as a child before the handler runs.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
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

        /// <summary>
        /// Passes criteria to BeginCreate, so the data portal chooses the DataPortal_Create
        /// overload that matches the criteria's type.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria,EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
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

        /// <summary>
        /// On the server, MethodCaller finds the DataPortal_Fetch overload matching the runtime
        /// type of criteria, so no data portal round trip is made. Elsewhere the data portal does
        /// the fetch. Either way the criteria is remembered in the criteria field, and MarkOld
        /// makes a later save update the row instead of inserting.
        /// </summary>
        public static intDefinicja Get(CriteriaBase criteria)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                MethodCaller.CallMethod(ret, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(criteria);
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Same as Get(CriteriaBase), but on the server Ctx is set first so the fetch can use the
        /// caller's context. Off the server, ctx is not used at all.
        /// </summary>
        public static intDefinicja Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                ret.Ctx = ctx;
                MethodCaller.CallMethod(ret, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(criteria);
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// As Get(CriteriaBase), with MarkAsChild applied before MarkOld.
        /// </summary>
        internal static intDefinicja GetChild(CriteriaBase criteria)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                MethodCaller.CallMethod(ret, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(criteria);
            ret.MarkAsChild();
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        internal static intDefinicja GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                ret.Ctx = ctx;
                MethodCaller.CallMethod(ret, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(criteria);
            ret.MarkAsChild();
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// The server path ends in DataPortal_Fetch(SqlQueryCriteria). That method appends SqlQuery
        /// to a where clause and throws lkElementNotFound when no row matches.
        /// </summary>
        public static intDefinicja Get(SqlQueryCriteria criteria)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                MethodCaller.CallMethod(ret, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(criteria);
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// On the server, the Ctx set here is not read by
        /// DataPortal_Fetch_SqlQueryCriteria_Generated, which always opens its own context.
        /// </summary>
        internal static intDefinicja Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                ret.Ctx = ctx;
                MethodCaller.CallMethod(ret, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(criteria);
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Deletes an already loaded object. On the server, DataPortal_DeleteSelf checks the Delete
        /// permission and opens its own transaction when no context is shared.
        /// </summary>
        public static void Delete(intDefinicja item)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                item.DataPortal_DeleteSelf();
            else
                DataPortal.Delete<intDefinicja>(item);
        }

        /// <summary>
        /// Ctx is set on the item before DataPortal_DeleteSelf runs, so the delete can work against
        /// the caller's context.
        /// </summary>
        internal static void Delete(intDefinicja item, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<intDefinicja>(item);
        }

        /// <summary>
        /// On the server, a throwaway instance receives the criteria. For SingleCriteria,
        /// DataPortal_Delete fetches the real row by key and deletes that object.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                intDefinicja item = new intDefinicja();
                MethodCaller.CallMethod(item, "DataPortal_Delete", new object[] { criteria });
            }
            else
                DataPortal.Delete<intDefinicja>(criteria);
        }

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                intDefinicja item = new intDefinicja();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Delete", new object[] { criteria });
            }
            else
                DataPortal.Delete<intDefinicja>(criteria);
        }

        /// <summary>
        /// Save_Generated may return a different instance, because the data portal returns a copy
        /// when the save runs remotely. Fetch(ret) copies that copy's key, columns and (off the
        /// server) child lists back into this object and marks it old. Callers holding this
        /// reference therefore see the saved state; ret itself is still returned.
        /// </summary>
        public override intDefinicja Save()
        {
            intDefinicja ret = Save_Generated();
            Fetch(ret);
            return ret;
        }

        /// <summary>
        /// On the server, IsNew chooses insert or update, and this same instance is returned.
        /// Elsewhere a root object goes through base.Save. A child, which CSLA does not let save
        /// itself, is sent straight to DataPortal.Update.
        /// </summary>
        public intDefinicja Save_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();
                return this;
            }

            intDefinicja ret = null;
            if (!IsChild)
                ret = base.Save();
            else
                ret = DataPortal.Update<intDefinicja>(this);
            return ret;
        }

        /// <summary>
        /// Replaces CSLA's mark-for-deletion behaviour: the row is removed at once, directly on the
        /// server and through the data portal elsewhere.
        /// </summary>
        public override void Delete()
        {
            Delete_Generated();
        }

        public void Delete_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                DataPortal_DeleteSelf();
            else
                DataPortal.Delete<intDefinicja>(this);
        }

        /// <summary>
        /// Fetches one definition by key wrapped in SingleCriteria. DataPortal_Fetch throws
        /// lkElementNotFound when no row has that key.
        /// </summary>
        public static intDefinicja Get(int id)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                ret.DataPortal_Fetch(new SingleCriteria<intDefinicja, int>(id));
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(new SingleCriteria<intDefinicja, int>(id));
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Reaches the same private DataPortal_Fetch(SingleCriteria) overload as Get(int), via
        /// MethodCaller, after Ctx is set to the caller's context.
        /// </summary>
        public static intDefinicja Get(int id, DaLinqDataContext ctx)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                ret.Ctx = ctx;
                var criteria = new SingleCriteria<intDefinicja, int>(id);
                MethodCaller.CallMethod(ret, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(new SingleCriteria<intDefinicja, int>(id));
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Key lookup whose result is flagged as a child before it is marked old.
        /// </summary>
        public static intDefinicja GetChild(int id)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                var criteria = new SingleCriteria<intDefinicja, int>(id);
                MethodCaller.CallMethod(ret, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(new SingleCriteria<intDefinicja, int>(id));
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        internal static intDefinicja GetChild(int id, DaLinqDataContext ctx)
        {
            intDefinicja ret = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new intDefinicja();
                ret.Ctx = ctx;
                var criteria = new SingleCriteria<intDefinicja, int>(id);
                MethodCaller.CallMethod(ret, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                ret = DataPortal.Fetch<intDefinicja>(new SingleCriteria<intDefinicja, int>(id));
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Refreshes this instance in place. It loads a new copy by the current IdDefinicji and
        /// copies it over with Fetch(intDefinicja), so unsaved column edits are overwritten.
        /// </summary>
        public void Fetch()
        {
            intDefinicja ret = Get(new SingleCriteria<intDefinicja, int>(IdDefinicji));
            Fetch(ret);
        }

        /// <summary>
        /// Wraps an already read row without touching the database. The cast throws
        /// InvalidCastException when dataObject is not an IintDefinicjaDal. Because intDefinicja
        /// implements that interface itself, another intDefinicja can be passed in to copy its
        /// columns, key included.
        /// </summary>
        public static intDefinicja Get(object dataObject)
        {
            IintDefinicjaDal data = (IintDefinicjaDal)dataObject;
            intDefinicja ret = new intDefinicja();
            ret.DataPortal_Fetch(data);
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Same as Get(object) without the cast; child lists are not loaded here.
        /// </summary>
        internal static intDefinicja Get(IintDefinicjaDal data)
        {
            intDefinicja ret = new intDefinicja();
            ret.DataPortal_Fetch(data);
            ret.MarkOld();
            return ret;
        }

        internal static intDefinicja Get(IintDefinicjaDal data, DaLinqDataContext ctx)
        {
            intDefinicja ret = new intDefinicja();
            ret.Ctx = ctx;
            ret.DataPortal_Fetch(data);
            ret.MarkOld();
            return ret;
        }

        internal static intDefinicja GetChild(IintDefinicjaDal data)
        {
            intDefinicja ret = new intDefinicja();
            ret.DataPortal_Fetch(data);
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        internal static intDefinicja GetChild(IintDefinicjaDal data, DaLinqDataContext ctx)
        {
            intDefinicja ret = new intDefinicja();
            ret.Ctx = ctx;
            ret.DataPortal_Fetch(data);
            ret.MarkAsChild();
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// A clean object needs no save, so the handler is called at once with this instance and no
        /// error. Otherwise Validate(handlercompleted) gates the call. On success, the update
        /// result is copied into this object before the caller's handler runs, because event
        /// handlers run in the order they were added.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            if (!IsDirty)
            {
                handlercompleted(this, new DataPortalResult<intDefinicja>(this, null, null));
                return;
            }

            if (!Validate(handlercompleted))
                return;

            var dp = new DataPortal<intDefinicja>();
            dp.UpdateCompleted += (sender, result) =>
            {
                // On failure result.Object is null, so nothing is copied, and only the caller's
                // handler sees the error.
                if (result.Object == null)
                    return;
                Fetch(result.Object);
            };
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }

        /// <summary>
        /// The fetched object is marked old in the callback, so a later save updates the row.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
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

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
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
        /// Deletes the given object through the data portal; the handler receives the data portal's
        /// result directly.
        /// </summary>
        public static void BeginDelete(intDefinicja item, EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            DataPortal.BeginDelete<intDefinicja>(item, handlercompleted);
        }

        /// <summary>
        /// Deletes by key without loading the object on the client.
        /// DataPortal_Delete(SingleCriteria) fetches the row and deletes it.
        /// </summary>
        public static void BeginDelete(int id, EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<intDefinicja, int>(id));
        }

        /// <summary>
        /// Asynchronous fetch whose result is flagged as a child and marked old before the handler
        /// runs.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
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

        public static void BeginGet(int id, EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<intDefinicja, int>(id));
        }

        public static void BeginGetChild(int id, EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<intDefinicja, int>(id));
        }

        /// <summary>
        /// Asynchronous counterpart of Fetch(). A fresh copy loaded by IdDefinicji is copied into
        /// this instance before the handler runs. On error the handler still runs and this object
        /// is left unchanged.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<intDefinicja>> handlercompleted)
        {
            var dp = new DataPortal<intDefinicja>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    Fetch(result.Object);
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<intDefinicja, int>(IdDefinicji));
        }
    }
}
