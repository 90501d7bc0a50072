/*
 * Maps one row of the bibTypElementu table to a CSLA business object with a name, an integer key,
 * an optional thumbnail byte array and a lazily loaded child collection, bibElements. Static
 * factories create, fetch and delete instances. When the logical execution location is Server they
 * call the DataPortal_* methods in-process; otherwise they go through the CSLA data portal. Many
 * factories take a DaLinqDataContext and assign it to Ctx before any data method runs, and those
 * methods reuse _Ctx when it is set so that nested objects share one connection and transaction.
 * Without a shared context, insert, update and self-delete each open their own context inside a
 * transaction scope and clear _Ctx afterwards. Save, BeginSave and BeginFetch copy the returned
 * copy back into this instance through Fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Linq;
using SELTENIX.ERP.Biblioteka.Interfaces;
using Csla;
using Csla.Data;
using Csla.Reflection;
using SmartAssembly.Attributes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions.Validation;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces.Schema;
using System.Diagnostics.CodeAnalysis;
namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// Editable root or child object for one bibTypElementu row, keyed by IdTypu, exposed through
    /// several interfaces so generic screens and lists can drive it.
    /// </summary>
    [Serializable]
    public class bibTypElementu : BOBase<bibTypElementu>, IbibTypElementu, IbibTypElementuDal, IBusinessElement, IUid, IFieldsProvider, ISimpleObjectProvider
    {
        /// <summary>
        /// Equals the number of columns in FieldListSqlFormated and the number of reader columns
        /// consumed by DataPortal_Fetch(SqlDataReader, int) from startindex.
        /// </summary>
        public const int FieldCount = 3;
        /// <summary>
        /// {0} is a table alias; with alias "t" the text becomes "t.Nazwa t_Nazwa ,t.IdTypu
        /// t_IdTypu ,t.Miniatura t_Miniatura", in the same order the reader-based fetch reads
        /// Nazwa, IdTypu, Miniatura.
        /// </summary>
        public const string FieldListSqlFormated = @"
{0}.Nazwa {0}_Nazwa
,{0}.IdTypu {0}_IdTypu
,{0}.Miniatura {0}_Miniatura";

        /// <summary>
        /// Returns this same instance typed as the business interface, and is hidden from property
        /// grids so designers do not recurse into it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IbibTypElementu IBusiness { get { return this; } }

        #region Factory

        /// <summary>
        /// Creates a root object: DataPortal_Create records broken rules at once, and MarkClean
        /// then clears the dirty flag so the object is not treated as edited until a property
        /// changes. IsNew stays true, so the first save inserts.
        /// </summary>
        public static bibTypElementu New()
        {
            bool skipRules = false;
            if (skipRules) return null;           
            bibTypElementu item = new bibTypElementu();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Same as New(), but the shared context is set before creation so later data calls on the
        /// object run on the caller's connection.
        /// </summary>
        internal static bibTypElementu New(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = new bibTypElementu();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Child variant: MarkAsChild makes Save_Generated send it through DataPortal.Update
        /// instead of base.Save, and lets a parent collection own its persistence.
        /// </summary>
        public static bibTypElementu NewChild()
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = new bibTypElementu();
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        internal static bibTypElementu NewChild(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = new bibTypElementu();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Reflection picks the private DataPortal_Create(CriteriaBase) overload, whose body is
        /// empty, so no rules run and MarkClean is not called here. The criteria are kept on the
        /// object.
        /// </summary>
        internal static bibTypElementu NewChild(CriteriaBase criteria)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = new bibTypElementu();
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }

        internal static bibTypElementu NewChild(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = new bibTypElementu();
            item.Ctx = ctx;
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }

        /// <summary>
        /// Asynchronous create; the object is marked clean only when one came back, while the
        /// caller's handler runs in every case so errors in e.Error still reach it.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {

            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.CreateCompleted +=
                (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkClean();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginCreate();
        }

        /// <summary>
        /// Asynchronous child create; the child mark and clean state are applied in the callback
        /// before the caller's handler sees the object.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {

            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.CreateCompleted +=
                (o, e) =>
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
        /// Passes the criteria to BeginCreate, so the data portal chooses the create overload that
        /// matches its runtime type.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {

            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.CreateCompleted +=
                (o, e) =>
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
        /// On the server, MethodCaller selects the private DataPortal_Fetch overload that matches
        /// the runtime type of criteria; elsewhere the data portal does the same remotely. MarkOld
        /// afterwards makes a later save update the row instead of inserting it.
        /// </summary>
        internal static bibTypElementu Get(CriteriaBase criteria)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(criteria);
            }
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Same as Get(CriteriaBase), but the shared context is set first on the server so the
        /// fetch reads through it instead of opening its own.
        /// </summary>
        internal static bibTypElementu Get(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(criteria);
            }
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Fetches as a child; the child mark is applied after the fetch and before MarkOld.
        /// </summary>
        internal static bibTypElementu GetChild(CriteriaBase criteria)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(criteria);
            }
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child fetch that reads through the caller's context when running on the server.
        /// </summary>
        internal static bibTypElementu GetChild(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(criteria);
            }
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Public entry for free-form WHERE criteria; the criteria are stored on the item after
        /// loading.
        /// </summary>
        public static bibTypElementu Get(SqlQueryCriteria criteria)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(criteria);
            }
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Same as Get(SqlQueryCriteria), but assigns the shared context first.
        /// </summary>
        internal static bibTypElementu Get(SqlQueryCriteria criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(criteria);
            }
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Deletes immediately instead of marking for deletion: in-process on the server, through
        /// the data portal elsewhere.
        /// </summary>
        public static void Delete(bibTypElementu item)
        {
            bool skipRules = false;
            if (skipRules) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<bibTypElementu>(item);
            }
        }

        /// <summary>
        /// The shared context is assigned only on the server path; the client path sends the item
        /// through the data portal unchanged.
        /// </summary>
        internal static void Delete(bibTypElementu item, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<bibTypElementu>(item);
            }
        }

        /// <summary>
        /// On the server a blank instance hosts the call; with SingleCriteria the matching
        /// DataPortal_Delete refetches the row by key and then deletes it.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            bool skipRules = false;
            if (skipRules) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                bibTypElementu item = new bibTypElementu();
                MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<bibTypElementu>(criteria);
            }
        }

        /// <summary>
        /// Same as Delete(CriteriaBase), but the blank instance gets the caller's context.
        /// </summary>
        internal static void Delete(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                bibTypElementu item = new bibTypElementu();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<bibTypElementu>(criteria);
            }
        }

        /// <summary>
        /// Saves, then copies the returned object into this instance, so references held by callers
        /// see the post-save state and the WasNew flag.
        /// </summary>
        public override bibTypElementu Save()
        {
            bibTypElementu item = null;
            bool skipRules = false;
            if (!skipRules)
                item = Save_Generated();

            Fetch(item);
            return item;
        }

        /// <summary>
        /// On the server the row is written directly, with IsNew choosing insert or update, and
        /// this instance is returned. On a client a root goes through CSLA's Save, while a child
        /// goes through DataPortal.Update because CSLA's Save refuses child objects.
        /// </summary>
        public bibTypElementu Save_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (base.IsNew) DataPortal_Insert();
                else DataPortal_Update();
                return this;
            }
            else
            {
                bibTypElementu item = null;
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

        /// <summary>
        /// Overrides the base behaviour so calling Delete removes the row at once, not just marks
        /// the object for deletion.
        /// </summary>
        public override void Delete()
        {
            bool skipRules = false;
            if (!skipRules)
                Delete_Generated();
        }

        /// <summary>
        /// In-process self-delete on the server; elsewhere the whole object is sent to the data
        /// portal, which calls DataPortal_Delete(bibTypElementu).
        /// </summary>
        public void Delete_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<bibTypElementu>(this);
            }
        }

        /// <summary>
        /// Wraps the key in SingleCriteria, so id 5 fetches the row whose IdTypu is 5. A missing
        /// row throws LocalizationKeyException from the fetch.
        /// </summary>
        public static bibTypElementu Get(int id)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                item.DataPortal_Fetch(new SingleCriteria<bibTypElementu, int>(id));
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(new SingleCriteria<bibTypElementu, int>(id));
            }
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Server path uses reflection to reach the private fetch after attaching the caller's
        /// context.
        /// </summary>
        public static bibTypElementu Get(int id, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                item.Ctx = ctx;
                SingleCriteria<bibTypElementu, int> criteria = new SingleCriteria<bibTypElementu, int>(id);
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(new SingleCriteria<bibTypElementu, int>(id));
            }
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Fetches by key as a child object, ready to be owned by a parent collection.
        /// </summary>
        public static bibTypElementu GetChild(int id)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                SingleCriteria<bibTypElementu, int> criteria = new SingleCriteria<bibTypElementu, int>(id);
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(new SingleCriteria<bibTypElementu, int>(id));
            }
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child fetch by key on the caller's context.
        /// </summary>
        internal static bibTypElementu GetChild(int id, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bool skipRules = false;
            if (skipRules) return null;
            bibTypElementu item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibTypElementu();
                item.Ctx = ctx;
                SingleCriteria<bibTypElementu, int> criteria = new SingleCriteria<bibTypElementu, int>(id);
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
            {
                item = DataPortal.Fetch<bibTypElementu>(new SingleCriteria<bibTypElementu, int>(id));
            }
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Reloads by the current IdTypu and copies the result into this instance; if the row no
        /// longer exists the fetch throws and this object is left unchanged.
        /// </summary>
        public void Fetch()
        {
            bibTypElementu item = bibTypElementu.Get((CriteriaBase)new SingleCriteria<bibTypElementu, int>(IdTypu));
            Fetch(item);
        }

        /// <summary>
        /// Builds from an already loaded data row without querying; Miniatura is copied only when
        /// the row holds one.
        /// </summary>
        public static bibTypElementu Get(IbibTypElementuDal data)
        {
            bibTypElementu item = new bibTypElementu();
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Builds from a loaded row and keeps the context for later saves of this object.
        /// </summary>
        public static bibTypElementu Get(IbibTypElementuDal data, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bibTypElementu item = new bibTypElementu();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child built from a loaded row, the usual path when a parent list materialises its rows.
        /// </summary>
        public static bibTypElementu GetChild(IbibTypElementuDal data)
        {
            bibTypElementu item = new bibTypElementu();
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child built from a loaded row, carrying the shared context for later writes.
        /// </summary>
        public static bibTypElementu GetChild(IbibTypElementuDal data, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            bibTypElementu item = new bibTypElementu();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// True from the start of BeginGetbibElements until its callback runs, so callers can avoid
        /// starting a second load of the same collection.
        /// </summary>
        public bool BeginGetbibElementsIsRunning = false;
        #endregion

        #region Constructors

        /// <summary>
        /// Private so that instances come only from the factories, which set the new, old and child
        /// state correctly.
        /// </summary>
        private bibTypElementu()
        { /* require use of factory method */
        }

        /// <summary>
        /// Reports an unchanged object straight to the handler, synchronously and with no error.
        /// The first UpdateCompleted subscriber merges the saved copy into this object. Because
        /// delegates run in subscription order, the caller's handler, added second, already sees
        /// the merged values.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {
            bool skipRules = false;
            if (skipRules) return;
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<bibTypElementu>(this, null, null));
                return;
            }
            if(!Validate(handlercompleted))
            {
                return;
            }

            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.UpdateCompleted += ( (sender, result) => 
                {  
                    if (result.Object != null)
                    {
                        this.Fetch(result.Object);
                    }
                });
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }

        /// <summary>
        /// Asynchronous fetch; MarkOld is applied before the handler so that saving the result
        /// updates the row.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {

            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.FetchCompleted +=
                (o, e) =>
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
        /// Asynchronous fetch by WHERE criteria, following the same handler order as
        /// BeginGet(CriteriaBase).
        /// </summary>
        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {

            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.FetchCompleted +=
                (o, e) =>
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
        /// Asynchronous delete of the given object through the data portal.
        /// </summary>
        public static void BeginDelete(bibTypElementu item, EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {
            DataPortal.BeginDelete(item, handlercompleted);
        }

        /// <summary>
        /// Asynchronous delete by key; on the server side the criteria overload of
        /// DataPortal_Delete refetches the row and then deletes it.
        /// </summary>
        public static void BeginDelete(int id, EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {
            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<bibTypElementu, int>(id));
        }

        /// <summary>
        /// Asynchronous child fetch; child and old marks are set before the caller's handler runs.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {
            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.FetchCompleted +=
                (o, e) =>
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

        /// <summary>
        /// Asynchronous fetch by key wrapped in SingleCriteria.
        /// </summary>
        public static void BeginGet(int id, EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {

            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.FetchCompleted +=
                (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkOld();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginFetch(new SingleCriteria<bibTypElementu, int>(id));
        }

        /// <summary>
        /// Asynchronous child fetch by key.
        /// </summary>
        public static void BeginGetChild(int id, EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {

            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.FetchCompleted +=
                (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
                        e.Object.MarkOld();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginFetch(new SingleCriteria<bibTypElementu, int>(id));
        }
        
        /// <summary>
        /// Asynchronous reload of this instance by its current IdTypu; the result is merged into
        /// this object before the handler runs.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<bibTypElementu>> handlercompleted)
        {
            DataPortal<bibTypElementu> dp = new DataPortal<bibTypElementu>();
            dp.FetchCompleted +=
                (o, e) =>
                {
                    if (e.Object != null)
                    {
                        this.Fetch(e.Object);
                    }
                    handlercompleted(o, e);
                };
            dp.BeginFetch(new SingleCriteria<bibTypElementu, int>(IdTypu));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Limited to 100 characters and required by the rules in AddBusinessRules.
        /// </summary>
        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            set { SetProperty(NazwaProperty, value); }
        }
        /// <summary>
        /// Key column; used for lookups, ToString, Uid and the child-collection criteria.
        /// </summary>
        public int IdTypu
        {
            get { return GetProperty(IdTypuProperty); }
            set { SetProperty(IdTypuProperty, value); }
        }
        /// <summary>
        /// Optional thumbnail bytes; null means no image, and writes send a null Binary in that
        /// case.
        /// </summary>
        public byte[] Miniatura
        {
            get { return GetProperty(MiniaturaProperty); }
            set { SetProperty(MiniaturaProperty, value); }
        }
        /// <summary>
        /// On the server the collection loads on first read: a saved object fetches its rows by
        /// IdTypu, and a new object gets an empty child list bound to the same key. LoadProperty
        /// does not mark the object dirty. On a client the getter returns only what
        /// BeginGetbibElements or Fetch_Generated has stored, otherwise null.
        /// </summary>
        public SELTENIX.ERP.Biblioteka.BO.bibElements bibElements
        {
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    if (GetProperty(bibElementsProperty) == null)
                    {
                        if (!IsNew)
                            LoadProperty(bibElementsProperty, SELTENIX.ERP.Biblioteka.BO.bibElements.GetChild(new SELTENIX.ERP.Biblioteka.BO.bibElements.bibTypElementuCriteria(this.IdTypu), Ctx));
                        else
                            LoadProperty(bibElementsProperty, SELTENIX.ERP.Biblioteka.BO.bibElements.NewChild(new SELTENIX.ERP.Biblioteka.BO.bibElements.bibTypElementuCriteria(this.IdTypu), Ctx));
                    }
                }
                return GetProperty(bibElementsProperty);
            }
            set { SetProperty(bibElementsProperty, value); }
        }
        /// <summary>
        /// Interface view of the same collection; the setter casts, so assigning a list that is not
        /// a bibElements throws InvalidCastException.
        /// </summary>
        IList<SELTENIX.ERP.Biblioteka.Interfaces.IbibElement> IbibTypElementu.bibElements { get { return (IList<SELTENIX.ERP.Biblioteka.Interfaces.IbibElement>)this.bibElements; } set { this.bibElements = (SELTENIX.ERP.Biblioteka.BO.bibElements)value; } }
        #endregion

        #region Business Methods

        /// <summary>
        /// Registers a property descriptor with CSLA and returns it typed; used by the static
        /// property fields at the end of the class.
        /// </summary>
        protected static SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> info)
        {
            return (SELTENIX.Core.Interfaces.BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty(objectType, info);
        }
        #region ToString

        /// <summary>
        /// Shows the key, so an object with IdTypu 12 prints as "12".
        /// </summary>
        public override string ToString()
        {
            return IdTypu.ToString();
        }

        /// <summary>
        /// IdTypu serves as the CSLA identity, used for equality and by GetId and Uid.
        /// </summary>
        protected override object GetIdValue()
        {
            return IdTypu;
        }

        public object GetId()
        {
            return GetIdValue();
        }
        #endregion
        #region Exists
        /// <summary>
        /// Existence check that runs on the data portal's server side, so a client can ask without
        /// loading the object.
        /// </summary>
        [Serializable]
        public class ExistsCommand : CommandBase
        {
            public ExistsCommand(int IdTypu)
            {
                this.IdTypu = IdTypu;
            }
            
            public bool Exists;
            public int IdTypu;
            
            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {                    
                    // Counts rows with the given key; a count above zero sets Exists.
                    var lookup = ctx.bibTypElementus.Where(c => c.IdTypu == IdTypu);
                    Exists = lookup.Count() > 0;
                }
            }
        }

        /// <summary>
        /// Executes the command through the data portal and returns the flag the server filled in.
        /// </summary>
        public static bool Exists(int IdTypu)
        {
            var cmd = new ExistsCommand(IdTypu);
            cmd = Csla.DataPortal.Execute(cmd);
            return cmd.Exists;
        }

        #endregion
        /// <summary>
        /// Messages are localised when the rules are registered, so each rule carries the text for
        /// the current language at that moment.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.StringMaxLength,
                new GinaRules.MaxLengthRuleArgs(NazwaProperty, 100, lkNazwaStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringRequired, 
                new GinaRules.GinaRuleArgs(NazwaProperty, lkNazwaRequiredRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.IntRequired, 
                new GinaRules.GinaRuleArgs(IdTypuProperty, lkIdTypuRequiredRuleKey.Localize()));
        }

        /// <summary>
        /// Copies through SetProperty, which raises change notification and runs rules, then
        /// MarkOld resets the object to saved and clean.
        /// </summary>
        public void Fetch_Generated_DataPortal(bibTypElementu data)
        {
            SetProperty(NazwaProperty, data.Nazwa);
            SetProperty(IdTypuProperty, data.IdTypu);
            SetProperty(MiniaturaProperty, data.Miniatura);
            this.MarkOld();
        }



        /// <summary>
        /// Copies through LoadProperty, which skips rules and notifications, then marks the object
        /// as saved and clean.
        /// </summary>
        public void FetchThreadSafe_Generated(SELTENIX.ERP.Biblioteka.BO.bibTypElementu data)
        {
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(IdTypuProperty, data.IdTypu);
            LoadProperty(MiniaturaProperty, data.Miniatura);
            this.MarkOld();
        }

        /// <summary>
        /// Copies selected values into an object that stays new.
        /// </summary>
        public void FetchAsNew(SELTENIX.ERP.Biblioteka.BO.bibTypElementu data, string[] properties)
        {
            bool skipRules = false;
            if (!skipRules)
                FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// A null list copies every supported property, and {"Nazwa"} copies only the name. IdTypu
        /// is never copied, so the target keeps its own key.
        /// </summary>
        public void FetchAsNew_Generated(SELTENIX.ERP.Biblioteka.BO.bibTypElementu data, string[] properties)
        {
            if (properties == null || properties.Contains("Nazwa"))
                SetProperty(NazwaProperty, data.Nazwa);
            if (properties == null || properties.Contains("Miniatura"))
                SetProperty(MiniaturaProperty, data.Miniatura);
        }

        /// <summary>
        /// Merges values from data, then marks this object saved and clean and takes WasNew from
        /// data so callers can tell an insert from an update.
        /// </summary>
        public override void Fetch(bibTypElementu data)
        {
            bool skipRules = false;
            if (!skipRules)
                Fetch_Generated(data);
            this.MarkOld();
            WasNew = data.WasNew;
        }

        /// <summary>
        /// Sets only values that differ, to avoid needless change events. Miniatura is compared by
        /// reference, so an equal array held in a different instance is still copied. The child
        /// collection is taken over only off the server, where it cannot load lazily.
        /// </summary>
        public void Fetch_Generated(bibTypElementu data)
        {
            if (Nazwa != data.Nazwa)
                SetProperty(NazwaProperty, data.Nazwa);
            if (!(IdTypu == data.IdTypu))
                SetProperty(IdTypuProperty, data.IdTypu);
            if (!(Miniatura == data.Miniatura))
                SetProperty(MiniaturaProperty, data.Miniatura);
            if (ApplicationContext.LogicalExecutionLocation != ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (data.bibElements != null)
                {
                    this.bibElements = data.bibElements;
                }
            }
        }

        /// <summary>
        /// Looks up this type's table schema in the shared Schemas registry.
        /// </summary>
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            return SELTENIX.ERP.Biblioteka.BO.Schemas.Schema.Types[typeof(bibTypElementu)];
        }

        /// <summary>
        /// Loads the child collection asynchronously; whatever e.Object holds, including null after
        /// an error, is stored with LoadProperty, and the handler is optional.
        /// </summary>
        public void BeginGetbibElements(EventHandler<DataPortalResult<bibElements>> handlercompleted)
        {
            BeginGetbibElementsIsRunning = true;
            SELTENIX.ERP.Biblioteka.BO.bibElements.BeginGetChild(new SELTENIX.ERP.Biblioteka.BO.bibElements.bibTypElementuCriteria(this.IdTypu),
                (o, e) =>
                {
                    LoadProperty(bibElementsProperty, e.Object);
                    BeginGetbibElementsIsRunning = false;
                    if (handlercompleted != null)
                        handlercompleted(this, e);
                });
        }
        #endregion
        #region DataPortal Methods

        /// <summary>
        /// Runs every rule on a new object so required fields show as broken before the user edits
        /// anything.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            bool skipRules = false;
            if (skipRules) return;
            ValidationRules.CheckRules();
        }
        /// <summary>
        /// Wraps a loaded row as an object that is still new, so its first save inserts. No rules
        /// run here.
        /// </summary>
        public static bibTypElementu New(IbibTypElementuDal data)
        {
            bibTypElementu item = new bibTypElementu();
            item.LoadProperties(data);
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Copies the three column values straight from the data row without rule checks.
        /// </summary>
        public void LoadProperties(IbibTypElementuDal data)
        {
            NazwaProperty.Load(this, data.Nazwa);
            IdTypuProperty.Load(this, data.IdTypu);
            MiniaturaProperty.Load(this, data.Miniatura);
        }

        /// <summary>
        /// Same as LoadProperties, with an optional full rule check afterwards.
        /// </summary>
        public void LoadProperties(IbibTypElementuDal data, bool checkRules)
        {
            LoadProperties(data);
            if (checkRules)
                ValidationRules.CheckRules();
        }

        /// <summary>
        /// Fetch by key, reached through the data portal or through reflection.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(Csla.SingleCriteria<bibTypElementu, int> criteria)
        {
            bool skipRules = false;
            if (!skipRules)
                DataPortal_Fetch_Generated(criteria);
        }

        /// <summary>
        /// Without a shared context, a private context is opened and its connection is closed in
        /// finally even when the query throws. With one, the caller's connection is reused and left
        /// open.
        /// </summary>
        internal void DataPortal_Fetch_Generated(Csla.SingleCriteria<bibTypElementu, int> criteria)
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
                        if (ctx.Connection.State == System.Data.ConnectionState.Open)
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

        private void DataPortal_Fetch_Generated(Csla.SingleCriteria<bibTypElementu, int> criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            // FirstOrDefault yields null when no row has the key, which becomes a
            // LocalizationKeyException instead of a null-reference failure later.
            var data = ctx.bibTypElementus.Where(p => p.IdTypu == criteria.Value).FirstOrDefault();

            if (data == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(IdTypuProperty, data.IdTypu);
            // The table's Binary is converted to byte[]; when the column is null the property
            // stays at its default.
            if (data.Miniatura != null)
                LoadProperty(MiniaturaProperty, data.Miniatura.ToArray());

        }

        /// <summary>
        /// Insert entry point called by the data portal and by Save_Generated on the server.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            bool skipRules = false;
            if (!skipRules)
                DataPortal_Insert_Generated();

        }

        /// <summary>
        /// Without a shared context, the insert runs in a new transaction scope and _Ctx points at
        /// the new context so that child saves reuse it. The Create permission check comes after
        /// the write and before Complete, so a denied check throws and the scope rolls the insert
        /// back. With a shared context, the caller's transaction decides the outcome. WasNew is set
        /// only after success.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (var scope = TransactionScopeNew(BoOperationEnum.Insert))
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
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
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

        /// <summary>
        /// CRUDbyProcedures chooses between the stored procedure and entity tracking; both paths
        /// save the child collection afterwards.
        /// </summary>
        internal void DataPortal_Insert_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            if (SELTENIX.ERP.Biblioteka.BO.ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        internal void DataPortal_Insert_Procedure_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            // Passes the thumbnail as Binary or null, plus the session user id; Int32.Parse throws
            // FormatException if that id is not numeric.
            ctx.addbibTypElementu(ReadProperty<string>(NazwaProperty), ReadProperty(IdTypuProperty), Miniatura == null ? null : new Binary(ReadProperty(MiniaturaProperty)), Int32.Parse(Ops.CurrentSession.User.UserId));

            // The child collection is saved after the parent row exists, so child rows that carry
            // this IdTypu are written second.
            if (ReadProperty(bibElementsProperty)!=null)
                ReadProperty(bibElementsProperty).Save(ctx);          
        }

        internal void DataPortal_Insert_Entity_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            // Tracking is enabled so that InsertOnSubmit and SubmitChanges work on this context.
            ctx.ObjectTrackingEnabled = true;
            var entity = new SELTENIX.ERP.Biblioteka.BO.DAL.bibTypElementu();
            entity.Nazwa = ReadProperty(NazwaProperty);
            entity.IdTypu = ReadProperty(IdTypuProperty);
            entity.Miniatura = ReadProperty(MiniaturaProperty);
            ctx.bibTypElementus.InsertOnSubmit(entity);
            ctx.SubmitChanges();

            // Children are saved on the same context after SubmitChanges has written the parent
            // row.
            if (ReadProperty(bibElementsProperty) != null)
                ReadProperty(bibElementsProperty).Save(ctx);          
        }

        /// <summary>
        /// Update entry point called by the data portal and by Save_Generated on the server.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            bool skipRules = false;
            if (!skipRules)
                DataPortal_Update_Generated();
        }

        /// <summary>
        /// Same transaction and context handling as the insert. The permission checked is Create
        /// when this object was inserted earlier in its lifetime and Update otherwise; the check
        /// happens before Complete, so a denial rolls back.
        /// </summary>
        protected void DataPortal_Update_Generated()
        {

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
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                            _Ctx = null;
                        }
                    }
                    if (this.WasNew)
                        BoServerPermissions.CheckOne(this, "Create");
                    else
                        BoServerPermissions.CheckOne(this, "Update");
                    scope.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);
                if (this.WasNew)
                    BoServerPermissions.CheckOne(this, "Create");
                else
                    BoServerPermissions.CheckOne(this, "Update");
            }
        }

        /// <summary>
        /// Chooses procedure or entity update with the same flag as the insert.
        /// </summary>
        internal void DataPortal_Update_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            if (SELTENIX.ERP.Biblioteka.BO.ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);
        }

        /// <summary>
        /// Children are saved first. The parent row is rewritten only when this object's own fields
        /// changed, so an edit limited to the collection skips the row update.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            if (ReadProperty(bibElementsProperty) != null)
                ReadProperty(bibElementsProperty).Save(ctx);
            if (this.IsSelfDirty)
            {
                ctx.updatebibTypElementu(ReadProperty<string>(NazwaProperty), ReadProperty(IdTypuProperty), Miniatura == null ? null : new Binary(ReadProperty(MiniaturaProperty)), Int32.Parse(Ops.CurrentSession.User.UserId));
            }
        }

        /// <summary>
        /// Single throws when no row has the current key. Because the lookup uses the same IdTypu
        /// that is written back, the IdTypu assignment leaves the key unchanged.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            if (ReadProperty(bibElementsProperty) != null)
                ReadProperty(bibElementsProperty).Save(ctx);
            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                var entity = ctx.bibTypElementus.Single(o => o.IdTypu == this.IdTypu);
                entity.Nazwa = ReadProperty<string>(NazwaProperty);
                entity.IdTypu = ReadProperty(IdTypuProperty);
                entity.Miniatura = ReadProperty(MiniaturaProperty);
                ctx.SubmitChanges();
            }
        }

        /// <summary>
        /// Self-delete entry point used by the static Delete methods and the child hook.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            bool skipRules = false;
            if (!skipRules)
                DataPortal_DeleteSelf_Generated();
        }

        /// <summary>
        /// The Delete permission is checked before any context opens, so a denied delete touches no
        /// data. Context and transaction handling then follow the insert.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");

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
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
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
        /// An object that is not editable throws BussinesException with one message line per entry
        /// in __messages. Otherwise DataPortal_SkasujPowiazaneZalaczniki runs with the key before
        /// the row itself is deleted through the deletebibTypElementu procedure, regardless of
        /// CRUDbyProcedures.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
        {
            if (!IsEditable)
            {
                StringBuilder sb = new StringBuilder();
                foreach (IGinaMessage msg in __messages)
                {
                    sb.AppendLine(msg.Message);
                }
                throw new BussinesException(sb.ToString());
            }

            DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdTypu);  
            ctx.deletebibTypElementu(ReadProperty(IdTypuProperty));
        }

        /// <summary>
        /// Loads the row by key, then deletes it through the instance path, so the permission and
        /// editability checks apply. The loaded item has no shared context and opens its own.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(Csla.SingleCriteria<bibTypElementu, int> uniqueIdentifier)
        {
            bibTypElementu item = bibTypElementu.Get(uniqueIdentifier.Value);
            item.Delete();
        }

        /// <summary>
        /// Data portal target when a whole object is sent for deletion.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(bibTypElementu item)
        {
            item.DataPortal_DeleteSelf();
        }

        /// <summary>
        /// Loads from a data row; when the row's Miniatura is null, the property keeps its default.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(IbibTypElementuDal data)
        {
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(IdTypuProperty, data.IdTypu);
            if (data.Miniatura != null)
                LoadProperty(MiniaturaProperty, data.Miniatura.ToArray());
        }

        /// <summary>
        /// Reads a row whose columns start at startindex; with startindex 3, Nazwa is column 3,
        /// IdTypu column 4 and Miniatura column 5.
        /// </summary>
        public static bibTypElementu Get(SqlDataReader datareader, int startindex)
        {
            bibTypElementu item = new bibTypElementu();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Same as the reader-based Get, but marks the result as a child.
        /// </summary>
        public static bibTypElementu GetChild(SqlDataReader datareader, int startindex)
        {
            bibTypElementu item = new bibTypElementu();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // Nazwa and IdTypu are cast directly, so DBNull in those columns throws
            // InvalidCastException; only Miniatura maps DBNull to null.
            LoadProperty(NazwaProperty, (string)datareader[startindex]);
            LoadProperty(IdTypuProperty, (Int32)datareader[1 + startindex]);
            LoadProperty(MiniaturaProperty, datareader[2 + startindex] == System.DBNull.Value ? null : (byte[])datareader[2 + startindex]);
        }

        /// <summary>
        /// Fetch target for free-form WHERE criteria.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool skipRules = false;
            if (!skipRules)
                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// Appends SqlQuery after "where": "IdTypu = 5" becomes "select * from
        /// [dbo].[bibTypElementu] where IdTypu = 5". The first row is used, no row throws, and a
        /// private context is opened even when _Ctx is set.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var data = ctx.ExecuteQuery<SELTENIX.ERP.Biblioteka.BO.DAL.bibTypElementu>("select * from [dbo].[bibTypElementu] where " + value.SqlQuery).FirstOrDefault();

                if (data == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                LoadProperty(NazwaProperty, data.Nazwa);
                LoadProperty(IdTypuProperty, data.IdTypu);
                if (data.Miniatura != null)
                    LoadProperty(MiniaturaProperty, data.Miniatura.ToArray());
            }
        }

        /// <summary>
        /// CSLA child data portal hooks; each one forwards to the matching root operation, so
        /// children follow the same transaction and permission logic.
        /// </summary>
        private void Child_Fetch(IbibTypElementuDal data)
        {
            this.DataPortal_Fetch(data);
        }

        private void Child_Insert()
        {
            this.DataPortal_Insert();
        }

        private void Child_Update()
        {
            this.DataPortal_Update();
        }

        private void Child_DeleteSelf()
        {
            this.DataPortal_DeleteSelf();
        }

        /// <summary>
        /// Target of the criteria-based NewChild factories; leaves every field at its default and
        /// runs no rules.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {

        }

        #endregion

        #region IBusinessObject Members

        /// <summary>
        /// Exposes CSLA's field manager to generic callers.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return base.FieldManager;
        }

        /// <summary>
        /// Public so that parents and lists outside the class can turn a fetched or created object
        /// into a child.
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

        #endregion

        #region Internal Methods

        #endregion

        #region IBusinessElement Members
        /// <summary>
        /// Generic identifier for the element, equal to IdTypu.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object Uid { get { return GetIdValue(); } }

        /// <summary>
        /// Text shown in lookups: the Nazwa value.
        /// </summary>
        public string LookupText
        {
            get
            {
                string rtnValue = Nazwa;
                bool skipRules = false;
                return rtnValue;
            }
        }

        /// <summary>
        /// Deletes immediately through the static Delete, not by marking for deletion.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Returns the saved instance, which is this one after Save's merge.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return this.Save();
        }

        /// <summary>
        /// CSLA's Clone produces a deep copy of the object graph.
        /// </summary>
        public IBusinessElement CloneEntity()
        {
            return this.Clone();
        }

        public void ReFetchEntity()
        {
            Fetch();
        }

        public bool IsEntityValid()
        {
            return this.IsValid;
        }

        /// <summary>
        /// Reports savable regardless of validity or dirty state; checks happen later in the save
        /// path.
        /// </summary>
        public bool IsEntitySavable()
        {
            return true;
        }

        /// <summary>
        /// True when this object or any of its children has changes.
        /// </summary>
        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }

        #endregion

        /// <summary>
        /// Adapts the typed asynchronous save to the IBusinessElement result type; object, error
        /// and user state are passed through unchanged.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            bool skipRules = false;
            if (!skipRules)
                BeginSave(
                (object o, DataPortalResult<bibTypElementu> r) => handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        /// <summary>
        /// Adapts BeginFetch to IBusinessElement, so the handler receives the reloaded object after
        /// it has been merged into this one.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            bool skipRules = false;
            if (!skipRules)
                BeginFetch(
                (o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }
        #region SendWSMessage

        #endregion
        #region MakeSimpleObject
        /// <summary>
        /// Builds the simple object in three steps; the foreign-key and list loaders have empty
        /// bodies, so only the three column values are carried over.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessSimpleElement MakeSimpleObject()
        {
            SELTENIX.ERP.Biblioteka.BO.Simple.bibTypElementuSimple simple = new SELTENIX.ERP.Biblioteka.BO.Simple.bibTypElementuSimple();
            LoadColumnToSimple(ref simple);
            LoadFKTablesToSimple(ref simple);
            LoadListsToSimple(ref simple);
            return simple;
        }

        #endregion
        #region LoadSimpleObject
        /// <summary>
        /// Copies the column values; the thumbnail array is assigned by reference, not copied.
        /// </summary>
        public void LoadColumnToSimple(ref SELTENIX.ERP.Biblioteka.BO.Simple.bibTypElementuSimple simple)
        {
            simple.Nazwa = this.Nazwa;
            simple.IdTypu = this.IdTypu;
            simple.Miniatura = this.Miniatura;

        }

        public void LoadFKTablesToSimple(ref SELTENIX.ERP.Biblioteka.BO.Simple.bibTypElementuSimple simple)
        {

        }

        public void LoadListsToSimple(ref SELTENIX.ERP.Biblioteka.BO.Simple.bibTypElementuSimple simple)
        {

        }

        #endregion

        #region Properties
        /// <summary>
        /// Static registrations run when the class initialises, before any instance reads its
        /// properties; each name matches a PropertyNames constant.
        /// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(bibTypElementu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("Nazwa"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> IdTypuProperty = RegisterBusinessProperty<int>(typeof(bibTypElementu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("IdTypu"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<byte[]> MiniaturaProperty = RegisterBusinessProperty<byte[]>(typeof(bibTypElementu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<byte[]>("Miniatura"));
        /// <summary>
        /// Holds the lazily loaded child collection read by the bibElements getter and saved with
        /// the parent.
        /// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<SELTENIX.ERP.Biblioteka.BO.bibElements> bibElementsProperty = RegisterBusinessProperty<SELTENIX.ERP.Biblioteka.BO.bibElements>(typeof(bibTypElementu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<SELTENIX.ERP.Biblioteka.BO.bibElements>("bibElements"));
        /// <summary>
        /// Rule message keys with a PL default text, passed to AddBusinessRules through Localize.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Subject, Key = "bibTypElementu.Nazwa.NieMozePrzekraczac100Znakow", PL = "Długość pola Nazwa nie może przekraczać 100 znaków" };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Subject, Key = "bibTypElementu.Nazwa.JestWymagane", PL = "Należy podać Nazwa" };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkIdTypuRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Subject, Key = "bibTypElementu.IdTypu.JestWymagane", PL = "Należy podać IdTypu" };
        /// <summary>
        /// String names of the registered properties, equal to the literals FetchAsNew_Generated
        /// tests against.
        /// </summary>
        public static class PropertyNames
        {
            public const string Nazwa = "Nazwa";
            public const string IdTypu = "IdTypu";
            public const string Miniatura = "Miniatura";
            public const string bibElements = "bibElements";
        }

        #endregion
    }
}
