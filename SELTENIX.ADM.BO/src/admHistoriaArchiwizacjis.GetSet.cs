/*
 * Typed factory methods for PodmiotCriteria and SqlQueryCriteria, each in root and child forms,
 * with and without a caller-supplied DaLinqDataContext. On the server they call the matching
 * private DataPortal_Fetch overload directly; elsewhere they go through the data portal. Unlike
 * the CriteriaBase factories, they do not copy the criteria onto the items, because the typed
 * fetch stores it on the list itself.
 */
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
        #region PodmiotCriteria

        /// <summary>
        /// On the server the list is fetched in-process and marked as a child after the items are
        /// loaded. Other locations hand the criteria to DataPortal.FetchChild.
        /// </summary>
        public static admHistoriaArchiwizacjis GetChild(PodmiotCriteria value)
        {
            admHistoriaArchiwizacjis out_admHistoriaArchiwizacjis = null;
            // LogicalExecutionLocation tells whether this code is already running on the server
            // side of the data portal.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                out_admHistoriaArchiwizacjis = new admHistoriaArchiwizacjis();
                out_admHistoriaArchiwizacjis.DataPortal_Fetch(value);
                out_admHistoriaArchiwizacjis.MarkAsChild();
            }
            else
                out_admHistoriaArchiwizacjis = DataPortal.FetchChild<admHistoriaArchiwizacjis>(value);
            return out_admHistoriaArchiwizacjis;
        }

        internal static admHistoriaArchiwizacjis GetChild(PodmiotCriteria value, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis out_admHistoriaArchiwizacjis = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                out_admHistoriaArchiwizacjis = new admHistoriaArchiwizacjis();
                // Setting Ctx before the fetch makes DataPortal_Fetch reuse the caller's open
                // context instead of opening and disposing its own.
                out_admHistoriaArchiwizacjis.Ctx = ctx;
                out_admHistoriaArchiwizacjis.DataPortal_Fetch(value);
                out_admHistoriaArchiwizacjis.MarkAsChild();
            }
            else
                out_admHistoriaArchiwizacjis = DataPortal.FetchChild<admHistoriaArchiwizacjis>(value);
            return out_admHistoriaArchiwizacjis;
        }

        /// <summary>
        /// Root variant with no MarkAsChild, so the list is saved on its own through
        /// DataPortal_Update.
        /// </summary>
        public static admHistoriaArchiwizacjis Get(PodmiotCriteria value)
        {
            admHistoriaArchiwizacjis out_admHistoriaArchiwizacjis = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                out_admHistoriaArchiwizacjis = new admHistoriaArchiwizacjis();
                out_admHistoriaArchiwizacjis.DataPortal_Fetch(value);
            }
            else
                out_admHistoriaArchiwizacjis = DataPortal.Fetch<admHistoriaArchiwizacjis>(value);
            return out_admHistoriaArchiwizacjis;
        }

        /// <summary>
        /// Like Get(PodmiotCriteria), but on the server the fetch runs on the caller's context; on
        /// the client, ctx is ignored.
        /// </summary>
        internal static admHistoriaArchiwizacjis Get(PodmiotCriteria value, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis out_admHistoriaArchiwizacjis = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                out_admHistoriaArchiwizacjis = new admHistoriaArchiwizacjis();
                out_admHistoriaArchiwizacjis.Ctx = ctx;
                out_admHistoriaArchiwizacjis.DataPortal_Fetch(value);
            }
            else
                out_admHistoriaArchiwizacjis = DataPortal.Fetch<admHistoriaArchiwizacjis>(value);
            return out_admHistoriaArchiwizacjis;
        }


        #endregion


        #region SqlQueryCriteria

        /// <summary>
        /// Both branches call MarkAsChild here, because the data-portal branch uses a plain Fetch
        /// whose result is a root list.
        /// </summary>
        public static admHistoriaArchiwizacjis GetChild(SqlQueryCriteria value)
        {
            admHistoriaArchiwizacjis out_admHistoriaArchiwizacjis = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                out_admHistoriaArchiwizacjis = new admHistoriaArchiwizacjis();
                out_admHistoriaArchiwizacjis.DataPortal_Fetch(value);
                out_admHistoriaArchiwizacjis.MarkAsChild();
            }
            else
            {
                out_admHistoriaArchiwizacjis = DataPortal.Fetch<admHistoriaArchiwizacjis>(value);
                out_admHistoriaArchiwizacjis.MarkAsChild();
            }
            return out_admHistoriaArchiwizacjis;
        }

        /// <summary>
        /// The server branch stores ctx in Ctx first, so the query runs on the caller's context and
        /// that context is not disposed here.
        /// </summary>
        internal static admHistoriaArchiwizacjis GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis out_admHistoriaArchiwizacjis = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                out_admHistoriaArchiwizacjis = new admHistoriaArchiwizacjis();
                out_admHistoriaArchiwizacjis.Ctx = ctx;
                out_admHistoriaArchiwizacjis.DataPortal_Fetch(value);
                out_admHistoriaArchiwizacjis.MarkAsChild();
            }
            else
            {
                out_admHistoriaArchiwizacjis = DataPortal.Fetch<admHistoriaArchiwizacjis>(value);
                out_admHistoriaArchiwizacjis.MarkAsChild();
            }
            return out_admHistoriaArchiwizacjis;
        }

        /// <summary>
        /// Root list for a SqlQueryCriteria. The fetch keeps the criteria on the list, so items
        /// added later are created with it.
        /// </summary>
        public static admHistoriaArchiwizacjis Get(SqlQueryCriteria value)
        {
            admHistoriaArchiwizacjis out_admHistoriaArchiwizacjis = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                out_admHistoriaArchiwizacjis = new admHistoriaArchiwizacjis();
                out_admHistoriaArchiwizacjis.DataPortal_Fetch(value);
            }
            else
                out_admHistoriaArchiwizacjis = DataPortal.Fetch<admHistoriaArchiwizacjis>(value);
            return out_admHistoriaArchiwizacjis;
        }

        /// <summary>
        /// Like Get(SqlQueryCriteria), but shares the caller's context when running on the server.
        /// </summary>
        internal static admHistoriaArchiwizacjis Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            admHistoriaArchiwizacjis out_admHistoriaArchiwizacjis = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                out_admHistoriaArchiwizacjis = new admHistoriaArchiwizacjis();
                out_admHistoriaArchiwizacjis.Ctx = ctx;
                out_admHistoriaArchiwizacjis.DataPortal_Fetch(value);
            }
            else
                out_admHistoriaArchiwizacjis = DataPortal.Fetch<admHistoriaArchiwizacjis>(value);
            return out_admHistoriaArchiwizacjis;
        }


        #endregion

    }
}
