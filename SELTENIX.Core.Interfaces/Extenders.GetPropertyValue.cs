namespace SELTENIX.Core.Interfaces
{
    public static partial class Extenders
    {
        /// <summary>Wartość publicznej właściwości obiektu o podanej nazwie (null, gdy jej nie ma).</summary>
        public static object GetPropertyValue(this object target, string propertyName)
        {
            var spo = target as SimplePropertyObject;
            if (spo != null) return spo.GetValue(propertyName);
            var property = target.GetType().GetProperty(propertyName);
            return property == null ? null : property.GetValue(target, null);
        }
    }
}
