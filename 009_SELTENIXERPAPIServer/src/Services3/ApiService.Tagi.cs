using System.Data.Linq.Mapping;
using System.Data.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.Mag.BO.DAL;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService
    {
        /// <inheritdoc/>>
        public void Tagi_UsunTag(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            // Loads the record through staStatus, the same type Statusy_UsunStatus uses, so a tag
            // id is looked up among statuses.
            var tag = SELTENIX.ERP.Sta.BO.staStatus.Get(id);
            tag.Delete();
        }
    }
}
