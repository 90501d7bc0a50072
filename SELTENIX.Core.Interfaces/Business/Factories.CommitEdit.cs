using System;
using Csla;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A factory that fetches an object for editing that is committed as a whole (the object held for the
    /// edit; the second argument is the hold's time-out, 0 - none).
    /// </summary>
    public partial interface IBusinessObjectWithCommitEditFactory : IBusinessObjectFactory
    {
        void BeginFetchForCommit(object uid, int timeOut, EventHandler<DataPortalResult<IBusinessElement>> handler);
    }
}
