/*
 * Defines a stored record that links a Podmiot identifier (IdPodmiotu, a Guid) to an optional Data
 * timestamp under a long Id key, as a CSLA business object. Every factory and persistence method
 * checks the logical execution location. On the server it builds the instance and calls its
 * DataPortal_* methods directly; elsewhere it goes through the CSLA DataPortal. Afterwards it sets
 * the object's state with MarkAsChild, MarkClean or MarkOld. Overloads that take a
 * DaLinqDataContext attach it through Ctx before any data access, and the stored criteria later
 * steers updates. Save and the asynchronous save and fetch copy the returned object back into the
 * current instance through Fetch, so callers can keep their reference.
 */
using Csla;
using SELTENIX.ADM.BO.DAL;
using SELTENIX.ADM.BO.Schemas;
using SELTENIX.ADM.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CslaExtensions.Validation;
using System;
using System.ComponentModel;
using System.Linq;

namespace SELTENIX.ADM.BO
{
    [Serializable()]
    public partial class admHistoriaArchiwizacji : BOBase<admHistoriaArchiwizacji>
        , IBusinessElement
        , IUid
        , IFieldsProvider
        , IadmHistoriaArchiwizacji
        , IadmHistoriaArchiwizacjiDal
    {

        #region " Properties and Methods "

        /// <summary>
        /// Number of columns in FieldListSqlFormated; the reader-based fetch reads exactly this
        /// many consecutive columns, starting at its start index.
        /// </summary>
        public const int FieldCount = 3;
        /// <summary>
        /// Column list for embedding in a SELECT, with {0} replaced by a table alias: formatting
        /// with "h" yields h.Id h_Id, h.IdPodmiotu h_IdPodmiotu and h.Data h_Data, in the same
        /// order the reader-based DataPortal_Fetch reads them.
        /// </summary>
        public const string FieldListSqlFormated = @"
{0}.Id {0}_Id
,{0}.IdPodmiotu {0}_IdPodmiotu
,{0}.Data {0}_Data";

        /// <summary>
        /// Exposes the CSLA field manager so outside code can see which property values have been
        /// created, for example through FieldExists.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }

        /// <summary>
        /// Public wrapper so lists and factories can flag the object as a child; Save_Generated
        /// then saves it with DataPortal.Update instead of BusinessBase.Save.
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

        public string LookupText
        {
            get
            {
                string lookupText = "";
                return lookupText;
            }
        }

        /// <summary>
        /// Private so that creation goes through the factories below, which set the new/old, clean
        /// and child flags the rest of the class depends on.
        /// </summary>
        private admHistoriaArchiwizacji()
        {
        }

        #endregion

        #region " Uid Members "

        /// <summary>
        /// returns unique idenfifier of the BO
        /// </summary>
        [Browsable(false)]
        public object Uid
        {
            get { return GetIdValue(); }
        }

        /// <summary>
        /// CSLA uses this value as the object's identity; it is the database Id, which only a
        /// fetch, a copy or an insert fills.
        /// </summary>
        protected override object GetIdValue()
        {
            return Id;
        }

        public object GetId()
        {
            return GetIdValue();
        }

        #endregion

        #region " Factory Methods "

        /// <summary>
        /// Factory method. Creates a new <see cref="admHistoriaArchiwizacji"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="admHistoriaArchiwizacji"/> object.</returns>
        public static admHistoriaArchiwizacji New()
        {
            admHistoriaArchiwizacji obj = null;

            // On the server the object is built in-process and DataPortal_Create runs the
            // validation rules directly; anywhere else the data portal performs the same creation.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.DataPortal_Create();
            }
            else
            {
                obj=DataPortal.Create<admHistoriaArchiwizacji>();
            }

            // A fresh object is marked clean, though still new, so it only counts as changed after
            // a property is set.
            obj.MarkClean();
            return obj;
        }

        /// <summary>
        /// Same as New(), except that on the server branch the context is attached before
        /// DataPortal_Create; the client branch ignores ctx.
        /// </summary>
        internal static admHistoriaArchiwizacji New(DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.Ctx = ctx;
                obj.DataPortal_Create();
            }
            else
            {
                obj=DataPortal.Create<admHistoriaArchiwizacji>();
            }

            obj.MarkClean();
            return obj;
        }

        /// <summary>
        /// Like New(), but also flags the result as a child.
        /// </summary>
        public static admHistoriaArchiwizacji NewChild()
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.DataPortal_Create();
            }
            else
            {
                obj=DataPortal.Create<admHistoriaArchiwizacji>();
            }

            obj.MarkAsChild();
            obj.MarkClean();
            return obj;
        }

        internal static admHistoriaArchiwizacji NewChild(DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.Ctx = ctx;
                obj.DataPortal_Create();
            }
            else
            {
                obj=DataPortal.Create<admHistoriaArchiwizacji>();
            }

            obj.MarkAsChild();
            obj.MarkClean();
            return obj;
        }

        /// <summary>
        /// Creates a child from criteria: on the server, reflection calls the
        /// DataPortal_Create(CriteriaBase) overload, which does nothing, so no rules are checked
        /// here.
        /// </summary>
        internal static admHistoriaArchiwizacji NewChild(Csla.CriteriaBase criteria)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);
            }
            else
            {
                obj=DataPortal.Create<admHistoriaArchiwizacji>(criteria);
            }

            obj.MarkAsChild();
            // The criteria is kept because DataPortal_Update_Generated reads it: a PodmiotCriteria
            // there overwrites IdPodmiotu when saving. Unlike the parameterless child factories,
            // this object is not marked clean.
            obj.criteria = criteria;
            return obj;
        }

        /// <summary>
        /// Same as NewChild(criteria), with Ctx attached before the create call.
        /// </summary>
        internal static admHistoriaArchiwizacji NewChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);
            }
            else
            {
                obj=DataPortal.Create<admHistoriaArchiwizacji>(criteria);
            }

            obj.MarkAsChild();
            obj.criteria = criteria;
            return obj;
        }

        /// <summary>
        /// Asynchronous New(): the completion lambda marks a created object clean before passing
        /// the result on; if creation failed, result.Object is null and the caller gets the result
        /// with its error as it came.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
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
        /// The child flag is set before MarkClean, in the same order as the synchronous NewChild.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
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
        /// The criteria goes to BeginCreate, but unlike NewChild(criteria) it is not stored on the
        /// resulting object.
        /// </summary>
        public static void BeginNewChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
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
        /// Reflection dispatches to the DataPortal_Fetch overload that matches the criteria's
        /// runtime type, such as the SingleCriteria by Id or SqlQueryCriteria.
        /// </summary>
        internal static admHistoriaArchiwizacji Get(Csla.CriteriaBase criteria)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(criteria);
            }

            // The criteria is kept for DataPortal_Update_Generated. MarkOld tells CSLA the row
            // already exists, so a later save updates instead of inserting.
            obj.criteria = criteria;
            obj.MarkOld();

            return obj;
        }

        /// <summary>
        /// Same as Get(criteria), with the caller's context attached before the fetch runs on the
        /// server.
        /// </summary>
        internal static admHistoriaArchiwizacji Get(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(criteria);
            }

            obj.criteria = criteria;
            obj.MarkOld();

            return obj;
        }

        /// <summary>
        /// Same as Get(criteria), plus the child flag, which is set before MarkOld.
        /// </summary>
        internal static admHistoriaArchiwizacji GetChild(Csla.CriteriaBase criteria)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(criteria);
            }

            obj.MarkAsChild();
            obj.criteria = criteria;
            obj.MarkOld();

            return obj;
        }

        internal static admHistoriaArchiwizacji GetChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(criteria);
            }

            obj.MarkAsChild();
            obj.criteria = criteria;
            obj.MarkOld();

            return obj;
        }

        /// <summary>
        /// Fetches by a SQL condition. On the server this reaches
        /// DataPortal_Fetch_SqlQueryCriteria_Generated, which takes the first matching row and
        /// throws element-not-found when none match.
        /// </summary>
        public static admHistoriaArchiwizacji Get(SqlQueryCriteria criteria)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(criteria);
            }

            obj.criteria = criteria;
            obj.MarkOld();

            return obj;
        }

        /// <summary>
        /// Even with ctx attached, the SqlQueryCriteria fetch opens and disposes its own context
        /// rather than using Ctx.
        /// </summary>
        internal static admHistoriaArchiwizacji Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(criteria);
            }

            obj.criteria = criteria;
            obj.MarkOld();

            return obj;
        }

        /// <summary>
        /// Always goes through the data portal, whatever the execution location; unlike the
        /// synchronous Get, the criteria is not stored on the returned object.
        /// </summary>
        public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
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

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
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
        /// Asynchronous GetChild: both the child flag and MarkOld are applied only when the fetch
        /// returned an object.
        /// </summary>
        public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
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

        /// <summary>
        /// Passes the item itself to the data portal delete, which routes it to
        /// DataPortal_Delete(admHistoriaArchiwizacji) and from there to DataPortal_DeleteSelf.
        /// </summary>
        public static void BeginDelete(admHistoriaArchiwizacji item, EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal.BeginDelete<admHistoriaArchiwizacji>(item, handlercompleted);
        }

        /// <summary>
        /// Deleting by id goes through DataPortal_Delete(SingleCriteria), which loads the row
        /// first, so an id with no row reaches the handler as the element-not-found error.
        /// </summary>
        public static void BeginDelete(long id, EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id));
        }

        /// <summary>
        /// Deletes at once. On the server DataPortal_DeleteSelf always calls the delete procedure,
        /// whatever CRUDbyProcedures says.
        /// </summary>
        public static void Delete(admHistoriaArchiwizacji item)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<admHistoriaArchiwizacji>(item);
            }
        }

        /// <summary>
        /// Same as Delete(item), with the context attached to the item so the delete runs on it.
        /// </summary>
        internal static void Delete(admHistoriaArchiwizacji item, DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<admHistoriaArchiwizacji>(item);
            }
        }

        /// <summary>
        /// On the server, reflection calls the DataPortal_Delete overload that matches the criteria
        /// type on a throwaway instance.
        /// </summary>
        internal static void Delete(Csla.CriteriaBase criteria)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                admHistoriaArchiwizacji obj = new admHistoriaArchiwizacji();
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<admHistoriaArchiwizacji>(criteria);
            }
        }

        internal static void Delete(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                admHistoriaArchiwizacji obj = new admHistoriaArchiwizacji();
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<admHistoriaArchiwizacji>(criteria);
            }
        }

        /// <summary>
        /// Saves, then copies the saved object's values into this instance with Fetch, so the
        /// caller's reference sees, for example, the key an insert stored in Id. On the server
        /// Save_Generated returns this, so the copy changes no values and only MarkOld has an
        /// effect.
        /// </summary>
        public override admHistoriaArchiwizacji Save()
        {
            admHistoriaArchiwizacji retObj = null;
            retObj = Save_Generated();
            Fetch(retObj);
            return retObj;
        }

        /// <summary>
        /// The server branch picks insert or update from IsNew and calls them directly, bypassing
        /// BusinessBase.Save and its checks. The client branch uses BusinessBase.Save for root
        /// objects but DataPortal.Update for children, because BusinessBase.Save does not accept
        /// child objects.
        /// </summary>
        public admHistoriaArchiwizacji Save_Generated()
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (base.IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();

                return this;
            }
            else
            {
                admHistoriaArchiwizacji savedObject = null;
                if (!IsChild)
                {
                    savedObject = base.Save();
                }
                else
                {
                    savedObject = DataPortal.Update(this);
                }

                return savedObject;
            }
        }

        /// <summary>
        /// A clean object short-circuits: the handler is called synchronously with this object and
        /// no error, and nothing is sent. Otherwise Validate can stop the save, and the two
        /// UpdateCompleted handlers run in the order they were added, so this instance is refreshed
        /// from the saved object before the caller's handler runs; on failure the refresh is
        /// skipped.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<admHistoriaArchiwizacji>(this, null, null));
            }
            else
            {
                if (!Validate(handlercompleted)) return;

                DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
                dp.UpdateCompleted += (sender, result) =>
                {
                    if (result.Object != null)
                    {
                        Fetch(result.Object);
                    }
                };
                dp.UpdateCompleted += handlercompleted;
                dp.BeginUpdate(this);
            }
        }

        /// <summary>
        /// Overrides the CSLA Delete so the record is removed right away instead of only being
        /// marked for deletion until the next save.
        /// </summary>
        public override void Delete()
        {
            Delete_Generated();
        }

        public void Delete_Generated()
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<admHistoriaArchiwizacji>(this);
            }

        }

        #endregion

        #region " Get Factory Methods "

        /// <summary>
        /// On the server, calls the private DataPortal_Fetch(SingleCriteria) directly; a missing id
        /// throws element-not-found from the data layer. No criteria is stored, so a
        /// PodmiotCriteria never applies to objects loaded by id.
        /// </summary>
        public static admHistoriaArchiwizacji Get(long id)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.DataPortal_Fetch(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id));
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id));
            }
            
            obj.MarkOld();

            return obj;
        }

        /// <summary>
        /// Id-based Get that attaches the caller's context before fetching on the server; the
        /// client branch ignores ctx.
        /// </summary>
        internal static admHistoriaArchiwizacji Get(long id, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.Ctx = ctx;
                Csla.SingleCriteria<admHistoriaArchiwizacji, long> criteria = new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id);
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id));
            }
            
            obj.MarkOld();

            return obj;
        }

        /// <summary>
        /// Same as Get(id), but the child flag is set before MarkOld.
        /// </summary>
        public static admHistoriaArchiwizacji GetChild(long id)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                Csla.SingleCriteria<admHistoriaArchiwizacji, long> criteria = new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id);
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id));
            }
            
            obj.MarkAsChild();
            obj.MarkOld();

            return obj;
        }

        internal static admHistoriaArchiwizacji GetChild(long id, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacji obj = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacji();
                obj.Ctx = ctx;
                Csla.SingleCriteria<admHistoriaArchiwizacji, long> criteria = new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id);
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
            {
                obj=DataPortal.Fetch<admHistoriaArchiwizacji>(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id));
            }
            
            obj.MarkAsChild();
            obj.MarkOld();

            return obj;
        }
        
        /// <summary>
        /// Asynchronous Get(id); MarkOld is applied only when an object came back.
        /// </summary>
        public static void BeginGet(long id, EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id));
        }

        public static void BeginGetChild(long id, EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(id));
        }

        /// <summary>
        /// Reloads this object's row by its current Id and copies it in place, overwriting unsaved
        /// edits to Id, IdPodmiotu and Data; Fetch(obj) leaves the object old and clean, and an Id
        /// with no row throws element-not-found.
        /// </summary>
        public void Fetch()
        {
            admHistoriaArchiwizacji obj = Get(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(this.Id));
            Fetch(obj);
        }

        /// <summary>
        /// Asynchronous reload: a returned object is copied into this instance before the caller's
        /// handler runs.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<admHistoriaArchiwizacji>> handlercompleted)
        {
            DataPortal<admHistoriaArchiwizacji> dp = new DataPortal<admHistoriaArchiwizacji>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    Fetch(result.Object);
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new Csla.SingleCriteria<admHistoriaArchiwizacji, long>(this.Id));
        }


        #endregion

        #region " BusinessProperties and Methods "

        /// <summary>
        /// Registers the property metadata with CSLA and casts the result back, so the static
        /// fields below keep the BusinessPropertyInfo type.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }

        //declare members
        public static BusinessPropertyInfo<long> IdProperty = RegisterBusinessProperty<long>(typeof(admHistoriaArchiwizacji), new BusinessPropertyInfo<long>("Id"));
        public static BusinessPropertyInfo<Guid> IdPodmiotuProperty = RegisterBusinessProperty<Guid>(typeof(admHistoriaArchiwizacji), new BusinessPropertyInfo<Guid>("IdPodmiotu"));
        public static BusinessPropertyInfo<DateTime?> DataProperty = RegisterBusinessProperty<DateTime?>(typeof(admHistoriaArchiwizacji), new BusinessPropertyInfo<DateTime?>("Data"));
        /// <summary>
        /// Podmiot is a lookup property keyed by IdPodmiotu; Fetch_Generated_DataPortal reloads it
        /// only when its field already exists.
        /// </summary>
        public static BusinessPropertyInfo<admPodmiot> PodmiotProperty = RegisterBusinessProperty<admPodmiot>(typeof(admHistoriaArchiwizacji), new LookupBusinessPropertyInfo<admPodmiot>("Podmiot") { LookupPropertyName = "IdPodmiotu" });


        /// <summary>
        /// Callers can only read Id; it changes only through LoadProperty or SetProperty in the
        /// data-access and copy methods.
        /// </summary>
        public long Id
        {
            get
            {
                return GetProperty(IdProperty);
            }

        }

        public Guid IdPodmiotu
        {
            get
            {
                return GetProperty(IdPodmiotuProperty);
            }

            set
            {
                SetProperty(IdPodmiotuProperty, value);
            }
        }

        /// <summary>
        /// Nullable, so a record may have no date; the rule added in AddBusinessRules checks this
        /// value.
        /// </summary>
        public DateTime? Data
        {
            get
            {
                return GetProperty(DataProperty);
            }

            set
            {
                SetProperty(DataProperty, value);
            }
        }

        public admPodmiot Podmiot
        {
            get
            {
                return GetProperty(PodmiotProperty);
            }

            set
            {
                SetProperty(PodmiotProperty, value);
            }
        }

        /// <summary>
        /// String names of the registered properties; FetchAsNew filters its copy on these same
        /// strings.
        /// </summary>
        public static class PropertyNames
        {
            public const string Id = "Id";
            public const string IdPodmiotu = "IdPodmiotu";
            public const string Data = "Data";
            public const string Podmiot = "Podmiot";
        }

        public static ITable SchemaTableDefinition()
        {
            return SELTENIX.ADM.BO.Schemas.Schema.Types[typeof(admHistoriaArchiwizacji)];
        }

        #endregion

        #region " ValidationRules "

        /// <summary>
        /// Message key for the date rule on Data; PL holds the default text shown when the rule
        /// fails.
        /// </summary>
        public static LocalizationKey lkDataIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ADM") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "admHistoriaArchiwizacji.Data.NieprawidlowaData", PL = "Nieprawidłowa data (Data)" };

        protected override void AddBusinessRules()
        {

            // Attaches the date check to Data, with the message localized at the moment the rule
            // is added.
            ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataProperty, lkDataIncorrectDateValueRuleKey.Localize()));

        }


        #endregion

        #region " ToString "

        public override string ToString()
        {
            return this.Id.ToString();
        }

        #endregion

        #region " IBusinessElement Members "
        /// <summary>
        /// Deletes the Business Entity and its child entities.
        /// </summary>
        public void DeleteEntity()
        {
            // Deletes immediately through the static Delete, which on the server calls
            // DataPortal_DeleteSelf.
            Delete(this);
        }

        /// <summary>
        /// Uses the Save override, so this instance has already been refreshed from the saved
        /// result.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return this.Save();
        }

        public IBusinessElement CloneEntity()
        {
            return base.Clone();
        }

        public void ReFetchEntity()
        {
            this.Fetch();
        }

        public bool IsEntityValid()
        {
            return IsValid;
        }

        /// <summary>
        /// Determinates that child entity can Save.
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
        /// Wraps the typed BeginSave result as an IBusinessElement result and passes the error and
        /// user state through; a clean object still answers synchronously.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginSave((object o, DataPortalResult<admHistoriaArchiwizacji> r) =>
            {
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// Same wrapping for BeginFetch; this instance is refreshed before the wrapped handler is
        /// called.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginFetch((o, r) =>
            {
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }
        #endregion

        #region " IadmHistoriaArchiwizacji Members "


        [Browsable(false)]
        public IadmHistoriaArchiwizacji IBusiness
        {
            get { return this; }
        }


        #endregion


        #region " Exists "

        /// <summary>
        /// Command run through the data portal: Id goes out and Exists comes back, true when at
        /// least one row has that Id.
        /// </summary>
        [Serializable]
        public class ExistsCommand : Csla.CommandBase
        {
            public bool Exists = false;
            public long Id;

            public ExistsCommand(long Id)
            {
                this.Id = Id;
            }

            [SmartAssembly.Attributes.DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                // Always opens and disposes its own context, independent of any Ctx on a business
                // object.
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var q = from c in ctx.admHistoriaArchiwizacjis
                            where c.Id == Id
                            select c;
                    Exists = q.Count() > 0;
                }
            }
        }

        /// <summary>
        /// Reads the flag from the object the data portal returns rather than from the local
        /// command.
        /// </summary>
        public static bool Exists(long Id)
        {
            ExistsCommand cmd = new ExistsCommand(Id);
            cmd = DataPortal.Execute<ExistsCommand>(cmd);
            return cmd.Exists;
        }

        #endregion

    }
}
