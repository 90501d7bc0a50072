using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Extension methods of the framework (the other members of this class live in its other files).
    /// </summary>
    public static partial class Extenders
    {
        /// <summary>
        /// True for null or an empty string.
        /// </summary>
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
