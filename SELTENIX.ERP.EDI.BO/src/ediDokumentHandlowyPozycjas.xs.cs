/*
 * Creates and loads lists of ediDokumentHandlowyPozycja objects through static factories. Each
 * factory either runs the create or fetch in-process, when LogicalExecutionLocation is Server, or
 * goes through DataPortal, which reaches the same DataPortal_Fetch overloads on the server side.
 * An optional DaLinqDataContext passed to a factory is stored in Ctx, so the fetch reuses it
 * instead of opening and disposing its own. The criteria used to load the list are copied onto the
 * list and each item, and AddNewCore reads them later to build new items. Child factories call
 * MarkAsChild so the list is saved through its parent rather than on its own.
 */
using System;
using System.Linq;
using Csla;
using SELTENIX.ERP.EDI.BO.DAL;
using Csla.Serialization;
using SELTENIX.ERP.EDI.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
    public partial class ediDokumentHandlowyPozycjas : BLBase<ediDokumentHandlowyPozycjas, ediDokumentHandlowyPozycja>
    {
        #region Factory Methods
        /// <summary>
        /// Builds a root (non-child) list and runs DataPortal_Create directly in this process
        /// rather than through the data portal.
        /// </summary>
        public static ediDokumentHandlowyPozycjas New()
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;
            returnValue = new ediDokumentHandlowyPozycjas();
            returnValue.DataPortal_Create();
            return returnValue;
        }
        
        internal static ediDokumentHandlowyPozycjas New(DaLinqDataContext ctx)
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;
            returnValue = new ediDokumentHandlowyPozycjas();
            // Ctx is assigned before DataPortal_Create so that any work done during creation can
            // use the caller's context.
            returnValue.Ctx = ctx;
            returnValue.DataPortal_Create();
            return returnValue;

        }
        
        public static ediDokumentHandlowyPozycjas NewChild()
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;
            returnValue = new ediDokumentHandlowyPozycjas();
            returnValue.DataPortal_Create();
            // MarkAsChild is what distinguishes these NewChild factories from New: the list is
            // then persisted through its parent's save.
            returnValue.MarkAsChild();
            return returnValue;
        }
        
        internal static ediDokumentHandlowyPozycjas NewChild(DaLinqDataContext ctx)
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;
            returnValue = new ediDokumentHandlowyPozycjas();
            returnValue.Ctx = ctx;
            returnValue.DataPortal_Create();
            returnValue.MarkAsChild();
            return returnValue;
        }
        
        
        
        
        public static ediDokumentHandlowyPozycjas NewChild(CriteriaBase criteria)
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;
            returnValue = new ediDokumentHandlowyPozycjas();
            returnValue.DataPortal_Create();
            // Any items produced by DataPortal_Create receive the criteria too, so every item and
            // the list agree on the criteria.
            foreach (SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja item in returnValue)
            {
                item.criteria = criteria;
            }
            returnValue.criteria = criteria;
            returnValue.MarkAsChild();
            return returnValue;
        }
        
        internal static ediDokumentHandlowyPozycjas NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;
            returnValue = new ediDokumentHandlowyPozycjas();
            returnValue.Ctx = ctx;
            // This overload passes the criteria into DataPortal_Create through reflection, whereas
            // NewChild(criteria) without a context calls the parameterless DataPortal_Create.
            Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Create", new object[] { criteria });
            foreach (SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja item in returnValue)
            {
                item.criteria = criteria;
            }
            returnValue.criteria = criteria;
            returnValue.MarkAsChild();
            return returnValue;
        }

        /// <summary>
        /// Wraps already-loaded DAL rows through Child_Fetch without running a query, so the caller
        /// decides which rows belong to the list.
        /// </summary>
        internal static ediDokumentHandlowyPozycjas Get(DAL.ediDokumentHandlowyPozycja[] values)
        {
            ediDokumentHandlowyPozycjas returnValue = new ediDokumentHandlowyPozycjas();
            returnValue.Child_Fetch(values);
            return returnValue;
        }

        internal static ediDokumentHandlowyPozycjas GetChild(DAL.ediDokumentHandlowyPozycja[] values)
        {
            ediDokumentHandlowyPozycjas returnValue = new ediDokumentHandlowyPozycjas();
            returnValue.Child_Fetch(values);
            returnValue.MarkAsChild();
            return returnValue;
        }


        public static ediDokumentHandlowyPozycjas Get()
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;

            // On the server the fetch runs directly on a fresh instance; on a client
            // DataPortal.Fetch sends the request to the server, which ends in the same
            // DataPortal_Fetch.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.DataPortal_Fetch();
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>();

            return returnValue;
        }

        internal static ediDokumentHandlowyPozycjas Get(DaLinqDataContext ctx)
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                // With a context supplied, DataPortal_Fetch uses _Ctx and does not create or
                // dispose a context of its own.
                returnValue.Ctx = ctx;
                returnValue.DataPortal_Fetch();
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>();
            return returnValue;
        }

        internal static ediDokumentHandlowyPozycjas Get(CriteriaBase criteria)
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                // Reflection chooses the DataPortal_Fetch overload at run time from the criteria's
                // actual type, so the private typed overloads can be reached from a CriteriaBase
                // argument.
                Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(criteria);

            // Each loaded item is given the criteria. The list's own criteria is not set here, but
            // the typed fetch paths assign this.criteria themselves.
            foreach (SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja item in returnValue)
            {
                item.criteria = criteria;
            }

            return returnValue;
        }

        internal static ediDokumentHandlowyPozycjas Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(criteria);
            
            foreach (SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja item in returnValue)
            {
                item.criteria = criteria;
            }
            
            return returnValue;
        }
        
        
        /// <summary>
        /// Same as Get(criteria) but also stores the criteria on the list and marks it as a child.
        /// After that, AddNewCore creates new items with the same criteria.
        /// </summary>
        public static ediDokumentHandlowyPozycjas GetChild(CriteriaBase criteria)
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(criteria);

            foreach (SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja item in returnValue)
            {
                item.criteria = criteria;
            }
            returnValue.criteria = criteria;
            
            returnValue.MarkAsChild();
            return returnValue;
        }

        internal static ediDokumentHandlowyPozycjas GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bool cancel = false;
            ediDokumentHandlowyPozycjas returnValue = null;
            if (cancel)
                return returnValue;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(criteria);

            foreach (SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja item in returnValue)
            {
                item.criteria = criteria;
            }
            returnValue.criteria = criteria;

            returnValue.MarkAsChild();
            return returnValue;
        }
    
        #endregion

        #region Asynchronous Factory Methods

        /// <summary>
        /// Asynchronous fetch of every row; handlercompleted receives the DataPortalResult when the
        /// server call finishes.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<ediDokumentHandlowyPozycjas>> handlercompleted)
        {
            DataPortal<ediDokumentHandlowyPozycjas> dp = new DataPortal<ediDokumentHandlowyPozycjas>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }
        
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<ediDokumentHandlowyPozycjas>> handlercompleted)
        {
            DataPortal<ediDokumentHandlowyPozycjas> dp = new DataPortal<ediDokumentHandlowyPozycjas>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediDokumentHandlowyPozycjas>> handlercompleted)
        {
            DataPortal<ediDokumentHandlowyPozycjas> dp = null;
            dp = new DataPortal<ediDokumentHandlowyPozycjas>();
            // This delegate is subscribed before handlercompleted, so by the time the caller's
            // handler runs, the items and the list already carry the criteria and the list is a
            // child.
            dp.FetchCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycjas> result)
            {

                ediDokumentHandlowyPozycjas returnValue = result.Object;
                // On a failed fetch result.Object is null; the stamping is skipped and the
                // caller's handler still gets the result with its error.
                if (returnValue == null) return;
                foreach (SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja item in returnValue)
                {
                    item.criteria = criteria;
                }
                returnValue.criteria = criteria;

                returnValue.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// The create is started without criteria; the criteria are applied only to the created
        /// list and its items in the completion delegate.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediDokumentHandlowyPozycjas>> handlercompleted)
        {
            DataPortal<ediDokumentHandlowyPozycjas> dp = null;
            dp = new DataPortal<ediDokumentHandlowyPozycjas>();
            dp.CreateCompleted += delegate(object sender, DataPortalResult<ediDokumentHandlowyPozycjas> result)
            {

                ediDokumentHandlowyPozycjas returnValue = result.Object;
                if (returnValue == null) return;
                foreach (SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja item in returnValue)
                {
                    item.criteria = criteria;
                }
                returnValue.criteria = criteria;

                returnValue.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }
        #endregion

        #region Accessors

        /// <summary>
        /// Returns null both when there is no parent and when the parent is not an
        /// ediDokumentHandlowy, so callers cannot tell those two cases apart.
        /// </summary>
        public ediDokumentHandlowy GetParentediDokumentHandlowy()
        {
            if (this.Parent == null)
                return null;
            return this.Parent as ediDokumentHandlowy;
        }

        #endregion

        #region Factory Method Hooks
        
        
        /// <summary>
        /// Loads the items of one document by IdDokumentu. On the server it is marked as a child by
        /// hand; on a client DataPortal.FetchChild returns it already in child mode.
        /// </summary>
        public static ediDokumentHandlowyPozycjas GetChild(ediDokumentHandlowyCriteria value)
        {
            ediDokumentHandlowyPozycjas returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.DataPortal_Fetch(value);
                returnValue.MarkAsChild();
            }
            else
                returnValue = DataPortal.FetchChild<ediDokumentHandlowyPozycjas>(value);

            return returnValue;
        }

        internal static ediDokumentHandlowyPozycjas GetChild(ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria value, DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycjas returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.Ctx = ctx;
                // Runs the typed fetch against the caller's context, so the items are loaded in
                // the same context as the caller's other work.
                returnValue.DataPortal_Fetch(value);
                returnValue.MarkAsChild();
            }
            else
                returnValue = DataPortal.FetchChild<ediDokumentHandlowyPozycjas>(value);

            return returnValue;
        }

        /// <summary>
        /// Root counterpart of GetChild(ediDokumentHandlowyCriteria): same IdDokumentu filter, but
        /// the list is not marked as a child.
        /// </summary>
        public static ediDokumentHandlowyPozycjas Get(ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria value)
        {
            ediDokumentHandlowyPozycjas returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.DataPortal_Fetch(value);
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(value);
            return returnValue;
        }

        internal static ediDokumentHandlowyPozycjas Get(ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria value, DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycjas returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.Ctx = ctx;
                returnValue.DataPortal_Fetch(value);
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(value);
            return returnValue;
        }
        #region SqlQueryCriteria



        /// <summary>
        /// Loads items matching a raw SQL condition. The client path uses DataPortal.Fetch, not
        /// FetchChild, so MarkAsChild is applied afterwards on both branches.
        /// </summary>
        public static ediDokumentHandlowyPozycjas GetChild(SqlQueryCriteria value)
        {
            ediDokumentHandlowyPozycjas returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.DataPortal_Fetch(value);
                returnValue.MarkAsChild();
            }
            else
            {
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(value);
                returnValue.MarkAsChild();
            }

            return returnValue;
        }

        internal static ediDokumentHandlowyPozycjas GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycjas returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.Ctx = ctx;
                returnValue.DataPortal_Fetch(value);
                returnValue.MarkAsChild();
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(value);

            // Whichever branch ran, the list leaves here in child mode.
            returnValue.MarkAsChild();
            return returnValue;
        }

        /// <summary>
        /// Root list filtered by SqlQueryCriteria; the text in value.SqlQuery becomes the where
        /// clause of the query.
        /// </summary>
        public static ediDokumentHandlowyPozycjas Get(SqlQueryCriteria value)
        {
            ediDokumentHandlowyPozycjas returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.DataPortal_Fetch(value);
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(value);
            return returnValue;
        }

        internal static ediDokumentHandlowyPozycjas Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            ediDokumentHandlowyPozycjas returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new ediDokumentHandlowyPozycjas();
                returnValue.Ctx = ctx;
                returnValue.DataPortal_Fetch(value);
            }
            else
                returnValue = DataPortal.Fetch<ediDokumentHandlowyPozycjas>(value);
            return returnValue;
        }
        #endregion


        /// <summary>
        /// Entry point used by the data portal with criteria typed as object. An exact
        /// ediDokumentHandlowyCriteria goes to the typed overload that filters by IdDokumentu.
        /// Anything else, including subclasses because the check compares GetType with typeof, goes
        /// to the base implementation.
        /// </summary>
        [DoNotObfuscateAttribute]
        protected override void DataPortal_Fetch(object criteria)
        {
            
            if (criteria.GetType() == typeof(ediDokumentHandlowyCriteria))
            {
                ediDokumentHandlowyCriteria crit = (ediDokumentHandlowyCriteria)criteria;
                DataPortal_Fetch(crit);
            }
            else
                base.DataPortal_Fetch(criteria);
        }

        #endregion

        #region [Constructors]

        private ediDokumentHandlowyPozycjas()
        {
            // Enables AddNew on the bound list, which is what leads to AddNewCore being called.
            this.AllowNew = true;
        }

        #endregion

        #region [Factory Hooks]

        /// <summary>
        /// Gives OnAddNewCoreBefore the first chance to supply the item. Because that hook always
        /// sets the flag to true, AddNewCore_Generated is reached only if the hook changes.
        /// </summary>
        protected override object AddNewCore()
        {
            bool cancel = false;
            object newObject = null;
            OnAddNewCoreBefore(ref newObject, ref cancel);
            if (!cancel)
                newObject = AddNewCore_Generated();
            return newObject;
        }

        /// <summary>
        /// Fallback creation: a child item built with the list's criteria when present and
        /// appended, without setting IdDokumentu.
        /// </summary>
        private object AddNewCore_Generated()
        {
            ediDokumentHandlowyPozycja item;
            if (criteria != null)
                item = ediDokumentHandlowyPozycja.NewChild(criteria);
            else
                item = ediDokumentHandlowyPozycja.NewChild();
            this.Add(item);
            return item;
        }

        [DoNotObfuscateAttribute]
        private void DataPortal_Fetch()
        {
            bool cancel = false;
            if (cancel)
            {
                return;
            }
            // With no stored context, a new one is created and disposed by the using block once
            // the rows are loaded. A stored _Ctx is used as is and left open for its owner.
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_Generated(ctx);
                }
            }
            else
            {
                DataPortal_Fetch_Generated(_Ctx);
            }
        }

        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
            // List-changed notifications are switched off during the bulk load so bound consumers
            // see a single refresh rather than one event per item.
            this.RaiseListChangedEvents = false;
                    // There is no filter here, so every row of the ediDokumentHandlowyPozycjas
                    // table becomes an item.
                    foreach (SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja item in ctx.ediDokumentHandlowyPozycjas)
                        this.Add(ediDokumentHandlowyPozycja.GetChild(item));
            this.RaiseListChangedEvents = true;
        }

        [DoNotObfuscateAttribute]
        private void DataPortal_Fetch(ediDokumentHandlowyCriteria value)
        {
            bool cancel = false;
            if (cancel)
            {
                return;
            }
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_ediDokumentHandlowyCriteria_Generated(value, ctx);
                }
            }
            else
            {
                DataPortal_Fetch_ediDokumentHandlowyCriteria_Generated(value, _Ctx);
            }
        }
        
        private void DataPortal_Fetch_ediDokumentHandlowyCriteria_Generated(ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria value, DaLinqDataContext ctx)
        {
            // The criteria are kept on the list so that AddNewCore gives new items the same
            // IdDokumentu-based criteria.
            this.criteria = value;
            this.RaiseListChangedEvents = false;

            		            // Only rows whose IdDokumentu equals the criteria's are loaded;
            		            // for IdDokumentu 42, just that document's rows.
            		            var results = from item in ctx.ediDokumentHandlowyPozycjas
                                      where item.IdDokumentu == value.IdDokumentu
                          select item;
            // Unlike the fetch-all and SQL paths, items here are built with GetChild(item, ctx),
            // so each child also gets the context.
            foreach (SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja item in results)
                        this.Add(ediDokumentHandlowyPozycja.GetChild(item,ctx));
            this.RaiseListChangedEvents = true;
        }
        [DoNotObfuscateAttribute]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool cancel = false;
            if (cancel)
            {
                return;
            }
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                }
            }
            else
            {
                DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
            }
        }

        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            this.criteria = value;
            this.RaiseListChangedEvents = false;

                                        // value.SqlQuery is appended after "where", so it must be
                                        // a complete condition: "IdDokumentu = 42" gives "select *
                                        // from [dbo].[ediDokumentHandlowyPozycja] where
                                        // IdDokumentu = 42".
                                        var results = ctx.ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja>("select * from [dbo].[ediDokumentHandlowyPozycja] where " + value.SqlQuery);
                foreach (SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowyPozycja item in results)
                        this.Add(ediDokumentHandlowyPozycja.GetChild(item));
            
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// The whole Child_Update, which saves every changed or removed item, runs inside one
        /// TransactionScope, so an exception rolls back all the item writes together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        [DoNotObfuscateAttribute]
        protected override void DataPortal_Update()
        {
            this.RaiseListChangedEvents = false;
            Child_Update();
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Builds one child object per supplied DAL row, in array order, without touching the
        /// database; Get(values) and GetChild(values) call it.
        /// </summary>
        [DoNotObfuscateAttribute]
        private void Child_Fetch(IediDokumentHandlowyPozycjaDal[] values)
        {

            this.RaiseListChangedEvents = false;
            foreach (IediDokumentHandlowyPozycjaDal item in values)
                this.Add(ediDokumentHandlowyPozycja.GetChild(item));
            this.RaiseListChangedEvents = true;
        }
        #endregion

        #region [Classes]
        #region [Criteria]
        [Serializable()]
        public class ediDokumentHandlowyCriteria : CriteriaBase, ICacheDependency
        {
            /// <summary>
            /// Parameterless constructor, kept private, used when the criteria are rebuilt by
            /// serialization. Code in the program builds them through the IdDokumentu constructor.
            /// </summary>
            private ediDokumentHandlowyCriteria()
                : base(typeof(ediDokumentHandlowyCriteria))
            {

            }
            
            #region [Parameters]

	/// <summary>
	/// Id of the document whose line items are selected; it is the only filter these criteria
	/// carry.
	/// </summary>
	private System.Int64 fxIdDokumentu;





            

            
            public System.Int64 IdDokumentu
            {
                get { return fxIdDokumentu; }
                set { this.fxIdDokumentu=value; }
            }
            #endregion

                
            public ediDokumentHandlowyCriteria(System.Int64 iddokumentu)
                : base(typeof(ediDokumentHandlowyCriteria))
            {

                IdDokumentu = iddokumentu;
            }
            #region [New Cache Dependency]

            /// <summary>
            /// Returns the query that reads RowVersion for this document's rows, for cache
            /// dependency. IdDokumentu 42 gives "select [RowVersion] from
            /// [dbo].[ediDokumentHandlowyPozycja] where  IdDokumentu=42". Being an Int64, the id
            /// becomes plain digits in the query text.
            /// </summary>
            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[ediDokumentHandlowyPozycja] where  IdDokumentu="+IdDokumentu.ToString();
            }
            #endregion

        #region [OnGetState OnSetState]
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
        
        // The key "IdDokumentu" written here must match the key read in OnSetState, or the
        // criteria lose their id after a round trip.
        info.AddValue("IdDokumentu", IdDokumentu);
                    
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
        
        // The stored value is cast straight to Int64, so it must be present under this key and of
        // that exact type when state is restored.
        IdDokumentu = (System.Int64)info.Values["IdDokumentu"].Value;

            base.OnSetState(info, mode);
        }
        #endregion

        }
        #endregion
        #endregion


        /// <summary>
        /// Explicit interface implementation that forwards ISavableExtended.BeginSave to the list's
        /// own BeginSave with the same completion handler.
        /// </summary>
        void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> e)
        {
            this.BeginSave(e);
        }
    }
}
