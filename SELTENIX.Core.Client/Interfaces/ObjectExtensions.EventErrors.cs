using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ObjectExtensions
    {
        /// <summary>
        /// Pokazuje błąd wyniku zdarzenia z właściwością Error (np. wyniku portalu danych), jeśli jest;
        /// true, gdy był błąd.
        /// </summary>
        public static bool WhenErrorThenShow(this EventArgs args)
        {
            var asyncArgs = args as AsyncArgs;
            if (asyncArgs != null) return asyncArgs.WhenErrorThenShow();
            var errorProperty = args.GetType().GetProperty("Error");
            var error = errorProperty == null ? null : errorProperty.GetValue(args, null) as Exception;
            if (error == null) return false;
            error.ShowIt();
            return true;
        }
    }
}
