using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.BO.DAL;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Połączenie z bazą modułu parametrów.
    /// </summary>
    public static class ConstantsBusinessEntities
    {
        public static string ConnectionString
        {
            get { return Ops.ConnectionsProvider.GetConnectionString("SELTENIX.ERP.Par.DAL.ConnectionString"); }
        }

        public static DaLinqDataContext NewLinqDataContext()
        {
            return new DaLinqDataContext(ConnectionString);
        }
    }
}
