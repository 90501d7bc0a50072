using System;

namespace SELTENIX.Core.Controls.FixedProps
{
    /// <summary>Zmiany zestawu właściwości kontrolki w miejscu jego utworzenia.</summary>
    public static class FixedPropertiesExtensions
    {
        /// <summary>Wykonuje zmianę na zestawie i zwraca ten sam zestaw (do użycia w inicjalizatorach list).</summary>
        public static T Manipulate<T>(this T properties, Action<T> manipulate) where T : FixedProperties
        {
            manipulate(properties);
            return properties;
        }
    }
}
