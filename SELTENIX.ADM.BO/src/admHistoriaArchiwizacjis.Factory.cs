/*
 * Creates and loads admHistoriaArchiwizacjis lists. Nearly every factory checks
 * ApplicationContext.LogicalExecutionLocation. Code already running on the server builds the list
 * and calls DataPortal_Create or DataPortal_Fetch in-process; elsewhere the call goes through
 * DataPortal. Overloads taking a DaLinqDataContext put it in Ctx first so the work shares that
 * context, while their client branch does not use it. Child variants call MarkAsChild, and
 * criteria variants copy the criteria onto the items, and usually the list, so later additions see
 * it. The Begin methods do the same asynchronously through DataPortal events.
 */
using System;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Validation;
using SmartAssembly.Attributes;
using SELTENIX.ADM.BO;
using SELTENIX.ADM.BO.DAL;

namespace SELTENIX.ADM.BO
{
    public partial class admHistoriaArchiwizacjis
    {
        #region Factory Methods

        
        /// <summary>
        /// Our private Constructor so no one can 'new' us
        /// </summary>
        private admHistoriaArchiwizacjis()
        {
            // Lets binding consumers call AddNew, which reaches AddNewCore below.
            this.AllowNew = true;
        }

        protected override object AddNewCore()
        {
            return AddNewCore_Generated();
        }

        private object AddNewCore_Generated()
        {
            admHistoriaArchiwizacji e;
            // criteria is set by a criteria fetch or by a NewChild or GetChild that takes
            // criteria. When it is set, new items are created against it; otherwise they are
            // created without criteria.
            if(criteria!=null)
                e = admHistoriaArchiwizacji.NewChild(criteria);
            else
                e = admHistoriaArchiwizacji.NewChild();
            // The item is added here, so a caller of AddNew receives it already in the list.
            this.Add(e);
            return e;
        }

        /// <summary>
        /// Builds a root list straight from DAL rows already in memory, with no data portal call.
        /// GetChild below does the same but marks the result as a child.
        /// </summary>
        internal static admHistoriaArchiwizacjis Get(DAL.admHistoriaArchiwizacji[] values)
        {
            var obj = new admHistoriaArchiwizacjis();
            obj.Child_Fetch(values);
            return obj;
        }

        /// <summary>
        /// Factory Method Child_Fetch
        /// </summary>
        /// <returns></returns>
        internal new static admHistoriaArchiwizacjis GetChild(DAL.admHistoriaArchiwizacji[] values)
        {
            var obj = new admHistoriaArchiwizacjis();

            obj.Child_Fetch(values);
            // The items are loaded first, and only then is the list flagged as a child, so it is
            // saved through its parent.
            obj.MarkAsChild();

            return obj;
        }

        /// <summary>
        /// Factory Method The Core DataPortal_Create
        /// </summary>
        /// <returns></returns>
        public new static admHistoriaArchiwizacjis New()
        {
            admHistoriaArchiwizacjis obj = null;

            // When already running on the server, the list is built and initialised in-process;
            // otherwise DataPortal.Create performs the create through the data portal.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                obj.DataPortal_Create();
            }
            else
                obj = DataPortal.Create<admHistoriaArchiwizacjis>();

            return obj;
        }

        /// <summary>
        /// Factory Method The Core DataPortal_Create
        /// </summary>
        /// <returns></returns>
        internal new static admHistoriaArchiwizacjis New(DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                // Stored before DataPortal_Create runs, so the new list holds the caller's context
                // from the start.
                obj.Ctx = ctx;
                obj.DataPortal_Create();
            }
            else
                obj = DataPortal.Create<admHistoriaArchiwizacjis>();

            return obj;
        }

        /// <summary>
        /// Factory Method The Core DataPortal_Create
        /// </summary>
        /// <returns></returns>
        public new static admHistoriaArchiwizacjis NewChild()
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                obj.DataPortal_Create();
            }
            else
                obj = DataPortal.Create<admHistoriaArchiwizacjis>();

            // Applied on both branches, so the result is a child whichever way it was created.
            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Factory Method The Core DataPortal_Create
        /// </summary>
        /// <returns></returns>
        internal new static admHistoriaArchiwizacjis NewChild(DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                obj.Ctx = ctx;
                obj.DataPortal_Create();
            }
            else
                obj = DataPortal.Create<admHistoriaArchiwizacjis>();

            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Factory Method The Core DataPortal_Create
        /// </summary>
        /// <returns></returns>
        public new static admHistoriaArchiwizacjis NewChild(CriteriaBase criteria)
        {
            admHistoriaArchiwizacjis obj = null;

            // The server branch creates without the criteria, while the data-portal branch passes
            // it to DataPortal.Create. Either way, the criteria is attached to the list and its
            // items afterwards.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                obj.DataPortal_Create();
            }
            else
                obj = DataPortal.Create<admHistoriaArchiwizacjis>(criteria);
            // Any items produced during creation get the same criteria as the list. With no items,
            // the loop does nothing.
            foreach (admHistoriaArchiwizacji item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;

            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Factory Method The Core DataPortal_Create
        /// </summary>
        /// <returns></returns>
        internal new static admHistoriaArchiwizacjis NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                obj.Ctx = ctx;
                // Invoked by name through reflection with the criteria, so a DataPortal_Create
                // that accepts that criteria can be reached.
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);
            }
            else
                obj = DataPortal.Create<admHistoriaArchiwizacjis>(criteria);
            foreach (admHistoriaArchiwizacji item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;

            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Factory Method DataPortal_Fetch
        /// </summary>
        /// <returns></returns>
        public new static admHistoriaArchiwizacjis Get()
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                obj.DataPortal_Fetch();
            }
            else
                obj = DataPortal.Fetch<admHistoriaArchiwizacjis>();


            return obj;
        }

        /// <summary>
        /// Factory Method DataPortal_Fetch
        /// </summary>
        /// <returns></returns>
        internal new static admHistoriaArchiwizacjis Get(DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                obj.Ctx = ctx;
                obj.DataPortal_Fetch();
            }
            else
                obj = DataPortal.Fetch<admHistoriaArchiwizacjis>();


            return obj;
        }


        /// <summary>
        /// Factory Method DataPortal_Fetch
        /// </summary>
        /// <returns></returns>
        internal new static admHistoriaArchiwizacjis Get(CriteriaBase criteria)
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                // Reflection picks the DataPortal_Fetch overload that matches the criteria's
                // runtime type, for example the private PodmiotCriteria one. A direct call with a
                // CriteriaBase could not select it.
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<admHistoriaArchiwizacjis>(criteria);
            // Each fetched item is given the criteria it was loaded with.
            foreach (admHistoriaArchiwizacji item in obj)
            {
                item.criteria = criteria;
            }


            return obj;
        }

        /// <summary>
        /// Factory Method DataPortal_Fetch
        /// </summary>
        /// <returns></returns>
        internal new static admHistoriaArchiwizacjis Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                // The caller's context goes into Ctx, so the fetch queries through it and leaves
                // disposing it to the caller.
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<admHistoriaArchiwizacjis>(criteria);
            foreach (admHistoriaArchiwizacji item in obj)
            {
                item.criteria = criteria;
            }


            return obj;
        }

        /// <summary>
        /// Factory Method DataPortal_Fetch
        /// </summary>
        /// <returns></returns>
        public new static admHistoriaArchiwizacjis GetChild(CriteriaBase criteria)
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<admHistoriaArchiwizacjis>(criteria);
            foreach (admHistoriaArchiwizacji item in obj)
            {
                item.criteria = criteria;
            }
            // Also stored on the list, so AddNewCore creates new items with it.
            obj.criteria = criteria;

            // Applied after the fetch on both branches; a list returned by DataPortal.Fetch stays
            // a root until this call.
            obj.MarkAsChild();
            return obj;
        }

        /// <summary>
        /// Factory Method DataPortal_Fetch
        /// </summary>
        /// <returns></returns>
        internal new static admHistoriaArchiwizacjis GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis obj = null;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new admHistoriaArchiwizacjis();
                obj.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<admHistoriaArchiwizacjis>(criteria);
            foreach (admHistoriaArchiwizacji item in obj)
            {
                item.criteria = criteria;
            }
            obj.criteria = criteria;

            obj.MarkAsChild();
            return obj;
        }

        #region Async Factory Methods




        /// <summary>
        /// Starts an asynchronous fetch with no criteria; handlercompleted receives the list or the
        /// error through DataPortalResult.
        /// </summary>
        public static void BeginGet(EventHandler<DataPortalResult<admHistoriaArchiwizacjis>> handlercompleted)
        {
            var dp = new DataPortal<admHistoriaArchiwizacjis>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<admHistoriaArchiwizacjis>> handlercompleted)
        {
            var dp = new DataPortal<admHistoriaArchiwizacjis>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<admHistoriaArchiwizacjis>> handlercompleted)
        {
            var  dp = new DataPortal<admHistoriaArchiwizacjis>();
            // Subscribed before handlercompleted, so on completion the list is given the criteria
            // and marked as a child before the caller's handler sees it. When no object came back,
            // it does nothing.
            dp.FetchCompleted += (sender,result) =>
            {
                if(result.Object==null) return;
                var res = result.Object;
                foreach (admHistoriaArchiwizacji item in res)
                {
                    item.criteria = criteria;
                }
                res.criteria = criteria;
                res.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginNewChild(CriteriaBase criteria,EventHandler<DataPortalResult<admHistoriaArchiwizacjis>> handlercompleted)
        {
            var dp = new DataPortal<admHistoriaArchiwizacjis>();
            // Same order as BeginGetChild: the list is prepared first, then handlercompleted runs.
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object == null) return;
                var res = result.Object;
                foreach (admHistoriaArchiwizacji item in res)
                {
                    item.criteria = criteria;
                }
                res.criteria = criteria;
                res.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            // The criteria is not passed to the create; it is applied to the result only in the
            // handler above.
            dp.BeginCreate();
        }

        #endregion

        #endregion

        public admPodmiot GetParentPodmiot()
        {
            // Returns null when there is no parent, or when the parent is not an admPodmiot,
            // because of the as cast.
            if (this.Parent == null) return default(admPodmiot);
            return this.Parent as admPodmiot;
        }
    }
}
