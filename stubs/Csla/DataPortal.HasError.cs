// Stand-in for CSLA .NET 3.8: DataPortalResult<T>.HasError.
using System;

namespace Csla
{
    public partial class DataPortalResult<T>
    {
        /// <summary>True when the data portal call ended with an error.</summary>
        public bool HasError
        {
            get { return Error != null; }
        }
    }
}
