/*
 * Runs the stored procedure tagPrUsunObiekt with a table name and id, through a new LINQ data
 * context, outside any ambient transaction.
 */
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Tag.BO.DAL;
using System.Transactions;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces.FullSearch;


namespace SELTENIX.ERP.Tag.BO
{
    public static class API
    {

        #region DataPortal

        public static void UsunObiektDataPortal(string nazwaTabeli,long id)
        {
            // Suppress makes the command commit on its own, even if the caller's transaction rolls
            // back.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            using (DaLinqDataContext dataContext = ConstantsBusinessEntities.NewLinqDataContext())
                dataContext.ExecuteCommand("exec tagPrUsunObiekt {0},{1}", nazwaTabeli, id);
        }

        #endregion
    }
}
