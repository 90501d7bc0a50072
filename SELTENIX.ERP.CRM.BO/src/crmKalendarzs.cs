/*
 * Loads, creates and saves a bindable list of crmKalendarz business objects through the CSLA data
 * portal. It can load all rows, only the rows of one crmKontoGoogle account, or the rows matching
 * a caller-given SQL where-clause. Static factories decide per call whether to fetch in-process,
 * when already running on the server, or to route through DataPortal. The private DataPortal_Fetch
 * overloads then either open a new LINQ context or reuse one set through Ctx, and the _Generated
 * helpers fill the list. A criteria object given to a factory is stored on the list and on every
 * child, so that AddNewCore can hand it to children added later. Child factories also call
 * MarkAsChild, so the list is saved through its parent rather than on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Serialization;
using SELTENIX.ERP.CRM.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;
using SELTENIX.Core.Interfaces;
using System.Runtime.Serialization;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.CRM.BO
{
    [Serializable]
    public class crmKalendarzs : BLBase<crmKalendarzs, crmKalendarz>, IChildParentMember, ISavableExtended
    {
        #region Criterias

        /// <summary>
        /// Criteria that selects the calendars of one Google account by its IdKonta; it also
        /// supplies the SQL used as a cache dependency for such a list.
        /// </summary>
        [Serializable]
        public class crmKontoGoogleCriteria : CriteriaBase, ICacheDependency
        {
            #region Construktors

            /// <summary>
            /// Parameterless constructor kept private; CSLA serialization needs it to build the
            /// instance before OnSetState restores IdKonta.
            /// </summary>
            private crmKontoGoogleCriteria() : base(typeof(crmKalendarzs.crmKontoGoogleCriteria)) { }

            public crmKontoGoogleCriteria(int idkonta) : base(typeof(crmKalendarzs.crmKontoGoogleCriteria))
            {
                this.IdKonta = idkonta;
            }
            #endregion

            #region Properties
            private Int32 _IdKonta = default(Int32);
            public Int32 IdKonta
            {
                get { return _IdKonta; }
                set { _IdKonta = value; }
            }
            /// <summary>
            /// Returns the command a cache layer can poll for changes; with IdKonta = 7 the text
            /// ends in "where  IdKonta=7". Because the value is an Int32, only digits and a minus
            /// sign can enter the SQL.
            /// </summary>
            public string GetCacheDepedencyCommand()
            {
                 return "select [RowVersion] from [dbo].[crmKalendarz] where  IdKonta=" + IdKonta.ToString();

            }

            /// <summary>
            /// Writes IdKonta under the key "IdKonta" into CSLA mobile serialization state;
            /// OnSetState reads the same key back, so both names must change together.
            /// </summary>
            protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {

                info.AddValue("IdKonta", this.IdKonta);

                base.OnGetState(info, mode);
            }

            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {

                // The cast assumes the stored value is a boxed Int32, which OnGetState guarantees;
                // a missing key would throw here.
                IdKonta = (Int32)info.Values["IdKonta"].Value;

                base.OnSetState(info, mode);
            }
            #endregion
        }

        #endregion

        #region Custom DataPortals

        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            bool skipListCode = new bool();
            if (skipListCode) return;

            #region Databinding
            // With no shared context a fresh LINQ context is opened and disposed after the fetch;
            // a context set through Ctx belongs to the caller and is left open.
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    this.DataPortal_Fetch_Generated(ctx);
                }
            }
            else
            {
                this.DataPortal_Fetch_Generated(_Ctx);
            }

            #endregion
        }

        /// <summary>
        /// Fills the list with every row of the crmKalendarz table, one child object per row.
        /// </summary>
        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
            // List-changed notifications are turned off during the bulk Add, so bound controls are
            // not refreshed once per row, and turned back on at the end.
            this.RaiseListChangedEvents = false;
            
            foreach (var item in ctx.crmKalendarzs)
            {
                // This overload of crmKalendarz.GetChild gets only the row, while the per-account
                // fetch also passes the context.
                this.Add(crmKalendarz.GetChild(item));
            }

            this.RaiseListChangedEvents = true;


        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(crmKontoGoogleCriteria value)
        {
            bool skipListCode = new bool();
            if (skipListCode) return;

            #region Databinding
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    this.DataPortal_Fetch_crmKontoGoogleCriteria_Generated(value, ctx);
                }
            }
            else
            {
                this.DataPortal_Fetch_crmKontoGoogleCriteria_Generated(value, _Ctx);
            }

            #endregion
        }

        private void DataPortal_Fetch_crmKontoGoogleCriteria_Generated(crmKontoGoogleCriteria value, DaLinqDataContext ctx)
        {
            // The criteria is kept on the list so that AddNewCore can give it to rows added later
            // through binding.
            this.criteria = value;

            this.RaiseListChangedEvents = false;
            
            // Filters on the IdKontaGoogle column of the row against the criteria's IdKonta; an
            // account with no calendars yields an empty list.
            var query = from item in ctx.crmKalendarzs where item.IdKontaGoogle == value.IdKonta select item;
            foreach (var item in query)
            {
                // The context is passed on, so the child can load its own related data within the
                // same context.
                this.Add(crmKalendarz.GetChild(item, ctx));
            }

            this.RaiseListChangedEvents = true;


        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool skipListCode = new bool();
            if (skipListCode) return;

            #region Databinding
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    this.DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                }
            }
            else
            {
                this.DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
            }

            #endregion
        }

        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            // The criteria is kept on the list for the same reason as in the per-account fetch.
            this.criteria = value;

            this.RaiseListChangedEvents = false;
            
            // The SqlQuery text is appended as-is after "where", so it must be a complete, valid
            // condition on crmKalendarz columns; an empty value leaves a bare "where" and the
            // query fails.
            IEnumerable<DAL.crmKalendarz> query = ctx.ExecuteQuery<DAL.crmKalendarz>("select * from [dbo].[crmKalendarz] where " + value.SqlQuery);
            foreach (var item in query)
            {
                this.Add(crmKalendarz.GetChild(item));
            }

            this.RaiseListChangedEvents = true;


        }

        /// <summary>
        /// Runs inside a TransactionScope, so all child inserts, updates and deletes done by
        /// Child_Update commit or roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            this.RaiseListChangedEvents = false;

            Child_Update();

            this.RaiseListChangedEvents = true;
        }

        #region Child Load
        /// <summary>
        /// Builds the list from rows already loaded by a caller, such as a parent object; no
        /// database access happens here.
        /// </summary>
        [DoNotObfuscate]
        private void Child_Fetch(IcrmKalendarzDal[] values)
        {
            this.RaiseListChangedEvents = false;

            foreach (var value in values)
            {
                this.Add(crmKalendarz.GetChild(value));
            }

            this.RaiseListChangedEvents = true;
        }

        #endregion

        #region IChildParentMember Members
        /// <summary>
        /// Exposes the CSLA parent, which is null for a root list, to code that only knows
        /// IChildParentMember.
        /// </summary>
        public object GetParent()
        {
            return Parent;
        }

        /// <summary>
        /// Re-declares the protected base IsChild as public so the interface can read it; the value
        /// still comes from the base class.
        /// </summary>
        public new bool IsChild
        {
            get { return base.IsChild; }
        }

        #endregion
        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates an empty root list without the data portal; DataPortal_Create runs in the
        /// current process.
        /// </summary>
        public static crmKalendarzs New()
        {
            crmKalendarzs item = null;
            bool skipCreate = new bool();
            if (skipCreate)
                return item;

                item = new crmKalendarzs();
                item.DataPortal_Create();
            
            return item;
        }

        /// <summary>
        /// Same as New(), but later data access by this list reuses the given context instead of
        /// opening its own.
        /// </summary>
        internal static crmKalendarzs New(DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            bool skipCreate = new bool();
            if (skipCreate)
                return item;

                item = new crmKalendarzs();
                item.Ctx = ctx;
                item.DataPortal_Create();
            
            return item;
        }

        /// <summary>
        /// Creates an empty list already marked as child, so it must be saved through a parent
        /// object.
        /// </summary>
        public static crmKalendarzs NewChild()
        {
            crmKalendarzs item = null;
            bool skipCreate = new bool();
            if (skipCreate)
                return item;

                item = new crmKalendarzs();
                item.DataPortal_Create();
                item.MarkAsChild();

            return item;
        }

        internal static crmKalendarzs NewChild(DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            bool skipCreate = new bool();
            if (skipCreate)
                return item;

                item = new crmKalendarzs();
                item.Ctx = ctx;
                item.DataPortal_Create();
                item.MarkAsChild();

            return item;
        }

        /// <summary>
        /// Creates a child list that carries the given criteria; any items produced by
        /// DataPortal_Create receive it too, and AddNewCore passes it to rows added later.
        /// </summary>
        public static crmKalendarzs NewChild(CriteriaBase criteria)
        {
            crmKalendarzs item = null;
            bool skipCreate = new bool();
            if (skipCreate)
                return item;

                item = new crmKalendarzs();
                item.DataPortal_Create();

                foreach (var subItem in item)
                {
                    subItem.criteria = criteria;
                }
            
                item.criteria = criteria;
                item.MarkAsChild();

            return item;
        }

        internal static crmKalendarzs NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            bool skipCreate = new bool();
            if (skipCreate)
                return item;

                item = new crmKalendarzs();
                item.Ctx = ctx;
                // DataPortal_Create is invoked by reflection with the criteria, so the overload is
                // chosen by the criteria's runtime type, unlike the parameterless call in the
                // overload without a context.
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", new Object[] { criteria });
                foreach (var subItem in item)
                {
                    subItem.criteria = criteria;
                }

                item.criteria = criteria;
                item.MarkAsChild();

            return item;
        }

        /// <summary>
        /// Wraps rows already loaded elsewhere as a root list; Get and GetChild differ only in the
        /// MarkAsChild call.
        /// </summary>
        internal static crmKalendarzs Get(DAL.crmKalendarz[] values)
        { 
            crmKalendarzs item = new crmKalendarzs();
            item.Child_Fetch(values);
            return item;
        }

        internal static crmKalendarzs GetChild(DAL.crmKalendarz[] values)
        {
            crmKalendarzs item = new crmKalendarzs();
            item.Child_Fetch(values);
            item.MarkAsChild();
            return item;
        }

        public static crmKalendarzs Get()
        {
            crmKalendarzs item = null;
            bool skipFetch = new bool();
            if (skipFetch)
                return item;

                // On the server the fetch runs directly on a new instance; anywhere else
                // DataPortal.Fetch sends the request to wherever the data portal is configured to
                // run.
                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new crmKalendarzs();
                    item.DataPortal_Fetch();
                }
                else item = DataPortal.Fetch<crmKalendarzs>();

            return item;
        }

        internal static crmKalendarzs Get(DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            bool skipFetch = new bool();
            if (skipFetch)
                return item;

                // The context is used only on the server path; a client call goes through
                // DataPortal and ignores it.
                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new crmKalendarzs();
                    item.Ctx = ctx;
                    item.DataPortal_Fetch();
                }
                else item = DataPortal.Fetch<crmKalendarzs>();

            return item;
        }

        internal static crmKalendarzs Get(CriteriaBase criteria)
        {
            crmKalendarzs item = null;
            bool skipFetch = new bool();
            if (skipFetch)
                return item;

                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new crmKalendarzs();
                    // MethodCaller picks the DataPortal_Fetch overload that matches the criteria's
                    // runtime type, for example the crmKontoGoogleCriteria or SqlQueryCriteria
                    // overload.
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new Object[] { criteria });
                }
                else item = DataPortal.Fetch<crmKalendarzs>(criteria);

                // Each loaded child gets the criteria, so children know the filter their list was
                // loaded with; the list itself keeps whatever the matching fetch stored.
                foreach (var subItem in item)
                {
                    subItem.criteria = criteria;
                }
            
            return item;
        }

        internal static crmKalendarzs Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            bool skipFetch = new bool();
            if (skipFetch)
                return item;

                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new crmKalendarzs();
                    item.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new Object[] { criteria });
                }
                else item = DataPortal.Fetch<crmKalendarzs>(criteria);

                foreach (var subItem in item)
                {
                    subItem.criteria = criteria;
                }
            
            return item;
        }

        /// <summary>
        /// Like Get(CriteriaBase), but the criteria is also set on the list itself and the list is
        /// marked as child.
        /// </summary>
        public static crmKalendarzs GetChild(CriteriaBase criteria)
        {
            crmKalendarzs item = null;
            bool skipFetch = new bool();
            if (skipFetch)
                return item;

                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new crmKalendarzs();
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new Object[] { criteria });
                }
                else item = DataPortal.Fetch<crmKalendarzs>(criteria);

                foreach (var subItem in item)
                {
                    subItem.criteria = criteria;
                }
                item.criteria = criteria;
                item.MarkAsChild();

            return item;
        }

        internal static crmKalendarzs GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            bool skipFetch = new bool();
            if (skipFetch)
                return item;

                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
                {
                    item = new crmKalendarzs();
                    item.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", new Object[] { criteria });
                }
                else item = DataPortal.Fetch<crmKalendarzs>(criteria);

                foreach (var subItem in item)
                {
                    subItem.criteria = criteria;
                }
                item.criteria = criteria;
                item.MarkAsChild();

            return item;
        }

        /// <summary>
        /// Asynchronous fetch of all rows; the result arrives in handlercompleted through
        /// DataPortalResult, whose Object is null on failure.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<crmKalendarzs>> handlercompleted)
        {
            DataPortal<crmKalendarzs> dp = new DataPortal<crmKalendarzs>();

            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<crmKalendarzs>> handlercompleted)
        {
            DataPortal<crmKalendarzs> dp = new DataPortal<crmKalendarzs>();

            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch((CriteriaBase)criteria);
        }
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmKalendarzs>> handlercompleted)
        {

            DataPortal<crmKalendarzs> dp = new DataPortal<crmKalendarzs>();
            // Registered before the caller's handler, so by the time handlercompleted runs the
            // list already carries the criteria and is marked as child; a null Object, as on a
            // failed fetch, is passed through unchanged.
            dp.FetchCompleted += new EventHandler<DataPortalResult<crmKalendarzs>>(
            delegate(object sender, DataPortalResult<crmKalendarzs> result)
            {
                if (result.Object == null) return;
                crmKalendarzs item = result.Object;
                foreach (var subItem in item)
                {
                    subItem.criteria = criteria;
                }
                item.criteria = criteria;
                item.MarkAsChild();
            });
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Asynchronous creation of a child list; BeginCreate is called without criteria, and the
        /// criteria reaches the list and its items only through the handler registered first.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmKalendarzs>> handlercompleted)
        {

            DataPortal<crmKalendarzs> dp = new DataPortal<crmKalendarzs>();
            dp.CreateCompleted +=
            new EventHandler<DataPortalResult<crmKalendarzs>>(delegate(object sender, DataPortalResult<crmKalendarzs> result)
                {
                    if (result.Object == null) return;
                    crmKalendarzs item = result.Object;
                    foreach (var subItem in item)
                    {
                        subItem.criteria = criteria;
                    }
                    item.criteria = criteria;
                    item.MarkAsChild();
                });
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }
        #endregion

        #region C#/VB Interop Helpers
        /// <summary>
        /// Returns the parent only when it is a crmKontoGoogle; a missing parent or one of another
        /// type gives null.
        /// </summary>
        public crmKontoGoogle GetParentcrmKontoGoogle()
        {
            if (Parent == null) return null;

            return Parent as crmKontoGoogle;
        }

        /// <summary>
        /// On the server the per-account fetch runs directly; elsewhere DataPortal.FetchChild is
        /// used, and the list is not marked as child on that path here.
        /// </summary>
        public static crmKalendarzs GetChild(crmKontoGoogleCriteria value)
        {
            crmKalendarzs item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmKalendarzs();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else item = DataPortal.FetchChild<crmKalendarzs>(value);

            return item;
        }

        /// <summary>
        /// The given context is used only on the server path; DataPortal.FetchChild on the client
        /// does not receive it.
        /// </summary>
        internal static crmKalendarzs GetChild(crmKontoGoogleCriteria value, DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmKalendarzs();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else item = DataPortal.FetchChild<crmKalendarzs>(value);

            return item;
        }

        public static crmKalendarzs Get(crmKontoGoogleCriteria value)
        {
            crmKalendarzs item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmKalendarzs();
                item.DataPortal_Fetch(value);
            }
            else item = DataPortal.Fetch<crmKalendarzs>(value);

            return item;
        }

        internal static crmKalendarzs Get(crmKontoGoogleCriteria value, DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmKalendarzs();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else item = DataPortal.Fetch<crmKalendarzs>(value);

            return item;
        }

        /// <summary>
        /// Unlike the per-account variant, the client path calls DataPortal.Fetch and then marks
        /// the returned list as child locally.
        /// </summary>
        public static crmKalendarzs GetChild(SqlQueryCriteria value)
        {
            crmKalendarzs item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmKalendarzs();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
            {
                item = DataPortal.Fetch<crmKalendarzs>(value);
                item.MarkAsChild();
            }

            return item;
        }

        internal static crmKalendarzs GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmKalendarzs();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
            {
                item = DataPortal.Fetch<crmKalendarzs>(value);
                item.MarkAsChild();
            }

            return item;
        }

        public static crmKalendarzs Get(SqlQueryCriteria value)
        {
            crmKalendarzs item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmKalendarzs();
                item.DataPortal_Fetch(value);
            }
            else item = DataPortal.Fetch<crmKalendarzs>(value);

            return item;
        }

        internal static crmKalendarzs Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            crmKalendarzs item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmKalendarzs();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else item = DataPortal.Fetch<crmKalendarzs>(value);

            return item;
        }
        #endregion

        #region Custom Overrides

        /// <summary>
        /// Routes an untyped criteria to the typed per-account fetch; the test uses the exact
        /// runtime type, so only crmKontoGoogleCriteria itself matches, a null criteria throws on
        /// GetType, and all other types fall through to the base implementation.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Fetch(Object criteria)
        {
            
                if (criteria.GetType() == typeof(crmKontoGoogleCriteria))
                {
                    crmKontoGoogleCriteria item = (crmKontoGoogleCriteria)criteria;
                    DataPortal_Fetch(item);
                    return;
                }
            
            base.DataPortal_Fetch(criteria);
        }
        #endregion

        #region Constructors & Destructors
        /// <summary>
        /// Private so instances come only from the factories; AllowNew = true lets data binding add
        /// rows, which ends in AddNewCore.
        /// </summary>
        private crmKalendarzs()
        {
            /* require use of factory methods */
            this.AllowNew = true;
        }
        #endregion

        #region Custom Methods

        /// <summary>
        /// Called by the binding list when a UI or caller adds a new row; it returns the created
        /// crmKalendarz.
        /// </summary>
        protected override object AddNewCore()
        {
            bool skipAddNewCore = new bool();
            object returnValue = null;
            if (!skipAddNewCore)
                returnValue = this.AddNewCore_Generated();
            return returnValue;
        }

        /// <summary>
        /// A list that carries criteria creates children with it, so rows added in a filtered view
        /// keep the filter's context; without criteria a plain child is created.
        /// </summary>
        private object AddNewCore_Generated()
        {
            crmKalendarz item;
            if (criteria != null)
                item = crmKalendarz.NewChild(criteria);
            else item = crmKalendarz.NewChild();
            // Add both inserts the item and makes this list its parent, which it then uses when
            // saving.
            this.Add(item);
            return item;
        }
        /// <summary>
        /// Explicit interface member that forwards to the CSLA BeginSave; the handler receives
        /// SavedEventArgs when the save ends.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler) { base.BeginSave(handler); }
        #endregion
    }
}
