/*
 * Keeps a CSLA list of crmPrzypomnienie children and loads it from the LINQ data context in one of
 * three ways: every row, the rows for one IdWydarzenia, or the rows matching a caller's SQL
 * where-clause. The factory methods run the fetch in-process when the logical execution location
 * is Server and go through DataPortal otherwise; the child variants call MarkAsChild and copy the
 * criteria onto the list and its items. New items added through AddNewCore get their event id and
 * alarm defaults from the parent crmWydarzenie. ToXml exports the pop-up entries as a Reminders
 * element.
 */
using System;
using System.Linq;
using Csla;
using System.Xml.Linq;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using Csla.Core;
using Csla.Data;
using Csla.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.Interfaces;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// A CSLA list of crmPrzypomnienie items that also implements ISavableExtended and
    /// IChildParentMember, so a parent object can save it asynchronously and reach its parent.
    /// </summary>
    [Serializable()]
    public class crmPrzypomnienies : BLBase<crmPrzypomnienies, crmPrzypomnienie>, ISavableExtended, IChildParentMember
    {

        /// <summary>
        /// Returns string.Empty only when the list has no items; a list with items but none of Typ
        /// "Pop-up" still returns "&lt;Reminders /&gt;".
        /// </summary>
        public string ToXml()
        {
            if (this.Items.Count == 0)
                return string.Empty;

            var root = new XElement("Reminders");
            // Each "Pop-up" item becomes one Reminder element carrying a TimeBeforeStart attribute
            // and, when it has an alarm time, an AlertTime attribute.
            foreach (crmPrzypomnienie prz in this.Items)
            {
                if (prz.Typ != "Pop-up")
                {
                    continue;
                }
                // If JednostkaCzasu is none of the three cases the span stays zero, so
                // TimeBeforeStart is written as "00:00:00".
                TimeSpan ts = new TimeSpan();
                // CzasPrzed is read in the unit named by JednostkaCzasu. For example, CzasPrzed 2
                // with "godz." gives "02:00:00", and 1 with "dni" gives "1.00:00:00" in
                // TimeSpan.ToString form.
                switch (prz.JednostkaCzasu)
                {
                    case "min.":
                        ts = TimeSpan.FromMinutes(prz.CzasPrzed);
                        break;
                    case "godz.":
                        ts = TimeSpan.FromHours(prz.CzasPrzed);
                        break;
                    case "dni":
                        ts = TimeSpan.FromDays(prz.CzasPrzed);
                        break;
                }
                var elem = new XElement("Reminder");
                // The alarm attribute is written only when CzasAlarmu has a value, and XAttribute
                // writes the DateTime in XML date-time form.
                if (prz.CzasAlarmu != null)
                    elem.Add(new XAttribute("AlertTime", (DateTime)prz.CzasAlarmu));
                elem.Add(new XAttribute("TimeBeforeStart", ts.ToString()));

                root.Add(elem);
            }

            return root.ToString();
        }


        #region Factory Methods

        /// <summary>
        /// Runs first inside AddNewCore. Setting omit to true makes AddNewCore return the item
        /// built here instead of calling AddNewCore_Generated.
        /// </summary>
        void OnAddNewCoreBefore(ref object obj, ref bool omit)
        {
            obj = AddNewCore_Custom();
            omit = true;
        }

        /// <summary>
        /// Builds the item that AddNew hands back and adds it to the list before returning it, so
        /// the caller receives an item that is already attached.
        /// </summary>
        object AddNewCore_Custom()
        {
            crmPrzypomnienie child = crmPrzypomnienie.NewChild();

            // The parent is found only when the list's Parent is a crmWydarzenie; if there is no
            // parent, the child keeps whatever defaults NewChild gave it.
            crmWydarzenie parent = this.GetParentcrmWydarzenie();
            if (parent != null)
            {
                // A parent that has not been saved yet gets IdWydarzenia -1 instead of the
                // parent's value.
                if (parent.IsNew)
                {
                    child.IdWydarzenia = -1;
                }
                else
                    child.IdWydarzenia = parent.IdWydarzenia;
                // The defaults here are 30 "min.", and the alarm time is computed from the
                // parent's DataRozpoczecia with those same values. The (DateTime) cast throws if
                // DataRozpoczecia is null.
                child.CzasPrzed = 30;
                child.JednostkaCzasu = "min.";
                child.CzasAlarmu = crmPrzypomnienie.WyliczCzasAlarmu((DateTime)parent.DataRozpoczecia, "min.", 30);
            }
                // The child is added whether or not a parent was found.
                Add(child);
            return child;

        }

        /// <summary>
        /// Fetch with no criteria. A new data context is created and disposed only when _Ctx is
        /// null; otherwise the existing context is used and left open for its owner.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch()
        {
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


        /// <summary>
        /// Loads every row of the crmPrzypomnienies table, with no filter.
        /// </summary>
        void DataPortal_Fetch_Generated(SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            // List-changed events are switched off during the bulk load so bound listeners are not
            // notified once per Add, and they are switched back on afterwards.
            RaiseListChangedEvents = false;
            foreach (SELTENIX.ERP.CRM.BO.DAL.crmPrzypomnienie item in ctx.crmPrzypomnienies)
                Add(crmPrzypomnienie.GetChild(item));
            RaiseListChangedEvents = true;
        }


        /// <summary>
        /// Criteria that select the items of one event by IdWydarzenia. The private constructor
        /// exists only for serialization; callers use the long overload.
        /// </summary>
        [Serializable()]
        public class crmWydarzenieCriteria : CriteriaBase, ICacheDependency
        {
            private crmWydarzenieCriteria() : base(typeof(crmWydarzenieCriteria)) { /* Require use of factory methods */ }
            public crmWydarzenieCriteria(long idwydarzenia) : base(typeof(crmWydarzenieCriteria))
            {
                this.IdWydarzenia = idwydarzenia;
            }

            public long IdWydarzenia { get; set; }

            /// <summary>
            /// Returns the SQL used as a cache dependency; it selects RowVersion for the rows of
            /// this IdWydarzenia. For example, id 42 yields "... where  IdWydarzenia=42".
            /// </summary>
            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[crmPrzypomnienie] where  IdWydarzenia=" + IdWydarzenia.ToString();
            }

            /// <summary>
            /// OnGetState and OnSetState must use the same key "IdWydarzenia" so the value survives
            /// CSLA mobile serialization; the value is read back as a boxed long.
            /// </summary>
            protected override void OnGetState(SerializationInfo info, StateMode mode)
            {
                info.AddValue("IdWydarzenia", IdWydarzenia);
                base.OnGetState(info, mode);
            }

            protected override void OnSetState(SerializationInfo info, StateMode mode)
            {
                IdWydarzenia = (long)info.Values["IdWydarzenia"].Value;
                base.OnSetState(info, mode);
            }
        }


        /// <summary>
        /// Fetch by event criteria. It reaches the data context in the same way as the
        /// parameterless fetch.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(crmWydarzenieCriteria value)
        {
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


        void DataPortal_Fetch_crmWydarzenieCriteria_Generated(crmWydarzenieCriteria criteria, SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            // The criteria are stored on the list so that AddNewCore_Generated can pass them to
            // items created later.
            this.criteria = criteria;
            RaiseListChangedEvents = false;
            // Only rows whose IdWydarzenia equals the criteria value are loaded. An id with no
            // rows leaves the list empty.
            var data = from item in ctx.crmPrzypomnienies
where item.IdWydarzenia == criteria.IdWydarzenia
select item;
            // This path passes the context to GetChild; the other fetch paths call GetChild with
            // the row alone.
            foreach (SELTENIX.ERP.CRM.BO.DAL.crmPrzypomnienie item in data)
                Add(crmPrzypomnienie.GetChild(item, ctx));
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Fetch by caller-supplied SQL criteria, using the same context rule as the other fetches.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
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


        void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria criteria, SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            this.criteria = criteria;
            RaiseListChangedEvents = false;
            // criteria.SqlQuery is appended after "where", so it must be the body of a
            // where-clause, for example "IdWydarzenia = 5", and not a full statement.
            var data = ctx.ExecuteQuery<DAL.crmPrzypomnienie>("select * from [dbo].[crmPrzypomnienie] where " + criteria.SqlQuery);
            foreach (SELTENIX.ERP.CRM.BO.DAL.crmPrzypomnienie item in data)
                Add(crmPrzypomnienie.GetChild(item));
            RaiseListChangedEvents = true;
        }


        /// <summary>
        /// Runs inside a TransactionScope, so all child updates performed by Child_Update commit or
        /// roll back together.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Builds items from rows that are already loaded, through the DAL interface; no data
        /// context is opened.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void Child_Fetch(IcrmPrzypomnienieDal[] values)
        {
            RaiseListChangedEvents = false;
            foreach (IcrmPrzypomnienieDal child in values)
                Add(crmPrzypomnienie.GetChild(child));
            RaiseListChangedEvents = true;
        }

        /// <summary>Factory method. Loads a crmPrzypomnienies object, based on given parameters.</summary>
        /// <returns>A reference to the fetched <see cref="crmPrzypomnienies"/> collection.</returns>
        internal static crmPrzypomnienies Get(SELTENIX.ERP.CRM.BO.DAL.crmPrzypomnienie[] values)
        {
            // Wraps already-loaded rows as a root list. The arrays are accepted because each row
            // is passed on through the DAL interface.
            crmPrzypomnienies item = new crmPrzypomnienies();
            item.Child_Fetch(values);
            return item;
        }

        /// <summary>
        /// Same as Get(values), except that MarkAsChild is called afterwards so a parent object
        /// manages saving.
        /// </summary>
        internal static crmPrzypomnienies GetChild(SELTENIX.ERP.CRM.BO.DAL.crmPrzypomnienie[] values)
        {
            crmPrzypomnienies item = new crmPrzypomnienies();
            item.Child_Fetch(values);
            item.MarkAsChild();
            return item;
        }

        /// <summary>Factory method. Loads a crmPrzypomnienies object, based on given parameters.</summary>
        /// <returns>A reference to the fetched crmPrzypomnienies collection.</returns>
        public static crmPrzypomnienies Get()
        {
            crmPrzypomnienies item = null;
            // On the server the fetch runs directly on a new instance; elsewhere DataPortal.Fetch
            // creates the instance and calls DataPortal_Fetch through the portal.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmPrzypomnienies();
                item.DataPortal_Fetch();
            }
            else
                item = DataPortal.Fetch<crmPrzypomnienies>();
            return item;
        }

        /// <summary>
        /// Same as Get(), but on the server the caller's context is set through Ctx before
        /// fetching. The client branch ignores ctx.
        /// </summary>
        internal static crmPrzypomnienies Get(SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            crmPrzypomnienies item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmPrzypomnienies();
                item.Ctx = ctx;
                item.DataPortal_Fetch();
            }
            else
                item = DataPortal.Fetch<crmPrzypomnienies>();
            return item;
        }


        /// <summary>Factory method. Loads a crmPrzypomnienies object based on given parameters.</summary>
        /// <param name="criteria">A CriteriaBase object containing the criteria values to retrieve crmPrzypomnienies.</param>
        /// <returns>A reference to the fetched <see cref="crmPrzypomnienies"/> collection.</returns>
        internal static crmPrzypomnienies Get(CriteriaBase criteria)
        {
            crmPrzypomnienies item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmPrzypomnienies();
                // MethodCaller.CallMethod picks the DataPortal_Fetch overload that matches the
                // runtime type of criteria, so crmWydarzenieCriteria and SqlQueryCriteria each
                // reach their own fetch.
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<crmPrzypomnienies>(criteria);
            // Every loaded item gets the criteria, but this root variant does not set it on the
            // list itself, unlike GetChild.
            foreach (var child in item)
                child.criteria = criteria;
            return item;
        }

        /// <summary>
        /// Same as Get(criteria), but on the server it uses the caller's context.
        /// </summary>
        internal static crmPrzypomnienies Get(CriteriaBase criteria, SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            crmPrzypomnienies item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmPrzypomnienies();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<crmPrzypomnienies>(criteria);
            foreach (var child in item)
                child.criteria = criteria;
            return item;
        }

        /// <summary>Factory method. Loads a child crmPrzypomnienies collection based on given parameters.</summary>
        /// <param name="criteria">A CriteriaBase object containing the criteria values to retrieve crmPrzypomnienies.</param>
        /// <returns>A reference to the fetched <see cref="crmPrzypomnienies"/> collection.</returns>
        public static crmPrzypomnienies GetChild(CriteriaBase criteria)
        {
            // Besides the items, the list gets the criteria too, so items added later through
            // AddNewCore_Generated are created with it. MarkAsChild makes the list save through
            // its parent.
            crmPrzypomnienies item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmPrzypomnienies();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<crmPrzypomnienies>(criteria);
            foreach (var child in item)
                child.criteria = criteria;
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// The child variant that uses the caller's context on the server; the client branch
        /// ignores ctx.
        /// </summary>
        internal static crmPrzypomnienies GetChild(CriteriaBase criteria, SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            crmPrzypomnienies item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new crmPrzypomnienies();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<crmPrzypomnienies>(criteria);
            foreach (var child in item)
                child.criteria = criteria;
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        /// <summary>Factory method. Asynchronously loads a crmPrzypomnienies collection.</summary>
        /// <param name="handlercompleted">A delegate method called when the asynchronous operation completes.</param>
        public static void BeginGet(EventHandler<DataPortalResult<crmPrzypomnienies>> handlercompleted)
        {
            // The caller's handler receives the fetched list, or the error, when the asynchronous
            // fetch finishes.
            DataPortal<crmPrzypomnienies> dp = new DataPortal<crmPrzypomnienies>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        /// <summary>Factory method. Asynchronously loads a crmPrzypomnienies collection based on given parameters.</summary>
        /// <param name="criteria">A CriteriaBase object containing the criteria values to retrieve crmPrzypomnienies.</param>
        /// <param name="handlercompleted">A delegate method called when the asynchronous operation completes.</param>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<crmPrzypomnienies>> handlercompleted)
        {
            // The criteria go to the asynchronous fetch unchanged; no criteria are copied onto the
            // items here.
            DataPortal<crmPrzypomnienies> dp = new DataPortal<crmPrzypomnienies>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Returns null both when there is no parent and when the parent is not a crmWydarzenie.
        /// </summary>
        public crmWydarzenie GetParentcrmWydarzenie()
        {
            if (this.Parent == null)
                return null;
            return this.Parent as crmWydarzenie;
        }

        /// <summary>
        /// On the server the list is fetched and marked as child here; on the client the work is
        /// handed to DataPortal.FetchChild, and this method does not call MarkAsChild there.
        /// </summary>
        public static crmPrzypomnienies GetChild(crmWydarzenieCriteria value)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                crmPrzypomnienies item = new crmPrzypomnienies();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
                return item;
            }
            else
                return DataPortal.FetchChild<crmPrzypomnienies>(value);
        }

        /// <summary>
        /// Same as GetChild(crmWydarzenieCriteria), but on the server it uses the caller's context.
        /// </summary>
        internal static crmPrzypomnienies GetChild(crmWydarzenieCriteria value, SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                crmPrzypomnienies item = new crmPrzypomnienies();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
                return item;
            }
            else
                return DataPortal.FetchChild<crmPrzypomnienies>(value);
        }

        /// <summary>
        /// Root variant: the list is not marked as child, and no criteria are copied onto its items
        /// here.
        /// </summary>
        public static crmPrzypomnienies Get(crmWydarzenieCriteria value)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                crmPrzypomnienies item = new crmPrzypomnienies();
                item.DataPortal_Fetch(value);
                return item;
            }
            else
                return DataPortal.Fetch<crmPrzypomnienies>(value);
        }

        /// <summary>
        /// Root variant that uses the caller's context on the server.
        /// </summary>
        internal static crmPrzypomnienies Get(crmWydarzenieCriteria value, SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                crmPrzypomnienies item = new crmPrzypomnienies();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                return item;
            }
            else
                return DataPortal.Fetch<crmPrzypomnienies>(value);
        }

        /// <summary>Factory method. Loads a crmPrzypomnienies collection, based on given parameters.</summary>
        /// <param name="value">A SqlQueryCriteria value expressing the desired SQL query.</param>
        /// <returns>A reference to the fetched <see cref="crmPrzypomnienies"/> collection.</returns>
        public static crmPrzypomnienies GetChild(SqlQueryCriteria value)
        {
            // Unlike the crmWydarzenieCriteria variant, the client branch uses a normal Fetch and
            // then calls MarkAsChild itself.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                crmPrzypomnienies item = new crmPrzypomnienies();
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
                return item;
            }
            else
            {
                crmPrzypomnienies item = DataPortal.Fetch<crmPrzypomnienies>(value);
                item.MarkAsChild();
                return item;
            }
        }

        /// <summary>
        /// Child variant that uses the caller's context on the server.
        /// </summary>
        internal static crmPrzypomnienies GetChild(SqlQueryCriteria value, SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                crmPrzypomnienies item = new crmPrzypomnienies();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                item.MarkAsChild();
                return item;
            }
            else
            {
                crmPrzypomnienies item = DataPortal.Fetch<crmPrzypomnienies>(value);
                item.MarkAsChild();
                return item;
            }
        }

        /// <summary>
        /// Root variant for SQL criteria; the list is not marked as child.
        /// </summary>
        public static crmPrzypomnienies Get(SqlQueryCriteria value)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                crmPrzypomnienies item = new crmPrzypomnienies();
                item.DataPortal_Fetch(value);
                return item;
            }
            else
                return DataPortal.Fetch<crmPrzypomnienies>(value);
        }

        /// <summary>
        /// Root variant for SQL criteria that uses the caller's context on the server.
        /// </summary>
        internal static crmPrzypomnienies Get(SqlQueryCriteria value, SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                crmPrzypomnienies item = new crmPrzypomnienies();
                item.Ctx = ctx;
                item.DataPortal_Fetch(value);
                return item;
            }
            else
                return DataPortal.Fetch<crmPrzypomnienies>(value);
        }

        /// <summary>Factory method. Asynchronously creates a new crmPrzypomnienies collection object.</summary>
        /// <param name="criteria">A crmWydarzenieCriteria value containing the criteria values to retrieve crmPrzypomnienies.</param>
        /// <param name="handler">The completion handler method.</param>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmPrzypomnienies>> handlercompleted)
        {
            // Asynchronous version of GetChild(criteria).
            DataPortal<crmPrzypomnienies> dp = new DataPortal<crmPrzypomnienies>();
            // This handler is subscribed before handlercompleted, so the criteria are copied and
            // MarkAsChild is called before the caller's handler sees the list. A null result, such
            // as after a failed fetch, is skipped.
            dp.FetchCompleted += delegate(object sender, DataPortalResult<crmPrzypomnienies> result)
            {
                if (result.Object == null)
                    return;
                crmPrzypomnienies obj = result.Object;
                foreach (var child in obj)
                    child.criteria = criteria;
                obj.criteria = criteria;
                obj.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>Factory method. Asynchronously creates a new crmPrzypomnienies collection object.</summary>
        /// <param name="criteria">A crmWydarzenieCriteria value containing the criteria values to retrieve crmPrzypomnienies.</param>
        /// <param name="handler">The completion handler method.</param>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmPrzypomnienies>> handlercompleted)
        {
            // Asynchronous creation. BeginCreate is called without criteria, so the criteria are
            // attached only in the completion handler.
            DataPortal<crmPrzypomnienies> dp = new DataPortal<crmPrzypomnienies>();
            // Runs before handlercompleted for the same reason as in BeginGetChild, and skips a
            // null result in the same way.
            dp.CreateCompleted += delegate(object sender, DataPortalResult<crmPrzypomnienies> result)
            {
                if (result.Object == null)
                    return;
                crmPrzypomnienies obj = result.Object;
                foreach (var child in obj)
                    child.criteria = criteria;
                obj.criteria = criteria;
                obj.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }
        #endregion

        #region Constructor(s)

        /// <summary>Standard constructor.</summary>
        private crmPrzypomnienies()
        {
            // Prevent direct creation
            AllowNew = true;
        }
        #endregion


        #region Factory Methods

        /// <summary>Factory method. Loads a <see cref="crmPrzypomnienies"/> collection.</summary>
        /// <returns>A reference to the created <see cref="crmPrzypomnienies"/> collection.</returns>
        public static crmPrzypomnienies New()
        {
            // DataPortal_Create is called directly on this machine, never through DataPortal,
            // whatever the execution location.
            crmPrzypomnienies item = null;
            item = new crmPrzypomnienies();
            item.DataPortal_Create();
            return item;
        }

        /// <summary>
        /// Same as New(), but the caller's context is set through Ctx first.
        /// </summary>
        internal static crmPrzypomnienies New(SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            crmPrzypomnienies item = null;
            item = new crmPrzypomnienies();
            item.Ctx = ctx;
            item.DataPortal_Create();
            return item;
        }

        /// <summary>Factory method. Loads a <see cref="crmPrzypomnienies"/> collection.</summary>
        /// <returns>A reference to the created <see cref="crmPrzypomnienies"/> collection.</returns>
        public static crmPrzypomnienies NewChild()
        {
            // Same as New(), followed by MarkAsChild.
            crmPrzypomnienies item = null;
            item = new crmPrzypomnienies();
            item.DataPortal_Create();
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// Same as NewChild(), but the caller's context is set through Ctx first.
        /// </summary>
        internal static crmPrzypomnienies NewChild(SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            crmPrzypomnienies item = null;
            item = new crmPrzypomnienies();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkAsChild();
            return item;
        }

        /// <summary>Factory method. Creates a new <see cref="crmPrzypomnienies"/> collection.</summary>
        /// <returns>A reference to the created <see cref="crmPrzypomnienies"/> collection.</returns>
        public static crmPrzypomnienies NewChild(CriteriaBase criteria)
        {
            // DataPortal_Create is called without the criteria; they are copied onto the list and
            // onto any items afterwards.
            crmPrzypomnienies item = null;
            item = new crmPrzypomnienies();
            item.DataPortal_Create();
            // The loop only does anything if DataPortal_Create has added items.
            foreach (var child in item)
                child.criteria = criteria;
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        /// <summary>
        /// Same as NewChild(criteria), but the caller's context is set through Ctx first.
        /// </summary>
        internal static crmPrzypomnienies NewChild(CriteriaBase criteria, SELTENIX.ERP.CRM.BO.DAL.DaLinqDataContext ctx)
        {
            crmPrzypomnienies item = null;
            item = new crmPrzypomnienies();
            item.Ctx = ctx;
            // Unlike NewChild(criteria), this overload passes the criteria into creation;
            // CallMethod picks the DataPortal_Create overload by the criteria's type.
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            foreach (var child in item)
                child.criteria = criteria;
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        #endregion


        /// <summary>Gets the parent object.</summary>
        /// <returns>A base object to the parent object.</returns>
        public object GetParent()
        {
            // Returns null when the list has no parent.
            return this.Parent;
        }

        /// <summary>
        /// Sends crmWydarzenieCriteria to its typed fetch and any other criteria to the base class.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            // The type must match exactly; a subclass of crmWydarzenieCriteria goes to
            // base.DataPortal_Fetch.
            if (criteria.GetType() == typeof(crmWydarzenieCriteria))
            {
                crmWydarzenieCriteria _crit = (crmWydarzenieCriteria)criteria;
                this.DataPortal_Fetch(_crit);
            }
            else
                base.DataPortal_Fetch(criteria);
        }

        /// <summary>
        /// Lets OnAddNewCoreBefore supply the item and set the cancel flag; AddNewCore_Generated
        /// runs only when the flag is still false.
        /// </summary>
        protected override object AddNewCore()
        {
            bool cancel = false;
            object item = null;
            OnAddNewCoreBefore(ref item, ref cancel);
            if (!cancel)
                item = AddNewCore_Generated();
            return item;
        }


        /// <summary>
        /// Creates a child that carries the list's criteria when it has any, then adds it to the
        /// list.
        /// </summary>
        object AddNewCore_Generated()
        {
            crmPrzypomnienie item;

            if (this.criteria != null)
                item = crmPrzypomnienie.NewChild(criteria);
            else
                item = crmPrzypomnienie.NewChild();
            base.Add(item);
            return item;
        }

        /// <summary>
        /// Makes the base IsChild flag public.
        /// </summary>
        public bool IsChild
        {
            get { return base.IsChild; }
        }

        #region ISavableExtended Members

        /// <summary>
        /// Explicit interface implementation that passes the completion handler straight to the
        /// base BeginSave.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<SavedEventArgs> args)
        {
            base.BeginSave(args);
        }

        #endregion
    }

}
