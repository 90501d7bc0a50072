/*
 * Keeps an editable list of tagTag children loaded from the tagTag table, with static factories
 * for new, fetched, child and asynchronous instances. Each synchronous factory calls its
 * DataPortal_* method directly when the logical execution location is Server, and otherwise goes
 * through DataPortal. Criteria-based factories copy the criteria onto the list and onto every item
 * so that later additions and child loads see the same criteria. Fetch variants read either every
 * row, rows matching a SQL condition, or the rows for one named table plus global rows; the last
 * also records the table id, which AddNewCore_Custom stamps on new items. Internal overloads take
 * a DaLinqDataContext that the fetch reuses instead of opening its own.
 */
using System;
using Csla;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using SELTENIX.ERP.Tag.BO.DAL;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Tag.BO
{
	#region Business Object
    [Serializable()]
    public class tagTags : BLBase<tagTags, tagTag>, ISavableExtended, IChildParentMember
    {
        #region Factory Methods

        /// <summary>
        /// On the server the instance is built and initialized in place, avoiding a data portal
        /// round trip; elsewhere CSLA creates it through the portal.
        /// </summary>
        public static tagTags New()
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.DataPortal_Create();
            }
            else
                // try to create remotly
                returnObject = DataPortal.Create<tagTags>();
            return returnObject;
        }

        #region Utworzenie nowej instancji z przeformatowaniem
        /// <summary>
        /// The given context is attached only on the server path; the portal path builds its
        /// instance without it.
        /// </summary>
        internal static tagTags New(DaLinqDataContext ctx)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.Ctx = ctx;
                returnObject.DataPortal_Create();
            }
            else
                // try to create remotly
                returnObject = DataPortal.Create<tagTags>();
            return returnObject;
        }
        #endregion

        #region Child utwórz instancję

        public static tagTags NewChild()
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.DataPortal_Create();
            }
            else
                // try to create remotly
                returnObject = DataPortal.Create<tagTags>();
            // Applied on both paths, so the returned list is always marked as a child whether
            // created locally or remotely.
            returnObject.MarkAsChild();
            return returnObject;
        }

        #region Child utwórz instancję z przeformatowaniem
        internal static tagTags NewChild(DaLinqDataContext ctx)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.Ctx = ctx;
                returnObject.DataPortal_Create();
            }
            else
                // try to create remotly
                returnObject = DataPortal.Create<tagTags>();
            returnObject.MarkAsChild();
            return returnObject;
        }
        #endregion

        /// <summary>
        /// Insert a new object as child of another object
        /// </summary>
        public static tagTags NewChild(CriteriaBase criteria)
        {
            // The criteria is handed to the portal only on the remote path; on the server the
            // local create runs without it.
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.DataPortal_Create();
            }
            else
                // try to create remotly
                returnObject = DataPortal.Create<tagTags>(criteria);
            // Each existing item receives the same criteria reference, then the list keeps it so
            // that AddNewCore_Generated can create further items with it.
            foreach (tagTag item in returnObject)
            {
                item.criteria = criteria;
            }
            returnObject.criteria = criteria;
            returnObject.MarkAsChild();
            return returnObject;
        }
        /// <summary>
        /// Insert a new object as child of another object
        /// </summary>
        internal static tagTags NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.Ctx = ctx;
                returnObject.DataPortal_Create();
            }
            else
                // try to create remotly
                returnObject = DataPortal.Create<tagTags>(criteria);
            foreach (tagTag item in returnObject)
            {
                item.criteria = criteria;
            }
            returnObject.criteria = criteria;
            returnObject.MarkAsChild();
            return returnObject;
        }
        #endregion
        #endregion

        #region Private Data

        /// <summary>
        /// Database id of the table whose tags were loaded; set only by
        /// DataPortal_Fetch(NazwaTabelaCriteria) and null after any other load, in which case
        /// AddNewCore_Custom gives new items a null TableId.
        /// </summary>
        private long? idTabeli;

        #endregion

        #region Factory Methods
        /// <summary>
        /// Wraps rows that are already loaded, with no data portal call and no criteria.
        /// </summary>
        internal static tagTags Get(DAL.tagTag[] values)
        {
            tagTags returnObject = new tagTags();
            returnObject.Child_Fetch(values);
            return returnObject;
        }
        internal static tagTags GetChild(DAL.tagTag[] values)
        {
            tagTags returnObject = new tagTags();
            returnObject.Child_Fetch(values);
            returnObject.MarkAsChild();
            return returnObject;
        }
		/// <summary>
		/// Loads every row of the tagTag table with no filter.
		/// </summary>
		public static tagTags Get()
		{
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.DataPortal_Fetch();
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>();
            return returnObject;
        }
        internal static tagTags Get(DaLinqDataContext ctx)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.Ctx = ctx;
                returnObject.DataPortal_Fetch();
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>();
            return returnObject;
        }
        /// <summary>
        /// The criteria is cast to object so that the general DataPortal_Fetch(object) overload is
        /// chosen, and items receive the criteria afterwards, while the list itself does not store
        /// it here.
        /// </summary>
        internal static tagTags Get(CriteriaBase criteria)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.DataPortal_Fetch((object)criteria);
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>((object)criteria);
            foreach (tagTag item in returnObject)
            {
                item.criteria = criteria;
            }
            return returnObject;
        }
        internal static tagTags Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.Ctx = ctx;
                returnObject.DataPortal_Fetch((object)criteria);
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>((object)criteria);
            foreach (tagTag item in returnObject)
            {
                item.criteria = criteria;
            }
            return returnObject;
        }

        public static tagTags GetChild(CriteriaBase criteria)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.DataPortal_Fetch((object)criteria);
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>((object)criteria);
            foreach (tagTag item in returnObject)
            {
                item.criteria = criteria;
            }
            returnObject.criteria = criteria;
            returnObject.MarkAsChild();
            return returnObject;
        }
        internal static tagTags GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.Ctx = ctx;
                returnObject.DataPortal_Fetch((object)criteria);
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>((object)criteria);
            foreach (tagTag item in returnObject)
            {
                item.criteria = criteria;
            }
            returnObject.criteria = criteria;
            returnObject.MarkAsChild();
            return returnObject;
        }
        #region Pobranie w trybie asynchronicznym

        /// <summary>
        /// Returns at once; the result, or the error, arrives through handlercompleted once the
        /// portal fetch finishes.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<tagTags>> handlercompleted)
        {
            DataPortal<tagTags> dp = new DataPortal<tagTags>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<tagTags>> handlercompleted)
        {
            DataPortal<tagTags> dp = new DataPortal<tagTags>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<tagTags>> handlercompleted)
        {
            DataPortal<tagTags> dp = new DataPortal<tagTags>();
            // Subscribed before handlercompleted, and multicast handlers run in subscription
            // order, so the caller already sees the criteria and child mark applied.
            dp.FetchCompleted += (sender, result) =>
            {
                // A null Object means the fetch produced no list, so there is nothing to mark and
                // the caller's handler gets the result as it is.
                if (result.Object == null)
                    return;
                var obj = result.Object;
                foreach (tagTag item in obj)
                {
                    item.criteria = criteria;
                }
                obj.criteria = criteria;
                obj.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<tagTags>> handlercompleted)
        {
            DataPortal<tagTags> dp = new DataPortal<tagTags>();
            // Same post-processing as BeginGetChild, but for an asynchronous create; BeginCreate
            // is called without the criteria, which reaches only the list and items afterwards.
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object == null)
                    return;
                var obj = result.Object;
                foreach (var item in obj)
                {
                    item.criteria = criteria;
                }
                obj.criteria = criteria;
                obj.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }
        #endregion

        #region Pobranie przez specification
        /// <summary>
        /// SqlQueryCriteria holds the condition text used by
        /// DataPortal_Fetch_SqlQueryCriteria_Generated.
        /// </summary>
        public static tagTags GetChild(SqlQueryCriteria value)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.DataPortal_Fetch(value);
                returnObject.MarkAsChild();
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>(value);
            returnObject.MarkAsChild();
            return returnObject;
        }
        internal static tagTags GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.Ctx = ctx;
                returnObject.DataPortal_Fetch(value);
                returnObject.MarkAsChild();
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>(value);
            returnObject.MarkAsChild();
            return returnObject;
        }
        public static tagTags Get(SqlQueryCriteria value)
		{
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.DataPortal_Fetch(value);
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>(value);
            return returnObject;
        }
        internal static tagTags Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.Ctx = ctx;
                returnObject.DataPortal_Fetch(value);
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>(value);
            return returnObject;
        }
        #endregion
        #endregion

		#region Constructor
        /// <summary>
        /// Konstruktor wymusza tworzenie obiektów przez metody udostępniane przez obiekt.
        /// </summary>
        private tagTags()
        {
            // Needed so bound grids may add rows, which then go through AddNewCore.
            AllowNew = true;
        }
        /// <summary>
        /// OnAddNewCoreBefore always sets cancel and supplies the item, so the returned item is the
        /// one built by AddNewCore_Custom.
        /// </summary>
        protected override object AddNewCore()
        {
            bool cancel = false;
            object returnObject = null;
            OnAddNewCoreBefore(ref returnObject, ref cancel);
            if (!cancel)
                returnObject = AddNewCore_Generated();
            return returnObject;
        }
        /// <summary>
        /// Chooses the criteria-aware child factory when the list carries criteria, and adds the
        /// item before returning it.
        /// </summary>
        private object AddNewCore_Generated()
        {
            tagTag item;
            if (criteria != null)
            {
                item = tagTag.NewChild(criteria);
            }
            else
            {
                item = tagTag.NewChild();
            }
            Add(item);
            return item;
        }
        #endregion

        #region Criteria
        /// <summary>
        /// The table name goes in, and TableId is filled in by the fetch so the caller can read the
        /// resolved id from the same criteria object afterwards.
        /// </summary>
        [Serializable]
        public class NazwaTabelaCriteria : CriteriaBase
        {
            /// <summary>
            /// Parametr pobierający dane.
            /// </summary>
            /// <param name="nazwaTabeli">Nazwa tabeli (data.table TABLE_NAME.)</param>
            public NazwaTabelaCriteria(string nazwaTabeli)
                : base(typeof(NazwaTabelaCriteria))
            {
                _NazwaTabeli = nazwaTabeli;
            }

            #region Properties
            string _NazwaTabeli;
            public string NazwaTabeli
            {
                get { return _NazwaTabeli; }
            }

            long _TableId;
            public long TableId
            {
                get { return _TableId; }
                set { _TableId = value; }
            }
            #endregion
        }
        #endregion

		#region Pobranie danych.

        /// <summary>
        /// Defers to BLBase, which decides how the criteria object is handled.
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            base.DataPortal_Fetch(criteria);
        }

        public static void BeginGet(NazwaTabelaCriteria criteria, EventHandler<DataPortalResult<tagTags>> handlercompleted)
        {
            DataPortal<tagTags> dp = new DataPortal<tagTags>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Unlike the other factories this always goes through the data portal, even on the server.
        /// </summary>
        public static tagTags New(NazwaTabelaCriteria criteria)
        {
            return DataPortal.Create<tagTags>(criteria);
        }

        /// <summary>
        /// The criteria is cast to object only on the remote path; on the server the private
        /// NazwaTabelaCriteria overload is called directly.
        /// </summary>
        public static tagTags GetChild(NazwaTabelaCriteria criteria)
        {
            tagTags returnObject = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObject = new tagTags();
                returnObject.DataPortal_Fetch(criteria);
            }
            else
                // try to fetch remotly
                returnObject = DataPortal.Fetch<tagTags>((object)criteria);
            foreach (tagTag item in returnObject)
            {
                item.criteria = criteria;
            }
            returnObject.criteria = criteria;
            returnObject.MarkAsChild();
            return returnObject;
        }

        /// <summary>
        /// Always opens and disposes its own context, whatever Ctx holds. Example: if the table id
        /// resolves to 7, the list gets the rows whose TableId is 7 plus those with a null TableId,
        /// and only the null ones are flagged global.
        /// </summary>
        private void DataPortal_Fetch(NazwaTabelaCriteria criteria)
        {
            this.criteria = criteria;
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // ExecuteQuery turns {0} into a command parameter; a null table name is sent as an
                // empty string.
                string queryString = "select convert(bigint,[dbo].[sysFnTableId]({0})) ID";
                // Single throws unless the query returns exactly one row, so the fetch fails
                // outright rather than loading an empty list.
                idTabeli = ctx.ExecuteQuery<long>(queryString, criteria.NazwaTabeli ?? String.Empty).Single();
                criteria.TableId = idTabeli.Value;

                var data = ctx.tagTags.Where(o => o.TableId == null || o.TableId == idTabeli);
                // Change notifications are suspended during the bulk add and restored afterwards,
                // so bound controls refresh once rather than per row.
                RaiseListChangedEvents = false;
                tagTag item;
                foreach (var obj in data)
                {
                    item = tagTag.GetChild(obj, ctx);
                    // A null TableId marks a row shared by all tables; the flag is loaded rather
                    // than set so the item is not marked as changed.
                    if (!obj.TableId.HasValue)
                        tagTag.CzyGlobalnyProperty.Load(item, true);
                    Add(item);
                }
                RaiseListChangedEvents = true;
            };
        }
        /// <summary>
        /// Supplies the new item and sets omit to true in every call, so AddNewCore skips its
        /// default path.
        /// </summary>
        private void OnAddNewCoreBefore(ref object obj, ref bool omit)
        {
            obj = AddNewCore_Custom();
            omit = true;
        }
        /// <summary>
        /// New items take the loaded table id so they are saved against the same table as the
        /// fetched rows.
        /// </summary>
        private object AddNewCore_Custom()
        {
            tagTag item = tagTag.NewChild();
            item.TableId = idTabeli;
            Add(item);
            return item;
        }
        /// <summary>
        /// Exposes the protected IsChild flag publicly, as IChildParentMember requires.
        /// </summary>
        public new bool IsChild
        {
            get { return base.IsChild; }
        }
        public object GetParent()
        {
            return Parent;
        }
        /// <summary>
        /// Reuses the context attached by an internal factory if there is one; otherwise a
        /// temporary context is created and disposed after the load.
        /// </summary>
        private void DataPortal_Fetch()
        {
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_Generated(ctx);
                };
            }
            else
            {
                DataPortal_Fetch_Generated(this._Ctx);
            }
        }
        /// <summary>
        /// Reads every row of the tagTag table without any filter.
        /// </summary>
        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {

                RaiseListChangedEvents = false;
                foreach (var obj in ctx.tagTags)
                    Add(tagTag.GetChild(obj));
                RaiseListChangedEvents = true;
        }
        /// <summary>
        /// Same context choice as the parameterless fetch: the attached context if set, otherwise a
        /// temporary one.
        /// </summary>
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                };
            }
            else
            {
                DataPortal_Fetch_SqlQueryCriteria_Generated(value, this._Ctx);
            }
        }
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {

                // The criteria is kept before loading so that items added later are created
                // through tagTag.NewChild(criteria).
                this.criteria = value;
                RaiseListChangedEvents = false;
                // SqlQuery is appended verbatim after WHERE, so it must be a complete SQL
                // condition on tagTag columns.
                var data = ctx.ExecuteQuery<DAL.tagTag>("select * from [dbo].[tagTag] where " + value.SqlQuery);
                foreach (var obj in data)
                    Add(tagTag.GetChild(obj));
                RaiseListChangedEvents = true;
        }
        /// <summary>
        /// Runs inside one TransactionScope, so all child inserts, updates and deletes commit
        /// together or roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }
        /// <summary>
        /// Used by Get and GetChild with an array of rows; it adds them unchanged and sets no
        /// criteria.
        /// </summary>
        private void Child_Fetch(DAL.tagTag[] values)
        {
            RaiseListChangedEvents = false;
            foreach (var obj in values)
                Add(tagTag.GetChild(obj));
            RaiseListChangedEvents = true;
        }
        #endregion
        #region Dodatki
        /// <summary>
        /// Implements the interface by delegating to the inherited asynchronous save, so
        /// saveCompleted receives CSLA's normal save result.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> saveCompleted)
        {
            base.BeginSave(saveCompleted);
        }
        #endregion
    }
	#endregion
}
