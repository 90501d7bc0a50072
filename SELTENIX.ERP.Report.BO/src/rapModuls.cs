/*
 * Loads, creates and saves a CSLA-style editable list of rapModul children backed by the rapModul
 * table of DAL.DaLinqDataContext. Static factories pick the path: on the server they build the
 * list and call its DataPortal_Fetch or DataPortal_Create in place, and elsewhere they go through
 * Csla.DataPortal. The criteria-taking factories then copy the criteria onto every child and, for
 * child lists, onto the list itself before MarkAsChild. The ctx overloads give the list the
 * caller's data context before any fetch or create runs. The fetch methods open and dispose a
 * context of their own only when _Ctx is null, and rows added through data binding are created
 * from the stored criteria.
 */
using System.Data.SqlClient;
using System;
using System.Linq.Expressions;
using System.Linq;
using SELTENIX.Core.Interfaces;
using Csla;
using Csla.Data;
using Csla.Reflection;
using SELTENIX.SerializationTypes;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Report.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.BO.Schemas;
using SELTENIX.ERP.Report.BO.DAL;
using Csla.Core;

namespace SELTENIX.ERP.Report.BO
{
    /// <summary>
    /// This is a collection object of RAP_MODUL type. 
    /// </summary>
    [Serializable]
    public class rapModuls : BLBase<rapModuls, rapModul>, ISavableExtended, IChildParentMember
    {
        /// <summary>
        /// Loads a rapModuls collection with all RAP_MODUL objects.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            // Either a private context is opened for this fetch and disposed at the end of the
            // using block, or the context already held in _Ctx is used and left open for whoever
            // owns it.
            if (_Ctx == null) // Creating own db context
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

        /// <summary>
        /// Shared body of the parameterless fetch: it reads every row of ctx.rapModuls with no
        /// filter, so the list mirrors the whole table, and an empty table gives an empty list.
        /// </summary>
        private void DataPortal_Fetch_Generated(DAL.DaLinqDataContext ctx)
        {
            // ListChanged notifications are switched off while rows are added, so bound controls
            // get one refresh rather than an event per item.
            RaiseListChangedEvents = false;
            // Each LINQ row is wrapped by rapModul.GetChild before it is added, and the list keeps
            // the order the query returns.
            foreach (var child in ctx.rapModuls)
                Add(rapModul.GetChild(child));
            RaiseListChangedEvents = true;
        }
        
        /// <summary>
        /// Loads a rapModuls collection using a custom sql query.
        /// </summary>
        /// <param name="value"></param>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            // Same context choice as the parameterless fetch: a context of its own only when _Ctx
            // is null, otherwise the shared one is used and not disposed here.
            if (_Ctx == null) // Creating own db context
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

        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DAL.DaLinqDataContext ctx)
        {
            // The criteria is stored before the query runs so that AddNewCore_Generated can later
            // create new rows with it.
            criteria = value;
            RaiseListChangedEvents = false;

            // value.SqlQuery is appended verbatim after WHERE, so it must be a complete condition;
            // for a SqlQuery of "A = 1" the text sent is select * from [dbo].[rapModul] where A =
            // 1.
            var result = ctx.ExecuteQuery<DAL.rapModul>("select * from [dbo].[rapModul] where " + value.SqlQuery);
            foreach (var child in result)
                Add(rapModul.GetChild(child));
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Update - Performs deep Update agains database
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        [Transactional(TransactionalTypes.TransactionScope)]
        override protected void DataPortal_Update()
        {
            // Notifications stay off while Child_Update saves the items, and the Transactional
            // attribute runs the whole update in one TransactionScope, so a failure in any child
            // rolls back the changes of all of them.
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Loads a rapModuls collection from DAL.Children
        /// collection
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void Child_Fetch(IrapModulDal[] values)
        {
            // Used by the array-based Get and GetChild: each DAL item becomes a rapModul through
            // GetChild, and the order follows the array.
            RaiseListChangedEvents = false;
            foreach (var child in values)
                Add(rapModul.GetChild(child));
            RaiseListChangedEvents = true;
        }

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="rapModuls"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="rapModuls"/> collection.</returns>
        public static rapModuls New()
        {
            rapModuls item = null;

            // The list is built directly, not through the data portal, so DataPortal_Create runs
            // in the calling process.
            item = new rapModuls();
            item.DataPortal_Create();

            return item;
        }

        /// <summary>
        /// Factory method. Creates a new <see cref="rapModuls"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="rapModuls"/> collection.</returns>
        internal static rapModuls New(DAL.DaLinqDataContext ctx)
        {
            rapModuls item = null;

            item = new rapModuls(); 
            // Ctx is assigned before DataPortal_Create, so the context is already in place for
            // anything the create step does.
            item.Ctx = ctx;
            item.DataPortal_Create();
            
            return item;
        }

        /// <summary>
        /// Factory method. Creates a new child collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="rapModuls"/> collection.</returns>
        public static rapModuls NewChild()
        {
            rapModuls item = null;

            item = new rapModuls();
            item.DataPortal_Create();
            // MarkAsChild after the create makes the list save through its parent rather than on
            // its own.
            item.MarkAsChild();

            return item;
        }

        /// <summary>
        /// Factory method. Creates a new child collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="rapModuls"/> collection.</returns>
        internal static rapModuls NewChild(DAL.DaLinqDataContext ctx)
        {
            rapModuls item = null;

            item = new rapModuls();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkAsChild();

            return item;
        }

        /// <summary>
        /// Factory method. Creates a new child collection of
        /// specified <b>rapModuls</b> type
        /// and assigns the specified <b>criteria</b> to it and its children.
        /// </summary>
        /// <returns>A reference to the created <see cref="rapModuls"/> collection.</returns>
        public static rapModuls NewChild(CriteriaBase criteria)
        {
            rapModuls item = null;

            item = new rapModuls();
            item.DataPortal_Create();
            // The loop covers whatever DataPortal_Create added; the criteria is then also stored
            // on the list so that AddNewCore gives it to rows added later.
            foreach (var child in (item))
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();

            return item;
        }


        /// <summary>
        /// Factory method. Creates a new child collection of
        /// specified <b>rapModuls</b> type
        /// using the specified <b>criteria</b>.
        /// </summary>
        /// <returns>A reference to the created <see cref="rapModuls"/> collection.</returns>
        internal static rapModuls NewChild(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
        {
            rapModuls item = null;

            item = new rapModuls();
            
            item.Ctx = ctx;
            // MethodCaller picks, at run time and by argument type, a DataPortal_Create overload
            // that takes the criteria, unlike the parameterless create used by NewChild(criteria).
            MethodCaller.CallMethod(item, "DataPortal_Create", new object[] {criteria});
            foreach (var child in (item))
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();

            return item;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="rapModuls"/> collection from
        /// the given DAL objects.
        /// </summary>
        /// <param name="values">DAL objects.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        internal static rapModuls Get(DAL.rapModul[] values)
        {
            // A DAL.rapModul[] is passed where IrapModulDal[] is expected, which relies on array
            // covariance; unlike GetChild(values), this list is not marked as child.
            rapModuls collection = new rapModuls();
            collection.Child_Fetch(values);
            return collection;
        }

        /// <summary>
        /// Factory method. Loads a child <see cref="rapModuls"/> collection from
        /// the given DAL objects.
        /// </summary>
        /// <param name="values">DAL objects.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        internal static rapModuls GetChild(DAL.rapModul[] values)
        {
            rapModuls collection = new rapModuls();
            collection.Child_Fetch(values);
            collection.MarkAsChild();
            return collection;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="rapModuls"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        public static rapModuls Get()
        {
            rapModuls item = null;
            // On the server the fetch is called in place, which avoids a data portal round trip;
            // elsewhere DataPortal.Fetch builds the list, possibly in another process.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                item.DataPortal_Fetch();
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>();
            return item;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="rapModuls"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        internal static rapModuls Get(DAL.DaLinqDataContext ctx)
        {
            rapModuls item = null;
            // The ctx argument is used only on the server path; the client path lets the portal
            // build a new instance without it.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                item.Ctx = ctx;
                item.DataPortal_Fetch();
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>();
            return item;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="rapModuls"/> collection, based on
        /// the given criteria.
        /// </summary>
        /// <param name="criteria">Fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        internal static rapModuls Get(CriteriaBase criteria)
        {
            rapModuls item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                // MethodCaller picks the DataPortal_Fetch overload that matches the runtime type
                // of criteria, so a SqlQueryCriteria reaches the SQL fetch and any other criteria
                // reaches the protected override, which hands it to the base class.
                MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] {criteria});
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>(criteria);
            
            // Children receive the criteria after the fetch whichever path built the list, so rows
            // created later in the child's own code can use it.
            foreach (var child in (item))
            {
                child.criteria = criteria;
            }
            return item;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="rapModuls"/> collection, based on
        /// the given criteria.
        /// </summary>
        /// <param name="criteria">Fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        /// <param name="ctx"></param>
        internal static rapModuls Get(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
        {
            rapModuls item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] {criteria});
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>(criteria);
            
            foreach (var child in (item))
            {
                child.criteria = criteria;
            }
            return item;
        }

        /// <summary>
        /// Factory method. Loads a child <see cref="rapModuls"/> collection, based on
        /// the given criteria.
        /// </summary>
        /// <param name="criteria">Fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        public static rapModuls GetChild(CriteriaBase criteria)
        {
            rapModuls item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] {criteria});
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>(criteria);
            
            foreach (var child in (item))
            {
                child.criteria = criteria;
            }
            // Unlike Get(criteria), the list itself also keeps the criteria, which AddNewCore uses
            // for new rows, and it is marked as child.
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// Factory method. Loads a child <see cref="rapModuls"/> collection, based on
        /// the given criteria.
        /// </summary>
        /// <param name="criteria">Fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        /// <param name="ctx"></param>
        internal static rapModuls GetChild(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
        {
            rapModuls item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", new object[] {criteria});
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>(criteria);
            
            foreach (var child in (item))
            {
                child.criteria = criteria;
            }
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// Factory method. Asynchronously loads a <b>rapModuls</b> collection.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<rapModuls>> handlercompleted)
        {
            // No server-side shortcut is taken here: the fetch always goes through the data
            // portal, and the handler receives the list or the error when it finishes.
            var dp = new DataPortal<rapModuls>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        /// <summary>
        /// Factory method. Asynchronously loads a <b>rapModuls</b> collection
        /// using the specified <b>criteria</b>.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<rapModuls>> handlercompleted)
        {
            var dp = new DataPortal<rapModuls>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Factory method. Asynchronously loads a child collection of specified <b>rapModuls</b> type
        /// using the specified <b>criteria</b> to find in Db list of
        /// children objects to put in the collection.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapModuls>> handlercompleted)
        {
            rapModuls collection = null;
            
                var dp = new DataPortal<rapModuls>();
                // This handler is subscribed before handlercompleted, and event handlers run in
                // subscription order, so the caller's handler sees a list whose children and self
                // already carry the criteria and which is marked as child; on a failed fetch
                // result.Object is null and only the caller's handler acts.
                dp.FetchCompleted += (sender, result) =>
                                        {
                                            if (result.Object == null)
                                                return;

                                            collection = (rapModuls)(result.Object);
                                            foreach (var child in (collection))
                                            {
                                                child.criteria = criteria;
                                            }
                                            collection.criteria = criteria;
                                            collection.MarkAsChild();
                                        }; 
                                dp.FetchCompleted += handlercompleted;
                                dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Factory method. Asynchronously creates a new child collection of specified <b>rapModuls</b> type
        /// using the specified <b>criteria</b>.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapModuls>> handlercompleted)
        {
            rapModuls collection = null;
            
                var dp = new DataPortal<rapModuls>();
                // Same ordering as BeginGetChild, but BeginCreate is called without the criteria,
                // so the criteria reaches the items only after they are created.
                dp.CreateCompleted += (sender, result) =>
                                        {
                                            if (result.Object == null)
                                                return;

                                            collection = (rapModuls)(result.Object);
                                            foreach (var child in (collection))
                                            {
                                                child.criteria = criteria;
                                            }
                                            collection.criteria = criteria;
                                            collection.MarkAsChild();
                                        }; 
                                dp.CreateCompleted += handlercompleted;
                                dp.BeginCreate();
        }
        #endregion Factory Methods

        #region SqlQueryCriteria Factory

        /// <summary>
        /// Factory method. Loads a <see cref="rapModuls"/> collection, with custom sql query.
        /// </summary>
        /// <param name="value">Sql query.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        public static rapModuls GetChild(SqlQueryCriteria value)
        {
            rapModuls item = null;
            // Same server and client split as Get(SqlQueryCriteria), but both paths end with a
            // list that is marked as child.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>(value);
            item.MarkAsChild();
            return item;
        }
        
        /// <summary>
        /// Factory method. Loads a <see cref="rapModuls"/> collection, with custom sql query.
        /// </summary>
        /// <param name="value">Sql query.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        /// <param name="ctx"></param>
        internal static rapModuls GetChild(SqlQueryCriteria value, DAL.DaLinqDataContext ctx)
        {
            rapModuls item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>(value);
            item.MarkAsChild();
            return item;
        }
        /// <summary>
        /// Factory method. Loads a <see cref="rapModuls"/> collection, with custom sql query.
        /// </summary>
        /// <param name="value">Sql query.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        public static rapModuls Get(SqlQueryCriteria value)
        {
            // On the server the SqlQueryCriteria overload is called directly, so the criteria's
            // SqlQuery becomes the WHERE clause of the fetch.
            rapModuls item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                item.DataPortal_Fetch(value);
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>(value);
            return item;
        }
        
        /// <summary>
        /// Factory method. Loads a <see cref="rapModuls"/> collection, with custom sql query.
        /// </summary>
        /// <param name="value">Sql query.</param>
        /// <returns>A reference to the fetched <see cref="rapModuls"/> collection.</returns>
        /// <param name="ctx"></param>
        internal static rapModuls Get(SqlQueryCriteria value, DAL.DaLinqDataContext ctx)
        {
            rapModuls item = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new rapModuls();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
            }
            else
                item = Csla.DataPortal.Fetch<rapModuls>(value);
            return item;
        }
        #endregion SqlQueryCriteria Factory

        #region Data Access

        /// <summary>
        /// Loads a <see cref="rapModuls"/> collection from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            // Criteria types without a DataPortal_Fetch overload of their own land here, and the
            // base class handles them entirely.
            base.DataPortal_Fetch(criteria);
        }

        #endregion Data Access

        #region Constructor

        /// <summary>
        /// Prevents a default instance of the <see cref="rapModuls"/> class from being created.
        /// </summary>
        private rapModuls()
        {
            /* require use of factory methods */
            AllowNew = true;
        }

        #endregion

        // Will implicitly create child with criteria. 
        protected override object AddNewCore()
        {
            // BindingList.AddNew calls this when a bound grid adds a row, which the AllowNew
            // setting in the constructor permits.
            return AddNewCore_Generated();
        }

        private object AddNewCore_Generated()
        {
            rapModul child;
            // With stored criteria, from the criteria factories or the SQL fetch, the new row is
            // created with it, otherwise blank; the child is added before it is returned so the
            // binding source finds it already in the list.
            if (criteria != null)
                child = rapModul.NewChild(criteria);
            else
                child = rapModul.NewChild();
            
            Add(child);
            return child;
        }
        /// <summary>
        /// Returns parent object. Consider using Csla.IEditableCollectionExt.GetParent() extension
        /// </summary>
        /// <returns></returns>
        public object GetParent()
        {
            // Parent is the CSLA parent reference, which is null for a root list.
            return Parent;
        }
        /// <summary>
        /// Returns Csla.IsChild property. 
        /// </summary>
        public bool IsChild
        {
            get
            {
                // Returns the flag that MarkAsChild sets in the child factories.
                return base.IsChild;
            }
        }

        #region ISavableExtended Members

        /// <summary>
        /// The explicit implementation forwards to CSLA's BeginSave, so callers that hold only
        /// ISavableExtended can start an asynchronous save.
        /// </summary>
        void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> e)
        {
            this.BeginSave(e);
        }


        #endregion
    }

}
