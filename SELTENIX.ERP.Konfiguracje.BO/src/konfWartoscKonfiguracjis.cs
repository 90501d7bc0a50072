/*
 * Holds konfWartoscKonfiguracji rows as a CSLA business list that can be a root or a child of
 * another object. Factory methods run the fetch or create code directly when already on the
 * server, and otherwise go through the CSLA data portal. They can reuse a caller-supplied
 * DaLinqDataContext; without one, each fetch opens and disposes its own. Criteria passed in are
 * copied onto the list and its items, and AddNewCore later hands the list's criteria to every new
 * item. Loading turns list-changed events off until all rows are added, and saving runs
 * Child_Update inside a transaction scope.
 */
using System;
using System.Linq;
using Csla;
using System.Data.SqlClient;
using Csla.Data;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.Interfaces;
using SmartAssembly.Attributes;
using DaLinq = SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    /// <summary>
    /// Serializable lets the data portal carry the list between client and server.
    /// </summary>
    [Serializable()]
    public class konfWartoscKonfiguracjis : BLBase<konfWartoscKonfiguracjis, konfWartoscKonfiguracji>, IChildParentMember, ISavableExtended
    {
        #region DataPortal

        #region OnDataPortal_

        /// <summary>
        /// Hook that DataPortal_Fetch(SqlQueryCriteria) runs first; it loads the rows itself with
        /// the shared context or a fresh one, and disposes only the context it opened.
        /// </summary>
        private void OnDataPortal_FetchBefore(SqlQueryCriteria criteria, ref bool omit)
        {
            // Always true, so DataPortal_Fetch(SqlQueryCriteria) returns right after this hook and
            // the nolock query below is the one that fills the list.
            omit = true;
            if (this._Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    this.DataPortal_Fetch_SqlQueryCriteria_Custom(criteria, ctx);
                }
            }
            else
            {
                this.DataPortal_Fetch_SqlQueryCriteria_Custom(criteria, this._Ctx);
            }
        }

        /// <summary>
        /// Stores the criteria so AddNewCore can pass it to rows added later, then adds one child
        /// per result row with list-changed events off so bound controls are not notified row by
        /// row.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Custom(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            this.criteria = value;
            RaiseListChangedEvents = false;
            // value.SqlQuery is inserted verbatim after "where", so it must be a complete
            // predicate over this table's columns; ExecuteQuery maps each result column to the
            // DaLinq.konfWartoscKonfiguracji member of the same name.
            var query = ctx.ExecuteQuery<DaLinq.konfWartoscKonfiguracji>(
                "select * from [dbo].[konfWartoscKonfiguracji] with(nolock) where " + value.SqlQuery);

            foreach (var child in query)
                this.Add(konfWartoscKonfiguracji.GetChild(child));
            RaiseListChangedEvents = true;
        }

        #endregion

        #region Parent

        /// <summary>
        /// Returns the parent CSLA assigned when this list became a child; for a root list it is
        /// null.
        /// </summary>
        public object GetParent()
        {
            return base.Parent;
        }

        /// <summary>
        /// Re-exposes the inherited child flag as a public read-only property; it turns true only
        /// after MarkAsChild.
        /// </summary>
        public new bool IsChild
        {
            get { return base.IsChild; }
        }

        #endregion

        #region NewChild

        /// <summary>
        /// Creates an empty root list locally by calling DataPortal_Create directly, with no data
        /// portal round trip.
        /// </summary>
        public static konfWartoscKonfiguracjis New()
        {
            konfWartoscKonfiguracjis retVal = null;
            

            retVal = new konfWartoscKonfiguracjis();
            retVal.DataPortal_Create();
            return retVal;

        }

        /// <summary>
        /// Same as New(), but the caller's context is assigned before DataPortal_Create so it is
        /// already in place when creation code runs.
        /// </summary>
        internal static konfWartoscKonfiguracjis New(DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            retVal = new konfWartoscKonfiguracjis();
            retVal.Ctx = ctx;
            retVal.DataPortal_Create();
            return retVal;

        }

        /// <summary>
        /// Marking as child after creation means the list is saved through its parent rather than
        /// on its own.
        /// </summary>
        public static konfWartoscKonfiguracjis NewChild()
        {
            konfWartoscKonfiguracjis retVal = null;
            

            retVal = new konfWartoscKonfiguracjis();
            retVal.DataPortal_Create();
            retVal.MarkAsChild();
            return retVal;

        }

        internal static konfWartoscKonfiguracjis NewChild(DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            retVal = new konfWartoscKonfiguracjis();
            retVal.Ctx = ctx;
            retVal.DataPortal_Create();
            retVal.MarkAsChild();
            return retVal;

        }

        /// <summary>
        /// Any created items and the list itself receive the criteria, so rows added later through
        /// AddNewCore are created with it as well.
        /// </summary>
        public static konfWartoscKonfiguracjis NewChild(CriteriaBase criteria)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            retVal = new konfWartoscKonfiguracjis();
            retVal.DataPortal_Create();
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }

            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;

        }

        internal static konfWartoscKonfiguracjis NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            retVal = new konfWartoscKonfiguracjis();
            retVal.Ctx = ctx;
            // MethodCaller looks up DataPortal_Create by name and by the criteria's type through
            // reflection, unlike the criteria-less call in NewChild(CriteriaBase).
            Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Create", criteria);
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }

            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;

        }

        #endregion

        #region FactoryMethods

        /// <summary>
        /// The DaLinq array is passed where IkonfWartoscKonfiguracjiDal[] is expected, which array
        /// covariance allows because the DaLinq type implements that interface; the result stays a
        /// root list.
        /// </summary>
        internal static konfWartoscKonfiguracjis Get(DaLinq.konfWartoscKonfiguracji[] values)
        {
            konfWartoscKonfiguracjis retVal = new konfWartoscKonfiguracjis();
            retVal.Child_Fetch(values);
            
            return retVal;
        }

        /// <summary>
        /// Same in-memory load as Get(values), but the list is marked as child.
        /// </summary>
        internal static konfWartoscKonfiguracjis GetChild(DaLinq.konfWartoscKonfiguracji[] values)
        {
            konfWartoscKonfiguracjis retVal = new konfWartoscKonfiguracjis();
            retVal.Child_Fetch(values);
            retVal.MarkAsChild();
            return retVal;
        }

        public static konfWartoscKonfiguracjis Get()
        {
            konfWartoscKonfiguracjis retVal = null;
            

            // Already on the server, the private fetch runs directly; on the client,
            // DataPortal.Fetch reaches the same parameterless DataPortal_Fetch through reflection
            // on the server side.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                retVal.DataPortal_Fetch();
            }
            else
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>();

            
            return retVal;

        }

        internal static konfWartoscKonfiguracjis Get(DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                // ctx is applied only on the server path; the client branch fetches without it.
                retVal.Ctx = ctx;
                retVal.DataPortal_Fetch();
            }
            else
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>();

            
            return retVal;

        }

        internal static konfWartoscKonfiguracjis Get(CriteriaBase criteria)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                // MethodCaller looks up DataPortal_Fetch by name and by the runtime type of
                // criteria.
                Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
            }
            else
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>(criteria);
            // Only the items receive the criteria here; the list's own criteria, which AddNewCore
            // reads, is set only if the chosen fetch sets it.
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }

            
            return retVal;

        }

        internal static konfWartoscKonfiguracjis Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                retVal.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
            }
            else
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>(criteria);
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }

            
            return retVal;

        }

        /// <summary>
        /// Like Get(criteria), but it also stores the criteria on the list and marks the list as
        /// child.
        /// </summary>
        public static konfWartoscKonfiguracjis GetChild(CriteriaBase criteria)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
            }
            else
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>(criteria);
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }

            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;

        }

        internal static konfWartoscKonfiguracjis GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                retVal.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(retVal, "DataPortal_Fetch", criteria);
            }
            else
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>(criteria);
            foreach (var item in retVal)
            {
                item.criteria = criteria;
            }

            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;

        }

        /// <summary>
        /// Asynchronous fetch; handlercompleted receives the loaded list, or the error, in
        /// DataPortalResult.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<konfWartoscKonfiguracjis>> handlercompleted)
        {
            Csla.DataPortal<konfWartoscKonfiguracjis> dp = new Csla.DataPortal<konfWartoscKonfiguracjis>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscKonfiguracjis>> handlercompleted)
        {
            Csla.DataPortal<konfWartoscKonfiguracjis> dp = new Csla.DataPortal<konfWartoscKonfiguracjis>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscKonfiguracjis>> handlercompleted)
        {
            Csla.DataPortal<konfWartoscKonfiguracjis> dp = new Csla.DataPortal<konfWartoscKonfiguracjis>();
            // Subscribed before handlercompleted, so the list is already a child with its criteria
            // applied when the caller's handler runs; on failure Object is null and this step does
            // nothing.
            dp.FetchCompleted += (s,result) =>
            {
                if (result.Object == null) return;

                var item = result.Object;
                foreach (var child in item)
                {
                    child.criteria = criteria;
                }

                item.criteria = criteria;
                item.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscKonfiguracjis>> handlercompleted)
        {
            Csla.DataPortal<konfWartoscKonfiguracjis> dp = new Csla.DataPortal<konfWartoscKonfiguracjis>();
            dp.CreateCompleted += (s,result) =>
            {
                if (result.Object == null) return;

                var item = result.Object;
                foreach (var child in item)
                {
                    child.criteria = criteria;
                }

                item.criteria = criteria;
                item.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            // BeginCreate gets no criteria; the criteria reaches the list and its items only
            // through the handler above.
            dp.BeginCreate();
        }

        /// <summary>
        /// Fetches by SQL predicate and marks the result as child on both paths; on the client the
        /// data portal routes the SqlQueryCriteria to DataPortal_Fetch(SqlQueryCriteria) on the
        /// server.
        /// </summary>
        public static konfWartoscKonfiguracjis GetChild(SqlQueryCriteria value)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                retVal.DataPortal_Fetch(value);
                retVal.MarkAsChild();
            }
            else
            {
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>(value);
                retVal.MarkAsChild();
            }

            
            return retVal;

        }

        internal static konfWartoscKonfiguracjis GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                retVal.Ctx = ctx;
                retVal.DataPortal_Fetch(value);
                retVal.MarkAsChild();
            }
            else
            {
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>(value);
                retVal.MarkAsChild();
            }

            
            return retVal;

        }

        /// <summary>
        /// Same SQL-predicate fetch, returned as a root list.
        /// </summary>
        public static konfWartoscKonfiguracjis Get(SqlQueryCriteria value)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                retVal.DataPortal_Fetch(value);
            }
            else
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>(value);

            
            return retVal;

        }

        internal static konfWartoscKonfiguracjis Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracjis retVal = null;
            

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscKonfiguracjis();
                retVal.Ctx = ctx;
                retVal.DataPortal_Fetch(value);
            }
            else
                retVal = Csla.DataPortal.Fetch<konfWartoscKonfiguracjis>(value);

            
            return retVal;

        }

        #endregion

        #region Pomocnicze metody

        /// <summary>
        /// Forwards unchanged to the BLBase implementation.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            base.DataPortal_Fetch(criteria);
        }
        /// <summary>
        /// Private, so instances come only from the factory methods and the data portal; AllowNew
        /// enables the binding list's AddNew, which ends up in AddNewCore.
        /// </summary>
        private konfWartoscKonfiguracjis()
        {
            AllowNew = true; 
        }
        #endregion
        #region CslsActionMethods


        protected override object AddNewCore()
        {
            return AddNewCore_Generated();
        }

        /// <summary>
        /// Each new row is a child, created with the list's criteria when one is set, and is added
        /// here before being returned because AddNew expects AddNewCore to insert the item itself.
        /// For example, after GetChild(criteria) a new grid row comes from NewChild(criteria).
        /// </summary>
        private object AddNewCore_Generated()
        {
            konfWartoscKonfiguracji item;
            if (this.criteria != null) item = konfWartoscKonfiguracji.NewChild(criteria);
            else item = konfWartoscKonfiguracji.NewChild();
            Add(item);
            return item;
        }

        /// <summary>
        /// Parameterless fetch: uses the shared context when one is set, otherwise opens one and
        /// disposes it once loading ends.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            if (this._Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_Generated(ctx);
                }
            }
            else
            {
                DataPortal_Fetch_Generated(this._Ctx);
            }
        }

        /// <summary>
        /// Loads every row of the table without a filter, one child per row.
        /// </summary>
        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var child in ctx.konfWartoscKonfiguracjis)
                this.Add(konfWartoscKonfiguracji.GetChild(child));
            RaiseListChangedEvents = true;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            // omit starts false and the hook may set it; when set, the hook has already filled the
            // list.
            bool omit = false;
            this.OnDataPortal_FetchBefore(value, ref omit);
            if (omit) return;
            if (this._Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                }
            }
            else
            {
                DataPortal_Fetch_SqlQueryCriteria_Generated(value, this._Ctx);
            }
        }

        /// <summary>
        /// Same load as DataPortal_Fetch_SqlQueryCriteria_Custom, but without the nolock table
        /// hint.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            this.criteria = value;
            RaiseListChangedEvents = false;
            var query = ctx.ExecuteQuery<DaLinq.konfWartoscKonfiguracji>(
                "select * from [dbo].[konfWartoscKonfiguracji] where " + value.SqlQuery);

            foreach (var child in query)
                this.Add(konfWartoscKonfiguracji.GetChild(child));
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Runs inside a TransactionScope, so the inserts, updates and deletes Child_Update makes
        /// for the items commit or roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }

        #endregion

        #region Child_Fetch

        /// <summary>
        /// Called directly by Get(values) and GetChild(values) to wrap rows that are already
        /// loaded, without touching the database.
        /// </summary>
        [DoNotObfuscate]
        private void Child_Fetch(IkonfWartoscKonfiguracjiDal[] values)
        {
            RaiseListChangedEvents = false;
            foreach (IkonfWartoscKonfiguracjiDal child in values)
                this.Add(konfWartoscKonfiguracji.GetChild(child));
            RaiseListChangedEvents = true;
        }


        #endregion


        #endregion

        #region ISaving
        /// <summary>
        /// Explicit interface member that forwards to the inherited BeginSave; handler receives the
        /// saved result.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)
        {
            base.BeginSave(handler);
        }

        #endregion
    }
}
