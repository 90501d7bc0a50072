using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.BO.DAL;

namespace SELTENIX.ERP.Sys.BO
{
    public static partial class ConstantsBusinessEntities
    {
        public const string DatabaseConfig = "SELTENIX.ERP.Sys.DAL.ConnectionString";

        public static string ConnectionString
        {
            get { return Ops.ConnectionsProvider.GetConnectionString(DatabaseConfig); }
        }

        public static DaLinqDataContext NewLinqDataContext()
        {
            return new DaLinqDataContext(ConnectionString);
        }
    }
}
