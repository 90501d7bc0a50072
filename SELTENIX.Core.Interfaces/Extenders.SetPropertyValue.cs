namespace SELTENIX.Core.Interfaces
{
    public static partial class Extenders
    {
        /// <summary>Ustawia publiczną właściwość obiektu o podanej nazwie (przez jej setter: reguły i zmiany obiektu działają).</summary>
        public static void SetPropertyValue(object target, string propertyName, object value)
        {
            target.GetType().GetProperty(propertyName).SetValue(target, value, null);
        }
    }
}
