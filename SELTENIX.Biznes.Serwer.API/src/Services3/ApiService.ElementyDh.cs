/*
 * Loads one ElementyDh row by its id by running the SQL text in elementyDhQuery through a new LINQ
 * to SQL data context.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ServiceModel;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.API.Server.Entities3;
using System.Linq;
using SELTENIX.ERP.Par.BO.DAL;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.Scripting;
using SELTENIX.ERP.Sta.BO.DAL;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Tag.BO.DAL;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService : IApiService
    {
        private ElementyDh GetElementyDh(long id)
        {
            using (var dc = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // ExecuteQuery binds id to the query's first placeholder. FirstOrDefault returns
                // null when no row matches, and it reads the row before the using block disposes
                // the context.
                return dc.ExecuteQuery<ElementyDh>(elementyDhQuery, id).FirstOrDefault();
            }
        }
    }
}
