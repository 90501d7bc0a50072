using System;
using System.Transactions;
using SELTENIX.ERP.Uprawnienia.BO.DAL;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// The module's data settings (the module pattern of Int/Tag ConstantsBusinessEntities): the
    /// connection string setting, new data contexts and the transaction scope of a save.
    /// </summary>
    public static class ConstantsBusinessEntities
    {
        public const string DatabaseConfig = "SELTENIX.ERP.Uprawnienia.DAL.ConnectionString";

        public static string ConnectionString
        {
            get { return SELTENIX.Core.Interfaces.Ops.ConnectionsProvider.GetConnectionString(DatabaseConfig); }
        }

        /// <summary>
        /// Tracking is off, so this context is for reads and the stored procedures.
        /// </summary>
        public static DaLinqDataContext NewLinqDataContext()
        {
            return new DaLinqDataContext(ConnectionString) { ObjectTrackingEnabled = false };
        }

        public static TransactionScope TransactionScopeNew()
        {
            return new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = IsolationLevel.ReadCommitted,
                Timeout = TimeSpan.FromSeconds(3600)
            });
        }

        /// <summary>
        /// Inserts, updates and deletes go through the module's stored procedures.
        /// </summary>
        public static bool CRUDbyProcedures
        {
            get { return true; }
        }
    }
}
