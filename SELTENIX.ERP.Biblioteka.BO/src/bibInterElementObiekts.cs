/*
 * Builds and loads a CSLA list of bibInterElementObiekt children: the links held by a library
 * element. The list can be filled from every row, from rows matching one element id, from a raw
 * SQL filter, or from an array of data records. Factory methods run the fetch in-process when
 * already on the server and go through the DataPortal otherwise. Overloads taking a
 * DaLinqDataContext store it in Ctx, so the fetch reuses that context instead of opening and
 * disposing its own. Many factories copy the criteria onto the list and every item and mark the
 * list as a child, so AddNewCore can later create items with the same criteria.
 */
namespace SELTENIX.ERP.Biblioteka.BO
{
    using System;
    using Csla;
    using SmartAssembly.Attributes;
    using SELTENIX.ERP.Biblioteka.BO.DAL;
    using System.Linq;
    using Csla.Core;
    using Csla.Reflection;
    using Csla.Serialization.Mobile;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Biblioteka.Interfaces.Custom;
    using System.Collections.Generic;
    using SELTENIX.ERP.Biblioteka.Interfaces;
    

    [Serializable]
    public partial class bibInterElementObiekts : BLBase<bibInterElementObiekts, bibInterElementObiekt>, IChildParentMember, ISavableExtended
    {
        /// <summary>
        /// Returns the CSLA parent as a plain object to satisfy IChildParentMember; callers must
        /// cast it themselves.
        /// </summary>
        public object GetParent()
        {
            return Parent;
        }

        /// <summary>
        /// Re-exposes the base IsChild flag publicly for the interface; it becomes true once one of
        /// the child factories calls MarkAsChild.
        /// </summary>
        public bool IsChild
        {
            get
            {
                return base.IsChild;
            }
        }

        /// <summary>
        /// Starts an asynchronous fetch for one element id, and handlercompleted receives the list
        /// or the error when the DataPortal finishes. Unlike BeginGetChild, the result is neither
        /// marked as child nor given the criteria.
        /// </summary>
        public static void BeginGet(ObiektCriteria criteria, EventHandler<DataPortalResult<bibInterElementObiekts>> handlercompleted)
        {
            var dp = new DataPortal<bibInterElementObiekts>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        #region Criteria 

        /// <summary>
        /// Criteria Class.
        /// </summary>
        [Serializable]
        public class ObiektCriteria : CriteriaBase
        {
            /// <summary>
            /// Identifier of the element whose links are fetched; DataPortal_Fetch(ObiektCriteria)
            /// compares it with each row's IdElementu.
            /// </summary>
            private long _idElementu;
            public long IdElementu
            {
                get { return _idElementu; }
                set { _idElementu = value; }
            }

            public ObiektCriteria(long idelementu)
                : base(typeof(bibInterElementObiekts.ObiektCriteria))
            {
                IdElementu = idelementu;
            }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Asks the DataPortal to create a list for these criteria; unlike GetChild, nothing here
        /// copies the criteria onto the result.
        /// </summary>
        public static bibInterElementObiekts New(ObiektCriteria criteria)
        {
            return DataPortal.Create<bibInterElementObiekts>(criteria);
        }

        /// <summary>
        /// Always runs the fetch in the current process without the DataPortal. It then copies the
        /// criteria to every loaded item and to the list before marking it a child, so later AddNew
        /// calls build items with the same criteria.
        /// </summary>
        public static bibInterElementObiekts GetChild(ObiektCriteria criteria)
        {
            bibInterElementObiekts returnObj = null;

            returnObj = new bibInterElementObiekts();
            // With ObiektCriteria this call binds to the private overload below, the one that also
            // resolves table and object names.
            returnObj.DataPortal_Fetch(criteria);
            foreach (bibInterElementObiekt item in returnObj)
            { item.criteria = criteria; }
            returnObj.criteria = criteria;

            returnObj.MarkAsChild();

            return returnObj;
        }

        /// <summary>
        /// For each link row of the element, loads the child through the shared context and fills
        /// three display properties: the source table name from sysTabela, the linked object's
        /// lookup value, and the table's display type name from BibliotekaProviders.
        /// </summary>
        void DataPortal_Fetch(ObiektCriteria criteria)
        {
            // Caches table names by TableId so sysTabela is read once per distinct table; for rows
            // with TableId 4, 4 and 9, only two name queries run.
            Dictionary<long, string> typyObiektow = new Dictionary<long, string>();
            // Set before loading, so the list carries the criteria even when no row matches.
            this.criteria = criteria;//przypisanie critera do listy obiektow


            // Suppresses one ListChanged event per Add during the bulk load; events are switched
            // back on after the loop.
            RaiseListChangedEvents = false;
            // This overload always opens and disposes its own context and never looks at Ctx.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var coll = from item in ctx.bibInterElementObiekts
                           where item.IdElementu == criteria.IdElementu
                           select new { InterElementObiekt = item };

                foreach (var item in coll)
                {
                    // Passing ctx lets the child work with the context that is already open
                    // instead of needing one of its own.
                    var obiekt = bibInterElementObiekt.GetChild(item.InterElementObiekt, ctx);
                    //nazwa tabeli
                    if (!typyObiektow.Keys.Contains(obiekt.TableId))
                    {
                        // ExecuteQuery turns {0} into a query parameter. The name is cached only
                        // when exactly one row comes back; otherwise no entry is added and the
                        // dictionary indexer on the next line throws KeyNotFoundException.
                        var sqltabela = ctx.ExecuteQuery<string>("select Nazwa from sysTabela where IdTabeli={0}", obiekt.TableId).ToList();
                        if (sqltabela.Count == 1) typyObiektow.Add(obiekt.TableId, sqltabela[0]);
                    }

                    string nazwatabeli = typyObiektow[obiekt.TableId];
                    bibInterElementObiekt.NazwaTabeliProperty.Load(obiekt, nazwatabeli);

                    // The provider registered under that table name supplies the table and columns
                    // that hold the linked object's lookup text and its display type name.
                    var typInfo = BibliotekaRegistry.BibliotekaProviders[nazwatabeli];

                    // Table and column names cannot be query parameters, so the statement is built
                    // as text; with LookupFieldName X, TypeName T, IdFieldName Id and obiekt.Id 42
                    // it reads "select X from dbo.T where Id=42".
                    string sql = string.Format("select {0} from dbo.{1} where {2}={3}", typInfo.LookupFieldName, typInfo.TypeName, typInfo.IdFieldName, obiekt.Id);

                    // Single requires exactly one row; no match or several matches throw and abort
                    // the whole fetch.
                    var nazwaobiektu = ctx.ExecuteQuery<string>(sql).Single();
                    bibInterElementObiekt.NazwaObiektuProperty.Load(obiekt, nazwaobiektu);

                    bibInterElementObiekt.NazwaTabeliWyswietlanaProperty.Load(obiekt, typInfo.DisplayTypeName);

                    // Added only after all three display properties are loaded, so listeners never
                    // see a half-filled item.
                    Add(obiekt);
                }
            }
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Creates an empty root list in-process by calling DataPortal_Create directly, without the
        /// DataPortal and without criteria.
        /// </summary>
        public static bibInterElementObiekts New()
        {
            bibInterElementObiekts returnObj = null;

            returnObj = new bibInterElementObiekts();
            returnObj.DataPortal_Create();

            return returnObj;
        }

        /// <summary>
        /// Same as New(), but the list keeps ctx in Ctx, so later parameterless or criteria fetches
        /// on it use that context.
        /// </summary>
        internal static bibInterElementObiekts New(DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            returnObj = new bibInterElementObiekts();
            returnObj.Ctx = ctx;
            returnObj.DataPortal_Create();

            return returnObj;
        }

        /// <summary>
        /// Metoda umozliwia utworzenie nowego obiektu jako elementu podrzednego
        /// </summary>
        public static bibInterElementObiekts NewChild()
        {
            bibInterElementObiekts returnObj = null;

            returnObj = new bibInterElementObiekts();
            returnObj.DataPortal_Create();
            // Marked after creation so the list belongs to a parent and is saved through it rather
            // than on its own.
            returnObj.MarkAsChild();

            return returnObj;
        }

        /// <summary>
        /// Child variant of New(ctx): same shared context, then marked as child.
        /// </summary>
        internal static bibInterElementObiekts NewChild(DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            returnObj = new bibInterElementObiekts();
            returnObj.Ctx = ctx;
            returnObj.DataPortal_Create();
            returnObj.MarkAsChild();

            return returnObj;
        }

        /// <summary>
        /// Metoda umozliwia utworzenie nowego obiektu jako elementu podrzednego
        /// </summary>
        public static bibInterElementObiekts NewChild(CriteriaBase criteria)
        {
            bibInterElementObiekts returnObj = null;

            returnObj = new bibInterElementObiekts();
            // DataPortal_Create gets no criteria here; they are attached only afterwards, both to
            // any items it created and to the list for later AddNew calls.
            returnObj.DataPortal_Create();

            foreach (bibInterElementObiekt item in returnObj)
            { item.criteria = criteria; }

            returnObj.criteria = criteria;
            returnObj.MarkAsChild();

            return returnObj;
        }

        /// <summary>
        /// Unlike NewChild(criteria), this passes the criteria to DataPortal_Create through
        /// MethodCaller, which looks the method up by name and argument type at runtime.
        /// </summary>
        internal static bibInterElementObiekts NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            returnObj = new bibInterElementObiekts();
            returnObj.Ctx = ctx;
            MethodCaller.CallMethod(returnObj, "DataPortal_Create", criteria);

            foreach (bibInterElementObiekt item in returnObj)
            { item.criteria = criteria; }

            returnObj.criteria = criteria;
            returnObj.MarkAsChild();

            return returnObj;
        }

        /// <summary>
        /// Metoda pobiera kolekcje z tablicy o nazwie bibInterElementObiekt
        /// </summary>
        internal static bibInterElementObiekts Get(SELTENIX.ERP.Biblioteka.BO.DAL.bibInterElementObiekt[] values)
        {
            // Builds a root list from data-layer records through Child_Fetch, with no database
            // access of its own.
            var returnObject = new bibInterElementObiekts();
            returnObject.Child_Fetch(values);
            return returnObject;
        }

        /// <summary>
        /// Metoda pobiera kolekcje z tablicy o nazwie bibInterElementObiekt
        /// </summary>
        internal static bibInterElementObiekts GetChild(SELTENIX.ERP.Biblioteka.BO.DAL.bibInterElementObiekt[] values)
        {
            // Same as Get(values), except the list is marked as child so a parent owns it.
            var returnObject = new bibInterElementObiekts();
            returnObject.Child_Fetch(values);
            returnObject.MarkAsChild();
            return returnObject;
        }

        public static bibInterElementObiekts Get()
        {
            bibInterElementObiekts returnObj = null;

            // On the server the list is built and loaded directly; on a client the DataPortal
            // carries the request to where the data portal runs, and the parameterless fetch of
            // all rows happens there.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.DataPortal_Fetch();
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>();

            return returnObj;
        }

        internal static bibInterElementObiekts Get(DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            // Ctx is set only in the server branch; in the client branch the ctx argument is not
            // used.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.Ctx = ctx;
                returnObj.DataPortal_Fetch();
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>();

            return returnObj;
        }

        internal static bibInterElementObiekts Get(Csla.CriteriaBase criteria)
        {
            bibInterElementObiekts returnObj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                // Invoked through reflection, so the fetch overload is matched to the criteria's
                // runtime type rather than to the static CriteriaBase type.
                MethodCaller.CallMethod(returnObj, "DataPortal_Fetch", criteria);
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(criteria);

            // After either branch every item receives the criteria, but the list itself does not
            // store them and is not marked as child.
            foreach (bibInterElementObiekt item in returnObj)
            { item.criteria = criteria; }

            return returnObj;
        }

        internal static bibInterElementObiekts Get(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.Ctx = ctx;
                MethodCaller.CallMethod(returnObj, "DataPortal_Fetch", criteria);
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(criteria);

            foreach (bibInterElementObiekt item in returnObj)
            { item.criteria = criteria; }

            return returnObj;
        }

        /// <summary>
        /// Metoda sluzy do utworzenia elementu podrzednego
        /// </summary>
        public static bibInterElementObiekts GetChild(Csla.CriteriaBase criteria)
        {
            bibInterElementObiekts returnObj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                MethodCaller.CallMethod(returnObj, "DataPortal_Fetch", criteria);
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(criteria);

            foreach (bibInterElementObiekt item in returnObj)
            { item.criteria = criteria; }


            // Unlike Get(criteria), the list itself also keeps the criteria and is marked as
            // child, so AddNewCore passes them on to new items.
            returnObj.criteria = criteria;
            returnObj.MarkAsChild();

            return returnObj;
        }

        /// <summary>
        /// Context-sharing variant of GetChild(criteria); in the client branch the ctx argument is
        /// not used.
        /// </summary>
        internal static bibInterElementObiekts GetChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.Ctx = ctx;
                MethodCaller.CallMethod(returnObj, "DataPortal_Fetch", criteria);
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(criteria);

            foreach (bibInterElementObiekt item in returnObj)
            { item.criteria = criteria; }

            returnObj.criteria = criteria;
            returnObj.MarkAsChild();

            return returnObj;
        }

        /// <summary>
        /// Asynchronous fetch without criteria, which reaches the parameterless fetch of all rows.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<bibInterElementObiekts>> handlercompleted)
        {
            var dp = new DataPortal<bibInterElementObiekts>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        /// <summary>
        /// Asynchronous fetch for any criteria; the handler receives the list exactly as the portal
        /// built it, with no child marking.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<bibInterElementObiekts>> handlercompleted)
        {
            var dp = new DataPortal<bibInterElementObiekts>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Asynchronous counterpart of GetChild(criteria).
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibInterElementObiekts>> handlercompleted)
        {
            DataPortal<bibInterElementObiekts> dp;
            dp = new DataPortal<bibInterElementObiekts>();
            // Subscribed before handlercompleted, and event handlers run in subscription order, so
            // the caller already sees the list marked as child with the criteria attached.
            dp.FetchCompleted += (sender, result) =>
            {
                // Skips post-processing when no object came back, for example after a failed
                // fetch; handlercompleted still runs and can read the error.
                if (result.Object == null) return;
                var returnObj = result.Object;
                foreach (bibInterElementObiekt item in returnObj)
                { item.criteria = criteria; }

                returnObj.criteria = criteria;
                returnObj.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Asynchronous counterpart of NewChild(criteria).
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibInterElementObiekts>> handlercompleted)
        {
            DataPortal<bibInterElementObiekts> dp;
            dp = new DataPortal<bibInterElementObiekts>();
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object == null) return;
                var returnObj = result.Object;

                foreach (bibInterElementObiekt item in returnObj)
                { item.criteria = criteria; }

                returnObj.criteria = criteria;
                returnObj.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            // BeginCreate gets no criteria; they are attached only in the completion handler
            // above.
            dp.BeginCreate();
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// Returns the owning bibElement, or null when the list has no parent or the parent is
        /// another type, because as yields null instead of throwing.
        /// </summary>
        public bibElement GetParentbibElement()
        {
            if (Parent == null) return null;

            return Parent as bibElement;
        }

        #endregion

        #region Private

        /// <summary>
        /// Metoda sluzy do utworzenia elementu podrzednego
        /// </summary>
        public static bibInterElementObiekts GetChild(bibElementCriteria value)
        {
            bibInterElementObiekts returnObj = null;

            // Only the server branch calls MarkAsChild here; on a client the list comes back from
            // DataPortal.FetchChild.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.DataPortal_Fetch(value);
                returnObj.MarkAsChild();
            }
            else returnObj = DataPortal.FetchChild<bibInterElementObiekts>(value);

            return returnObj;
        }

        /// <summary>
        /// Context-sharing variant of GetChild(bibElementCriteria); the context is used only in the
        /// server branch.
        /// </summary>
        internal static bibInterElementObiekts GetChild(bibElementCriteria value, DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.Ctx = ctx;
                returnObj.DataPortal_Fetch(value);
                returnObj.MarkAsChild();
            }
            else returnObj = DataPortal.FetchChild<bibInterElementObiekts>(value);

            return returnObj;
        }

        /// <summary>
        /// Metoda pobiera kolekcje obiektów powiązanych z obiektem określonym poprzez kryteria
        /// </summary>
        public static bibInterElementObiekts Get(bibElementCriteria value)
        {
            bibInterElementObiekts returnObj = null;

            // Root variant: no MarkAsChild, and this method copies no criteria to the items; the
            // fetch itself stores them on the list.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.DataPortal_Fetch(value);
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(value);

            return returnObj;
        }

        /// <summary>
        /// Context-sharing variant of Get(bibElementCriteria); in the client branch ctx is not
        /// used.
        /// </summary>
        internal static bibInterElementObiekts Get(bibElementCriteria value, DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.Ctx = ctx;
                returnObj.DataPortal_Fetch(value);
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(value);

            return returnObj;
        }



        /// <summary>
        /// Metoda sluzy do utworzenia elementu podrzednego
        /// </summary>
        public static bibInterElementObiekts GetChild(SqlQueryCriteria value)
        {
            bibInterElementObiekts returnObj = null;

            // MarkAsChild after the branch also covers the list that arrives from DataPortal.Fetch
            // on a client.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.DataPortal_Fetch(value);
                returnObj.MarkAsChild();
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(value);

            returnObj.MarkAsChild();
            return returnObj;
        }

        /// <summary>
        /// Context-sharing variant of GetChild(SqlQueryCriteria).
        /// </summary>
        internal static bibInterElementObiekts GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.Ctx = ctx;
                returnObj.DataPortal_Fetch(value);
                returnObj.MarkAsChild();
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(value);

            returnObj.MarkAsChild();
            return returnObj;
        }

        /// <summary>
        /// Metoda pobiera kolekcje obiektów powiązanych z obiektem określonym poprzez kryteria
        /// </summary>
        public static bibInterElementObiekts Get(SqlQueryCriteria value)
        {
            bibInterElementObiekts returnObj = null;

            // Root variant of the raw SQL filter fetch, with no child marking.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.DataPortal_Fetch(value);
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(value);

            return returnObj;
        }

        /// <summary>
        /// Context-sharing variant of Get(SqlQueryCriteria); ctx is used only on the server.
        /// </summary>
        internal static bibInterElementObiekts Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            bibInterElementObiekts returnObj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnObj = new bibInterElementObiekts();
                returnObj.Ctx = ctx;
                returnObj.DataPortal_Fetch(value);
            }
            else returnObj = DataPortal.Fetch<bibInterElementObiekts>(value);

            return returnObj;
        }


        #endregion


        #region Criteria

        /// <summary>
        /// Criteria Class.
        /// </summary>
        [Serializable]
        public class bibElementCriteria : CriteriaBase, ICacheDependency
        {
            /// <summary>
            /// Element id used both by the fetch filter and by the cache dependency command.
            /// </summary>
            private long _idElementu;
            public long IdElementu
            {
                get { return _idElementu; }
                set { _idElementu = value; }
            }

            /// <summary>
            /// Lets CSLA's serializer construct the criteria before OnSetState restores IdElementu.
            /// </summary>
            private bibElementCriteria()
                : base(typeof(bibInterElementObiekts.bibElementCriteria))
            {
            }

            public bibElementCriteria(long idelementu)
                : base(typeof(bibInterElementObiekts.bibElementCriteria))
            {
                IdElementu = idelementu;
            }

            /// <summary>
            /// Returns the SQL command that reads the row versions of the element's linked objects.
            /// </summary>
            public string GetCacheDepedencyCommand()
            {
                // The id is appended as text; for IdElementu 7 this yields "select [RowVersion]
                // from [dbo].[bibInterElementObiekt] where  IdElementu=7".
                return "select [RowVersion] from [dbo].[bibInterElementObiekt] where  IdElementu=" + IdElementu.ToString();
            }

            /// <summary>
            /// The CSLA mobile serializer carries only the state written here plus the base state,
            /// so IdElementu is stored under a key that OnSetState must read back unchanged.
            /// </summary>
            protected override void OnGetState(SerializationInfo info, StateMode mode)
            {
                info.AddValue("IdElementu", IdElementu);
                base.OnGetState(info, mode);
            }

            protected override void OnSetState(SerializationInfo info, StateMode mode)
            {
                // Unboxed as long to match the type written in OnGetState; a value of another type
                // would throw InvalidCastException.
                IdElementu = (long)info.Values["IdElementu"].Value;
                base.OnSetState(info, mode);
            }

        }


        #endregion


        /// <summary>
        /// Private, so instances come only from the factories; AllowNew lets bound grids call
        /// AddNew, which reaches AddNewCore.
        /// </summary>
        private bibInterElementObiekts()
        {
            AllowNew = true;
        }


        /// <summary>
        /// Overridable method to create a new child object upon initialization
        /// </summary>

        protected override object AddNewCore()
        {
            return AddNewCore_Generated();
        }

        /// <summary>
        /// Creates a child item, using the list's criteria when it has any, adds it to the list and
        /// returns it to the binding caller; without the Add the new row would not be part of the
        /// list.
        /// </summary>
        private object AddNewCore_Generated()
        {
            bibInterElementObiekt o;
            if (criteria != null) o = bibInterElementObiekt.NewChild(criteria);
            else o = bibInterElementObiekt.NewChild();
            Add(o);
            return o;
        }

        #region Entity Framework

        #region Data  Access

        /// <summary>
        /// Method loads all bibInterElementObiekt collection items from in Linq source.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            // Uses the context set by a ctx factory when there is one; otherwise it opens a
            // context just for this fetch and disposes it when the fetch ends.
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
        /// Reads every row of the table without a filter; each item is built without the context.
        /// </summary>
        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;

            var coll = from item in ctx.bibInterElementObiekts
                       select new { InterElementObiekt = item };

            foreach (var item in coll)
            {
                Add(bibInterElementObiekt.GetChild(item.InterElementObiekt));
            }

            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Same context choice as the parameterless fetch, applied to the element-id filter.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(bibElementCriteria value)
        {
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                { this.DataPortal_Fetch_bibElementCriteria_Generated(value, ctx); }
            }
            else { this.DataPortal_Fetch_bibElementCriteria_Generated(value, this._Ctx); }
        }

        /// <summary>
        /// Stores the criteria before loading, so the list has them even when no row matches, then
        /// adds one child per link row of the element.
        /// </summary>
        private void DataPortal_Fetch_bibElementCriteria_Generated(bibElementCriteria value, DaLinqDataContext ctx)
        {
            criteria = value;//przypisanie obiektu kryteriów do właściwości kryteriów klasy wynikowej
            RaiseListChangedEvents = false;

            var _items = from item in ctx.bibInterElementObiekts
                         where item.IdElementu == value.IdElementu
                         select item;

            foreach (var item in _items)  
                Add(bibInterElementObiekt.GetChild(item, ctx));//zabezpiecznie przed brakiem kontekstu

            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Method loads all bibInterElementObiekt collection items from in SQL source using custom filter criteria.
        /// </summary>
        [DoNotObfuscate]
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

        /// <summary>
        /// Stores the criteria, then reads rows straight into DAL records through ExecuteQuery; the
        /// caller's SqlQuery must be a valid where condition for that table.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            this.criteria = value;
            RaiseListChangedEvents = false;

            // SqlQuery is appended after "where" as SQL text; with SqlQuery "IdElementu=5" the
            // statement is "select * from [dbo].[bibInterElementObiekt] where IdElementu=5".
            var data = ctx.ExecuteQuery<SELTENIX.ERP.Biblioteka.BO.DAL.bibInterElementObiekt>("select * from [dbo].[bibInterElementObiekt] where " + value.SqlQuery);
            foreach (var item in data)
                Add(bibInterElementObiekt.GetChild(item));


            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Persists a bibInterElementObiekt object to Linq.
        /// </summary>
        [DoNotObfuscate]
        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // The attribute runs the update inside a TransactionScope, so all the item work done
            // by Child_Update commits or rolls back as one.
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Metoda pobiera kolekcje z tablicy o nazwie bibInterElementObiekt.
        /// Myslana dla pobrania kolekcji z innych kolekcji lub tabel
        /// </summary>
        [DoNotObfuscate]
        private void Child_Fetch(IbibInterElementObiektDal[] values)
        {
            // Builds items from records that are already loaded; this does no database access.
            RaiseListChangedEvents = false;
            foreach (var item in values) this.Add(bibInterElementObiekt.GetChild(item));
            RaiseListChangedEvents = true;
        }
        #endregion

        /// <summary>
        /// Method loads all bibInterElementObiekt collection items from in Linq source.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            // Exact type comparison: only bibElementCriteria itself is routed to the element-id
            // fetch; every other criteria type, subclasses included, goes to the base
            // implementation.
            if (criteria.GetType() == typeof(bibElementCriteria))
            {
                bibElementCriteria concreteCriteria = (bibElementCriteria)criteria;
                this.DataPortal_Fetch(concreteCriteria);
            }
            else base.DataPortal_Fetch(criteria);
        }

        #endregion

        #region PrzypisaneDoObiektu

        /// <summary>
        /// Criteria for the links of one object, identified by its id and its table id.
        /// </summary>
        [Serializable]
        public class PrzypisaneDoObiektuCriteria : CriteriaBase
        {
            private long _idObiektu;
            public long IdObiektu
            {
                get { return _idObiektu; }
                set { _idObiektu = value; }
            }

            private Int64 _idTabeli;
            public Int64 IdTabeli
            {
                get { return _idTabeli; }
                set { _idTabeli = value; }
            }

            public PrzypisaneDoObiektuCriteria(long idObiektu, long idtabeli)
                : base(typeof(bibInterElementObiekts.ObiektCriteria))
            {
                IdObiektu = idObiektu;
                IdTabeli = idtabeli;
            }
        }

        /// <summary>
        /// Asynchronous fetch by object and table id; the result is passed to handlercompleted
        /// unchanged.
        /// </summary>
        public static void BeginGet(PrzypisaneDoObiektuCriteria criteria, EventHandler<DataPortalResult<bibInterElementObiekts>> handlercompleted)
        {
            var dp = new DataPortal<bibInterElementObiekts>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Creates a list through the DataPortal for these criteria, with no child marking.
        /// </summary>
        public static bibInterElementObiekts New(PrzypisaneDoObiektuCriteria criteria)
        {
            return DataPortal.Create<bibInterElementObiekts>(criteria);
        }

        /// <summary>
        /// Fetches in-process. PrzypisaneDoObiektuCriteria matches no private overload, so the call
        /// resolves to the protected DataPortal_Fetch(object), which hands it to the base
        /// implementation; the criteria are then copied and the list marked as child.
        /// </summary>
        public static bibInterElementObiekts GetChild(PrzypisaneDoObiektuCriteria criteria)
        {
            bibInterElementObiekts returnObj = null;

            returnObj = new bibInterElementObiekts();
            returnObj.DataPortal_Fetch(criteria);
            foreach (bibInterElementObiekt item in returnObj)
            { item.criteria = criteria; }
            returnObj.criteria = criteria;

            returnObj.MarkAsChild();

            return returnObj;
        }

        /// <summary>
        /// Implements ISavableExtended.BeginSave by forwarding the handler to the inherited
        /// asynchronous save.
        /// </summary>
        void ISavableExtended.BeginSave(EventHandler<SavedEventArgs> e) => base.BeginSave(e);
        #endregion
    }
}
