using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// Factory of record statuses for the framework (registered by the Sta client module).
    /// </summary>
    public class staStatusRekorduFactory : IBusinessObjectFactory
    {
        public Type FactorizedType
        {
            get { return typeof(staStatusRekordu); }
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get { return Schemas.Schema.Types[typeof(staStatusRekordu)]; }
        }

        public IBusinessElement New()
        {
            return staStatusRekordu.New();
        }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            staStatusRekordu.BeginGet((Int64)uid, (o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            staStatusRekordu.BeginDelete((Int64)uidToDelete, (o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }
    }
}
