namespace SELTENIX.Core.Interfaces
{
    public static partial class Extenders
    {
        /// <summary>Czy obiekt ma publiczną właściwość o podanej nazwie.</summary>
        public static bool HasProperty(object target, string propertyName)
        {
            if (target == null) return false;
            var spo = target as SimplePropertyObject;
            if (spo != null) return spo.GetValue(propertyName) != null;
            return target.GetType().GetProperty(propertyName) != null;
        }
    }
}
