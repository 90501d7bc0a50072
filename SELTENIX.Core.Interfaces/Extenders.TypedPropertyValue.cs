namespace SELTENIX.Core.Interfaces
{
    public static partial class Extenders
    {
        /// <summary>Wartość publicznej właściwości obiektu o podanej nazwie jako <typeparamref name="T"/>.</summary>
        public static T GetPropertyValue<T>(this object target, string propertyName)
        {
            return (T)target.GetPropertyValue(propertyName);
        }
    }
}
