/*
 * Loads and saves a CSLA business list of crmObiektPowiazany children that belong to one
 * crmWydarzenie, found by its IdWydarzenia. Factory methods either fetch in this process when the
 * logical execution location is the server, or go through the DataPortal. Many overloads take a
 * DaLinqDataContext and store it in Ctx, so the fetch reuses the caller's context instead of
 * opening its own. Each fetch path builds items from DAL rows through crmObiektPowiazany.GetChild
 * with list change events switched off during the load. It records the criteria so that items
 * added later through AddNew get the same criteria. The ObiektCriteria path also fills each item's
 * table name, display type name and lookup value from sysTabela, CrmRegistry and the target table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// Editable list whose item type is crmObiektPowiazany, given through the BLBase generic
    /// arguments; it also implements ISavableExtended and IChildParentMember.
    /// </summary>
    [Serializable]
    public class crmObiektPowiazanys : BLBase<crmObiektPowiazanys, crmObiektPowiazany>, ISavableExtended, Core.Interfaces.IChildParentMember
    {
        #region Factory Methods

        /// <summary>
        /// Creates a root list by calling DataPortal_Create directly in the current process, not
        /// through the DataPortal. No criteria is set, so items added later come from the
        /// parameterless crmObiektPowiazany.NewChild.
        /// </summary>
        public static crmObiektPowiazanys New()
        {
            crmObiektPowiazanys obj = null;
            obj = new crmObiektPowiazanys();
            obj.DataPortal_Create();
            return obj;
        }
        internal static crmObiektPowiazanys New(DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            obj = new crmObiektPowiazanys();
            // Ctx is assigned before DataPortal_Create runs, so the create step already sees the
            // caller's context.
            obj.Ctx = ctx;
            
            obj.DataPortal_Create();
            return obj;
        }

        public static crmObiektPowiazanys NewChild()
        {
            crmObiektPowiazanys obj = null;
            obj = new crmObiektPowiazanys();
            obj.DataPortal_Create();
            // MarkAsChild is called after creation, so the list is returned as a CSLA child that
            // is saved through its parent rather than directly.
            obj.MarkAsChild();
            return obj;
        }
        internal static crmObiektPowiazanys NewChild(DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            obj = new crmObiektPowiazanys();
            obj.Ctx = ctx;
            obj.DataPortal_Create();
            obj.MarkAsChild();
            return obj;
        }
        public static crmObiektPowiazanys NewChild(CriteriaBase criteria)
        {
            crmObiektPowiazanys obj = null;
            obj = new crmObiektPowiazanys();
            obj.DataPortal_Create();
            // Criteria is copied to every item that creation produced and to the list itself, so
            // existing items and items added later through AddNewCore_Generated carry the same
            // criteria.
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            obj.MarkAsChild();
            return obj;
        }
        internal static crmObiektPowiazanys NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            obj = new crmObiektPowiazanys();
            obj.Ctx = ctx;
            // DataPortal_Create is looked up by name through reflection with the criteria as
            // argument, instead of the parameterless call used by NewChild(CriteriaBase) above.
            Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Create", new object[] { criteria });
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            obj.MarkAsChild();
            return obj;
        }
        /// <summary>
        /// Builds a list from DAL rows that are already loaded, without any query. The DAL array is
        /// passed to Child_Fetch as IcrmObiektPowiazanyDal[] through array covariance. GetChild
        /// below does the same and then marks the result as child.
        /// </summary>
        internal static crmObiektPowiazanys Get(DAL.crmObiektPowiazany[] values)
        {
            crmObiektPowiazanys obj = new crmObiektPowiazanys();
            obj.Child_Fetch(values);

            return obj;
        }
        internal static crmObiektPowiazanys GetChild(DAL.crmObiektPowiazany[] values)
        {
            crmObiektPowiazanys obj = new crmObiektPowiazanys();
            obj.Child_Fetch(values);
            obj.MarkAsChild();
            return obj;
        }
        public static crmObiektPowiazanys Get()
        {
            crmObiektPowiazanys obj = null;
            // On the server the list is built and fetched here. Elsewhere DataPortal.Fetch runs
            // the fetch wherever the data portal is configured to run it.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.DataPortal_Fetch();
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>();
            return obj;
        }
        internal static crmObiektPowiazanys Get(DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            // The context reaches the list only on the server branch; the DataPortal branch does
            // not assign Ctx, so the fetch there opens its own context.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.Ctx = ctx;
                obj.DataPortal_Fetch();
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>();
            return obj;
        }
        internal static crmObiektPowiazanys Get(CriteriaBase criteria)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                // The fetch overload is found by name at runtime with the criteria as argument,
                // rather than bound at compile time.
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>(criteria);
            // Stamping runs after both branches, so items that come back through the DataPortal
            // also carry the criteria. This overload sets only the items' criteria; the list keeps
            // whatever value the fetch path assigned.
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            return obj;
        }
        internal static crmObiektPowiazanys Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>(criteria);
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            return obj;
        }
        public static crmObiektPowiazanys GetChild(CriteriaBase criteria)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>(criteria);
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            // MarkAsChild is applied after either branch, so a list returned by the DataPortal is
            // a child as well.
            obj.MarkAsChild();
            return obj;
        }
        internal static crmObiektPowiazanys GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>(criteria);
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Asynchronous root fetch without criteria; handlercompleted receives the result
        /// unchanged.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<crmObiektPowiazanys>> handlercompleted)
        {
            var dp = new DataPortal<crmObiektPowiazanys>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<crmObiektPowiazanys>> handlercompleted)
        {
            var dp = new DataPortal<crmObiektPowiazanys>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmObiektPowiazanys>> handlercompleted)
        {
            var dp = new DataPortal<crmObiektPowiazanys>();
            // This handler is subscribed before handlercompleted, and subscribed handlers run in
            // subscription order. The caller's handler therefore already sees the criteria stamped
            // and the list marked as child. When e.Object is null the stamping is skipped, and
            // handlercompleted still runs.
            dp.FetchCompleted += (o, e) =>
            {
                if (e.Object == null)
                    return;

                var child = e.Object;
                foreach (var item in child)
                {
                    item.criteria = criteria;
                }
                child.criteria = criteria;
                child.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmObiektPowiazanys>> handlercompleted)
        {
            var dp = new DataPortal<crmObiektPowiazanys>();
            dp.CreateCompleted += (o, e) =>
            {
                if (e.Object == null)
                    return;

                var child = e.Object;
                foreach (var item in child)
                {
                    item.criteria = criteria;
                }
                child.criteria = criteria;
                child.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            // BeginCreate receives no criteria. The criteria reaches the list and its items only
            // through the handler above, after creation finishes.
            dp.BeginCreate();
        }
        #endregion

        #region Parent Properties

        /// <summary>
        /// Returns null both when the list has no parent and when the parent is not a
        /// crmWydarzenie.
        /// </summary>
        public crmWydarzenie GetParentcrmWydarzenie()
        {
            if (this.Parent == null)
                return null;
            return this.Parent as crmWydarzenie;
        }

        #endregion

        #region Data Access
        /// <summary>
        /// The server branch fetches here and marks the list as child. The other branch uses
        /// DataPortal.FetchChild rather than Fetch.
        /// </summary>
        public static crmObiektPowiazanys GetChild(crmWydarzenieCriteria value)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.DataPortal_Fetch(value);
                obj.MarkAsChild();
            }
            else
                obj = DataPortal.FetchChild<crmObiektPowiazanys>(value);
            return obj;
        }
        internal static crmObiektPowiazanys GetChild(crmWydarzenieCriteria value, DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.Ctx = ctx;
                obj.DataPortal_Fetch(value);
                obj.MarkAsChild();
            }
            else
                obj = DataPortal.FetchChild<crmObiektPowiazanys>(value);
            return obj;
        }
        public static crmObiektPowiazanys Get(crmWydarzenieCriteria value)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.DataPortal_Fetch(value);
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>(value);
            return obj;
        }
        internal static crmObiektPowiazanys Get(crmWydarzenieCriteria value, DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.Ctx = ctx;
                obj.DataPortal_Fetch(value);
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>(value);
            return obj;
        }
        public static crmObiektPowiazanys GetChild(SqlQueryCriteria value)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.DataPortal_Fetch(value);
                obj.MarkAsChild();
            }
            else
            {
                // Here the DataPortal branch calls Fetch and then MarkAsChild, rather than using
                // FetchChild as the crmWydarzenieCriteria overload does.
                obj = DataPortal.Fetch<crmObiektPowiazanys>(value);
                obj.MarkAsChild();
            }
            return obj;
        }
        internal static crmObiektPowiazanys GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.Ctx = ctx;
                obj.DataPortal_Fetch(value);
                obj.MarkAsChild();
            }
            else
            {
                obj = DataPortal.Fetch<crmObiektPowiazanys>(value);
                obj.MarkAsChild();
            }
            return obj;
        }
        public static crmObiektPowiazanys Get(SqlQueryCriteria value)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.DataPortal_Fetch(value);
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>(value);
            return obj;
        }
        internal static crmObiektPowiazanys Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            crmObiektPowiazanys obj = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new crmObiektPowiazanys();
                obj.Ctx = ctx;
                obj.DataPortal_Fetch(value);
            }
            else
                obj = DataPortal.Fetch<crmObiektPowiazanys>(value);
            return obj;
        }

        /// <summary>
        /// Sends a criteria whose type is exactly crmWydarzenieCriteria to the private overload.
        /// The check compares exact types, so a subclass of it goes to the base implementation, as
        /// does any other criteria type. A null criteria throws at GetType.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            if (criteria.GetType() == typeof(crmWydarzenieCriteria))
            {
                var query = criteria as crmWydarzenieCriteria;
                DataPortal_Fetch(query);
            }
            else
                base.DataPortal_Fetch(criteria);
        }

        /// <summary>
        /// The constructor is private, so instances come only from the factory methods and the
        /// DataPortal. AllowNew lets binding add rows, which leads to AddNewCore.
        /// </summary>
        private crmObiektPowiazanys()
        {
            AllowNew = true;
        }
        protected override object AddNewCore()
        {
            bool cancel = false;
            object newObject = null;
            if (!cancel) { newObject = AddNewCore_Generated(); }
            return newObject;
        }
        /// <summary>
        /// When the list has criteria, new items are created as children with that criteria, so
        /// they match the fetched rows; otherwise the parameterless NewChild is used. The item is
        /// added before it is returned, because binding expects the new object to be in the list
        /// already.
        /// </summary>
        private object AddNewCore_Generated()
        {
            crmObiektPowiazany item;
            if (criteria != null)
            {
                item = crmObiektPowiazany.NewChild(criteria);
            }
            else
            {
                item = crmObiektPowiazany.NewChild();
            }
            Add(item);
            return item;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            bool cancel = false;

            if (cancel)
                return;

            // When _Ctx is null, a new context is created and disposed when the fetch ends.
            // Otherwise the caller's context is used and left open, because the caller owns it.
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
            // Change notifications are off while items are added, so bound consumers get no event
            // per item, and are switched back on afterwards.
            RaiseListChangedEvents = false;
            // There is no filter here, so every row of the crmObiektPowiazany table becomes an
            // item.
            foreach (var item in ctx.crmObiektPowiazanys)
                Add(crmObiektPowiazany.GetChild((IcrmObiektPowiazanyDal)item));
            RaiseListChangedEvents = true;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(crmWydarzenieCriteria value)
        {
            bool cancel = false;

            if (cancel)
                return;

            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_crmWydarzenieCriteria_Generated(value, ctx);
                }
            }
            else
            {
                DataPortal_Fetch_crmWydarzenieCriteria_Generated(value, _Ctx);
            }
        }
        private void DataPortal_Fetch_crmWydarzenieCriteria_Generated(crmWydarzenieCriteria value, DaLinqDataContext ctx)
        {
            // The criteria is kept on the list so that AddNewCore_Generated passes it to items
            // added later.
            this.criteria = value;
            RaiseListChangedEvents = false;
            // Only rows whose IdWydarzenia equals the criteria's value are loaded; for example,
            // IdWydarzenia 15 loads only rows with 15. Each item gets the same context, so loading
            // at item level can reuse it.
            var query = ctx.crmObiektPowiazanys.Where(item => item.IdWydarzenia == value.IdWydarzenia);
            foreach (var item in query)
                Add(crmObiektPowiazany.GetChild((IcrmObiektPowiazanyDal)item, ctx));
            RaiseListChangedEvents = true;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool cancel = false;

            if (cancel)
                return;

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
            criteria = value;

            RaiseListChangedEvents = false;
            // The SqlQuery text is appended after "where" exactly as given, so it must be a
            // complete predicate over crmObiektPowiazany columns. For example, "IdWydarzenia = 15"
            // gives "select * from [dbo].[crmObiektPowiazany] where IdWydarzenia = 15". Items here
            // are built without the context.
            var query = ctx.ExecuteQuery<DAL.crmObiektPowiazany>("select * from [dbo].[crmObiektPowiazany] where " + value.SqlQuery);
            foreach (var item in query)
                Add(crmObiektPowiazany.GetChild((IcrmObiektPowiazanyDal)item));
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Saves the children through the base Child_Update inside one TransactionScope, so their
        /// changes are committed or rolled back together. List events are switched off while the
        /// save runs.
        /// </summary>
        [DoNotObfuscate]
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }
        #endregion

        #region Child Data Access
        /// <summary>
        /// Fills the list from rows that are already loaded, with no database access. An empty
        /// array gives an empty list.
        /// </summary>
        [DoNotObfuscate]
        private void Child_Fetch(IcrmObiektPowiazanyDal[] values)
        {
            RaiseListChangedEvents = false;
            foreach (var item in values)
                Add(crmObiektPowiazany.GetChild(item));
            RaiseListChangedEvents = true;
        }
        #endregion

        #region IICUParent Members

        /// <summary>
        /// IChildParentMember members that expose the CSLA parent and child state publicly.
        /// </summary>
        public object GetParent()
        {
            return this.Parent;
        }

        public bool IsChild
        {
            get { return base.IsChild; }
        }
        #endregion
     

        /// <summary>
        /// Asynchronous fetch with ObiektCriteria. handlercompleted gets the result unchanged,
        /// without the criteria stamping and child marking that GetChild(ObiektCriteria) does.
        /// </summary>
        public static void BeginGet(ObiektCriteria criteria, EventHandler<DataPortalResult<crmObiektPowiazanys>> handlercompleted)
        {
            var dp = new DataPortal<crmObiektPowiazanys>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Creation with ObiektCriteria goes entirely through DataPortal.Create.
        /// </summary>
        public static crmObiektPowiazanys New(ObiektCriteria criteria)
        {
            return DataPortal.Create<crmObiektPowiazanys>(criteria);
        }
        /// <summary>
        /// Unlike the other GetChild overloads, this one always fetches in the current process,
        /// whatever the execution location. The fetch it calls always opens its own context.
        /// </summary>
        public static crmObiektPowiazanys GetChild(ObiektCriteria criteria)
        {
            crmObiektPowiazanys obj = null;

            obj = new crmObiektPowiazanys();
            obj.DataPortal_Fetch(criteria);
            foreach (var item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;
            obj.MarkAsChild();

            return obj;
        }
        private void DataPortal_Fetch(ObiektCriteria criteria)
        {
            // Holds table names keyed by TableId for this fetch only, so sysTabela is queried once
            // for each distinct TableId. For example, five items with TableId 7 and two with
            // TableId 9 run two lookups instead of seven.
            Dictionary<long, string> dict = new Dictionary<long, string>();
            this.criteria = criteria;
            RaiseListChangedEvents = false;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var query = ctx.crmObiektPowiazanys.Where(item => item.IdWydarzenia == criteria.IdWydarzenia).Select(item => new { PowiazanyObiekt = item }).Select(item => item.PowiazanyObiekt);

                foreach (var item in query)
                {
                    var obi = crmObiektPowiazany.GetChild((IcrmObiektPowiazanyDal)item, ctx);
                    if (!dict.Keys.Contains(obi.TableId))
                    {
                        // A name is cached only when exactly one row matches. With zero or several
                        // rows nothing is added, and the dictionary read below throws
                        // KeyNotFoundException.
                        var lt = ctx.ExecuteQuery<string>("select Nazwa from sysTabela where IdTabeli={0}", obi.TableId).ToList();
                        if (lt.Count == 1)
                            dict.Add(obi.TableId, lt[0]);
                    }
                    var tableName = dict[obi.TableId];
                    crmObiektPowiazany.NazwaTabeliProperty.Load(obi, tableName);

                    // The registry entry found by the table name gives the table, key column and
                    // lookup column used in the query below, plus the display type name.
                    var reg = CrmRegistry.Konfiguracje[tableName];

                    // For example, with LookupFieldName L, TableName T, IdFieldName K and obi.Id
                    // 42, the query is "select L from dbo.T where K=42". Single throws unless
                    // exactly one row comes back.
                    var qv = string.Format("select {0} from dbo.{1} where {2}={3}",
                        reg.LookupFieldName, reg.TableName, reg.IdFieldName, obi.Id);
                    var val = ctx.ExecuteQuery<string>(qv).Single();
                    crmObiektPowiazany.NazwaObiektuProperty.Load(obi, val);

                    // Each item is added only after its table name, object name and display name
                    // are loaded, so the list never holds a partly filled item.
                    crmObiektPowiazany.NazwaTabeliWyswietlanaProperty.Load(obi, reg.DisplayTypeName);
                    Add(obi);
                }
            }
            RaiseListChangedEvents = true;
        }
        #region Criteria

        /// <summary>
        /// Selects the rows of one IdWydarzenia for the fetch and get overloads. It stays on the
        /// list and its items as their criteria.
        /// </summary>
        [Serializable]
        public class crmWydarzenieCriteria : CriteriaBase, ICacheDependency
        {
            private Int64 _IdWydarzenia = default(Int64);
            /// <summary>
            /// Creates a criteria with the default IdWydarzenia of 0; OnSetState fills the real
            /// value in.
            /// </summary>
            private crmWydarzenieCriteria() : base(typeof(crmObiektPowiazanys.crmWydarzenieCriteria)) { }
            public long IdWydarzenia
            {
                get { return _IdWydarzenia; }
                set { _IdWydarzenia = value; }
            }

            public crmWydarzenieCriteria(long idwydarzenia)
                : base(typeof(crmObiektPowiazanys.crmWydarzenieCriteria))
            {
                IdWydarzenia = idwydarzenia;
            }

            public string GetCacheDepedencyCommand()
            {
                // Selects RowVersion for every row with this IdWydarzenia; for example, 15 gives
                // "select [RowVersion] from [dbo].[crmObiektPowiazany] where  IdWydarzenia=15".
                // The result changes when any of those rows is updated, added or removed.
                return "select [RowVersion] from [dbo].[crmObiektPowiazany] where  IdWydarzenia=" + IdWydarzenia.ToString();
            }

            protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
                // The key "IdWydarzenia" must match the one read in OnSetState, where the stored
                // value is cast back to Int64.
                info.AddValue("IdWydarzenia", IdWydarzenia);
                base.OnGetState(info, mode);
            }
            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
                IdWydarzenia = (Int64)info.Values["IdWydarzenia"].Value;
                base.OnSetState(info, mode);
            }
        }
        /// <summary>
        /// Carries only IdWydarzenia and selects the DataPortal_Fetch(ObiektCriteria) path, which
        /// also loads names for each item.
        /// </summary>
        [Serializable]
        public class ObiektCriteria : CriteriaBase
        {
            private Int64 _IdWydarzenia = default(Int64);
            public long IdWydarzenia
            {
                get { return _IdWydarzenia; }
                set { _IdWydarzenia = value; }
            }
            public ObiektCriteria(long idwydarzenia)
                : base(typeof(crmObiektPowiazanys.ObiektCriteria))
            {
                IdWydarzenia = idwydarzenia;
            }
        }
        #endregion

        /// <summary>
        /// The explicit ISavableExtended implementation forwards to the base BeginSave with the
        /// same handler.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handlercompleted)
        {
            base.BeginSave(handlercompleted);
        }
    }
}
