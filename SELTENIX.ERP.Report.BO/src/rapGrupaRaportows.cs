/*
 * Editable list of rapGrupaRaportow items, built and loaded only through static factory methods
 * because the constructor is private. Each factory either runs the create or fetch routine
 * in-process when the logical execution location is Server, or routes it through the data portal
 * otherwise. Overloads taking a DaLinqDataContext set Ctx first, so loading reuses that context
 * instead of opening and disposing one. Child variants call MarkAsChild, and criteria-taking
 * variants store the criteria on the list and copy it to every item; AddNewCore later passes it to
 * newly added items. Saving runs Child_Update inside a transaction scope with list-change events
 * paused.
 */
using System;
using Csla;
using System.Collections.Generic;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.Core.Interfaces;
using Csla.Reflection;
using System.Linq.Expressions;
using Csla.Core;
using SELTENIX.ERP.Report.Interfaces;
using System.Linq;
using System.Data.Linq;
using Csla.Data;

namespace SELTENIX.ERP.Report.BO
{
    /// <summary>
    /// rapGrupaRaportows (editable list).<br/>
    /// The items collection is a list of <see cref="rapGrupaRaportow"/> objects.
    /// </summary>
    [Serializable]
    public class rapGrupaRaportows : 
      BLBase<rapGrupaRaportows, rapGrupaRaportow>,
      ISavableExtended, IChildParentMember
    {
        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="rapGrupaRaportows"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="rapGrupaRaportows"/> collection.</returns>
        public static rapGrupaRaportows New()
        {
            // Root list: DataPortal_Create is called directly on the new instance, so creation
            // always runs in the current process rather than through the data portal, and the list
            // is not marked as child.
            rapGrupaRaportows newCollection;

            newCollection = new rapGrupaRaportows();
            newCollection.DataPortal_Create();

            return newCollection;
        }
        internal static rapGrupaRaportows New(DaLinqDataContext ctx)
        {
            rapGrupaRaportows newCollection;

            newCollection = new rapGrupaRaportows();
            // Ctx is set before DataPortal_Create so that creation already sees the caller's
            // context.
            newCollection.Ctx = ctx;
            newCollection.DataPortal_Create();

            return newCollection;
        }


        /// <summary>
        /// Factory method. Creates a new child <see cref="rapGrupaRaportows" /> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="rapGrupaRaportows"/> collection.</returns>
        public static rapGrupaRaportows NewChild()
        {
            rapGrupaRaportows newCollection;

            newCollection = new rapGrupaRaportows();
            newCollection.DataPortal_Create();
            // MarkAsChild comes after creation, so the list is saved through its parent rather
            // than on its own.
            newCollection.MarkAsChild();

            return newCollection;
        }
        internal static rapGrupaRaportows NewChild(DaLinqDataContext ctx)
        {
            rapGrupaRaportows newCollection;

            newCollection = new rapGrupaRaportows();
            newCollection.Ctx = ctx;
            newCollection.DataPortal_Create();
            newCollection.MarkAsChild();

            return newCollection;
        }

        /// <summary>
        /// Factory method. Creates a new child <see cref="rapGrupaRaportows"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="rapGrupaRaportows"/> collection.</returns>
        public static rapGrupaRaportows NewChild(CriteriaBase criteria)
        {
            rapGrupaRaportows newCollection;

            newCollection = new rapGrupaRaportows();
            newCollection.DataPortal_Create();
            // Copies the criteria to any items the create step may already have added. The list
            // keeps its own copy as well, so items added later through AddNewCore receive the same
            // criteria.
            foreach (rapGrupaRaportow child in newCollection)
            {
                child.criteria = criteria;
            }
            newCollection.criteria = criteria;
            newCollection.MarkAsChild();

            return newCollection;
        }

      
        internal static rapGrupaRaportows NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            rapGrupaRaportows newCollection;

            newCollection = new rapGrupaRaportows();
            newCollection.Ctx = ctx;
            // This overload passes the criteria into DataPortal_Create through MethodCaller, which
            // picks the overload by the criteria's runtime type. The overload without a context
            // calls the parameterless DataPortal_Create instead.
            MethodCaller.CallMethod(newCollection, "DataPortal_Create", criteria);
            foreach (rapGrupaRaportow child in newCollection)
            {
                child.criteria = criteria;
            }
            newCollection.criteria = criteria;
            newCollection.MarkAsChild();

            return newCollection;
        }

   
        /// <summary>
        /// Wraps already-loaded DAL rows without touching the database. Child_Fetch turns each
        /// array element into a child item, and the list itself stays a root.
        /// </summary>
        internal static rapGrupaRaportows Get(DAL.rapGrupaRaportow[] values)
        {
            var rtn = new rapGrupaRaportows();
            rtn.Child_Fetch(values);
            return rtn;
        }
        internal static rapGrupaRaportows GetChild(DAL.rapGrupaRaportow[] values)
        {
            var rtn = new rapGrupaRaportows();
            rtn.Child_Fetch(values);
            // Same as Get(values), but marked as child afterwards for use inside a parent object.
            rtn.MarkAsChild();
            return rtn;
        }

    
        
        /// <summary>
        /// Factory method. Loads a <see cref="rapGrupaRaportows" /> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="rapGrupaRaportows" /> collection.</returns>
        public static rapGrupaRaportows Get()
        {
            rapGrupaRaportows returnValue;

            // On the server the fetch runs in-process by calling DataPortal_Fetch directly;
            // anywhere else DataPortal.Fetch sends the request to the configured data portal.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new rapGrupaRaportows();
                returnValue.DataPortal_Fetch();
            }
            else
                returnValue = DataPortal.Fetch<rapGrupaRaportows>();
            return returnValue;
        }

        internal static rapGrupaRaportows Get(DaLinqDataContext ctx)
        {
            rapGrupaRaportows returnValue;

            // The context is used only on the server path. A client-side call goes through
            // DataPortal.Fetch, and the context argument is not passed on.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new rapGrupaRaportows();
                returnValue.Ctx = ctx;
                returnValue.DataPortal_Fetch();
            }
            else
                returnValue = DataPortal.Fetch<rapGrupaRaportows>();
            return returnValue;
        }
      
      
        /// <summary>
        /// Factory method. Loads a <see cref="rapGrupaRaportows" /> collection, based on given parameters.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="rapGrupaRaportows" /> collection.</returns>
        internal static rapGrupaRaportows Get(CriteriaBase criteria)
        {
            rapGrupaRaportows returnValue;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new rapGrupaRaportows();
                // MethodCaller invokes the DataPortal_Fetch overload that matches the criteria's
                // runtime type; for example, a SqlQueryCriteria reaches
                // DataPortal_Fetch(SqlQueryCriteria).
                MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
            }
            else
                returnValue = DataPortal.Fetch<rapGrupaRaportows>(criteria);
            // Runs after either path, so each loaded item carries the criteria. The list itself
            // does not keep them here and stays a root.
            foreach (rapGrupaRaportow child in returnValue)
            {
                child.criteria = criteria;
            }
            return returnValue;
        }
        internal static rapGrupaRaportows Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            rapGrupaRaportows returnValue;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new rapGrupaRaportows();
                returnValue.Ctx = ctx;
                MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
            }
            else
                returnValue = DataPortal.Fetch<rapGrupaRaportows>(criteria);
            foreach (rapGrupaRaportow child in returnValue)
            {
                child.criteria = criteria;
            }
            return returnValue;
        }

        public static rapGrupaRaportows GetChild(CriteriaBase criteria)
        {
            rapGrupaRaportows returnValue;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new rapGrupaRaportows();
                MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
            }
            else
                returnValue = DataPortal.Fetch<rapGrupaRaportows>(criteria);
            foreach (rapGrupaRaportow child in returnValue)
            {
                child.criteria = criteria;
            }
            // Unlike Get(criteria), the list also keeps the criteria, so items later added through
            // AddNewCore receive them, and the list is marked as child.
            returnValue.criteria = criteria;
            returnValue.MarkAsChild();
            return returnValue;
        }
        internal static rapGrupaRaportows GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            rapGrupaRaportows returnValue;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new rapGrupaRaportows();
                returnValue.Ctx = ctx;
                MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
            }
            else
                returnValue = DataPortal.Fetch<rapGrupaRaportows>(criteria);
            foreach (rapGrupaRaportow child in returnValue)
            {
                child.criteria = criteria;
            }
            returnValue.criteria = criteria;
            returnValue.MarkAsChild();
            return returnValue;
        }

    
        /// <summary>
        /// Factory method. Asynchronously loads a <see cref="rapGrupaRaportows" /> collection.
        /// </summary>
        /// <param name="handlercompleted">The completion handler (optional).</param>
        public static void BeginGet(EventHandler<DataPortalResult<rapGrupaRaportows>> handlercompleted)
        {
            // Creates a new DataPortal instance per call. The handler is attached before
            // BeginFetch so the completion is not missed, and it receives either the result or the
            // error in DataPortalResult.
            var dp = new DataPortal<rapGrupaRaportows>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }
        /// <summary>
        /// Factory method. Asynchronously loads a <see cref="rapGrupaRaportows" /> collection, based on given parameters.
        /// </summary>
        /// <param name="criteria">The factory parameters.</param>
        /// <param name="handlercompleted">The completion handler (optional).</param>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<rapGrupaRaportows>> handlercompleted)
        {
            var dp = new DataPortal<rapGrupaRaportows>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapGrupaRaportows>> handlercompleted)
        {

            var dp = new DataPortal<rapGrupaRaportows>();
            // Subscribed before the caller's handler, and events invoke handlers in subscription
            // order, so the caller already sees a child list with criteria set. When the fetch
            // failed and result.Object is null, this step is skipped.
            dp.FetchCompleted += delegate(object sender, DataPortalResult<rapGrupaRaportows> result)
            {
                if (result.Object == null) return;
                rapGrupaRaportows returnValue = result.Object;
                foreach (rapGrupaRaportow child in returnValue)
                {
                    child.criteria = criteria;
                }
                returnValue.criteria = criteria;
                returnValue.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapGrupaRaportows>> handlercompleted)
        {

            var dp = new DataPortal<rapGrupaRaportows>();
            // Same finishing step as BeginGetChild, but the create request itself starts without
            // the criteria; they are applied only once creation completes.
            dp.CreateCompleted += delegate(object sender, DataPortalResult<rapGrupaRaportows> result)
            {
                if (result.Object == null) return;
                rapGrupaRaportows returnValue = result.Object;
                foreach (rapGrupaRaportow child in returnValue)
                {
                    child.criteria = criteria;
                }
                returnValue.criteria = criteria;
                returnValue.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }
      
        public static rapGrupaRaportows GetChild(SqlQueryCriteria value)
        {
            rapGrupaRaportows retVal;
            // The server path marks the list as child right after loading. The later MarkAsChild
            // covers the client path, where the list comes back from DataPortal.Fetch.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new rapGrupaRaportows();
                retVal.DataPortal_Fetch(value);
                retVal.MarkAsChild();
            }
            else
                retVal = DataPortal.Fetch<rapGrupaRaportows>(value);
            retVal.MarkAsChild();
            return retVal;
        }
       
        internal static rapGrupaRaportows GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            rapGrupaRaportows retVal;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new rapGrupaRaportows();
                retVal.Ctx = ctx;
                retVal.DataPortal_Fetch(value);
                retVal.MarkAsChild();
            }
            else
                retVal = DataPortal.Fetch<rapGrupaRaportows>(value);
            retVal.MarkAsChild();
            return retVal;
        }
        
        /// <summary>
        /// Root fetch filtered by a SQL condition. On the server path the condition is stored in
        /// criteria during the fetch.
        /// </summary>
        public static rapGrupaRaportows Get(SqlQueryCriteria value)
        {
            rapGrupaRaportows retVal;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new rapGrupaRaportows();
                retVal.DataPortal_Fetch(value);
            }
            else
                retVal = DataPortal.Fetch<rapGrupaRaportows>(value);
            return retVal;
        }
       
        internal static rapGrupaRaportows Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            rapGrupaRaportows retVal;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new rapGrupaRaportows();
                retVal.Ctx = ctx;
                retVal.DataPortal_Fetch(value);
            }
            else
                retVal = DataPortal.Fetch<rapGrupaRaportows>(value);
            return retVal;
        }

        /// <summary>
        /// Forwards any criteria object to the base implementation unchanged.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            base.DataPortal_Fetch(criteria);
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="rapGrupaRaportows"/> class.
        /// </summary>
        /// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        private rapGrupaRaportows()
        { /* require use of factory method */
            // The constructor is private, so instances come only from the factories. AllowNew lets
            // bound lists call AddNew, which ends in AddNewCore.
            AllowNew = true;
        }
        #endregion
        #region Factory Core
        
        /// <summary>
        /// Items added from the UI are children. When the list holds criteria, the new item
        /// receives them through NewChild(criteria); otherwise it is created without any.
        /// </summary>
        protected override object AddNewCore()
        {
            rapGrupaRaportow item;
            if (criteria != null)
                item = rapGrupaRaportow.NewChild(criteria);
            else
                item = rapGrupaRaportow.NewChild();
            
            Add(item);
            return item;
          
        }
        
        /// <summary>
        /// The attribute makes the data portal run this update in a TransactionScope, so the child
        /// saves in Child_Update commit or roll back together. List change events are paused
        /// meanwhile, so bound controls are not notified once per item.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }
        #endregion

        #region Data Access
        /// <summary>
        /// Loads a <see cref="rapGrupaRaportows" /> collection from the database.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            // Without a shared context, a new one is opened and then disposed by the using block
            // once loading ends. A context set through Ctx is reused and left open for the caller.
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                { this.DataPortal_Fetch(ctx); }
            }
            else
            {
                this.DataPortal_Fetch(_Ctx);
            }
        }

        private void DataPortal_Fetch(DaLinqDataContext ctx)
        {
            this.RaiseListChangedEvents = false;
            
            // Loads every row of the table with no filter; each DAL row becomes a child item
            // through rapGrupaRaportow.GetChild.
            foreach (var child in ctx.rapGrupaRaportows)
                this.Add(rapGrupaRaportow.GetChild(child));
            this.RaiseListChangedEvents = true;
        }
        
/// <summary>
/// Loads a <see cref="rapGrupaRaportows" /> collection from the database, based on given parameters.
/// </summary>
/// <param name="value">The fetch criteria.</param>
[SmartAssembly.Attributes.DoNotObfuscate]
private void DataPortal_Fetch(SqlQueryCriteria value)
{
    // Same ownership rule as the parameterless DataPortal_Fetch: a context is opened only when Ctx
    // is not set.
    if (_Ctx == null)
    {
        using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
        { this.DataPortal_Fetch(value, ctx); }
    }
    else
    {
        this.DataPortal_Fetch(value, _Ctx);
    }
}

private void DataPortal_Fetch(SqlQueryCriteria value, DaLinqDataContext ctx)
{
    // The criteria are kept so that AddNewCore gives later new items the same criteria.
    criteria = value;
    this.RaiseListChangedEvents = false;
    // SqlQuery is appended after the WHERE keyword as the whole filter, so it must be a complete
    // condition on the table's columns. ExecuteQuery maps each result column to the DAL member of
    // the same name.
    IEnumerable<DAL.rapGrupaRaportow> result = ctx.ExecuteQuery<DAL.rapGrupaRaportow>("select * from [dbo].[rapGrupaRaportow] where " + value.SqlQuery);
    foreach (var child in result)
        this.Add(rapGrupaRaportow.GetChild(child));
    this.RaiseListChangedEvents = true;
}
        
        #endregion

        #region DataPortal Child Methods

        /// <summary>
        /// Used by Get(values) and GetChild(values). Events are paused so that adding many items
        /// does not raise one notification each.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void Child_Fetch(IrapGrupaRaportowDal[] values)
        {
            this.RaiseListChangedEvents = false;
            foreach (var child in values)
                this.Add(rapGrupaRaportow.GetChild(child));
            this.RaiseListChangedEvents = true;
        }

        #endregion

        #region ISavableExtended
        /// <summary>
        /// Returns the CSLA Parent reference, which stays null for a root list.
        /// </summary>
        public object GetParent()
        {
            return Parent;
        }

        /// <summary>
        /// Public view of the base IsChild flag, which the child factories set through MarkAsChild.
        /// </summary>
        public bool IsChild
        {
            get { return base.IsChild; }
        }

        /// <summary>
        /// Explicit interface member that forwards to the class's own BeginSave, which reports
        /// completion through the handler.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)
        {
            this.BeginSave(handler);
        }
        #endregion

    }
}
