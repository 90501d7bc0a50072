/*
 * Removes a status record by id after the session check.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ServiceModel;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.API.Server.Entities3;
using SELTENIX.ERP.Mag.BO.DAL;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService
    {
        /// <inheritdoc/>>
        public void Statusy_UsunStatus(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            var status = SELTENIX.ERP.Sta.BO.staStatus.Get(id);
            // The status is loaded by id first, and Delete is followed by Save on that same
            // instance.
            status.Delete();
            status.Save();
        }
    }
}
