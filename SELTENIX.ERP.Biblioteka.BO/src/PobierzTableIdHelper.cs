/*
 * Calls the database function sysFnTableId for a table name through the LINQ data context and
 * returns the first row as a long, with the name passed as the {0} query parameter.
 */
using System.Linq;
using SELTENIX.ERP.Biblioteka.BO.DAL;

namespace SELTENIX.ERP.Biblioteka.BO
{
public static class PobierzTableIdHelper
{
    public static long PobierzTableId(DaLinqDataContext ctx, string nazwaTabeli)
    {
        long ID = 0;
        string sql = "select convert(bigint,[dbo].[sysFnTableId]({0})) ID";

        ID = ctx.ExecuteQuery<long>(sql, nazwaTabeli).First();  
      
        return ID;
    }
}
}
