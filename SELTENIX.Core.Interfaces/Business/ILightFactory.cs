using System;
using Csla;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>A factory that can fetch an object's lookup text alone, without the whole object.</summary>
    public partial interface ILightFactory
    {
        void BeginFetchLookupText(object uid, EventHandler<DataPortalResult<string>> handler);
    }
}
