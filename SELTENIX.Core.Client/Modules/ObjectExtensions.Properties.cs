using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ObjectExtensions
    {
        /// <summary>Czy obiekt ma właściwość o podanej nazwie (wiersz DataRowView - kolumnę).</summary>
        public static bool HasProperty(this object target, string propertyName)
        {
            return target.GetPropertyValueAccessor().HasProperty(propertyName);
        }

        /// <summary>Ustawia publiczną właściwość obiektu o podanej nazwie.</summary>
        public static void SetPropertyValue(this object target, string propertyName, object value)
        {
            target.GetType().GetProperty(propertyName).SetValue(target, value, null);
        }
    }
}
