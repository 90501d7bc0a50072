using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Błąd niesiony przez wynik operacji: <see cref="AsyncArgs.Error"/> albo właściwość Error
    /// innych wyników (np. Csla.DataPortalResult).
    /// </summary>
    public static partial class EventArgsErrors
    {
        /// <summary>Błąd wyniku; null, gdy go nie ma.</summary>
        public static Exception GetError(this EventArgs args)
        {
            if (args == null) return null;
            var asyncArgs = args as AsyncArgs;
            if (asyncArgs != null) return asyncArgs.Error;
            var property = args.GetType().GetProperty("Error");
            return property == null ? null : property.GetValue(args, null) as Exception;
        }
    }
}
