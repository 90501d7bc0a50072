// MiscTools of SELTENIX.Tools (missing from the parts; written from its callers).
using System;

namespace SELTENIX.Tools
{
    public static class MiscTools
    {
        /// <summary>
        /// Błąd niesiony przez wynik operacji (<see cref="AsyncArgs.Error"/>); null, gdy go nie ma.
        /// </summary>
        public static Exception GetError(EventArgs args)
        {
            var aa = args as AsyncArgs;
            return aa == null ? null : aa.Error;
        }
    }
}
