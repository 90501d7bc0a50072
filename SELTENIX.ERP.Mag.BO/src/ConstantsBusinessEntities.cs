using Csla.Data;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Mag.BO.DAL;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Connection and data context of the Mag module; other modules' business objects (EDI, Int,
    /// PDC, Synchro) open the Mag data context through it.
    /// </summary>
    public static partial class ConstantsBusinessEntities
    {
        public const string DatabaseConfig = "SELTENIX.ERP.Mag.DAL.ConnectionString";

        /// <summary>
        /// When true, every factory and data method first requires an authenticated user.
        /// </summary>
        public const bool RequireAuthenticationForAllMethods = false;

        internal static ContextManager<DaLinqDataContext> GetDataContext()
        {
            return ContextManager<DaLinqDataContext>.GetManager(DatabaseConfig);
        }

        public static string ConnectionString
        {
            get { return ConnectionsProvider.GetConnectionString(DatabaseConfig); }
        }

        public static DaLinqDataContext NewLinqDataContext()
        {
            return new DaLinqDataContext(ConnectionString) { ObjectTrackingEnabled = false };
        }
    }
}
